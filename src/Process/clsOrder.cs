/*
 * Stores orders and computes money totals for them. A total is the sum of Common.TinhTien over an
 * order's OrderProduct lines, matched by orderid. Per-customer totals and the list of NhapHang
 * orders are both built by calling TongTienDonHang once per order. Init only builds an Order in
 * memory, and Insert or Edit saves it.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Data;
using Microsoft.EntityFrameworkCore;
using Models;
using Models.Views;

namespace Process
{
    public class clsOrder : Common, IOrder
    {
        public clsOrder(ApplicationDbContext db) : base(db)
        {

        }

        public Order Insert(Order order)
        {
            _db.Orders.Add(order);
            _db.SaveChanges();
            return order;
        }
        public Order Edit(Order order)
        {
            _db.Entry(order).State = EntityState.Modified;
            _db.SaveChanges();
            return order;
        }
        public void Delete(int id)
        {
            // Order keys are strings, so the int is converted to its decimal text before Find. An
            // unknown id deletes nothing.
            var order = _db.Orders.Find(id.ToString());
            if (order != null)
            {
                _db.Orders.Remove(order);
                _db.SaveChanges();
            }
        }
        public Order GetOrder(string idOrder)
        {
            Order item = null;
            try
            {
                // First throws when no order matches. The catch below turns that, and any failure
                // while loading the lines, into a null return.
                item = _db.Orders.Where(x => x.id == idOrder).First();
                if (item != null)
                {
                    // Lines are loaded with their products and the products' prices.
                    item.orderProducts = _db.OrderProducts.Include(x => x.product).Include(x=> x.product.prices).Where(x => x.order.id == idOrder).ToList();
                }
                return item;
            }
            catch (Exception)
            {
                return null;
            }
        }
        /// <summary>
        /// Returns NhapHang orders, newest first, each with its lines and customer loaded. Each
        /// total costs two more queries per order.
        /// </summary>
        public List<ViewModelOrder> GetOrdersNhapHang()
        {
            var type = GetNameOrderType(OrderType.NhapHang);
            List<ViewModelOrder> lists = new List<ViewModelOrder>();
            var orders = _db.Orders.Include(x => x.orderProducts).Include(x=> x.customer)
                .Where(x => x.type == type).OrderByDescending(x=> x.createdAt).ToList();
            foreach (var order in orders)
            {
                lists.Add(new ViewModelOrder
                {
                    order = order,
                    tongTienDonHang = TongTienDonHang(order.id)
                }) ;
            }

            return lists;
        }

        /// <summary>
        /// Unlike GetOrder, an unknown id makes First throw here, and the exception is not caught.
        /// An order with no lines totals 0.
        /// </summary>
        public double TongTienDonHang(string idOrder)
        {
            double tien = 0;
            Order order = _db.Orders.Where(x => x.id == idOrder).First();
            if (order != null)
            {
                var ordersProduct = _db.OrderProducts.Where(x => x.orderid == idOrder).ToList();
                foreach (var item in ordersProduct)
                {
                    // Each line adds TinhTien of its own quantity, stored price and discount percent.
                    tien += Common.TinhTien(item.quantity, item.price, item.percent);
                }
            }
            return tien;
        }

        public Order OrderLast(string idCustomer)
        {
            // Returns the customer's most recent order by createdAt, or null when the customer has
            // none.
            return _db.Orders.Where(x => x.customer.id == idCustomer).OrderByDescending(x => x.createdAt).FirstOrDefault();
        }
        /// <summary>
        /// Sums the totals of every order of this customer and type, which gives 0 when there are
        /// none.
        /// </summary>
        public double TongTienTheoKhachHang(string idCustomer, OrderType type)
        {
            double tien = 0;
            string order_type = GetNameOrderType(type);
            var orders = _db.Orders.Where(x => x.customer.id == idCustomer && x.type == order_type).ToList();
            foreach (var order in orders)
            {
                tien += TongTienDonHang(order.id);
            }
            return tien;
        }

        /// <summary>
        /// Builds an Order that is not yet saved.
        /// </summary>
        public Order Init(OrderType type, string id, string idCustomer, DateTime created_at, string status = "", string note = "")
        {
            Order oOrder = new Order();
            // When no id is given, the id becomes the order type name, an underscore, and a
            // 16-digit time stamp from day down to hundredths.
            oOrder.id = string.IsNullOrEmpty(id) ? GetNameOrderType(type) + "_" + DateTime.Now.ToString("ddMMyyyyHHmmssff") : id;
            oOrder.type = GetNameOrderType(type);
            // Find returns null for an unknown customer id, which leaves the order without a
            // customer.
            oOrder.customer = _db.Customers.Find(new object[] {idCustomer});
            oOrder.status = status;
            oOrder.note = note;
            oOrder.createdAt = created_at;
            return oOrder;
        }

    }
}
