using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Http;
using System.Text.RegularExpressions;
using System.Threading.Tasks;
using Microsoft.AspNetCore.Hosting;
using Microsoft.AspNetCore.Mvc.Testing;
using Microsoft.Extensions.Hosting;
using ObveNia;
using Xunit;

namespace ObveNia.Tests
{
    /// <summary>
    /// The real site in memory, on a SQLite file and a copy of wwwroot in a temp folder that is
    /// also the working folder, so that a run leaves the source tree as it was.
    /// </summary>
    public class SiteFactory : WebApplicationFactory<Program>
    {
        public string Root { get; } = Path.Combine(Path.GetTempPath(), "obvenia-" + Guid.NewGuid().ToString("N"));

        public SiteFactory()
        {
            var source = AppContext.BaseDirectory;
            while (!Directory.Exists(Path.Combine(source, "src", "ObveNia", "wwwroot")))
            {
                source = Path.GetDirectoryName(source);
            }
            Copy(Path.Combine(source, "src", "ObveNia", "wwwroot"), Path.Combine(Root, "wwwroot"));
            Directory.SetCurrentDirectory(Root);
            Environment.SetEnvironmentVariable("ASPNETCORE_TEST_CONTENTROOT_OBVENIA", Root);
        }

        private static void Copy(string from, string to)
        {
            Directory.CreateDirectory(to);
            foreach (var file in Directory.GetFiles(from))
            {
                File.Copy(file, Path.Combine(to, Path.GetFileName(file)));
            }
            foreach (var folder in Directory.GetDirectories(from))
            {
                Copy(folder, Path.Combine(to, Path.GetFileName(folder)));
            }
        }

        protected override void ConfigureWebHost(IWebHostBuilder builder)
        {
            builder.UseSetting("DatabaseProvider", "Sqlite");
            builder.UseSetting("ConnectionStrings:DefaultConnection", "Data Source=" + Path.Combine(Root, "test.db"));
        }

        protected override IHost CreateHost(IHostBuilder builder)
        {
            return Program.Init(base.CreateHost(builder));
        }

        /// <summary>
        /// The antiforgery token of the first form on a page, as a browser posts it back.
        /// </summary>
        public static async Task<string> Token(HttpClient client, string url)
        {
            var html = await client.GetStringAsync(url);
            return Regex.Match(html, "name=\"__RequestVerificationToken\" type=\"hidden\" value=\"([^\"]+)\"").Groups[1].Value;
        }

        /// <summary>
        /// The fields that a browser posts from the form of a page (inputs with a value, the chosen
        /// or first option of each select, textareas; no unchecked checkbox), then the given ones.
        /// </summary>
        public static Dictionary<string, string> Fields(string html, Dictionary<string, string> given)
        {
            var values = new Dictionary<string, string>();
            foreach (Match input in Regex.Matches(html, "<input[^>]*name=\"([^\"]+)\"[^>]*value=\"([^\"]*)\""))
            {
                values.TryAdd(input.Groups[1].Value, WebUtility.HtmlDecode(input.Groups[2].Value));
            }
            values.Remove("product.isSale");
            foreach (Match select in Regex.Matches(html, "(?s)<select[^>]*name=\"([^\"]+)\"[^>]*>(.*?)</select>"))
            {
                var option = Regex.Match(select.Groups[2].Value, "<option[^>]*selected[^>]*>");
                values[select.Groups[1].Value] = Regex.Match(option.Success ? option.Value : select.Groups[2].Value, "value=\"([^\"]*)\"").Groups[1].Value;
            }
            foreach (Match textarea in Regex.Matches(html, "(?s)<textarea[^>]*name=\"([^\"]+)\"[^>]*>(.*?)</textarea>"))
            {
                values[textarea.Groups[1].Value] = WebUtility.HtmlDecode(textarea.Groups[2].Value.Trim());
            }
            foreach (var field in given)
            {
                values[field.Key] = field.Value;
            }
            return values;
        }

        /// <summary>
        /// The fields as a browser posts a form with a file input, with an image where one is given.
        /// </summary>
        public static MultipartFormDataContent Multipart(Dictionary<string, string> fields, string imageField, string imageName, byte[] image)
        {
            var form = new MultipartFormDataContent();
            foreach (var field in fields)
            {
                form.Add(new StringContent(field.Value), field.Key);
            }
            if (image != null)
            {
                form.Add(new ByteArrayContent(image), imageField, imageName);
            }
            return form;
        }

        protected override void Dispose(bool disposing)
        {
            base.Dispose(disposing);
            try
            {
                Directory.Delete(Root, true);
            }
            catch (IOException)
            {
            }
        }
    }

    /// <summary>
    /// A test class of the one site that all the tests share.
    /// </summary>
    [Collection("site")]
    public abstract class SiteTest
    {
        protected readonly SiteFactory site;
        protected readonly HttpClient client;

        protected SiteTest(SiteFactory site)
        {
            this.site = site;
            client = site.CreateClient();
        }
    }

    [CollectionDefinition("site")]
    public class SiteCollection : ICollectionFixture<SiteFactory>
    {
    }
}
