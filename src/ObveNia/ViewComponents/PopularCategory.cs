/*
 * Renders the same full menu tree as the main menu, starting from parent 0, with this component's
 * own view.
 */
using Microsoft.AspNetCore.Mvc;
using Microsoft.AspNetCore.Mvc.ViewComponents;
using Models;
using Process;
using System.Threading.Tasks;

namespace ObveNia.ViewComponents
{
    [ViewComponent]
    public class PopularCategory : ViewComponent
    {
        clsMenu clsMenu;
        public PopularCategory(IMenu menu)
        {
            clsMenu = (clsMenu)menu;
        }
        public async Task<IViewComponentResult> InvokeAsync()
        {
            var model = clsMenu.MultiLevelMenu(0);
            return View(model);
        }
    }
}
