/*
 * Renders this component's default view with no model. There is no await, so the task completes
 * synchronously.
 */
using Microsoft.AspNetCore.Mvc;
using Microsoft.AspNetCore.Mvc.ViewComponents;
using Process;
using System.Threading.Tasks;
using Microsoft.AspNetCore.Mvc.Rendering;
using Microsoft.EntityFrameworkCore;
using Microsoft.AspNetCore.Http;

namespace ObveNia.ViewComponents
{
    [ViewComponent]
    public class Banner : ViewComponent
    {
       public async Task<IViewComponentResult> InvokeAsync()
       {
            return View();
       }

    }
}
