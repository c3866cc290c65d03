using Data;
using Microsoft.EntityFrameworkCore;
using Models;
using Models.Views;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Process
{
    /// <summary>
    /// Data access for products: CRUD, listing by menu, search, stock balance and main image
    /// lookup.
    /// </summary>
    public class clsProduct : Common, IProduct
    {
        private clsPrice _clsPrice;

        public clsProduct(ApplicationDbContext db, IPrice price) : base(db)
        {
            // The cast assumes the injected price service is a clsPrice; any other implementation
            // throws here.
            _clsPrice = (clsPrice)price;
        }

        /// <summary>
        /// Xóa sản phẩm
        /// </summary>
        /// <param name="id">Id sản phẩm</param>
        public void Delete(string id)
        {
            // Deletion is a hard delete; a missing id is ignored without error.
            var product = _db.Products.Find(id);
            if (product != null)
            {
                _db.Products.Remove(product);
                _db.SaveChanges();
            }
        }

        /// <summary>
        /// Sửa thông tin sản phẩm
        /// </summary>
        /// <param name="product">Sản phẩm</param>
        /// <returns>Sản phẩm</returns>
        public Product Edit(Product product)
        {
            // Menu and producer are reloaded by id so the saved product points at tracked rows,
            // not at the bare objects posted in.
            product.menu = _db.Menus.Find(product.menu.id);
            product.producer = _db.Customers.Find(product.producer.id);

            // Marking the whole entity Modified writes every column, so fields left unset by the
            // caller are overwritten.
            _db.Entry(product).State = EntityState.Modified;
            _db.SaveChanges();
            return product;
        }

        /// <summary>
        /// Thêm mới sản phẩm
        /// </summary>
        /// <param name="product">Sản phẩm</param>
        /// <returns>Sản phẩm</returns>
        public Product Insert(Product product)
        {
            if (string.IsNullOrEmpty(product.id))
            {
                // Id built from the current time to hundredths of a second, for example
                // 05032021213015 followed by 42; two inserts in the same hundredth get the same
                // key.
                product.id = DateTime.Now.ToString("ddMMyyyyHHmmssff");
            }
            // Producer is looked up only when an id was given; an empty id keeps the posted object
            // as it is.
            if(product.producer.id.Length > 0)
            {
                product.producer = _db.Customers.Find(product.producer.id);
            }
            product.menu = _db.Menus.Find(product.menu.id);
            _db.Products.Add(product);
            _db.SaveChanges();
            return product;
        }

        /// <summary>
        /// Lấy ra danh sách sản phẩm theo menu chỉ định
        /// </summary>
        /// <param name="idMenu">Mã menu</param>
        /// <returns>Danh sách sản phẩm</returns>
        public List<ViewModelProduct> GetProducts(int idMenu = -1)
        {
            var list = new List<ViewModelProduct>();
            List<Product> products = null;
            if (idMenu == -1)
            {
                products = _db.Products.Where(x => x.deletedAt.Equals(DateTime.MinValue)).Include(x => x.menu).ToList();
            }
            else
            {
                products = _db.Products.Include(x => x.menu).Where(x => x.deletedAt.Equals(DateTime.MinValue)).Where(x => x.menu.id == idMenu).ToList();
            }
            foreach (var item in products)
            {
                // Each view model is built from the id alone, so every product triggers its own
                // further lookups.
                list.Add(new ViewModelProduct(_clsPrice, this, item.id));
            }
            return list;
        }

        /// <summary>
        /// Lấy ra sản phẩm menu và cả menu con
        /// </summary>
        /// <param name="idMenu">Mã menu</param>
        /// <returns>Danh sách sản phẩm</returns>
        public List<ViewModelProduct> GetProductsMultiLevel(int idMenu)
        {
            var list = GetProducts(idMenu);

            var subMenus = _db.Menus.Where(x => x.parent == idMenu).ToList();
            foreach (var item in subMenus)
            {
                list.AddRange(GetProductsMultiLevel(item.id));
            }
            return list;
        }

        /// <summary>
        /// Lấy ra thông tin sản phẩm
        /// </summary>
        /// <param name="idProduct">Mã sản phẩm</param>
        /// <returns>Thông tin sản phẩm</returns>
        public Product GetProduct(string idProduct)
        {
            return _db.Products.Include(x => x.menu)
                .Include(x => x.producer)
                .Where(x => x.deletedAt.Equals(DateTime.MinValue))
                .Where(x => x.id == idProduct).FirstOrDefault();
        }

        /// <summary>
        /// Lấy ra số lượng sản phẩm còn tồn trong kho
        /// </summary>
        public double GetSoLuongTon(string idProduct)
        {
            double soLuong = 0;
            // All purchase lines are loaded first and filtered by product in memory.
            var nhapHang = _db.OrderProducts.Include(x => x.product).Where(x => x.order.type == GetNameOrderType(OrderType.NhapHang)).ToList();
            if (nhapHang.Count > 0)
            {
                soLuong = nhapHang.Where(x => x.product.id == idProduct).Sum(x => x.quantity);
            }

            double soLuongXuat = 0;
            var xuatHang = _db.OrderProducts.Where(x => x.order.type == GetNameOrderType(OrderType.XuatHang)).ToList();
            if(xuatHang.Count > 0)
            {
                soLuongXuat = xuatHang.Where(x => x.product.id == idProduct).Sum(x => x.quantity);
            }
            return soLuong - soLuongXuat;
        }

        /// <summary>
        /// Lấy ảnh chính
        /// </summary>
        public string GetImageMain(string idProduct)
        {
            var linkImage = CommonImage.imageDefault;
            ManagerImage manager = new ManagerImage(CommonImage.rootProduct);

            var image = manager.getPathImageMain(idProduct);
            if(!string.IsNullOrEmpty(image))
            {
                linkImage = image;
            }
            // Turns a disk path such as wwwroot\Images\... into a site-relative URL with forward
            // slashes.
            linkImage = linkImage.Replace("wwwroot", "").Replace('\\', '/');
            return linkImage;
        }

        /// <summary>
        /// Tìm kiếm sản phẩm
        /// </summary>
        /// <param name="pre">Giá trị tìm kiếm</param>
        /// <returns>Danh sách sản phẩm</returns>
        public List<Product> Search(string pre)
        {
            // Matches the text anywhere in the id or the name, soft-deleted products left out.
            return _db.Products.Include(x => x.prices).Where(x => x.deletedAt.Equals(DateTime.MinValue)).Where(x => x.id.Contains(pre) || x.name.Contains(pre)).ToList();
        }

        /// <summary>
        /// Sản phẩm bán nhiều nhất
        /// </summary>
        public List<ViewModelProduct> GetBestSales()
        {
            var list = new List<ViewModelProduct>();
            List<Product> products = _db.Products.Where(x => x.deletedAt.Equals(DateTime.MinValue)).Where(x => x.isSale == true).ToList();
            foreach (var item in products)
            {
                list.Add(new ViewModelProduct(_clsPrice, this, item.id));
            }
            return list;
        }

        /// <summary>
        /// Xem chi tiết 1 sản phẩm
        /// </summary>
        /// <param name="id">Mã sản phẩm</param>
        /// <returns>Thông tin sản phẩm</returns>
        public ViewModelProduct Detail(string id)
        {
            return new ViewModelProduct(_clsPrice, this,id);
        }
    }
}
