/*
 * Mutable record for one file's name, path, extension, size, creation time and FileType, which
 * GalleryViewModel assigns after loading.
 */
using System;

namespace MineNo.Models
{
    public class FileInfoModel
    {
        public string Name { get; set; }
        public string Details { get; set; }
        public string FullPath { get; set; }
        public string Extension { get; set; }
        public DateTime CreationDateTime { get; set; }
        public FileInfoModelType FileType { get; set; }
        public long Size { get; set; }
    }
}
