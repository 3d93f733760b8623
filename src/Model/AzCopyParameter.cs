using System.Collections.Generic;

namespace BlobBrowser.Model
{
    /// <summary>
    /// Values of one AzCopy run, shown and changed in the AzCopy options form.
    /// </summary>
    public class AzCopyParameter
    {
        public AzCopyParameter()
        {
            FilePatternList = new List<string>();
            // AzCopy's own default blob type.
            BlobType = "block";
        }

        public AzCopyDirection Direction { get; set; }

        public string Source { get; set; }

        public string Destination { get; set; }

        public List<string> FilePatternList { get; private set; }

        public string DestKey { get; set; }

        public string BlobType { get; set; }

        public int? NC { get; set; }

        /// <summary>/S</summary>
        public bool Recursive { get; set; }

        /// <summary>/A</summary>
        public bool Archive { get; set; }

        /// <summary>/L</summary>
        public bool ListOnly { get; set; }

        /// <summary>/MOV</summary>
        public bool Move { get; set; }

        /// <summary>/SNAPSHOT</summary>
        public bool Snapshot { get; set; }

        /// <summary>/V</summary>
        public bool Verbose { get; set; }

        public bool XN { get; set; }

        public bool XO { get; set; }

        /// <summary>/Z</summary>
        public bool Restartable { get; set; }
    }
}
