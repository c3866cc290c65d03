/*
 * Order view model pairing an order with its total, shown with thousands separators. The order
 * starts as a new Order, so its fields can be read or bound without a null check.
 */
using System.ComponentModel.DataAnnotations;

namespace Models.Views
{
    public class ViewModelOrder
    {
        public Order order { get; set; }

        [Display(Name = "Tổng tiền")]
        [DisplayFormat(DataFormatString = "{0:n0}")]
        public double tongTienDonHang { get; set; }


        public ViewModelOrder()
        {
            order = new Order();
        }
    }
}
