/*
 * Order contract: CRUD, stock-in listing, totals per order or per customer and order type, a
 * customer's latest order, and Init assembling an Order from form values.
 */
using Models;
using Models.Views;
using System;
using System.Collections.Generic;

namespace Process
{
    public interface IOrder
    {
        Order Insert(Order order);
        Order Edit(Order order);
        void Delete(int id);
        Order GetOrder(string idOrder);
        List<ViewModelOrder> GetOrdersNhapHang();
        double TongTienDonHang(string idOrder);
        double TongTienTheoKhachHang(string idCustomer, OrderType type);
        Order OrderLast(string idCustomer);
        Order Init(OrderType type, string id, string idCustomer, DateTime created_at, string status = "", string note = "");
    }
}
