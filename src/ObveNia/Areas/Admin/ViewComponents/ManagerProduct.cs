/*
 * Renders the shared product form for a ViewModelProduct, with the submit button label passed
 * through ViewData.
 */
using Microsoft.AspNetCore.Mvc;
using Models.Views;
using System.Threading.Tasks;

namespace ObveNia.Areas.Admin.ViewComponents
{
    [ViewComponent]
    public class ManagerProduct : ViewComponent
    {
        public async Task<IViewComponentResult> InvokeAsync(ViewModelProduct model, string btnSubmitName)
        {
            ViewData["btnSubmitName"] = btnSubmitName;
            return View(model);
        }
    }
}
