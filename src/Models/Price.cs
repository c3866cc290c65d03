/*
 * Price entry for a product, tagged with a type string and the user who set it, with an optional
 * discount percent; createdAt is stamped at construction.
 */
using Microsoft.AspNetCore.Identity;
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Models
{
    public class Price : CommonDateTime
    {
        public Price()
        {
            createdAt = DateTime.Now;
        }

        [Required]
        public string productid { get; set; }

        public IdentityUser user { get; set; }

        [Required(ErrorMessage = "Nhập giá")]
        [Display(Name = "Giá")]
        [DisplayFormat(DataFormatString = "{0:0,0}")]
        public double value { get; set; }

        /// <summary>
        /// Percent taken off value. Common.TinhPhanTram(200, 5) gives 200 − 10 = 190, and a percent
        /// of 0 leaves the value unchanged.
        /// </summary>
        [Display(Name = "Chiết khấu")]
        [DisplayFormat(DataFormatString = "{0:0,0}")]
        public double percent { get; set; }

        /// <summary>
        /// Holds a price kind as text; Common.GetNamePriceType gives the name of a PriceType value.
        /// </summary>
        [Required]
        [Display(Name = "Loại giá")]
        public string type { get; set; }

        public virtual Product product { get; set; }
    }
}
