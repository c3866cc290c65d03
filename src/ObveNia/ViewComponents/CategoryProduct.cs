/*
 * Renders the products of one menu category by building ViewModelCategoryProduct from the product
 * and menu services.
 */
using Microsoft.AspNetCore.Mvc;
using Microsoft.AspNetCore.Mvc.Rendering;
using Microsoft.AspNetCore.Mvc.ViewComponents;
using Microsoft.EntityFrameworkCore;
using Models.Views;
using Process;

namespace ObveNia.ViewComponents
{
    [ViewComponent]
    public class CategoryProduct : ViewComponent
    {
        clsProduct clsProduct;
        clsMenu clsMenu;
        public CategoryProduct(IProduct product, IMenu menu)
        {
            clsProduct = (clsProduct)product;
            clsMenu = (clsMenu)menu;
        }
        /// <summary>
        /// idMenu defaults to 1, which is the first id the menu seed assigns.
        /// </summary>
        public IViewComponentResult Invoke(int idMenu = 1)
        {
            ViewModelCategoryProduct model = new ViewModelCategoryProduct(clsProduct, clsMenu, idMenu);
            return View(model);
        }

    }
}
