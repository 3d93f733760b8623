/*
 * Lists the machine's drives and keeps only the fixed and network ones, which fill the file
 * explorer's drive picker.
 */
using System.Collections.Generic;
using System.Linq;
using System.IO;

namespace BlobBrowser
{
    static class FileUtils
    {
        public static List<DriveInfo> GetDrives()
        {
            var drives = DriveInfo.GetDrives();
            var nets = drives.Where(d => d.DriveType == DriveType.Fixed || d.DriveType == DriveType.Network);
            return nets.ToList();
        }
    }
}
