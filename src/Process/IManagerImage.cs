/*
 * Image storage contract: save an upload, copy an image, and resolve main image paths.
 */
using Microsoft.AspNetCore.Http;

namespace Process
{
    public interface IManagerImage
    {
        void CopyImage(string id, string linkImageMain);
        void SaveImage(string id, IFormFile image);
        string getPathImageMain(string id);
        string getPathImageMain(int id);
        string rootPath { get; set; }
    }
}
