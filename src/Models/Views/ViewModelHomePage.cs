/*
 * Home page view model holding the menus that clsMenu.getMenuParents returns when it is built.
 */
using System.Collections.Generic;

namespace Models.Views
{
    public class ViewModelHomePage
    {
        public List<Menu> menuParents { get; set; }
        public ViewModelHomePage(Process.clsMenu menu)
        {
            this.menuParents = menu.getMenuParents();
        }
    }
}
