using System;
using System.Globalization;

namespace BlobBrowser
{
    static class StringUtils
    {
        private static readonly string[] SizeUnits = { "B", "KB", "MB", "GB", "TB", "PB" };

        /// <summary>
        /// Path of a blob or virtual folder inside its container, without a leading slash, e.g.
        /// "a/b/" for ".../container/a/b/".
        /// </summary>
        public static string GetRelativePath(string uri, string containerUri)
        {
            string relativePath = uri.StartsWith(containerUri, StringComparison.Ordinal) ? uri.Substring(containerUri.Length) : uri;
            return relativePath.TrimStart('/');
        }

        /// <summary>
        /// Last name of a blob or virtual folder URI; the trailing slash of a folder is ignored.
        /// </summary>
        public static string GetLastStringAfterSlash(string uri)
        {
            string trimmed = uri.TrimEnd('/');
            return trimmed.Substring(trimmed.LastIndexOf('/') + 1);
        }

        /// <summary>
        /// Readable size such as "2 KB" or "1.5 MB". "Auto" takes the largest unit that keeps the
        /// value at 1 or more.
        /// </summary>
        public static string GetSizeString(long length, string inputUnit = "B", string outputUnit = "Auto")
        {
            double bytes = length * Math.Pow(1024, Array.IndexOf(SizeUnits, inputUnit));
            int unit = Array.IndexOf(SizeUnits, outputUnit);
            if (unit < 0)
            {
                unit = 0;
                while (unit < SizeUnits.Length - 1 && Math.Abs(bytes) >= Math.Pow(1024, unit + 1))
                {
                    unit++;
                }
            }
            double value = bytes / Math.Pow(1024, unit);
            return string.Format("{0} {1}", value.ToString("0.##", CultureInfo.InvariantCulture), SizeUnits[unit]);
        }
    }
}
