using System.Collections.Generic;
using MineNo.Models;

namespace Jalvabex.Mobile.Core.Interfaces
{
    /// <summary>
    /// Platform file handling (gallery files, web view cache)
    /// </summary>
    public interface IFileManagement
    {
        void ClearWebViewCache();
        bool DeleteFileFullPath(string filePath);
        bool EditFileName(string originalPath, string newFileName);
        List<FileInfoModel> GetFilesFromDirectory(string path);
    }
}
