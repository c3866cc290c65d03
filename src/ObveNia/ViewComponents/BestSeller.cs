/*
 * Renders the best-selling products from clsProduct.GetBestSales with this component's default
 * view.
 */
using Microsoft.AspNetCore.Mvc;
using Microsoft.AspNetCore.Mvc.ViewComponents;
using Process;
using System.Threading.Tasks;
using Microsoft.AspNetCore.Mvc.Rendering;
using Microsoft.EntityFrameworkCore;
using Microsoft.AspNetCore.Http;
using Models.Views;

namespace ObveNia.ViewComponents
{
    [ViewComponent]
    public class BestSeller : ViewComponent
    {
        clsProduct clsProduct;
        public BestSeller(IProduct product)
        {
            // The cast throws InvalidCastException unless IProduct is registered as clsProduct.
            clsProduct = (clsProduct)product;
        }
        public async Task<IViewComponentResult> InvokeAsync()
        {
            var model = clsProduct.GetBestSales();
            return View(model);
        }
    }
}
