/*
 * Checks what the site seeds at startup, the elFinder file connector, and the warehouse service.
 * The first test reads a seeded supplier as JSON and compares the database menus with the first
 * entry of wwwroot/Menu.xml and that entry's first child. The second test opens the connector
 * root, creates a folder and a file through it, and lists the root again. The third test inserts,
 * edits and deletes a warehouse, clearing the context's tracker between steps.
 */
using System.Linq;
using System.Net.Http;
using System.Threading.Tasks;
using System.Xml;
using Data;
using Microsoft.Extensions.DependencyInjection;
using Models;
using Newtonsoft.Json.Linq;
using Process;
using Xunit;

namespace ObveNia.Tests
{
    [Collection("site")]
    public class SiteTests : SiteTest
    {
        public SiteTests(SiteFactory site) : base(site)
        {
        }

        [Fact]
        public async Task StartSeedsCustomersAndMenus()
        {
            var supplier = JObject.Parse(await client.GetStringAsync("/Admin/Customer/Get?id=NhaCungCap"));
            Assert.Equal("NhaCungCap", (string)supplier["id"]);
            Assert.Equal("NhaCungCap", (string)supplier["type"]);

            var xml = new XmlDocument();
            xml.Load("wwwroot/Menu.xml");
            var first = xml["menu"].FirstChild;
            using (var scope = site.Services.CreateScope())
            {
                var db = scope.ServiceProvider.GetRequiredService<ApplicationDbContext>();
                var parent = db.Menus.Single(x => x.name == first.Attributes["name"].Value);
                // Top-level menus are stored with parent 0.
                Assert.Equal(0, parent.parent);
                var childName = first.FirstChild.Attributes["name"].Value;
                // The first child in the XML must be stored with its parent's database id.
                Assert.Equal(parent.id, db.Menus.Single(x => x.name == childName).parent);
                // At least as many menus as XML elements with a name attribute; more are allowed
                // because other tests add menus to the same database.
                Assert.True(db.Menus.Count() >= xml.SelectNodes("//*[@name]").Count);
            }
        }

        [Fact]
        public async Task FileConnectorOpensAndListsWhatItMakes()
        {
            var open = JObject.Parse(await client.GetStringAsync("/el-finder-file-system/connector?cmd=open&target=&init=1"));
            Assert.Equal("Files", (string)open["cwd"]["name"]);
            // The root's hash is the target that mkdir, mkfile and the second open refer to.
            var root = (string)open["cwd"]["hash"];

            await client.GetStringAsync($"/el-finder-file-system/connector?cmd=mkdir&target={root}&name=HinhAnh");
            await client.GetStringAsync($"/el-finder-file-system/connector?cmd=mkfile&target={root}&name=ghichu.txt");

            var again = JObject.Parse(await client.GetStringAsync($"/el-finder-file-system/connector?cmd=open&target={root}"));
            var names = again["files"].Select(x => (string)x["name"]).ToList();
            Assert.Contains("HinhAnh", names);
            Assert.Contains("ghichu.txt", names);
        }

        [Fact]
        public void WarehouseInsertsEditsAndDeletes()
        {
            using (var scope = site.Services.CreateScope())
            {
                var warehouses = scope.ServiceProvider.GetRequiredService<IWarehouse>();
                var db = scope.ServiceProvider.GetRequiredService<ApplicationDbContext>();
                warehouses.Insert(new Warehouse { id = "KHO1", name = "Kho chính" });
                // Clearing the tracker detaches every entity, so the next step works on a new
                // instance and the later Find reads from the database instead of returning a
                // tracked object.
                db.ChangeTracker.Clear();
                warehouses.Edit(new Warehouse { id = "KHO1", name = "Kho phụ", address = "Quận 1" });
                db.ChangeTracker.Clear();
                Assert.Equal("Kho phụ", db.Warehouses.Find("KHO1").name);
                warehouses.Delete("KHO1");
                db.ChangeTracker.Clear();
                Assert.Null(db.Warehouses.Find("KHO1"));
            }
        }
    }
}
