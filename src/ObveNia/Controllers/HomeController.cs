/*
 * Serves the public home pages. Index builds ViewModelHomePage from the menu service, and Privacy
 * returns a static view. Error shows the current Activity id, or the request's trace identifier
 * when no activity exists. The response-cache settings mark error responses so that clients and
 * proxies never store them.
 */
using System;
using System.Diagnostics;
using Microsoft.AspNetCore.Mvc;
using Microsoft.Extensions.Logging;
using ObveNia.Models;
using Process;
using Models;
using Models.Views;

namespace ObveNia.Controllers
{
    public class HomeController : Controller
    {
        private readonly ILogger<HomeController> _logger;
        private clsMenu clsMenu;

        public HomeController(ILogger<HomeController> logger, IMenu menu)
        {
            _logger = logger;
            // The cast requires IMenu to be registered as clsMenu.
            clsMenu = (clsMenu)menu;
        }

        public IActionResult Index()
        {
            ViewModelHomePage model = new ViewModelHomePage(clsMenu);
            return View(model);
        }

        public IActionResult Privacy()
        {
            return View();
        }

        [ResponseCache(Duration = 0, Location = ResponseCacheLocation.None, NoStore = true)]
        public IActionResult Error()
        {
            return View(new ErrorViewModel { RequestId = Activity.Current?.Id ?? HttpContext.TraceIdentifier });
        }
    }
}
