/*
 * Serves the admin pages for the three customer groups: suppliers, customers and producers. Each
 * list page loads its group and wraps every customer in a ViewModelCustomer, paired with the order
 * type used for that group's dealings. The page then puts the group name and a title into
 * ViewData. Partial views supply the edit, detail and create forms, and plain actions pass a bound
 * Customer straight to clsCustomer.
 */
using System.Collections.Generic;
using Microsoft.AspNetCore.Mvc;
using Models;
using Models.Views;
using Process;

namespace ObveNia.Areas.Admin.Controllers
{
    [Area("Admin")]
    public class CustomerController : Controller
    {
        private clsCustomer clsCustomer;
        private clsOrder clsOrder;
        public CustomerController(ICustomer customer, IOrder order)
        {
            // The injected interfaces are cast to their concrete classes. Dependency injection
            // must register exactly these classes, or construction throws InvalidCastException.
            clsCustomer = (clsCustomer)customer;
            clsOrder = (clsOrder)order;
        }
        public IActionResult NhaCungCap()
        {
            List<Customer> lstCustomer = clsCustomer.GetLists(CustomerType.NhaCungCap);
            List<ViewModelCustomer> model = new List<ViewModelCustomer>();

            foreach (var item in lstCustomer)
            {
                // Suppliers are paired with NhapHang orders.
                model.Add(new ViewModelCustomer(item, OrderType.NhapHang, clsOrder));
            }
            ViewData["typeCustomer"] = Common.GetNameCustomerType(CustomerType.NhaCungCap);
            ViewData["title"] = "Nhà cung cấp";
            return View(model);
        }
        public IActionResult KhachHang()
        {
            List<Customer> lstCustomer = clsCustomer.GetLists(CustomerType.KhachHang);
            List<ViewModelCustomer> model = new List<ViewModelCustomer>();

            foreach (var item in lstCustomer)
            {
                // Customers are paired with BanLe orders.
                model.Add(new ViewModelCustomer(item, OrderType.BanLe, clsOrder));
            }
            ViewData["typeCustomer"] = Common.GetNameCustomerType(CustomerType.KhachHang);
            ViewData["title"] = "Khách hàng";
            return View(model);
        }

        public IActionResult NhaSanXuat()
        {
            List<Customer> lstCustomer = clsCustomer.GetLists(CustomerType.NhaSanXuat);
            List<ViewModelCustomer> model = new List<ViewModelCustomer>();

            foreach (var item in lstCustomer)
            {
                // Producers are paired with NhaSanXuat orders.
                model.Add(new ViewModelCustomer(item, OrderType.NhaSanXuat, clsOrder));
            }
            ViewData["typeCustomer"] = Common.GetNameCustomerType(CustomerType.NhaSanXuat);
            ViewData["title"] = "Nhà sản xuất";
            return View(model);
        }
        /// <summary>
        /// Returns void, so the caller gets an empty success response whatever Create does.
        /// </summary>
        public void Create(Customer customer)
        {
            clsCustomer.Create(customer);
        }

        public PartialViewResult _Edit(string id)
        {
            var customer = clsCustomer.Get(id);
            return PartialView(customer);
        }
        public PartialViewResult _Detail(string id)
        {
            var customer = clsCustomer.Get(id);
            return PartialView(customer);
        }
        public PartialViewResult _Create(string type)
        {
            // The customer group arrives as a string and goes unchanged to Init, which builds the
            // blank customer for the form.
            var customer = clsCustomer.Init(type);
            return PartialView(customer);
        }

        public void Edit(Customer customer)
        {
            clsCustomer.Edit(customer);
        }

        /// <summary>
        /// The returned Customer is not an action result, so MVC writes it out through the default
        /// output formatter.
        /// </summary>
        public Customer Get(string id)
        {
            return clsCustomer.Get(id);
        }
    }
}
