using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;
using System.Security.Cryptography;
using System.Text;
using System.Text.RegularExpressions;

namespace QuadaNex
{
    /// <summary>
    /// The licence rules: this computer's ids, the key and email forms, and the signed licence
    /// files that activation or import leave in AppData as "&lt;code&gt;.lic".
    /// </summary>
    internal static class Lic
    {
        // The vendor's P-256 public key is not part of these sources, and none is made here. In
        // its place stands a point that nobody holds the private key for: x is the first value at
        // or above SHA-256("LANSALIO catalog and licence key") read big-endian, mod p, for which
        // x^3 - 3x + b is a square mod p; y is its even root. Nothing can be signed for it, so no
        // licence or signed catalog verifies until the vendor's own key is put here.
        static readonly byte[] KeyX = Hex("743E780044331BE708500560F211751D8847202ADF0174E3033C226735813203"),
                               KeyY = Hex("3165D35C920F87B7BBBC16A7BF6F873FC0D4649D9281EC7FCF133D812169525E");

        static byte[] Hex(string h) { return Enumerable.Range(0, h.Length / 2).Select(i => Convert.ToByte(h.Substring(2 * i, 2), 16)).ToArray(); }

        public static string AppData { get { return Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "LANSALIO"); } }
        public static string Here { get { return AppDomain.CurrentDomain.BaseDirectory.TrimEnd('\\', '/'); } }

        // Receipts are pasted with spaces and line breaks inside; none of them belongs to a key.
        public static string NormCode(string s) { return Regex.Replace((s ?? "").Trim().ToUpperInvariant(), @"\s+", ""); }

        // The two forms msg.badkey.long shows: a Gumroad key, or a code LANSALIO sent.
        public static bool ValidCode(string k)
        {
            return Regex.IsMatch(k ?? "", "^[0-9A-F]{8}(-[0-9A-F]{8}){3}$") || Regex.IsMatch(k ?? "", "^LANSALIO(-[0-9A-Z]{4}){3}$");
        }

        public static bool ValidEmail(string m) { return Regex.IsMatch(m ?? "", @"^[^@\s]+@[^@\s]+\.[^@\s]+$"); }

        // Windows' own machine GUID; under another host the fallback keeps an id that is stable
        // on this computer.
        public static string MachineId
        {
            get
            {
                try
                {
                    using (var k = Microsoft.Win32.RegistryKey.OpenBaseKey(Microsoft.Win32.RegistryHive.LocalMachine, Microsoft.Win32.RegistryView.Registry64)
                        .OpenSubKey(@"SOFTWARE\Microsoft\Cryptography"))
                    {
                        string g = k == null ? null : k.GetValue("MachineGuid") as string;
                        if (!string.IsNullOrEmpty(g)) return g.ToLowerInvariant();
                    }
                }
                catch (Exception) { }
                return Sha("v1|" + Environment.MachineName).Substring(0, 32);
            }
        }

        // v2 ties the GUID to the firmware, so a cloned Windows image gets a different id.
        public static string MachineIdV2 { get { return Sha("v2|" + MachineId + "|" + SmbiosUuidHex()).Substring(0, 32); } }

        [DllImport("kernel32.dll")]
        static extern uint GetSystemFirmwareTable(uint provider, uint id, byte[] buf, uint size);

        // The system UUID of SMBIOS structure type 1, read from the raw firmware table.
        public static string SmbiosUuidHex()
        {
            try
            {
                const uint RSMB = 0x52534D42;
                uint n = GetSystemFirmwareTable(RSMB, 0, null, 0);
                var b = new byte[n];
                if (n > 8 && GetSystemFirmwareTable(RSMB, 0, b, n) == n)
                    // An 8-byte header, then structures: type, length, handle, formatted part,
                    // then strings ending in a double zero.
                    for (int i = 8; i + 4 < b.Length; )
                    {
                        int type = b[i], len = b[i + 1];
                        if (len < 4) break;
                        if (type == 1 && len >= 0x19) return BitConverter.ToString(b, i + 8, 16).Replace("-", "");
                        int j = i + len;
                        while (j + 1 < b.Length && (b[j] != 0 || b[j + 1] != 0)) j++;
                        i = j + 2;
                    }
            }
            catch (Exception) { }
            return Sha("smbios|" + Environment.MachineName).Substring(0, 32).ToUpperInvariant();
        }

        // What the licence service binds: one id per plugin, so licences of two plugins on one
        // computer never match each other.
        public static string MachineFor(string code)
        {
            string h = Sha(MachineIdV2 + "|" + (code ?? "")).Substring(0, 16).ToUpperInvariant();
            return h.Substring(0, 4) + "-" + h.Substring(4, 4) + "-" + h.Substring(8, 4) + "-" + h.Substring(12, 4);
        }

        static string Sha(string s)
        {
            using (var sha = SHA256.Create())
                return BitConverter.ToString(sha.ComputeHash(Encoding.UTF8.GetBytes(s))).Replace("-", "").ToLowerInvariant();
        }

        public static List<string> LiveLicences(string code)
        {
            return new[] { AppData, Here }.Select(d => Path.Combine(d, code + ".lic")).Where(File.Exists).Distinct().ToList();
        }

        // {"licence": "<inner JSON text>", "sig": "<base64 r||s>"}: the signature covers the inner
        // text exactly as it arrived, so it is checked before the text is read.
        public static bool VerifyFile(string path, string code)
        {
            try
            {
                object env = Json.Parse(File.ReadAllText(path));
                string inner = Json.Get(env, "licence") as string, sig = Json.Get(env, "sig") as string;
                if (inner == null || string.IsNullOrEmpty(sig)
                    || !VerifyBlob(Encoding.UTF8.GetBytes("LANSALIO-LICENCE-1\n" + inner), Convert.FromBase64String(sig))) return false;
                object lic = Json.Parse(inner);
                return string.Equals(Json.ValueStr(lic, "code"), code, StringComparison.OrdinalIgnoreCase)
                    && Json.ValueStr(lic, "machine") == MachineFor(code);
            }
            catch (Exception) { return false; }
        }

        public static bool VerifyBlob(byte[] data, byte[] sig) { return Ecdsa.Verify(data, sig, KeyX, KeyY); }

        public static string NameOf(string code)
        {
            Item it = Feed.Merge(Catalog.Load()).FirstOrDefault(i => string.Equals(i.Code, code, StringComparison.OrdinalIgnoreCase));
            return it != null ? it.Name : code;
        }

        public static string WindowsText()
        {
            return Environment.OSVersion.VersionString + (Environment.Is64BitOperatingSystem ? ", 64-bit" : ", 32-bit");
        }

        // A Wire patch reads pictures, not files: the licence goes beside each installed .cwired
        // as a PNG whose pixels carry its bytes (4-byte big-endian length, then the bytes, three
        // to a pixel as R, G, B). A patch whose plugin holds no licence that verifies loses its
        // image; the count is of images written.
        public static int SyncAllWire()
        {
            // The scheduled --refresh starts with no feed loaded; the cached copy names the feed's
            // Wire plugins too.
            if (Feed.Order.Count == 0) Feed.LoadCached();
            int n = 0;
            foreach (Item it in Feed.Merge(Catalog.Load()).Where(i => i.Wire))
            {
                string lic = LiveLicences(it.Code).FirstOrDefault(p => VerifyFile(p, it.Code));
                byte[] data = lic == null ? null : File.ReadAllBytes(lic);
                foreach (string root in Installer.AppRoots())
                {
                    string fx = Path.Combine(root, "Extra Effects");
                    if (!Directory.Exists(fx)) continue;
                    foreach (string patch in Directory.GetFiles(fx, "*.cwired", SearchOption.AllDirectories)
                        .Where(f => Installer.Clean(Path.GetFileNameWithoutExtension(f)) == it.Code))
                    {
                        string png = Path.ChangeExtension(patch, ".licence.png");
                        // No licence verifies (it was removed or moved away): its old image goes too.
                        if (data == null) { File.Delete(png); continue; }
                        WritePng(png, data);
                        n++;
                    }
                }
            }
            return n;
        }

        static void WritePng(string file, byte[] data)
        {
            var all = new byte[data.Length + 4];
            all[0] = (byte)(data.Length >> 24); all[1] = (byte)(data.Length >> 16); all[2] = (byte)(data.Length >> 8); all[3] = (byte)data.Length;
            data.CopyTo(all, 4);
            int px = (all.Length + 2) / 3, w = 256, h = (px + w - 1) / w;
            using (var bmp = new Bitmap(w, h, PixelFormat.Format24bppRgb))
            {
                for (int i = 0; i < px; i++)
                {
                    Func<int, int> at = k => k < all.Length ? all[k] : 0;
                    bmp.SetPixel(i % w, i / w, Color.FromArgb(at(3 * i), at(3 * i + 1), at(3 * i + 2)));
                }
                bmp.Save(file, ImageFormat.Png);
            }
        }
    }
}
