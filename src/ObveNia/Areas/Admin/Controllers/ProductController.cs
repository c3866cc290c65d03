/*
 * Manages products for the admin area. The Create, Edit and Copy posts write the product and its
 * import and retail prices inside one transaction, opened on the product service's DbContext.
 * After commit, they store any uploaded image named by product id. Any exception rolls back an
 * open transaction, adds the message to ModelState and redisplays the form. Every form render
 * first refills the category and producer lists through InitCategorys and InitProducer.
 * AutoComplete returns JSON rows for a product search box.
 */
using System.Collections.Generic;
using Microsoft.AspNetCore.Mvc;
using Models;
using Models.Views;
using Process;
using System;
using System.Linq;

namespace ObveNia.Areas.Admin.Controllers
{
    [Area("Admin")]
    public class ProductController : Controller
    {
        public clsProduct _clsProduct;
        public clsCustomer _clsCustomer;
        public clsPrice _clsPrice;
        public clsMenu _clsMenu;
        private clsOrderProduct _orderProduct;
        public ProductController(IProduct product, ICustomer customer, IPrice price, IMenu menu, IOrderProduct orderProduct)
        {
            _clsProduct = (clsProduct)product;
            _clsCustomer = (clsCustomer)customer;
            _clsPrice = (clsPrice)price;
            _clsMenu = (clsMenu)menu;
            _orderProduct = (clsOrderProduct)orderProduct;
        }
        public ActionResult Index()
        {
            List<ViewModelProduct> datas = _clsProduct.GetProducts();
            return View(datas);
        }
        public ActionResult Create()
        {
            ViewModelProduct model = new ViewModelProduct();
            model.InitCategorys(_clsMenu);
            model.InitProducer(_clsCustomer);
            return View(model);
        }
        [HttpPost]
        [ValidateAntiForgeryToken]
        public ActionResult Create(ViewModelProduct model)
        {
            try
            {
                // The transaction is committed only after the product and both prices are written.
                _clsProduct._db.Database.BeginTransaction();
                _clsProduct.Insert(model.product);
                // Reads the id after Insert, so Insert must have set model.product.id before the
                // prices can be linked to it.
                model.giaNhap.productid = model.product.id;
                _clsPrice.Insert(model.giaNhap);
                model.giaBanLe.productid = model.product.id;
                _clsPrice.Insert(model.giaBanLe);
                _clsProduct._db.Database.CommitTransaction();
                // The image is saved after commit, so an image error reaches the catch block when
                // no transaction is open.
                if (model.image != null)
                {
                    ManagerImage imageManager = new ManagerImage(CommonImage.rootProduct);
                    imageManager.SaveImage(model.product.id, model.image);
                }
                return RedirectToAction("Index");
            }
            catch (Exception ex)
            {
                // After CommitTransaction, CurrentTransaction is null; the null-conditional call
                // avoids a NullReferenceException in that case.
                _clsProduct._db.Database.CurrentTransaction?.Rollback();
                // An empty key makes this a model-level error, which is shown in the validation
                // summary.
                ModelState.AddModelError("", ex.Message);
            }
            // Reached only when an exception was caught; the lists are rebuilt so the redisplayed
            // form is complete.
            model.InitCategorys(_clsMenu);
            model.InitProducer(_clsCustomer);
            return View(model);
        }
        public ActionResult Edit(string idProduct)
        {
            Product data = _clsProduct.GetProduct(idProduct);
            // An unknown id redirects to the list instead of showing an empty form.
            if (data != null)
            {
                ViewModelProduct model = new ViewModelProduct(_clsPrice, _clsProduct, idProduct);
                model.InitCategorys(_clsMenu);
                model.InitProducer(_clsCustomer);
                return View(model);
            }
            else
            {
                return RedirectToAction("Index");
            }
        }
        [HttpPost]
        [ValidateAntiForgeryToken]
        public ActionResult Edit(ViewModelProduct model)
        {
            try
            {
                _clsProduct._db.Database.BeginTransaction();
                _clsProduct.Edit(model.product);
                model.giaNhap.productid = model.product.id;
                _clsPrice.Edit(model.giaNhap);
                model.giaBanLe.productid = model.product.id;
                _clsPrice.Edit(model.giaBanLe);
                _clsProduct._db.Database.CommitTransaction();
                if (model.image != null)
                {
                    ManagerImage imageManager = new ManagerImage(CommonImage.rootProduct);
                    imageManager.SaveImage(model.product.id, model.image);
                }
                return RedirectToAction("Index");
            }
            catch (Exception ex)
            {
                _clsProduct._db.Database.CurrentTransaction?.Rollback();
                ModelState.AddModelError("", ex.Message);
            }
            model.InitCategorys(_clsMenu);
            model.InitProducer(_clsCustomer);
            return View(model);
        }
        public ActionResult Copy(string idProduct)
        {
            Product data = _clsProduct.GetProduct(idProduct);
            if (data != null)
            {
                ViewModelProduct model = new ViewModelProduct(_clsPrice, _clsProduct, idProduct);
                model.InitProducer(_clsCustomer);
                model.InitCategorys(_clsMenu);
                // Clears the id so the copy is posted through the Create view without the source
                // product's id.
                model.product.id = "";
                return View("Create", model);
            }
            else
            {
                return RedirectToAction("Index");
            }
        }
        [HttpPost]
        [ValidateAntiForgeryToken]
        public ActionResult Copy(ViewModelProduct model)
        {
            try
            {
                _clsProduct._db.Database.BeginTransaction();
                _clsProduct.Insert(model.product);
                model.giaNhap.productid = model.product.id;
                _clsPrice.Insert(model.giaNhap);
                model.giaBanLe.productid = model.product.id;
                _clsPrice.Insert(model.giaBanLe);
                // Unlike Create, a copy also records a NhapHang order line at the import price
                // value and percent, inside the same transaction.
                _orderProduct.Insert(model, OrderType.NhapHang, model.giaNhap.value, model.giaNhap.percent);
                _clsProduct._db.Database.CommitTransaction();
                ManagerImage imageManager = new ManagerImage(CommonImage.rootProduct);
                // An uploaded image takes precedence.
                if (model.image != null)
                {
                    imageManager.SaveImage(model.product.id, model.image);
                }
                else if (model.linkImageMain != CommonImage.imageDefault)
                {
                    // Without an upload, the source product's main image is copied to the new id,
                    // unless it is the default placeholder image.
                    imageManager.CopyImage(model.product.id, model.linkImageMain);
                }
                return RedirectToAction("Index");
            }
            catch (Exception ex)
            {
                _clsProduct._db.Database.CurrentTransaction?.Rollback();
                ModelState.AddModelError("", ex.Message);
            }
            model.InitCategorys(_clsMenu);
            model.InitProducer(_clsCustomer);
            // The redisplay reuses the Create view, matching the GET Copy action.
            return View("Create", model);
        }
        public JsonResult AutoComplete(string Prefix)
        {
            // chuyển đổi dữ liệu
            string giaBanLe = Common.GetNamePriceType(PriceType.GiaBanLe);
            // These names are the strings stored in Price.type; the lookups below compare against
            // them.
            string giaNhap = Common.GetNamePriceType(PriceType.GiaNhap);
            var lstProduct = _clsProduct.Search(Prefix);
            // Caps the suggestions at 10 products; each one also triggers a GetSoLuongTon call.
            lstProduct = lstProduct.Take(10).ToList();
            // Each row carries id, name, the retail and import value and percent in "0,0"
            // grouping, the stock in "0,0.0", and the unit as "" when missing. For example,
            // 1500000 becomes "1,500,000" under a culture that groups with commas. Every product
            // needs both a retail and an import price, because FirstOrDefault() is dereferenced
            // directly.
            var lstProActive = lstProduct.Select(x => new { x.id, x.name, prize = x.prices.Where(p => p.type == giaBanLe && p.productid == x.id).FirstOrDefault().value.ToString("0,0"), percent = x.prices.Where(p => p.type == giaBanLe && p.productid == x.id).FirstOrDefault().percent.ToString("0,0"),prizeNhap = x.prices.Where(p => p.type == giaNhap && p.productid == x.id).FirstOrDefault().value.ToString("0,0"),percentNhap = x.prices.Where(p => p.type == giaNhap && p.productid == x.id).FirstOrDefault().percent.ToString("0,0"),tonkho = _clsProduct.GetSoLuongTon(x.id).ToString("0,0.0"),unit = string.IsNullOrEmpty(x.unit) ? "" : x.unit }).ToList();

            return Json(lstProActive);
        }
    }
}
