/*
 * Tests purchase orders end to end, and the Common helpers that convert and price their values.
 * Save posts a multipart form shaped like the one the edit page's script sends, with the lines
 * serialized as JSON, and returns the response body, which is expected to be the saved status
 * text. The main test creates a two-line order, then checks the list row, the stock, and the lines
 * embedded in the edit page. It then cuts the order to one line, copies it, and checks the detail
 * view. The small tests pin TinhTien, ConvertDate and ConvertDouble.
 */
using System;
using System.Collections.Generic;
using System.Net;
using System.Net.Http;
using System.Text.RegularExpressions;
using System.Threading.Tasks;
using Microsoft.Extensions.DependencyInjection;
using Models;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Process;
using Xunit;

namespace ObveNia.Tests
{
    [Collection("site")]
    public class NhapHangTests : SiteTest
    {
        public NhapHangTests(SiteFactory site) : base(site)
        {
        }

        /// <summary>
        /// Posts an order as the NhapHangEdit page's script does.
        /// </summary>
        private async Task<string> Save(string id, object lines)
        {
            var form = new MultipartFormDataContent
            {
                { new StringContent(id), "order_id" },
                { new StringContent("NhaCungCap"), "order_customer_id" },
                { new StringContent("Nhập đầu tháng"), "order_note" },
                { new StringContent("01/06/2026"), "order_created_at" },
                { new StringContent("Đã nhập"), "status" },
                { new StringContent(JsonConvert.SerializeObject(lines)), "products" }
            };
            // The reply body is returned as text, so callers can compare it with the status that
            // was sent.
            return await (await client.PostAsync("/NhapHang/NhapHangCreated", form)).Content.ReadAsStringAsync();
        }

        private static JArray Lines(string page)
        {
            // The edit and copy pages embed their lines as a JavaScript array assigned to lines;
            // the lazy match stops at the first closing bracket followed by a semicolon.
            return JArray.Parse(Regex.Match(page, "var lines = (\\[.*?\\]);").Groups[1].Value);
        }

        [Fact]
        public async Task OrderIsCreatedEditedCopiedAndShown()
        {
            using (var scope = site.Services.CreateScope())
            {
                foreach (var id in new[] { "NH_A", "NH_B" })
                {
                    scope.ServiceProvider.GetRequiredService<IProduct>().Insert(new Product { id = id, name = "Sản phẩm " + id, unit = "Thùng", producer = new Customer { id = "NhaSanXuat" }, menu = new Menu { id = 2 } });
                    scope.ServiceProvider.GetRequiredService<IPrice>().Insert(new Price { productid = id, type = "GiaNhap", value = 1000, percent = 10 });
                }
            }
            // An empty order id makes this a new order.
            Assert.Equal("Đã nhập", await Save("", new[]
            {
                new { id = "NH_A", name = "A", quantity = 3, price = 1200, percent = 10, unit = "Thùng", expiry = "31/12/2027" },
                new { id = "NH_B", name = "B", quantity = 5, price = 1200, percent = 10, unit = "Thùng", expiry = "" }
            }));
            var list = WebUtility.HtmlDecode(await client.GetStringAsync("/NhapHang"));
            var orderId = Regex.Match(list, "<td>(NhapHang_[0-9]+)</td>").Groups[1].Value;
            // Customer shows as a dash, and the total is 3 × 1200 × 0.9 = 3,240 plus 5 × 1200 ×
            // 0.9 = 5,400, which is 8,640.
            Assert.Matches($"<td>{orderId}</td>\\s*<td>-</td>\\s*<td>01/06/2026</td>\\s*<td>Nhập đầu tháng</td>\\s*<td>Đã nhập</td>\\s*<td>8,640</td>", list);
            using (var scope = site.Services.CreateScope())
            {
                var products = (clsProduct)scope.ServiceProvider.GetRequiredService<IProduct>();
                Assert.Equal(3, products.GetSoLuongTon("NH_A"));
                Assert.Equal(5, products.GetSoLuongTon("NH_B"));
            }

            var lines = Lines(await client.GetStringAsync($"/NhapHang/NhapHangEdit?idOrder={orderId}"));
            Assert.Equal(2, lines.Count);
            Assert.Equal("31/12/2027", (string)lines[0]["expiry"]);
            Assert.Equal(1200, (double)lines[0]["price"]);
            // Line total for the first line: 3 × 1200 less 10 percent = 3240.
            Assert.Equal(3240, (double)lines[0]["thanhTien"]);
            lines.RemoveAt(1);
            // Dropping the second line and raising the first to 4 makes the order 4 × 1200 × 0.9 =
            // 4,320.
            lines[0]["quantity"] = 4;
            await Save(orderId, lines);
            Assert.Matches($"<td>{orderId}</td>(?:\\s*<td>[^<]*</td>){{4}}\\s*<td>4,320</td>", WebUtility.HtmlDecode(await client.GetStringAsync("/NhapHang")));

            var copy = await client.GetStringAsync($"/NhapHang/NhapHangCopy?idOrder={orderId}");
            // The copy page renders order_id with no value, so saving it creates a new order
            // instead of overwriting the source.
            Assert.Contains("<input type=\"hidden\" id=\"order_id\" />", copy);
            Assert.Equal(4, (double)Lines(copy)[0]["quantity"]);
            await Save("", Lines(copy));
            // Two rows now total 4,320: the edited order and its copy.
            Assert.Equal(2, Regex.Matches(await client.GetStringAsync("/NhapHang"), "<td>4,320</td>").Count);

            var detail = WebUtility.HtmlDecode(await client.GetStringAsync($"/NhapHang/_ViewDetail?idOrder={orderId}"));
            Assert.Contains("Sản phẩm NH_A", detail);
            // The detail shows only the remaining line; the removed line must not come back.
            Assert.DoesNotContain("Sản phẩm NH_B", detail);
        }

        [Fact]
        public void TinhTienTakesOffTheDiscount()
        {
            // 2 × 100 = 200, less 10 percent, gives 180.
            Assert.Equal(180, Common.TinhTien(2, 100, 10));
        }

        [Fact]
        public void ConvertDateReadsDayMonthYearAndGivesMinValueForBadText()
        {
            // Surrounding spaces and a trailing time are ignored, and the first number is read as
            // the day.
            Assert.Equal(new DateTime(2026, 3, 5), Common.ConvertDate(" 05/03/2026 10:20 "));
            // A year-first string is not parsed and gives DateTime.MinValue.
            Assert.Equal(DateTime.MinValue, Common.ConvertDate("2026-03-05"));
        }

        [Fact]
        public void ConvertDoubleDropsThousandsSeparators()
        {
            // Comma separators are dropped and the dot is read as the decimal point.
            Assert.Equal(1250000.5, Common.ConvertDouble(" 1,250,000.5 "));
            // Text that is not a number gives 0.
            Assert.Equal(0, Common.ConvertDouble("mười"));
        }
    }
}
