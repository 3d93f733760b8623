// Stand-in for the Etier.IconHelper shell-icon library, which is not served by any package
// registry. It gives plain icons instead of the system's: one per file extension and one shared
// by all folders, in the size asked for.
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace Etier.IconHelper
{
    public static class IconReader
    {
        public enum IconSize
        {
            Large = 0,
            Small = 1
        }
    }

    public class IconListManager
    {
        private readonly ImageList _imageList;
        private readonly Dictionary<string, int> _indexes = new Dictionary<string, int>();

        public IconListManager(ImageList imageList, IconReader.IconSize iconSize)
        {
            _imageList = imageList;
            int side = iconSize == IconReader.IconSize.Small ? 16 : 32;
            _imageList.ImageSize = new Size(side, side);
        }

        /// <summary>
        /// Adds the icon for a file or folder path (a path ending with a slash is a folder) and
        /// returns its index in the image list.
        /// </summary>
        public int AddFileIcon(string path)
        {
            bool isFolder = path.EndsWith("/") || path.EndsWith("\\") || Directory.Exists(path);
            string key = isFolder ? "<folder>" : Path.GetExtension(path).ToLowerInvariant();
            int index;
            if (!_indexes.TryGetValue(key, out index))
            {
                Bitmap icon = new Bitmap(_imageList.ImageSize.Width, _imageList.ImageSize.Height);
                using (Graphics g = Graphics.FromImage(icon))
                {
                    g.FillRectangle(isFolder ? Brushes.Goldenrod : Brushes.LightGray, 2, 2, icon.Width - 4, icon.Height - 4);
                }
                _imageList.Images.Add(icon);
                index = _imageList.Images.Count - 1;
                _indexes.Add(key, index);
            }
            return index;
        }
    }
}
