/*
 * Exposes the elFinder file manager over wwwroot/files. Each request builds a fresh driver and
 * connector with one writable root volume. The connector route handles every elFinder command. The
 * thumbnail route serves 100-pixel previews whose URLs the volume generates under thumb/.
 */
using elFinder.NetCore.Drivers.FileSystem;
using Microsoft.AspNetCore.Hosting;
using Microsoft.AspNetCore.Http.Extensions;
using Microsoft.AspNetCore.Mvc;
using System;
using System.IO;
using System.Threading.Tasks;

namespace elFinder.NetCore.Web.Controllers
{
    [Route("el-finder-file-system")]
    public class FileSystemController : Controller
    {
        private IWebHostEnvironment _env;

        public FileSystemController(IWebHostEnvironment env) => _env = env;

        [Route("connector")]
        public async Task<IActionResult> Connector()
        {
            Connector connector = GetConnector();
            // The connector reads the command and its parameters from the request and returns the
            // matching result.
            return await connector.ProcessAsync(Request);
        }

        [Route("thumb/{hash}")]
        public async Task<IActionResult> Thumbs(string hash)
        {
            Connector connector = GetConnector();
            // hash is the elFinder identifier of the file whose thumbnail is requested.
            return await connector.GetThumbnailAsync(HttpContext.Request, HttpContext.Response, hash);
        }

        private Connector GetConnector()
        {
            string partFiles = "files";
            var driver = new FileSystemDriver();
            // The file and thumbnail URLs reuse the scheme and authority (host plus port) of the
            // current request, so links point back to the host the client used.
            var absoluteUrl = UriHelper.BuildAbsolute(Request.Scheme, Request.Host);
            var uri = new Uri(absoluteUrl);
            string rootDirectory = Path.Combine(_env.WebRootPath, partFiles);
            string baseUrl = uri.Scheme + "://" + uri.Authority + "/" + partFiles + "/";
            string baseThumbUrl   = uri.Scheme + "://" + uri.Authority + "/el-finder-file-system/thumb/";
            var root = new RootVolume(rootDirectory, baseUrl, baseThumbUrl)
            {
                IsReadOnly = false,
                IsLocked = false,
                Alias = "Files",
                ThumbnailSize = 100
            };
            driver.AddRoot(root);
            var connector = new Connector(driver)
            {
                MimeDetect = MimeDetectOption.Internal,
            };
            return connector;
        }
    }
}
