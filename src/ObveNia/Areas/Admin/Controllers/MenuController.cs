/*
 * Provides admin create, edit and delete for menu entries. Index and the Create form both take the
 * whole tree from MultiLevelMenu(0). Each post first saves through clsMenu, then stores any
 * uploaded image under CommonImage.rootMenu, using the menu id as the name, and finally redirects
 * to Index.
 */
using System;
using System.Collections.Generic;
using Microsoft.AspNetCore.Http;
using Microsoft.AspNetCore.Mvc;
using Models;
using Process;

namespace ObveNia.Areas.Admin.Controllers
{
    [Area("Admin")]
    public class MenuController : Controller
    {
        private clsMenu _menu;
        public MenuController(IMenu menu)
        {
            _menu = (clsMenu)menu;
        }
        // GET: MenuController
        public ActionResult Index()
        {
            List<ModelMultiLevelMenu> data = _menu.MultiLevelMenu(0);
            return View(data);
        }

        // GET: MenuController/Details/5
        public ActionResult Details(int id)
        {
            // Renders its view with no model; the id is not read.
            return View();
        }

        // GET: MenuController/Create
        public ActionResult Create()
        {
            ViewData["listMenu"] = _menu.MultiLevelMenu(0);
            return View();
        }

        // POST: MenuController/Create
        [HttpPost]
        [ValidateAntiForgeryToken]
        public ActionResult Create(Menu menu, IFormFile fileImage)
        {
            // The reassignment keeps the result of Insert, so the id used as the image name comes
            // from the service's returned Menu.
            menu = _menu.Insert(menu);
            // A missing or zero-length upload skips image handling. The image is written only
            // after the database call, so a menu can be saved even if storing its image then
            // fails.
            if (fileImage != null && fileImage.Length > 0)
            {
                ManagerImage imageManager = new ManagerImage(CommonImage.rootMenu);
                imageManager.SaveImage(menu.id.ToString(), fileImage);
            }
            return RedirectToAction("Index");
        }

        // POST: MenuController/Edit/5
        [HttpPost]
        [ValidateAntiForgeryToken]
        public ActionResult Edit(Menu menu, IFormFile fileImage)
        {
            menu = _menu.Edit(menu);
            if (fileImage != null && fileImage.Length > 0)
            {
                ManagerImage imageManager = new ManagerImage(CommonImage.rootMenu);
                imageManager.SaveImage(menu.id.ToString(), fileImage);
            }
            return RedirectToAction("Index");
        }

        // POST: MenuController/Delete
        [HttpPost]
        [ValidateAntiForgeryToken]
        public ActionResult Delete(int modal_delete_id)
        {
            // The parameter name must match the posted form field modal_delete_id, or binding
            // leaves it at 0.
            _menu.Delete(modal_delete_id);
            return RedirectToAction("Index");
        }
    }
}
