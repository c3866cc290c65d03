/*
 * Product or service entity with a string key, required name, producer customer, menu category,
 * unit, best-sale flag and price list. clsProduct's queries skip rows whose deletedAt is not
 * DateTime.MinValue.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;

namespace Models
{
    public class Product : CommonDateTime
    {
        [Key]
        [Display(Name = "Mã SP")]
        public string id { get; set; }

        [Required(ErrorMessage = "Nhập tên sản phẩm/dịch vụ")]
        [Display(Name = "Sản phẩm/Dịch vụ")]
        public string name { get; set; }
        public Customer producer { get; set; }

        [Display(Name = "Mô tả ngắn")]
        public string description { get; set; }

        [Display(Name = "Chi tiết")]
        public string note { get; set; }

        [Display(Name = "ĐVT")]
        public string unit { get; set; }

        /// <summary>
        /// GetBestSales returns only products that have this flag set.
        /// </summary>
        [Display(Name = "Best sale")]
        public bool isSale { get; set; } = false;

        public Menu menu { get; set; }
        public virtual List<Price> prices { get; set; }
    }
}
