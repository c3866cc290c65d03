/*
 * Exercises the admin customer pages over HTTP and the totals that ViewModelCustomer computes from
 * orders. The first test creates one customer per list type through the partial form that each
 * list page links to. It then checks that each list shows only its own customer, and that an
 * address edit appears on the detail partial. The second test works below HTTP: it inserts
 * customers, a product, a price and three orders through services from a new scope, then checks
 * the last transaction date and the total for each order type. The collection shares one site, so
 * rows from other tests may already be present.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Text.RegularExpressions;
using System.Threading.Tasks;
using Microsoft.Extensions.DependencyInjection;
using Models;
using Models.Views;
using Process;
using Xunit;

namespace ObveNia.Tests
{
    [Collection("site")]
    public class AdminCustomerTests : SiteTest
    {
        public AdminCustomerTests(SiteFactory site) : base(site)
        {
        }

        /// <summary>
        /// Loads a partial as the list page's script does, fills its form and posts it.
        /// </summary>
        private async Task PostPartial(string partial, Dictionary<string, string> fields)
        {
            var html = await client.GetStringAsync(partial);
            // Takes the action of the first form tag in the partial, then posts that form's own
            // fields with the given ones laid over them.
            var action = Regex.Match(html, "<form[^>]*action=\"([^\"]+)\"").Groups[1].Value;
            (await client.PostAsync(action, new FormUrlEncodedContent(SiteFactory.Fields(html, fields)))).EnsureSuccessStatusCode();
        }

        [Fact]
        public async Task EachListAddsEditsAndShowsItsOwnType()
        {
            // Each type gets a different name, so the count at the second loop can tell whether a
            // list shows customers of another type.
            var names = new Dictionary<string, string> { ["KhachHang"] = "Chị Lan", ["NhaCungCap"] = "Công ty Minh Phát", ["NhaSanXuat"] = "Xưởng Hòa Bình" };
            foreach (var type in names.Keys)
            {
                var list = await client.GetStringAsync($"/Admin/Customer/{type}");
                // The create URL sits inside an openPanel('...') call in the list page's script
                // and is HTML-encoded in the markup, so it is decoded before the request.
                var create = WebUtility.HtmlDecode(Regex.Match(list, "openPanel\\('([^']*_Create[^']*)'\\)").Groups[1].Value);
                await PostPartial(create, new Dictionary<string, string> { ["name"] = names[type], ["phone"] = "0901" });
            }
            foreach (var type in names.Keys)
            {
                var list = await client.GetStringAsync($"/Admin/Customer/{type}");
                Assert.Contains(names[type], WebUtility.HtmlDecode(list));
                // Exactly one of the three names may appear on each list; a customer of another
                // type showing up would make this two or more.
                Assert.Equal(1, names.Values.Count(x => WebUtility.HtmlDecode(list).Contains(x)));
                // Row links carry ids shaped as the type followed by an underscore and digits, and
                // the first such link on the page is the one edited.
                var id = Regex.Match(list, $"_Edit/({type}_[0-9]+)").Groups[1].Value;

                // Only the address is overridden; the other inputs keep the values the edit
                // partial rendered, which is why name and phone must still be on the detail page.
                await PostPartial($"/Admin/Customer/_Edit?id={id}", new Dictionary<string, string> { ["address"] = "Đà Nẵng " + type });
                var detail = WebUtility.HtmlDecode(await client.GetStringAsync($"/Admin/Customer/_Detail?id={id}"));
                Assert.Contains(names[type], detail);
                Assert.Contains("Đà Nẵng " + type, detail);
                Assert.Contains("0901", detail);
            }
        }

        [Fact]
        public void CustomerTotalsCountOrdersOfOneTypeAtTheirLinePrices()
        {
            using (var scope = site.Services.CreateScope())
            {
                var services = scope.ServiceProvider;
                var customers = services.GetRequiredService<ICustomer>();
                var orders = (clsOrder)services.GetRequiredService<IOrder>();
                // A supplier that receives orders and a second one that never does, used for the
                // empty case.
                var supplier = customers.Insert(new Customer { id = "NCC_TONG", name = "Nhà cung cấp có đơn", type = "NhaCungCap" });
                var idle = customers.Insert(new Customer { id = "NCC_TRONG", name = "Nhà cung cấp chưa có đơn", type = "NhaCungCap" });
                services.GetRequiredService<IProduct>().Insert(new Product { id = "SP_TONG", name = "Nồi hấp", producer = new Customer { id = "NhaSanXuat" }, menu = new Menu { id = 2 } });
                // The purchase price of 50 differs from the line price of 100, so the totals below
                // show which price is counted.
                services.GetRequiredService<IPrice>().Insert(new Price { productid = "SP_TONG", type = "GiaNhap", value = 50 });
                // Two purchase orders and one earlier sales order; the sales order must not affect
                // the purchase date or the purchase total.
                var orderLines = new List<(string, OrderType, DateTime)> { ("NH_TONG_1", OrderType.NhapHang, new DateTime(2026, 3, 5)), ("NH_TONG_2", OrderType.NhapHang, new DateTime(2026, 3, 6)), ("XH_TONG", OrderType.XuatHang, new DateTime(2026, 3, 1)) };
                foreach (var (id, type, created) in orderLines)
                {
                    // Each order has one line of quantity 2 at 100 with 10 percent off, which is 2
                    // × 100 × 0.9 = 180.
                    services.GetRequiredService<IOrderProduct>().Insert(orders.Init(type, id, supplier.id, created), new List<ViewModelOrderProductInput>
                    {
                        new ViewModelOrderProductInput { id = "SP_TONG", quantity = 2, price = 100, percent = 10, expiry = "" }
                    });
                }

                var withOrders = new ViewModelCustomer(supplier, OrderType.NhapHang, orders);
                Assert.Equal(new DateTime(2026, 3, 6), withOrders.giaoDichCuoi);
                // The two purchase orders give 180 + 180 = 360, the single sales order gives 180,
                // and a type with no orders gives 0.
                Assert.Equal(360, withOrders.tongTien);
                Assert.Equal(180, new ViewModelCustomer(supplier, OrderType.XuatHang, orders).tongTien);
                Assert.Equal(0, new ViewModelCustomer(supplier, OrderType.BanLe, orders).tongTien);

                var without = new ViewModelCustomer(idle, OrderType.NhapHang, orders);
                // A customer with no orders gets DateTime.MinValue as its last transaction and a
                // total of 0.
                Assert.Equal(DateTime.MinValue, without.giaoDichCuoi);
                Assert.Equal(0, without.tongTien);
            }
        }
    }
}
