/*
 * Passes the view a list that holds only the product's main image path. The path is resolved
 * through a ManagerImage rooted at CommonImage.rootProduct.
 */
using Microsoft.AspNetCore.Mvc;
using Microsoft.AspNetCore.Mvc.ViewComponents;
using Process;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace ObveNia.ViewComponents
{
    [ViewComponent]
    public class ImageSlickAndEasyZoom : ViewComponent
    {
        public async Task<IViewComponentResult> InvokeAsync(string idProduct)
        {
            ManagerImage imageManager = new ManagerImage(CommonImage.rootProduct);
            List<string> model = new List<string>();
            model.Add(imageManager.getPathImageMain(idProduct));

            return View(model);
        }
    }
}
