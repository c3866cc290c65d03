/*
 * Serves the public product pages. Detail loads a ViewModelProduct through clsProduct, and List
 * builds a category page from the product and menu services.
 */
using System;
using System.Collections.Generic;
using Microsoft.AspNetCore.Mvc;
using Models;
using Models.Views;
using Process;

namespace ObveNia.Controllers
{
    public class ProductController : Controller
    {
        private clsProduct clsProduct;
        private clsMenu clsMenu;
        public ProductController(IProduct product, IMenu menu)
        {
            clsProduct = (clsProduct)product;
            clsMenu = (clsMenu)menu;
        }
        public IActionResult Index()
        {
            return View();
        }

        public IActionResult Detail(string id = "-1")
        {
            // "-1" is the default when no id is supplied, so such requests go back to the home
            // page.
            if (id == "-1")
            {
                return RedirectToAction("Index", "Home");
            }
            else
            {
                ViewModelProduct model = this.clsProduct.Detail(id);
                return View(model);
            }
        }

        /// <summary>
        /// Category 1 is shown when no idCategory is given.
        /// </summary>
        public IActionResult List(int idCategory = 1)
        {
            ViewModelCategoryProduct model = new ViewModelCategoryProduct(clsProduct, clsMenu, idCategory);
            return View(model);
        }
    }
}
