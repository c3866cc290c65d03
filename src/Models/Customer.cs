/*
 * Entity for a customer or partner, with a required string key and name, contact and tax fields,
 * and navigation collections to its bills and warehouses.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;

namespace Models
{
    public class Customer
    {
        /// <summary>
        /// The key is a string the caller supplies; nothing here generates it.
        /// </summary>
        [Required]
        [Key]
        [Display(Name = "Mã KH/ĐT")]
        public string id { get; set; }

        [Required]
        [Display(Name = "Họ tên KH/ĐT")]
        public string name { get; set; }

        [Display(Name = "Địa chỉ")]
        public string address { get; set; }

        [Display(Name = "Điện thoại")]
        public string phone { get; set; }

        [Display(Name = "Ghi chú")]
        public string note { get; set; }

        [Display(Name = "Mã số thuế")]
        public string maSoThue { get; set; }

        [Display(Name = "Email")]
        public string email { get; set; }
        /// <summary>
        /// Plain string with no validation; Common.GetNameCustomerType turns a CustomerType value
        /// into its name.
        /// </summary>
        public string type { get; set; }
        public virtual ICollection<Bill> Bills { get; set; }
        public virtual ICollection<Warehouse> Warehouses { get; set; }
    }
}
