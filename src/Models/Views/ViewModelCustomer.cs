/*
 * Customer summary row: the customer, the time of their last order and their total for one order
 * type, plus debt and return amounts that stay at zero here.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace Models.Views
{
    public class ViewModelCustomer
    {
        public Customer customer { get; set; }

        public DateTime giaoDichCuoi { get; set; }

        [DisplayFormat(DataFormatString = "{0:n0}")]
        public double tongTien { get; set; } = 0;

        public double noKhachHang { get; set; } = 0;

        public double khachHangNo { get; set; } = 0;

        //Tiền trả hàng
        public double tienTraHang { get; set; } = 0;


        public ViewModelCustomer()
        {

        }

        public ViewModelCustomer(Customer customer, OrderType type, Process.clsOrder clsOrder)
        {
            this.customer = customer;
            var lastOrder = clsOrder.OrderLast(customer.id);
            // With no orders, giaoDichCuoi stays DateTime.MinValue and tongTien stays 0; the total
            // is queried only once a last order exists.
            if(lastOrder != null)
            {
                giaoDichCuoi = lastOrder.createdAt;
                tongTien = clsOrder.TongTienTheoKhachHang(customer.id, type);
            }
        }
    }
}
