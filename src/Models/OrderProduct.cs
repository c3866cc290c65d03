/*
 * One product line of an order, keyed by order and product ids, with quantity, purchase price,
 * discount percent and expiry date.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace Models
{
    public class OrderProduct : CommonDateTime
    {
        public OrderProduct()
        {
            createdAt = DateTime.Now;
            // Defaults to one unit. Common.TinhTien multiplies quantity by the price less the
            // percent, so 1 × 100 at 10 percent gives 90.
            quantity = 1;
        }

        public string orderid { get; set; }

        public string productid { get; set; }

        [Required]
        [Display(Name = "Số lượng")]
        public double quantity { get; set; }

        [Display(Name = "Chi tiết")]
        public string note { get; set; }

        [Display(Name = "Hạn dùng")]
        public DateTime expiry { get; set; }

        [Display(Name = "Giá nhập")]
        public double price { get; set; }

        [Display(Name = "Chiết khấu")]
        public double percent { get; set; }

        public virtual Order order { get; set; }
        public virtual Product product { get; set; }
    }
}
