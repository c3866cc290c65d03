using Microsoft.AspNetCore.Mvc;
using Microsoft.AspNetCore.Mvc.ViewComponents;
using Process;
using System.Threading.Tasks;
using Microsoft.AspNetCore.Mvc.Rendering;
using static Common.GlobalEnums;
using Microsoft.EntityFrameworkCore;
using static Common.GlobalFunctions;
using Microsoft.AspNetCore.Http;
using static Process.CommonConnection;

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
