/*
 * Order entity that inherits the timestamps and links a customer, warehouse and user, its bills
 * and its product lines. The type is stored as the name of an OrderType value.
 */
using Microsoft.AspNetCore.Identity;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;

namespace Models
{
    public class Order : CommonDateTime
    {
        public Order()
        {
            createdAt = DateTime.Now;
        }

        public Order(OrderType type)
        {
            this.createdAt = DateTime.Now;
            // Stores the enum member's name, the same text that Common.GetNameOrderType gives and
            // that GetSoLuongTon compares against. An undefined value gives null, which then fails
            // the Required check.
            this.type = Enum.GetName(typeof(OrderType), type);
        }

        [Key]
        [Display(Name = "Mã đơn hàng")]
        public string id { get; set; }
        public Customer customer { get; set; }
        public Warehouse warehouse { get; set; }

        [Display(Name = "Ghi chú")]
        public string note { get; set; }
        public IdentityUser user { get; set; }

        [Required]
        public string type { get; set; }
        public string status { get; set; }
        public List<Bill> bills { get; set; }
        public List<OrderProduct> orderProducts { get; set; }
    }
}
