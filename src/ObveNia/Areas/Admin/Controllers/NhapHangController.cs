/*
 * Handles stock-in (NhapHang) orders. Index lists them, and the edit, copy and detail views all
 * come from InitNhapHang. The create post reads the order fields plus a JSON product array from
 * the raw form. It builds an Order through clsOrder.Init and hands the order and the products to
 * clsOrderProduct.Insert, whose string result becomes the response body.
 */
using System;
using System.Collections.Generic;
using Microsoft.AspNetCore.Mvc;
using Models;
using Models.Views;
using Process;
using Newtonsoft.Json;

namespace ObveNia.Areas.Admin.Controllers
{
    public class NhapHangController : Controller
    {
        private clsOrder clsOrder;
        private clsOrderProduct clsOrderProduct;
        private clsCustomer clsCustomer;

        public NhapHangController(IOrder order, ICustomer customer, IOrderProduct orderProduct)
        {
            clsOrder = (clsOrder)order;
            clsCustomer = (clsCustomer)customer;
            clsOrderProduct = (clsOrderProduct)orderProduct;
        }
        public ActionResult Index()
        {
            List<ViewModelOrder> datas = clsOrder.GetOrdersNhapHang();
            return View(datas);
        }

        [HttpPost]
        public string NhapHangCreated()
        {
            // products holds a JSON array that is deserialized into ViewModelOrderProductInput
            // items below.
            string products = Request.Form["products"].ToString();
            string order_id = Request.Form["order_id"].ToString();
            string order_customer_id = Request.Form["order_customer_id"].ToString();
            string order_note = Request.Form["order_note"].ToString();
            DateTime order_created_at = Common.ConvertDate(Request.Form["order_created_at"].ToString());
            // If the converted date equals DateTime.MinValue, the current time is used instead.
            order_created_at = order_created_at == DateTime.MinValue ? DateTime.Now : order_created_at;
            string status = Request.Form["status"].ToString();
            var lstOrderProductInput = JsonConvert.DeserializeObject<List<ViewModelOrderProductInput>>(products);
            // The Order is built here with type NhapHang and is persisted together with its lines
            // by the Insert call that follows.
            Order order = clsOrder.Init(OrderType.NhapHang, order_id, order_customer_id, order_created_at, status, order_note);
            return clsOrderProduct.Insert(order, lstOrderProductInput);
        }
        [HttpGet]
        public ActionResult NhapHangEdit(string idOrder = "")
        {
            ViewModelNhapHang viewModel = InitNhapHang(idOrder);
            return View(viewModel);
        }
        public ActionResult NhapHangCopy(string idOrder)
        {
            ViewModelNhapHang viewModel = InitNhapHang(idOrder);
            // The loaded products and other fields are kept, but the order is replaced with a
            // fresh NhapHang Order. The source's lines therefore reappear under a new order, shown
            // in the NhapHangEdit view.
            viewModel.order = new Order(OrderType.NhapHang);
            return View("NhapHangEdit", viewModel);
        }
        public PartialViewResult _ViewDetail(string idOrder = "")
        {
            ViewModelNhapHang viewModel = InitNhapHang(idOrder);
            return PartialView(viewModel);
        }
        private ViewModelNhapHang InitNhapHang(string idOrder)
        {
            ViewModelNhapHang viewModel;
            // A null or empty id yields a blank model built from the customer service alone.
            // Otherwise the model is loaded for that order id.
            if (string.IsNullOrEmpty(idOrder))
            {
                viewModel = new ViewModelNhapHang(clsCustomer);
            }
            else
            {
                viewModel = new ViewModelNhapHang(clsCustomer, idOrder);
            }
            return viewModel;
        }

    }
}
