/*
 * View model for a category page: the menu, its main image link, and products from that menu and
 * every menu below it.
 */
using Newtonsoft.Json;
using Process;
using System.Collections.Generic;

namespace Models.Views
{
    public class ViewModelCategoryProduct
    {
        public Menu category { get; set; }
        public List<ViewModelProduct> products { get; set; }

        public ViewModelCategoryProduct()
        {

        }

        public ViewModelCategoryProduct(clsProduct clsProduct, clsMenu clsMenu, int idCategory)
        {
            var manager = new ManagerImage(CommonImage.rootMenu);
            category = clsMenu.GetMenu(idCategory);
            // getPathImageMain gives an empty string when the menu folder or its main file is
            // missing.
            category.imagePath = manager.getPathImageMain(idCategory);
            // Recurses through child menus, so products from deeper levels follow those of this
            // menu.
            products = clsProduct.GetProductsMultiLevel(idCategory);
        }
    }
}
