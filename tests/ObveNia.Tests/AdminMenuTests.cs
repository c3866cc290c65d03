/*
 * Drives the admin menu pages with multipart posts and reads the results straight from the
 * database. One test creates a menu with an image, checks the image path on the list page and in
 * MultiLevelMenu, renames the menu in place and deletes it. The other test checks that deleting a
 * menu with children leaves that menu in place. Every post first fetches a verification token from
 * a page.
 */
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net.Http;
using System.Threading.Tasks;
using Data;
using Microsoft.Extensions.DependencyInjection;
using Models;
using Process;
using Xunit;

namespace ObveNia.Tests
{
    [Collection("site")]
    public class AdminMenuTests : SiteTest
    {
        public AdminMenuTests(SiteFactory site) : base(site)
        {
        }

        private async Task Post(string page, string action, Dictionary<string, string> fields, byte[] image = null)
        {
            // The token is read with the same client that posts, so the token and the client's
            // cookies come from one session.
            fields["__RequestVerificationToken"] = await SiteFactory.Token(client, page);
            (await client.PostAsync(action, SiteFactory.Multipart(fields, "fileImage", "menu.png", image))).EnsureSuccessStatusCode();
        }

        private Menu Find(string name)
        {
            using (var scope = site.Services.CreateScope())
            {
                // SingleOrDefault gives null when no menu has the name, which the checks after the
                // rename and the delete depend on; it throws if two menus share the name.
                return scope.ServiceProvider.GetRequiredService<ApplicationDbContext>().Menus.SingleOrDefault(x => x.name == name);
            }
        }

        [Fact]
        public async Task MenuIsCreatedWithImageEditedAndDeleted()
        {
            await Post("/Admin/Menu/Create", "/Admin/Menu/Create", new Dictionary<string, string>
            {
                ["name"] = "Dao kéo",
                ["parent"] = "1",
                ["index"] = "5"
            }, File.ReadAllBytes("wwwroot/Images/image.png"));
            var menu = Find("Dao kéo");
            Assert.Equal(1, menu.parent);
            // The uploaded image is stored as main.png in a folder named after the new menu's id.
            Assert.Contains($"src=\"/Images/Menu/{menu.id}/main.png\"", await client.GetStringAsync("/Admin/Menu"));
            using (var scope = site.Services.CreateScope())
            {
                // MultiLevelMenu(1) lists the children of menu 1, and the new menu must be among
                // them with the same image link.
                var children = ((clsMenu)scope.ServiceProvider.GetRequiredService<IMenu>()).MultiLevelMenu(1);
                Assert.Equal($"/Images/Menu/{menu.id}/main.png", children.Single(x => x.menuParent.id == menu.id).linkImage);
            }

            // No image is sent on edit, so the multipart form carries an empty file part or none.
            await Post("/Admin/Menu", "/Admin/Menu/Edit", new Dictionary<string, string>
            {
                ["id"] = menu.id.ToString(),
                ["name"] = "Dao kéo nhà bếp",
                ["parent"] = "1",
                ["index"] = "9"
            });
            // The old name being gone shows that the edit changed the existing row instead of
            // adding a new one.
            Assert.Null(Find("Dao kéo"));
            Assert.Equal(9, Find("Dao kéo nhà bếp").index);

            await Post("/Admin/Menu", "/Admin/Menu/Delete", new Dictionary<string, string> { ["modal_delete_id"] = menu.id.ToString() });
            Assert.Null(Find("Dao kéo nhà bếp"));
        }

        [Fact]
        public async Task MenuWithChildrenStays()
        {
            // Menu 1 has children here, because the assertion below requires at least one menu
            // whose parent is 1.
            await Post("/Admin/Menu", "/Admin/Menu/Delete", new Dictionary<string, string> { ["modal_delete_id"] = "1" });
            using (var scope = site.Services.CreateScope())
            {
                var db = scope.ServiceProvider.GetRequiredService<ApplicationDbContext>();
                Assert.NotNull(db.Menus.Find(1));
                Assert.True(db.Menus.Any(x => x.parent == 1));
            }
        }
    }
}
