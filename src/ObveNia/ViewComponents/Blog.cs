/*
 * Renders this component's default view with no model.
 */
using Microsoft.AspNetCore.Mvc;
using Microsoft.AspNetCore.Mvc.ViewComponents;
using Process;
using System.Threading.Tasks;

namespace ObveNia.ViewComponents
{
    [ViewComponent]
    public class Blog : ViewComponent
    {
        public async Task<IViewComponentResult> InvokeAsync()
        {
            return View();
        }

    }
}
