/*
 * Holds the image folder roots for products and menus, relative to the working directory under
 * wwwroot, and the site-relative link of a default image, always with forward slashes.
 */
using System;
using System.IO;

namespace Process
{
    public static class CommonImage
    {
        //Đường dẫn 
        public static string rootProduct { get; } = Path.Combine("wwwroot", "Images", "Products");
        public static string rootMenu { get; } = Path.Combine("wwwroot", "Images", "Menu");

        //Ảnh mặc định
        public static string imageDefault = Path.Combine("/","Images", "image.png").Replace("\\", "/");
    }
}
