// Stand-in for AzCopy, the command-line copy tool for Azure Storage, which can't be had here.
// It takes the old positional syntax that the program writes (options, then "source"
// "destination" and file patterns) and copies for real with WindowsAzure.Storage, only what the
// program asks for: local files to a blob folder (upload) and blobs to a local folder (download).
// The account is the first label of the blob URI's host; its key comes from /destKey or /sourceKey.
// /S (recursive), /L (list only), /MOV (delete each source after its copy), /XO and /XN (skip a
// source older / newer than an existing destination) and /blobtype:page work; /A, /NC:, /V, /Y,
// /Z, /SNAPSHOT and /- are accepted and change nothing here.
// Exit code 0 when every matching file was copied, 1 on any failure or when nothing matched.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using Microsoft.WindowsAzure.Storage;
using Microsoft.WindowsAzure.Storage.Auth;
using Microsoft.WindowsAzure.Storage.Blob;

namespace AzCopy
{
    static class Program
    {
        private static readonly Regex Option = new Regex(@"^/(destKey:|sourceKey:|NC:|blobtype:|(S|L|MOV|XN|XO|A|V|Y|Z|SNAPSHOT|-)$)",
            RegexOptions.IgnoreCase);

        private static readonly Dictionary<string, string> Options = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);

        private static int _copied, _skipped, _failed;

        static int Main(string[] args)
        {
            var positional = new List<string>();
            foreach (string arg in args)
            {
                if (!Option.IsMatch(arg))
                {
                    positional.Add(arg);
                    continue;
                }
                int colon = arg.IndexOf(':');
                Options[colon < 0 ? arg.Substring(1) : arg.Substring(1, colon - 1)] = colon < 0 ? "" : arg.Substring(colon + 1);
            }
            if (positional.Count < 2)
            {
                Console.Error.WriteLine("Usage: AzCopy [options] \"source\" \"destination\" [file patterns]");
                return 1;
            }
            string source = positional[0], destination = positional[1];
            List<string> patterns = positional.Skip(2).ToList();
            try
            {
                if (IsBlobUri(destination))
                    Upload(source, destination, patterns);
                else if (IsBlobUri(source))
                    Download(source, destination, patterns);
                else
                    throw new ArgumentException("Either the source or the destination must be a blob URI.");
            }
            catch (Exception e) when (e is StorageException || e is IOException || e is ArgumentException || e is UnauthorizedAccessException)
            {
                Console.Error.WriteLine("Error: " + e.Message);
                return 1;
            }
            int total = _copied + _skipped + _failed;
            if (total == 0)
                Console.Error.WriteLine("Error: no file matched the source and the file patterns.");
            Console.WriteLine("[Transfer summary]");
            Console.WriteLine("Total files transferred: {0}", total);
            Console.WriteLine("Transfer successfully:   {0}", _copied);
            Console.WriteLine("Transfer skipped:        {0}", _skipped);
            Console.WriteLine("Transfer failed:         {0}", _failed);
            return total > 0 && _failed == 0 ? 0 : 1;
        }

        private static bool Has(string option)
        {
            return Options.ContainsKey(option);
        }

        private static bool IsBlobUri(string path)
        {
            Uri uri;
            return Uri.TryCreate(path, UriKind.Absolute, out uri) && (uri.Scheme == Uri.UriSchemeHttp || uri.Scheme == Uri.UriSchemeHttps);
        }

        /// <summary>
        /// Container and the folder prefix inside it ("" or "a/b/") named by a blob URI.
        /// </summary>
        private static CloudBlobContainer GetContainer(string blobUri, string keyOption, out string prefix)
        {
            var uri = new Uri(blobUri);
            string accountName = uri.Host.Split('.')[0];
            string key;
            Options.TryGetValue(keyOption, out key);
            var client = new CloudBlobClient(new Uri(uri.GetLeftPart(UriPartial.Authority)), new StorageCredentials(accountName, key ?? ""));
            string path = Uri.UnescapeDataString(uri.AbsolutePath).TrimStart('/');
            int slash = path.IndexOf('/');
            prefix = slash < 0 ? "" : path.Substring(slash + 1);
            return client.GetContainerReference(slash < 0 ? path : path.Substring(0, slash));
        }

        private static void Upload(string source, string destination, List<string> patterns)
        {
            string prefix;
            CloudBlobContainer container = GetContainer(destination, "destKey", out prefix);
            if (prefix.Length > 0 && !prefix.EndsWith("/"))
                prefix += "/";
            var wildcards = patterns.Select(p => new Regex("^" + Regex.Escape(p).Replace(@"\*", ".*").Replace(@"\?", ".") + "$", RegexOptions.IgnoreCase)).ToList();
            string root = Path.GetFullPath(source).TrimEnd('/', '\\');
            var files = Directory.EnumerateFiles(root, "*", Has("S") ? SearchOption.AllDirectories : SearchOption.TopDirectoryOnly);
            foreach (string file in files.OrderBy(f => f, StringComparer.Ordinal))
            {
                string relative = file.Substring(root.Length + 1).Replace('\\', '/');
                if (wildcards.Count > 0 && !wildcards.Any(w => w.IsMatch(relative)))
                    continue;

                bool pageBlob = Options.ContainsKey("blobtype") && Options["blobtype"].Equals("page", StringComparison.OrdinalIgnoreCase);
                CloudBlob blob = pageBlob ? (CloudBlob)container.GetPageBlobReference(prefix + relative) : container.GetBlockBlobReference(prefix + relative);
                Transfer(file, blob.Uri.ToString(),
                    () => blob.Exists() ? blob.Properties.LastModified.Value.UtcDateTime : (DateTime?)null,
                    File.GetLastWriteTimeUtc(file),
                    () =>
                    {
                        if (pageBlob)
                            ((CloudPageBlob)blob).UploadFromFile(file);
                        else
                            ((CloudBlockBlob)blob).UploadFromFile(file);
                    },
                    () => File.Delete(file));
            }
        }

        private static void Download(string source, string destination, List<string> patterns)
        {
            string prefix;
            CloudBlobContainer container = GetContainer(source, "sourceKey", out prefix);
            if (prefix.Length > 0 && !prefix.EndsWith("/"))
                prefix += "/";
            foreach (CloudBlob blob in container.ListBlobs(prefix.Length > 0 ? prefix : null, true).OfType<CloudBlob>().ToList())
            {
                string relative = blob.Name.Substring(prefix.Length);
                // Without /S a pattern is an exact blob name, with /S a prefix; no pattern takes all.
                bool matches = Has("S")
                    ? patterns.Count == 0 || patterns.Any(p => relative.StartsWith(p, StringComparison.Ordinal))
                    : patterns.Count == 0 ? !relative.Contains("/") : patterns.Contains(relative);
                if (!matches)
                    continue;

                string target = Path.Combine(destination, relative.Replace('/', Path.DirectorySeparatorChar));
                Transfer(blob.Uri.ToString(), target,
                    () => File.Exists(target) ? File.GetLastWriteTimeUtc(target) : (DateTime?)null,
                    blob.Properties.LastModified.Value.UtcDateTime,
                    () =>
                    {
                        Directory.CreateDirectory(Path.GetDirectoryName(target));
                        blob.DownloadToFile(target, FileMode.Create);
                    },
                    () => blob.Delete());
            }
        }

        /// <summary>
        /// One file: the /XO and /XN checks against an existing destination, then the copy, unless
        /// /L, and the delete of the source with /MOV.
        /// </summary>
        private static void Transfer(string from, string to, Func<DateTime?> destinationModified, DateTime sourceModified,
            Action copy, Action deleteSource)
        {
            try
            {
                if (Has("XO") || Has("XN"))
                {
                    DateTime? existing = destinationModified();
                    if (existing.HasValue && ((Has("XO") && sourceModified < existing) || (Has("XN") && sourceModified > existing)))
                    {
                        Console.WriteLine("Skipped: {0} ({1} than the destination)", from, sourceModified < existing ? "older" : "newer");
                        _skipped++;
                        return;
                    }
                }
                if (Has("L"))
                {
                    Console.WriteLine("Listed: {0} => {1}", from, to);
                }
                else
                {
                    copy();
                    if (Has("MOV"))
                        deleteSource();
                    Console.WriteLine("{0}: {1} => {2}", Has("MOV") ? "Moved" : "Copied", from, to);
                }
                _copied++;
            }
            catch (Exception e) when (e is StorageException || e is IOException || e is ArgumentException || e is UnauthorizedAccessException)
            {
                Console.Error.WriteLine("Failed: {0} => {1}: {2}", from, to, e.Message);
                _failed++;
            }
        }
    }
}
