/*
 * Extends the order view model with a list of product input rows, starting empty, for orders
 * entered line by line.
 */
using System.Collections.Generic;

namespace Models.Views
{
    public class ViewModelOrderProduct : ViewModelOrder
    {
        public List<ViewModelOrderProductInput> products { get; set; }

        public ViewModelOrderProduct()
        {
            this.products = new List<ViewModelOrderProductInput>();
        }
    }
}
