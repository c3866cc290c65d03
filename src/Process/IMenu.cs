/*
 * Menu contract: insert, edit, delete and fetch by int id, and list parents.
 */
using Models;
using System.Collections.Generic;

namespace Process
{
    public interface IMenu
    {
        Menu Insert(Menu menu);
        Menu Edit(Menu menu);
        void Delete(int id);
        List<Menu> getMenuParents();
        Menu GetMenu(int id);
    }
}
