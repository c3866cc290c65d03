/*
 * Renders the whole menu tree, starting from top-level entries with parent 0, as the site's main
 * menu.
 */
using Microsoft.AspNetCore.Mvc;
using Microsoft.AspNetCore.Mvc.ViewComponents;
using Models;
using Process;

namespace ObveNia.ViewComponents
{
    [ViewComponent]
    public class MainMenu : ViewComponent
    {
        clsMenu clsMenu;
        public MainMenu(IMenu menu)
        {
            clsMenu = (clsMenu)menu;
        }
        public IViewComponentResult Invoke()
        {
            var model = clsMenu.MultiLevelMenu(0);
            return View(model);
        }
    }
}
