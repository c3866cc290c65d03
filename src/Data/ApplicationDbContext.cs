/*
 * An Entity Framework Core context that holds the Identity tables plus the shop's customers,
 * products, menus, orders, order lines, warehouses, prices and bills. OnModelCreating sets the
 * composite keys and seeds the model with three placeholder customers and a menu tree. The menu
 * rows are read from wwwroot/Menu.xml each time the model is built, so that file must exist
 * relative to the working directory.
 */
using Microsoft.AspNetCore.Identity.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore;
using Models;
using System.Collections.Generic;
using System.IO;
using System.Xml;

namespace Data
{
    public class ApplicationDbContext : IdentityDbContext
    {
        public DbSet<Customer> Customers { get; set; }
        public DbSet<Product> Products { get; set; }
        public DbSet<Menu> Menus { get; set; }
        public DbSet<Order> Orders { get; set; }
        public DbSet<OrderProduct> OrderProducts { get; set; }
        public DbSet<Warehouse> Warehouses { get; set; }
        public DbSet<Price> Prices { get; set; }
        public DbSet<Bill> Bills { get; set; }

        public ApplicationDbContext(DbContextOptions<ApplicationDbContext> options)
            : base(options)
        {
        }
        protected override void OnModelCreating(ModelBuilder builder)
        {
            // The base call configures the Identity tables first; without it the Identity entities
            // have no keys.
            base.OnModelCreating(builder);
            // A price row is identified by product plus price type, so each product holds at most
            // one price of each type.
            builder.Entity<Price>().HasKey(x => new { x.productid, x.type });
            // A product can appear only once per order; adding the same product to an order a
            // second time violates this key.
            builder.Entity<OrderProduct>().HasKey(x => new { x.productid, x.orderid });

            //Khởi tạo các tùy chọn
            builder.Entity<Customer>()
                .HasData(new Customer { id = "KhachHang", name = "-", type = "KhachHang" }, new Customer { id = "NhaCungCap", name = "-", type = "NhaCungCap" }, new Customer { id = "NhaSanXuat", name = "-", type = "NhaSanXuat" });
            //Khởi tạo menu
            builder.Entity<Menu>().HasData(InitDataMenu());
        }
        /// <summary>
        /// Flattens the two-level menu XML into rows with sequential ids, numbering each parent and
        /// then its children. For example, two parents with two children and one child give ids 1
        /// (parent 0), 2 and 3 (parent 1), 4 (parent 0) and 5 (parent 4).
        /// </summary>
        public List<Menu> InitDataMenu()
        {
            int index = 0;
            List<Menu> data = new List<Menu>();

            XmlDocument doc = new XmlDocument();
            // With no resolver, external DTDs and entities in the file are not fetched.
            doc.XmlResolver = null;
            doc.Load(Path.Combine("wwwroot", "Menu.xml"));
            XmlElement node = doc["menu"];

            XmlNodeList parentList = node.ChildNodes;
            foreach (XmlNode parent in parentList)
            {
                // Every child of the root, and every grandchild, must be an element with a name
                // attribute, or this line throws.
                data.Add(new Menu { id = ++index, name = parent.Attributes["name"].Value, parent = 0 });
                // The parent's id is captured before the children advance index.
                int idParent = index;

                foreach (XmlNode child in parent.ChildNodes)
                {
                    data.Add(new Menu { id = ++index, name = child.Attributes["name"].Value, parent = idParent });
                }
            }

            return data;
        }
    }
}
