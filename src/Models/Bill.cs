/*
 * Entity for one money record: a required amount and cost type, an optional note, and links to the
 * user, customer and order it belongs to. Its attributes give Vietnamese display labels, show the
 * amount with thousands separators and show dates as day/month/year.
 */
using Microsoft.AspNetCore.Identity;
using System;
using System.ComponentModel.DataAnnotations;

namespace Models
{
    public class Bill
    {
        [Key]
        [Display(Name = "Mã phiếu")]
        public int id { get; set; }

        [Required]
        [Display(Name = "Số tiền")]
        [DisplayFormat(ApplyFormatInEditMode = true, DataFormatString = "{0:n0}")]
        public double money { get; set; }

        [Display(Name = "Ghi chú")]
        public string note { get; set; }

        [Required]
        [Display(Name = "Loại chi phí")]
        public string type { get; set; }

        public IdentityUser user { get; set; }
        public Customer customer { get; set; }
        public Order order { get; set; }

        /// <summary>
        /// No constructor sets this value, so it stays DateTime.MinValue until the caller fills it
        /// in.
        /// </summary>
        [Display(Name = "Ngày tạo")]
        [DisplayFormat(DataFormatString = "{0:dd/MM/yyyy}")]
        public DateTime createdAt { get; set; }

        [Display(Name = "Ngày cập nhật")]
        [DisplayFormat(DataFormatString = "{0:dd/MM/yyyy}")]
        public DateTime updatedAt { get; set; }

        [Display(Name = "Ngày xóa")]
        [DisplayFormat(DataFormatString = "{0:dd/MM/yyyy}")]
        public DateTime deletedAt { get; set; }
    }
}
