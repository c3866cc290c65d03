/*
 * Tests the admin product pages through their own forms, and stock counting through the product
 * services. Create posts the create form with a name, unit, producer, menu, purchase and retail
 * prices and an image. It requires the redirect to the product list and returns the new id, looked
 * up by name. The edit, copy, validation and autocomplete tests all start from a product made this
 * way. List assertions match table cells in their column order and expect prices with comma
 * thousands separators. The last test inserts purchase lines directly and checks the stock of each
 * product.
 */
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Text.RegularExpressions;
using System.Threading.Tasks;
using Data;
using Microsoft.Extensions.DependencyInjection;
using Models;
using Models.Views;
using Newtonsoft.Json.Linq;
using Process;
using Xunit;

namespace ObveNia.Tests
{
    [Collection("site")]
    public class AdminProductTests : SiteTest
    {
        public AdminProductTests(SiteFactory site) : base(site)
        {
        }

        /// <summary>
        /// Posts the ManagerProduct form of a page as a browser does: its own fields, overridden by
        /// the given ones, multipart, with an image where one is given.
        /// </summary>
        private async Task<HttpResponseMessage> PostForm(string url, Dictionary<string, string> fields, byte[] image = null, string imageName = "anh.png")
        {
            var html = await client.GetStringAsync(url);
            // The form is posted back to the URL it was read from, so query values such as
            // idProduct reach the post as well.
            return await client.PostAsync(url, SiteFactory.Multipart(SiteFactory.Fields(html, fields), "image", imageName, image));
        }

        private string ProductId(string name)
        {
            using (var scope = site.Services.CreateScope())
            {
                // Single throws unless exactly one product has the name, so each test uses a name
                // of its own.
                return scope.ServiceProvider.GetRequiredService<ApplicationDbContext>().Products.Single(x => x.name == name).id;
            }
        }

        private async Task<string> Create(string name)
        {
            var response = await PostForm("/Admin/Product/Create", new Dictionary<string, string>
            {
                ["product.name"] = name,
                ["product.unit"] = "Hộp",
                ["product.producer.id"] = "NhaSanXuat",
                ["product.menu.id"] = "2",
                ["giaNhap.value"] = "40000",
                ["giaBanLe.value"] = "55000",
            }, File.ReadAllBytes("wwwroot/Images/image.png"));
            // After the client follows the redirect, the final URI is the product list; a form
            // rejected by validation would stay on the create page.
            Assert.Equal("/Admin/Product", response.RequestMessage.RequestUri.AbsolutePath);
            return ProductId(name);
        }

        [Fact]
        public async Task CreateSavesProductWithImageAndPrices()
        {
            var id = await Create("Hộp cơm giữ nhiệt");
            var list = WebUtility.HtmlDecode(await client.GetStringAsync("/Admin/Product"));
            // One regex ties the row together: image path, id, name, menu name, purchase price
            // 40,000 and retail price 55,000 in that order.
            Assert.Matches($"/Images/Products/{id}/main.png\"[^<]*</td>\\s*<td>{id}</td>\\s*<td>Hộp cơm giữ nhiệt</td>\\s*<td>Nồi chảo</td>\\s*<td>40,000</td>\\s*<td>55,000</td>", list);

            // Posts the edit form unchanged except for a text file given as the image.
            var text = await PostForm($"/Admin/Product/Edit?idProduct={id}", new Dictionary<string, string>(), System.Text.Encoding.UTF8.GetBytes("ghi chú"), "ghi-chu.txt");
            Assert.Contains("Chỉ nhận tệp ảnh", WebUtility.HtmlDecode(await text.Content.ReadAsStringAsync()));
            // The product folder still holds only main.png, so the rejected upload neither
            // replaced the image nor added a file.
            Assert.Equal(new[] { "main.png" }, Directory.GetFiles($"wwwroot/Images/Products/{id}").Select(Path.GetFileName));
        }

        [Fact]
        public async Task EditChangesNameAndPrices()
        {
            var id = await Create("Bình nước");
            await PostForm($"/Admin/Product/Edit?idProduct={id}", new Dictionary<string, string>
            {
                ["product.name"] = "Bình nước thủy tinh",
                ["giaNhap.value"] = "61000",
                ["giaBanLe.value"] = "79000",
            });
            var list = WebUtility.HtmlDecode(await client.GetStringAsync("/Admin/Product"));
            Assert.Matches($"<td>{id}</td>\\s*<td>Bình nước thủy tinh</td>\\s*<td>Nồi chảo</td>\\s*<td>61,000</td>\\s*<td>79,000</td>", list);
        }

        [Fact]
        public async Task CopyMakesNewProductWithImageAndStock()
        {
            var id = await Create("Khay đá");
            // Only the name and an opening stock of 7 are changed; prices come from the form the
            // copy page renders from the source product.
            await PostForm($"/Admin/Product/Copy?idProduct={id}", new Dictionary<string, string>
            {
                ["product.name"] = "Khay đá lớn",
                ["soLuongTon"] = "7",
            });
            var copy = ProductId("Khay đá lớn");
            Assert.NotEqual(id, copy);
            // The copy gets its own image folder with its own main.png under the new id.
            Assert.True(File.Exists($"wwwroot/Images/Products/{copy}/main.png"));
            using (var scope = site.Services.CreateScope())
            {
                var model = scope.ServiceProvider.GetRequiredService<IProduct>().Detail(copy);
                Assert.Equal(40000, model.giaNhap.value);
                Assert.Equal(55000, model.giaBanLe.value);
                Assert.Equal(7, model.soLuongTon);
                Assert.Equal($"/Images/Products/{copy}/main.png", model.linkImageMain);
            }
        }

        [Fact]
        public async Task CreateEditAndCopyWithoutNameShowFormAgain()
        {
            var id = await Create("Nồi áp suất");
            // Row count before the failed posts, used to show that none of them added a product.
            var rows = Regex.Matches(await client.GetStringAsync("/Admin/Product"), "<tr>").Count;
            foreach (var action in new[] { "Create", "Edit", "Copy" })
            {
                // All three actions get the same idProduct query string, so one loop covers them.
                var response = await PostForm($"/Admin/Product/{action}?idProduct={id}", new Dictionary<string, string>
                {
                    ["product.name"] = "",
                    ["giaNhap.value"] = "1000",
                });
                var html = WebUtility.HtmlDecode(await response.Content.ReadAsStringAsync());
                Assert.Equal(HttpStatusCode.OK, response.StatusCode);
                // The validation summary must list the missing-name message as its first item.
                Assert.Matches("validation-summary-errors[^>]*>\\s*<ul>\\s*<li>Nhập tên sản phẩm/dịch vụ</li>", html);
                Assert.Contains("name=\"product.name\"", html);
            }
            var list = WebUtility.HtmlDecode(await client.GetStringAsync("/Admin/Product"));
            Assert.Matches($"<td>{id}</td>\\s*<td>Nồi áp suất</td>\\s*<td>Nồi chảo</td>\\s*<td>40,000</td>", list);
            // The original row is unchanged and the row count is the same, so none of the three
            // invalid posts saved anything.
            Assert.Equal(rows, Regex.Matches(list, "<tr>").Count);
        }

        [Fact]
        public async Task AutoCompleteFindsByIdOrName()
        {
            var id = await Create("Muỗng inox");
            // The prefix is URL-encoded because it holds non-ASCII letters.
            var byName = JArray.Parse(await client.GetStringAsync("/Admin/Product/AutoComplete?Prefix=" + WebUtility.UrlEncode("Muỗng")));
            var found = Assert.Single(byName);
            Assert.Equal(id, (string)found["id"]);
            // The retail price is returned under prize and the purchase price under prizeNhap,
            // both already formatted with comma separators.
            Assert.Equal("55,000", (string)found["prize"]);
            Assert.Equal("40,000", (string)found["prizeNhap"]);
            Assert.Equal("Hộp", (string)found["unit"]);
            // Searching by the id itself must return this product first.
            Assert.Equal(id, (string)JArray.Parse(await client.GetStringAsync("/Admin/Product/AutoComplete?Prefix=" + id))[0]["id"]);
        }

        [Fact]
        public void StockCountsPurchaseLinesOfEachProduct()
        {
            using (var scope = site.Services.CreateScope())
            {
                var products = (clsProduct)scope.ServiceProvider.GetRequiredService<IProduct>();
                var lines = (clsOrderProduct)scope.ServiceProvider.GetRequiredService<IOrderProduct>();
                var orders = (clsOrder)scope.ServiceProvider.GetRequiredService<IOrder>();
                var a = products.Insert(new Product { id = "TON_A", name = "Tồn A", producer = new Customer { id = "NhaSanXuat" }, menu = new Menu { id = 2 } });
                var b = products.Insert(new Product { id = "TON_B", name = "Tồn B", producer = new Customer { id = "NhaSanXuat" }, menu = new Menu { id = 2 } });
                foreach (var product in new[] { a, b })
                {
                    scope.ServiceProvider.GetRequiredService<IPrice>().Insert(new Price { productid = product.id, type = "GiaNhap", value = 1000 });
                }
                foreach (var quantity in new[] { 3, 4 })
                {
                    // Both orders come from Init with the same arguments; appending the quantity
                    // keeps their ids distinct.
                    var order = orders.Init(OrderType.NhapHang, "", "NhaCungCap", System.DateTime.Now);
                    order.id += "_" + quantity;
                    lines.Insert(order, new List<ViewModelOrderProductInput>
                    {
                        new ViewModelOrderProductInput { id = a.id, quantity = quantity, expiry = "" },
                        new ViewModelOrderProductInput { id = b.id, quantity = 10, expiry = "" }
                    });
                }
                // Stock sums the purchase lines of each product: 3 + 4 = 7 for the first and 10 +
                // 10 = 20 for the second.
                Assert.Equal(7, products.GetSoLuongTon(a.id));
                Assert.Equal(20, products.GetSoLuongTon(b.id));
            }
        }
    }
}
