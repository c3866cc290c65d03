/*
 * Tree node that pairs a menu with an image link and its child nodes, for nested menu display.
 */
using System.Collections.Generic;

namespace Models
{
    public class ModelMultiLevelMenu
    {
        public Menu menuParent { get; set; }
        public string linkImage { get; set; }
        public List<ModelMultiLevelMenu> menuChilds { get; set; }
    }
}
