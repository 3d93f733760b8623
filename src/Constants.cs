/*
 * Holds the application's shared settings. The AzCopy executable path is looked up once on first
 * use and cached.
 */
using System;
using System.IO;

namespace BlobBrowser
{
    internal static class Constants
    {
        /// <summary>
        /// Path of AzCopy.exe.
        /// The Azcopy.exe file must be put under .\AzCopy directory
        /// </summary>
        private static string _azcopy;

        public static string AzCopy
        {
            get {
                if (String.IsNullOrEmpty(_azcopy))
                {
                    // The relative path resolves against the current working directory.
                    if (File.Exists(@".\AzCopy\AzCopy.exe"))
                    {
                        FileInfo file = new FileInfo(@".\AzCopy\AzCopy.exe");
                        _azcopy = file.FullName;
                    }
                    else
                    {
                        // The cache stays empty while the file is missing, so every read repeats
                        // the check and throws again.
                        throw new ApplicationException("AzCopy not found");
                    }
                }
                return _azcopy;
            }
        }

        /// <summary>
        /// Path of the configuration XML file
        /// </summary>
        public static string ConfigXml = "AzureBlobBrowserConfig.xml";

        public static string MessageBoxTitle = "Azure Blob Browser";

        /// <summary>
        /// Page size for blob listing requests.
        /// </summary>
        public static int MaxListBlobResults = 5000;

        public static string DefaultComboBoxText = "--Please select--";
    }
}
