/*
 * Keeps menus as a tree in which each Menu names its parent's id and 0 marks a top-level menu.
 * MultiLevelMenu walks this tree recursively and builds nested ModelMultiLevelMenu nodes. Each
 * node also gets an image link found by ManagerImage under CommonImage.rootMenu. Delete only
 * removes leaves, so the tree never holds a child whose parent is gone.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Data;
using Microsoft.EntityFrameworkCore;
using Models;

namespace Process
{
    public class clsMenu : Common, IMenu
    {
        public clsMenu(ApplicationDbContext db) : base(db)
        {

        }

        /// <summary>
        /// Nothing happens when the id is unknown or when any menu lists this one as its parent. A
        /// branch must therefore be deleted from its leaves upward.
        /// </summary>
        public void Delete(int id)
        {
            Menu m = _db.Menus.Find(id);
            if (m != null)
            {
                if (_db.Menus.Where(x => x.parent == m.id).Count() == 0)
                {
                    _db.Menus.Remove(m);
                    _db.SaveChanges();
                }
            }
        }

        /// <summary>
        /// Marking the whole entity Modified writes every column, including parent and index.
        /// </summary>
        public Menu Edit(Menu menu)
        {
            _db.Entry(menu).State = EntityState.Modified;
            _db.SaveChanges();
            return menu;
        }

        public Menu GetMenu(int id)
        {
            return _db.Menus.Where(x => x.id == id).FirstOrDefault();
        }

        /// <summary>
        /// Only top-level menus are returned, meaning those whose parent is 0.
        /// </summary>
        public List<Menu> getMenuParents()
        {
            return _db.Menus.Where(x => x.parent == 0).ToList();
        }

        public Menu Insert(Menu menu)
        {
            _db.Menus.Add(menu);
            _db.SaveChanges();
            return menu;
        }

        /// <summary>
        /// Each call runs one query for the direct children of id_parent, sorted by index, and then
        /// recurses into every child. The recursion stops at menus that have no children, which
        /// return an empty list. Calling it with the default of 0 builds the full tree from the
        /// roots.
        /// </summary>
        public List<ModelMultiLevelMenu> MultiLevelMenu(int id_parent = 0)
        {
            var lists = _db.Menus.Where(x => x.parent == id_parent).OrderBy(x => x.index).ToList();
            List<ModelMultiLevelMenu> result = new List<ModelMultiLevelMenu>();
            if (lists.Count > 0)
            {
                foreach (var item in lists)
                {
                    ModelMultiLevelMenu oModelMultiLevelMenu = new ModelMultiLevelMenu();
                    oModelMultiLevelMenu.menuParent = item;
                    oModelMultiLevelMenu.menuChilds = MultiLevelMenu(item.id);
                    // lay hinh anh
                    var manager_image = new ManagerImage(CommonImage.rootMenu);
                    var image = manager_image.getPathImageMain(item.id.ToString());
                    // A null or empty path falls back to CommonImage.imageDefault.
                    if (string.IsNullOrEmpty(image))
                    {
                        oModelMultiLevelMenu.linkImage = CommonImage.imageDefault;
                    }
                    else
                    {
                        // The file path is turned into a web path by removing every "wwwroot" and
                        // changing backslashes to slashes; for example, wwwroot\a\b.png becomes
                        // /a/b.png.
                        oModelMultiLevelMenu.linkImage = image.Replace("wwwroot", "").Replace(@"\", "/");
                    }

                    result.Add(oModelMultiLevelMenu);
                }
            }
            return result;
        }
    }
}
