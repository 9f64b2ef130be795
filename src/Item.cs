using System;
using System.Drawing;

namespace QuadaNex
{
    // One plugin as the hub lists it: a built-in entry from Catalog.Load, with
    // whatever the signed feed sets laid over it by Feed.Apply.
    internal class Item
    {
        public string Code, Name, Kind, Desc;
        /// <summary>The buy / get-free page. Empty when there is none.</summary>
        public string Url;
        public Color Accent;
        public Glyph Icon;
        /// <summary>
        /// Img names a picture shipped inside the program (Catalog.Pic); Video and Preview are
        /// links from the feed; Price is shown beside the buy label as it came.
        /// </summary>
        public string Img = "", Video = "", Preview = "", Price = "";
        /// <summary>Member codes of a bundle, null for a single plugin.</summary>
        public string[] Bundle;
        /// <summary>Feature bullets in English, so Lang.Product can translate them. Null when none.</summary>
        public string[] Feats;
        public bool BuyOnly, Mac, IsNew, Free, Wire;

        public Item(string code, string name, string kind, string desc, string url, Color accent, Glyph icon, bool free)
        {
            Code = code ?? ""; Name = name ?? ""; Kind = kind ?? ""; Desc = desc ?? ""; Url = url ?? "";
            Accent = accent; Icon = icon; Free = free;
            // the same rule Feed.Apply uses when the feed sends a kind
            Wire = Kind.ToUpperInvariant().Contains("WIRE");
        }

        public bool IsBundle { get { return Bundle != null && Bundle.Length > 0; } }

        /// <summary>A VJ loop pack (video files, nothing to install or activate), known by its kind.</summary>
        public bool IsLoops { get { return (Kind ?? "").IndexOf("LOOP", StringComparison.OrdinalIgnoreCase) >= 0; } }
    }
}
