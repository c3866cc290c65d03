/*
 * Tests the public storefront pages and the Identity account flow over HTTP. AddProduct places a
 * for-sale product with purchase and retail prices under the first child of the first top-level
 * menu and returns that top menu along with the product. The home and category tests look for
 * links to the product and to the category in the rendered HTML. The account test registers,
 * follows the confirmation link shown on the page, then logs in.
 */
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Text.RegularExpressions;
using System.Threading.Tasks;
using Data;
using Microsoft.Extensions.DependencyInjection;
using Models;
using Process;
using Xunit;

namespace ObveNia.Tests
{
    [Collection("site")]
    public class StorefrontTests : SiteTest
    {
        public StorefrontTests(SiteFactory site) : base(site)
        {
        }

        /// <summary>
        /// A product under the first subcategory of the first top category, saved through the
        /// program's own services.
        /// </summary>
        private (Menu parent, Product product) AddProduct(string name)
        {
            using (var scope = site.Services.CreateScope())
            {
                var db = scope.ServiceProvider.GetRequiredService<ApplicationDbContext>();
                // First throws when no such menu exists, so this relies on menus seeded at startup
                // that have at least one child.
                var parent = db.Menus.Where(x => x.parent == 0).OrderBy(x => x.id).First();
                var child = db.Menus.Where(x => x.parent == parent.id).OrderBy(x => x.id).First();
                // No id is given; the product returned by Insert carries the id used in the page
                // URLs below.
                var product = scope.ServiceProvider.GetRequiredService<IProduct>().Insert(new Product
                {
                    name = name,
                    unit = "Cái",
                    isSale = true,
                    producer = new Customer { id = "NhaSanXuat" },
                    menu = new Menu { id = child.id }
                });
                var prices = scope.ServiceProvider.GetRequiredService<IPrice>();
                prices.Insert(new Price { productid = product.id, type = "GiaNhap", value = 90000 });
                // The retail price of 125000 is expected on the detail page as 125,000.
                prices.Insert(new Price { productid = product.id, type = "GiaBanLe", value = 125000 });
                return (parent, product);
            }
        }

        [Fact]
        public async Task HomeShowsMenuBannerBlogBestSellersAndCategories()
        {
            var (parent, product) = AddProduct("Ấm siêu tốc");
            var html = await client.GetStringAsync("/");
            // The home menu links the top category by its id.
            Assert.Contains($"href=\"/Product/List?idCategory={parent.id}\"", html);
            Assert.Contains("pos-slideshow", html);
            Assert.Contains("home_blog_post_area", html);
            Assert.Contains("Bán chạy", html);
            // The product must be linked at least twice on the home page, that is, from more than
            // one section.
            Assert.True(Regex.Matches(html, $"href=\"/Product/Detail/{product.id}\"").Count >= 2);
        }

        [Fact]
        public async Task CategoryListsProductsOfItsSubcategoriesAndOpensDetail()
        {
            var (parent, product) = AddProduct("Chảo chống dính");
            var list = await client.GetStringAsync($"/Product/List?idCategory={parent.id}");
            Assert.Contains(parent.name, WebUtility.HtmlDecode(list));
            Assert.Contains($"href=\"/Product/Detail/{product.id}\"", list);

            var detail = await client.GetStringAsync($"/Product/Detail/{product.id}");
            Assert.Contains("Chảo chống dính", WebUtility.HtmlDecode(detail));
            Assert.Contains("125,000", detail);
            // No image was uploaded for this product, and the detail page is expected to show
            // /Images/image.png.
            Assert.Contains("/Images/image.png", detail);

            var none = await client.GetAsync("/Product/Detail");
            // Detail without an id ends at the site root after the redirect is followed.
            Assert.Equal("/", none.RequestMessage.RequestUri.AbsolutePath);
        }

        [Fact]
        public async Task AccountRegistersConfirmsAndLogsIn()
        {
            var form = new Dictionary<string, string>
            {
                ["Input.Email"] = "khach@example.com",
                ["Input.Password"] = "MatKhau#2026",
                ["Input.ConfirmPassword"] = "MatKhau#2026",
                ["__RequestVerificationToken"] = await SiteFactory.Token(client, "/Identity/Account/Register")
            };
            var registered = await (await client.PostAsync("/Identity/Account/Register", new FormUrlEncodedContent(form))).Content.ReadAsStringAsync();
            // The registration result page shows the confirmation link with id confirm-link, and
            // it is HTML-decoded before it is requested.
            var link = Regex.Match(registered, "id=\"confirm-link\" href=\"([^\"]+)\"").Groups[1].Value;
            Assert.NotEmpty(link);
            await client.GetStringAsync(WebUtility.HtmlDecode(link));

            // The login form has no confirm field, and its token is fetched fresh from the login
            // page.
            form.Remove("Input.ConfirmPassword");
            form["__RequestVerificationToken"] = await SiteFactory.Token(client, "/Identity/Account/Login");
            var home = await (await client.PostAsync("/Identity/Account/Login", new FormUrlEncodedContent(form))).Content.ReadAsStringAsync();
            // The greeting with the account's email shows that the login succeeded.
            Assert.Contains("Xin chào khach@example.com", home);
        }
    }
}
