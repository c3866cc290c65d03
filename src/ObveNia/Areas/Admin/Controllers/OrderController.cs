/*
 * Serves the order page view; the constructor casts the injected order, customer and order-product
 * services to their concrete classes.
 */
using System;
using Microsoft.AspNetCore.Mvc;
using Models;
using Models.Views;
using Process;

namespace ObveNia.Areas.Admin.Controllers
{
    public class OrderController : Controller
    {
        private clsOrder clsOrder;
        private clsOrderProduct clsOrderProduct;
        private clsCustomer clsCustomer;
        public OrderController(IOrder order, ICustomer customer, IOrderProduct orderProduct)
        {
            clsOrder = (clsOrder)order;
            clsCustomer = (clsCustomer)customer;
            clsOrderProduct = (clsOrderProduct)orderProduct;
        }
        public ActionResult Index()
        {
            return View();
        }
    }
}
