/*
 * Builds the model for the supplier goods-receipt form, in either create mode or edit mode. Both
 * modes fill the dropdown with suppliers only. Edit mode loads the order with its customer and
 * rebuilds each order line with its product name, unit, formatted expiry and line total. The grand
 * total is then summed from those lines. The order, products and tongTienDonHang members come from
 * the base class.
 */
using Microsoft.AspNetCore.Mvc.Rendering;
using System;
using System.Collections.Generic;
using System.Linq;
using Process;
using Microsoft.EntityFrameworkCore;

namespace Models.Views
{
    public class ViewModelNhapHang : ViewModelOrderProduct
    {
        public string title { get; set; }
        public List<SelectListItem> customerSelectList { get; set; }
        public ViewModelNhapHang()
        {

        }
        /// <summary>
        /// Create mode: sets the title and fills the supplier list, and leaves the order unset.
        /// </summary>
        public ViewModelNhapHang(clsCustomer customer)
        {
            title = "Tạo phiếu nhập hàng";
            customerSelectList = customer.GetSelectList(CustomerType.NhaCungCap);
        }

        public ViewModelNhapHang(clsCustomer customer, string idOrder)
        {
            title = "Sửa phiếu nhập hàng";
            customerSelectList = customer.GetSelectList(CustomerType.NhaCungCap);

            // Include loads the customer navigation with the order in the same query.
            Order order = customer._db.Orders.Include(x => x.customer).Where(x => x.id == idOrder).FirstOrDefault();
            // An unknown id falls back to the create title and leaves the empty form with its
            // supplier list.
            if (order == null)
            {
                title = "Tạo phiếu nhập hàng";
                return;
            }

            this.order = order;

            // Lines are sorted by createdAt so the form shows them in the order they were entered.
            List<OrderProduct> listOrderProducts = customer._db.OrderProducts.Where(x => x.orderid == idOrder).OrderBy(x=>x.createdAt).ToList();
            foreach (OrderProduct item in listOrderProducts)
            {
                // First throws if an order line points to a product that no longer exists.
                Product product = customer._db.Products.Where(x => x.id == item.productid ).First();

                products.Add(new ViewModelOrderProductInput()
                {
                    name = product.name,
                    id = product.id,
                    quantity = item.quantity,
                    price = item.price,
                    percent = item.percent,
                    unit = item.product.unit,
                    expiry = item.expiry == DateTime.MinValue ? "" : item.expiry.ToString("dd/MM/yyyy") ,
                    thanhTien = Common.TinhTien(item.quantity, item.price, item.percent)
                });
            }

            tongTienDonHang = products.Sum(x => x.thanhTien);
        }
    }
}
