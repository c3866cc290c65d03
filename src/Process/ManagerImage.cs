/*
 * Stores and finds one main image per item id, in a folder under rootPath, so rootPath must be set
 * before use. SaveImage writes an upload as main.<ext> and CopyImage copies an existing file from
 * under wwwroot; both first delete earlier main files. getPathImageMain turns the stored file back
 * into a site-relative link by cutting its path at wwwroot. EnsureInside resolves write paths and
 * rejects any that leads out of its base folder.
 */
using Microsoft.AspNetCore.Http;
using Models;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace Process
{
    public class ManagerImage : IManagerImage
    {
        public string rootPath { get; set; }

        public ManagerImage()
        {

        }

        public ManagerImage(string rootPath)
        {
            this.rootPath = rootPath;
        }

        public void CopyImage(string id, string linkImageMain)
        {
            // Resolves rootPath/id to a full path and throws ArgumentException when an id such as
            // "../x" would lead out of rootPath.
            string path = EnsureInside(rootPath, Path.Combine(rootPath, id));
            DirectoryInfo directory = new DirectoryInfo(path);
            if (!directory.Exists)
            {
                directory.Create();
            }
            else
            {
                // Deletes earlier images whose names contain "main.", such as main.png or
                // main.jpg.
                List<FileInfo> images = directory.GetFiles().Where(x => x.Name.Contains("main.")).ToList();

                foreach (var item in images)
                {
                    item.Delete();
                }
            }

            // The link is site-relative with forward slashes; it is mapped back under wwwroot with
            // the platform's separators.
            string pathForm = "wwwroot" + linkImageMain.Replace('/', Path.DirectorySeparatorChar);
            // Maps the link under wwwroot, so "/Images/image.png" becomes
            // wwwroot/Images/image.png; a link that resolves outside wwwroot throws.
            FileInfo file = new FileInfo(EnsureInside("wwwroot", pathForm));
            string pathTo = Path.Combine(path, file.Name);
            // The copy keeps the source file's name, so getPathImageMain finds it only if that
            // name contains "main.". CopyTo throws IOException when a file with that name already
            // exists in the folder.
            file.CopyTo(pathTo);
        }

        /// <summary>
        /// Replaces the item's main image with the upload, saved as main.&lt;extension&gt; in
        /// rootPath/id.
        /// </summary>
        public void SaveImage(string id, IFormFile image)
        {
            string path = EnsureInside(rootPath, Path.Combine(rootPath, id));
            // Takes the text after the last dot, so "photo.JPG" gives "JPG". A name with no dot
            // yields the whole name, which then fails the check below.
            string extension = Path.GetFileName(image.FileName).Split(".").Last();
            // Only an image extension is stored, so that no page or script is served from the
            // site; the old image stays.
            if (!new[] { "png", "jpg", "jpeg", "gif", "bmp", "webp" }.Contains(extension.ToLowerInvariant()))
            {
                throw new ArgumentException("Chỉ nhận tệp ảnh (png, jpg, jpeg, gif, bmp, webp).");
            }
            DirectoryInfo directory = new DirectoryInfo(path);
            if (!directory.Exists)
            {
                directory.Create();
            }
            else
            {
                // Here any name containing "main" is deleted, a wider match than CopyImage's
                // "main.".
                List<FileInfo> images = directory.GetFiles().Where(x => x.Name.Contains("main")).ToList();

                foreach (var item in images)
                {
                    item.Delete();
                }
            }

            string filePath = EnsureInside(path, Path.Combine(path, "main." + extension));
            // FileMode.Create overwrites a file with the same name.
            using (var fileStream = new FileStream(filePath, FileMode.Create))
            {
                image.CopyTo(fileStream);
            }
        }

        /// <summary>
        /// Lấy links ảnh chính
        /// </summary>
        /// <param name="id">Mã</param>
        /// <returns>Links ảnh</returns>
        public string getPathImageMain(string id)
        {
            DirectoryInfo directory = new DirectoryInfo(Path.Combine(rootPath, id));
            string link = "";
            if (directory.Exists)
            {
                // Returns an empty string when the folder is missing or holds no file whose name
                // contains "main.".
                var files = directory.GetFiles().Where(x => x.Name.Contains("main."));
                if (files.Count() > 0)
                {
                    // Keeps the full path after "wwwroot", so …\wwwroot\Images\Products\7\main.png
                    // gives \Images\Products\7\main.png. Separators stay native, so GetImageMain
                    // turns backslashes into slashes.
                    link = files.First().FullName.Split("wwwroot")[1]; 
                }
            }
            return link;
        }

        /// <summary>
        /// Menu ids name their folders by their decimal text, so 12 maps to the folder "12".
        /// </summary>
        public string getPathImageMain(int id)
        {
            return getPathImageMain(id.ToString());
        }

        /// <summary>
        /// Returns the absolute form of path only when it equals the full base path or lies below
        /// it; a null or empty base is taken as the current directory.
        /// </summary>
        private static string EnsureInside(string basePath, string path)
        {
            string root = Path.GetFullPath(string.IsNullOrEmpty(basePath) ? "." : basePath)
                .TrimEnd(Path.DirectorySeparatorChar, Path.AltDirectorySeparatorChar);
            string full = Path.GetFullPath(path);
            // Appending the separator makes a sibling folder such as Products2 fail the prefix
            // test against Products. The comparison is ordinal, so letter case must match exactly.
            if (full != root && !full.StartsWith(root + Path.DirectorySeparatorChar, StringComparison.Ordinal))
            {
                throw new ArgumentException("Path is outside of the image folder.", nameof(path));
            }
            return full;
        }
    }
}
