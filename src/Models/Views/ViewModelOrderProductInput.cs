/*
 * Holds one editable line of an order form. The Display names label the columns. The n0 format
 * shows whole numbers with group separators, so 1234567 appears as 1,234,567 in an English
 * culture. The expiry is kept as a preformatted string, and an empty string means no expiry.
 */
using Microsoft.AspNetCore.Mvc.ModelBinding;
using System.ComponentModel.DataAnnotations;

namespace Models.Views
{
    public class ViewModelOrderProductInput
    {
        [Display(Name = "STT")] 
        public int index { get; set; }    

        [Display(Name = "Sản phẩm")]
        public string name { get; set; }

        /// <summary>
        /// Carries the product id for posting back; it has no label because it is not shown as a
        /// column.
        /// </summary>
        public string id { get; set; }

        [Display(Name = "Số lượng")]
        [DisplayFormat(DataFormatString = "{0:n0}")]
        public double quantity { get; set; }

        [Display(Name = "Giá nhập")]
        [DisplayFormat(DataFormatString = "{0:n0}")]
        public double price { get; set; }

        [Display(Name = "Chiết khấu")]
        [DisplayFormat(DataFormatString = "{0:n0}")]
        public double percent { get; set; }

        [Display(Name = "Thành tiền")]
        [DisplayFormat(DataFormatString = "{0:n0}")]
        public double thanhTien { get; set; }

        [Display(Name = "ĐVT")]
        public string unit { get; set; }

        [Display(Name = "Hạn dùng")]
        public string expiry { get; set; }
    }
}
