using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;

namespace QuadaNex {
    internal static class Store {
        // ONE place for everything the hub remembers -- a plain "key=value"
        // text file in the app data folder.
        static Dictionary<string, string> d;
        static string FilePath { get { return Path.Combine(Lic.AppData, "lansalio-hub.txt"); } }
        static Dictionary<string, string> D {
            get {
                if (d != null) return d;
                // Keys are case-insensitive, so "Theme" and "theme" are the same setting.
                d = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
                try {
                    if (File.Exists(FilePath))
                        foreach (string line in File.ReadAllLines(FilePath)) {
                            int i = line.IndexOf('=');
                            // i > 0 skips lines with no '=' or an empty key. The value keeps any
                            // later '=' characters, and a repeated key keeps its last value.
                            if (i > 0) d[line.Substring(0, i)] = line.Substring(i + 1);
                        }
                } catch (Exception) { /* start empty if unreadable */ }
                return d;
            }
        }
        public static string Get(string k) { string v; return D.TryGetValue(k, out v) ? v : ""; }
        public static void Set(string k, string v) {
            D[k] = v ?? "";
            try {
                Directory.CreateDirectory(Lic.AppData);
                // The whole file is rewritten on every Set. A failed write keeps the value for
                // this session only.
                File.WriteAllLines(FilePath, D.Select(kv => kv.Key + "=" + kv.Value).ToArray());
            } catch (Exception) { /* in-memory only */ }
        }
    }

    internal static class Installer {
        // Find a pack folder that already holds this effect (up to two levels down).
        public static string FindPack(Item it) {
            // Wired effects are matched by cleaned file name, since the file name may differ from
            // the code in spaces or punctuation.
            string file = it.Wire ? null : it.Code + ".dll";
            Func<string, bool> has = delegate(string dir) {
                try {
                    return it.Wire
                        ? Directory.GetFiles(dir, "*.cwired").Any(f => Clean(Path.GetFileNameWithoutExtension(f)) == it.Code)
                        : File.Exists(Path.Combine(dir, file));
                } catch (Exception) { return false; }
            };
            var dirs = new List<string> { Lic.Here };
            // Immediate subfolders are added, then their subfolders. The search stops there, and
            // the program's own folder is checked first.
            try { dirs.AddRange(Directory.GetDirectories(Lic.Here)); } catch (Exception) { }
            try {
                foreach (string sub in Directory.GetDirectories(Lic.Here))
                    dirs.AddRange(Directory.GetDirectories(sub));
            } catch (Exception) { }
            foreach (string d in dirs)
                if (has(d)) return d;
            return null;
        }

        /// <summary>
        /// Keeps letters and digits only, so "Glow Pro-2" becomes "GlowPro2". Null becomes "".
        /// </summary>
        public static string Clean(string s) { return new string((s ?? "").Where(char.IsLetterOrDigit).ToArray()); }

        // Is Resolume Arena or Avenue running?
        public static bool ResolumeRunning() {
            try {
                return Process.GetProcesses().Any(p => {
                    try {
                        string n = p.ProcessName.ToLowerInvariant();
                        return n == "arena" || n == "avenue";
                    } catch (Exception) { return false; }
                });
            } catch (Exception) { return false; }
        }

        static bool InUse(string file) {
            try {
                // An exclusive read/write open fails while another process holds the file. A
                // missing file also throws, so it counts as in use too.
                using (FileStream fs = new FileStream(file, FileMode.Open, FileAccess.ReadWrite, FileShare.None)) { }
                return false;
            } catch (Exception) { return true; }
        }

        // Every Resolume app installed for this user: Arena and/or Avenue.
        public static List<string> AppRoots() {
            var roots = new List<string>();
            string docs = null;
            try { docs = Environment.GetFolderPath(Environment.SpecialFolder.Personal); }
            catch (Exception) { }
            if (string.IsNullOrEmpty(docs))
                docs = Path.Combine(Environment.GetEnvironmentVariable("USERPROFILE") ?? "", "Documents");
            foreach (string app in new[] { "Resolume Arena", "Resolume Avenue" }) {
                string p = Path.Combine(docs, app);
                if (Directory.Exists(p)) roots.Add(p);
            }
            return roots; // empty if no Resolume has been launched yet
        }

        static void CopyDir(string src, string dst) {
            Directory.CreateDirectory(dst);
            foreach (string f in Directory.GetFiles(src)) File.Copy(f, Path.Combine(dst, Path.GetFileName(f)), true);
            foreach (string d in Directory.GetDirectories(src)) CopyDir(d, Path.Combine(dst, Path.GetFileName(d)));
        }

        // Installs into EVERY Resolume found (Arena and/or Avenue); the two
        // keep completely separate folders.
        public static string Install(Item it, string pack) {
            var roots = AppRoots();
            if (roots.Count == 0)
                throw new Exception("No Resolume folder found in Documents.\r\n\r\nStart Resolume once (so it creates its folder), then press INSTALL again.");
            var done = new List<string>();
            foreach (string root in roots) {
                string fx = Path.Combine(root, "Extra Effects");
                Directory.CreateDirectory(fx);
                if (it.Wire) {
                    // First throws when the pack holds no matching .cwired file, which aborts the
                    // install.
                    string src = Directory.GetFiles(pack, "*.cwired").First(f => Clean(Path.GetFileNameWithoutExtension(f)) == it.Code);
                    string dst = Path.Combine(fx, Path.GetFileName(src));
                    File.Copy(src, dst, true);
                    done.Add(dst);
                } else {
                    string file = it.Code + ".dll";
                    string runtime = Path.Combine(pack, "runtime");        // AI effects carry ONNX Runtime
                    // The presence of a runtime folder is what marks an AI effect. Such effects
                    // get their own subfolder named after the effect.
                    bool ai = Directory.Exists(runtime);
                    string dllDir = ai ? Path.Combine(fx, it.Name) : fx;
                    // Replace in place: a missing subfolder makes Resolume skip the WHOLE effect.
                    if (ai && Directory.Exists(dllDir)) {
                        foreach (string old in Directory.GetFiles(dllDir, "*.dll"))
                            if (InUse(old)) throw new Exception(Path.GetFileName(old) + " is in use.\r\n\r\nQuit Resolume completely, then press INSTALL again. Nothing was changed.");
                        // The old subfolder is removed entirely, so runtime files from an earlier
                        // version never mix with the new ones.
                        Directory.Delete(dllDir, true);
                    } else if (!ai && File.Exists(Path.Combine(dllDir, file)) && InUse(Path.Combine(dllDir, file)))
                        throw new Exception(file + " is in use.\r\n\r\nQuit Resolume completely, then press INSTALL again. Nothing was changed.");
                    Directory.CreateDirectory(dllDir);
                    File.Copy(Path.Combine(pack, file), Path.Combine(dllDir, file), true);
                    if (ai) CopyDir(runtime, dllDir);
                    // Both checks run after copying, so a silently failed copy surfaces as an
                    // error instead of a false success.
                    if (!File.Exists(Path.Combine(dllDir, file))) throw new Exception(file + " did not arrive in " + dllDir);
                    if (ai && !File.Exists(Path.Combine(dllDir, "onnxruntime.dll")))
                        throw new Exception("The AI runtime files did not arrive in " + dllDir);
                    // Two copies is SLOWER than one: Resolume scans and builds a tile for
                    // EVERY Effect.dll it finds anywhere under Extra Effects, duplicates
                    // included. Park strays (loose at top, or under a DIFFERENT subfolder)
                    // wherever they are, so exactly one copy is ever loaded.
                    foreach (string stray in Directory.GetFiles(fx, file, SearchOption.AllDirectories)) {
                        // Path.GetDirectoryName never returns a trailing backslash, so dllDir is
                        // trimmed before comparing. Otherwise the freshly installed copy would be
                        // parked as a stray.
                        if (string.Equals(Path.GetDirectoryName(stray), dllDir.TrimEnd('\\'), StringComparison.OrdinalIgnoreCase)) continue;
                        // A stray that cannot be renamed at that moment stays where it is, and the
                        // install still reports success.
                        try { File.Move(stray, stray + ".old"); } catch (Exception) { /* in use that instant */ }
                    }
                    done.Add(dllDir);
                }
            }
            // The result lists one indented line per installed location.
            return string.Join("\r\n", done.Select(x => "   " + x).ToArray());
        }

        public static int Uninstall(Item it) {
            var files = new List<string>();   // .cwired files and stray dlls
            var ours = new List<string>();    // AI effect subfolders we own (named as the effect)
            foreach (string root in AppRoots()) {
              string fx = Path.Combine(root, "Extra Effects");
              if (!Directory.Exists(fx)) continue;
              if (it.Wire) {
                files.AddRange(Directory.GetFiles(fx, "*.cwired", SearchOption.AllDirectories)
                    .Where(f => Clean(Path.GetFileNameWithoutExtension(f)) == it.Code));
                continue;
              }
              foreach (string dll in Directory.GetFiles(fx, it.Code + ".dll", SearchOption.AllDirectories)) {
                string dir = Path.GetDirectoryName(dll);
                // A dll counts as an owned AI install only when it sits below the top of Extra
                // Effects, in a subfolder named exactly as the effect. Any other copy is deleted
                // as a single file and its folder is left alone.
                bool ai = !string.Equals(dir.TrimEnd('\\'), fx.TrimEnd('\\'), StringComparison.OrdinalIgnoreCase)
                          && string.Equals(Path.GetFileName(dir), it.Name, StringComparison.OrdinalIgnoreCase);
                if (ai) ours.Add(dir); else files.Add(dll);   // strays even inside a foreign-named subfolder
              }
            }
            // Validate EVERY target before deleting any: a file locked by Resolume
            // would otherwise abort the sweep half-done (stray deleted, dll kept).
            foreach (string f in files.Concat(ours.SelectMany(d => Directory.GetFiles(d, "*.dll")))) {
                if (InUse(f)) throw new Exception(Path.GetFileName(f) + " is in use.\r\n\r\nQuit Resolume completely, then try again. Nothing was changed.");
            }
            foreach (string f in files) File.Delete(f);
            foreach (string d in ours) Directory.Delete(d, true);
            // The count is files plus whole folders, so an AI effect installed in both Arena and
            // Avenue counts 2.
            return files.Count + ours.Count;
        }

        public static bool IsInstalled(Item it) {
            // Bundles and buy-only items never count as installed.
            if (it.IsBundle || it.BuyOnly) return false;
            foreach (string root in AppRoots()) {
              string fx = Path.Combine(root, "Extra Effects");
              if (!Directory.Exists(fx)) continue;
              try {
                if (it.Wire) {
                    if (Directory.GetFiles(fx, "*.cwired", SearchOption.AllDirectories)
                        .Any(f => Clean(Path.GetFileNameWithoutExtension(f)) == it.Code)) return true;
                } else if (Directory.GetFiles(fx, it.Code + ".dll", SearchOption.AllDirectories).Length > 0)
                    return true;
              } catch (Exception) { /* unreadable, count it missing */ }
            }
            return false;
        }
    }

    // The Hub CATALOG: one signed file holds every effect -- name, description,
    // kind, links, preview, accent colour and icon -- plus the Hub's own
    // update info.
    //
    // A broken or missing catalog costs nothing: the Hub keeps every effect it
    // already has.
    internal static class Feed {
        public static string Override = ""; // local catalog file: test without publishing
        public const string DefaultUrl = "https://api.fx-vendor.example/hub/catalog";
        // Previous catalog address, tried when the default one fails.
        public const string OldUrl = "https://activate.fx-vendor-worker.example/hub/catalog";

        static string CachePath { get { return Path.Combine(Lic.AppData, "lansalio-hub-catalog.json"); } }

        // lansalio-hub-links.txt: "catalog=" may override the ADDRESS (test or move
        // the feed) -- never the public key, so the FILE is still checked.
        public static string Url {
            get {
                // A local override always wins and is turned into a file: URI from a full path.
                if (Override.Length > 0)
                    return new Uri(Path.GetFullPath(Override)).AbsoluteUri;
                return Link("catalog=", DefaultUrl);
            }
        }

        // The first "name=" line of lansalio-hub-links.txt beside the program, else in AppData;
        // "activate=" moves the licence service the same way.
        public static string Link(string name, string fallback) {
            foreach (string file in new[] { Path.Combine(Lic.Here, "lansalio-hub-links.txt"),
                                            Path.Combine(Lic.AppData, "lansalio-hub-links.txt") })
                try {
                    if (!File.Exists(file)) continue;
                    foreach (string wanted in File.ReadAllLines(file))
                        if (wanted.Trim().StartsWith(name, StringComparison.OrdinalIgnoreCase))
                            return wanted.Trim().Substring(name.Length).Trim();
                } catch (Exception) { /* keep looking */ }
            return fallback;
        }

        public class Entry {
            public string Code, Version, Url, Sha;
            public Dictionary<string, object> Raw;
        }
        public static readonly Dictionary<string, Entry> Items = new Dictionary<string, Entry>(StringComparer.OrdinalIgnoreCase);
        public static readonly List<string> Order = new List<string>();
        public static readonly HashSet<string> FreeCodes = new HashSet<string>(StringComparer.OrdinalIgnoreCase);
        public static string HubVersion = "", HubUrl = "", HubNotes = "", HubSha = "";
        public static string HubPage = "";
        public static string Error = ""; // why the last refresh failed

        // The only hosts the Hub may send anyone to: the vendor's own site,
        // Gumroad, GitHub, file hosts, t.me and the previews' video hosts.
        // Anything else from the feed is quietly ignored.
        static readonly string[] Hosts = { "fx-vendor.example", "gumroad.com", "gum.co", "github.com", "githubusercontent.com",
            "workers.dev", "r2.dev", "t.me", "jsdelivr.net",
            "youtube.com", "youtu.be", "tiktok.com", "facebook.com",
            "fb.watch", "instagram.com", "vimeo.com" };

        // True while the current catalog carries a valid signature.
        static bool signedNow;

        public static bool SafeLink(string u) {
            Uri uri;
            if (!Uri.TryCreate(u ?? "", UriKind.Absolute, out uri) || uri.Scheme != "https") return false;
            string h = uri.Host.ToLowerInvariant();
            // The match uses a dot prefix, so "raw.githubusercontent.com" passes and
            // "evilgithub.com" does not. Only https is accepted.
            return Hosts.Any(k => h == k || h.EndsWith("." + k));
        }

        // A 'file:' download is allowed only from an unsigned (developer)
        // catalog; anything else must be a safe link with a SHA-256 hash.
        public static bool SafeDownload(Entry e) {
            if (e == null || string.IsNullOrEmpty(e.Url)) return false;
            // file: downloads are accepted only while the loaded catalog is unsigned, which can
            // only happen when a local override file is in use.
            if (e.Url.StartsWith("file:", StringComparison.OrdinalIgnoreCase)) return !signedNow;
            return SafeLink(e.Url)
                && System.Text.RegularExpressions.Regex.IsMatch(e.Sha ?? "", "^[0-9a-fA-F]{64}$");
        }

        public static Entry For(string code) {
            Entry e;
            // Free items never get a download entry, even when the feed lists one.
            return Items.TryGetValue(code ?? "", out e) && SafeDownload(e)
                && !FreeCodes.Contains(code ?? "") ? e : null;
        }

        public static string VersionOf(string code) {
            Entry e;
            return Items.TryGetValue(code ?? "", out e) ? e.Version : "";
        }

        // "1.10" > "1.2" numerically (never as text), tolerating a missing
        // third number (the Hub is "4.2", items are "4.2.0").
        public static bool Newer(string a, string b) {
            Version x, y;
            // An unparseable version on either side means "not newer", so junk never triggers an
            // update.
            if (!Version.TryParse(Fix(a), out x) || !Version.TryParse(Fix(b), out y)) return false;
            return x > y;
        }
        static string Fix(string v) {
            v = (v ?? "").Trim().TrimStart('v', 'V');
            int dots = v.Count(c => c == '.');
            // Pads to three parts, so "4.2" becomes "4.2.0" and "v1" becomes "1.0.0".
            // Version.TryParse rejects a single number like "1", which is why padding is needed.
            for (int i = dots; i < 2; i++) v += ".0";
            return v;
        }

        // The cached copy lets a visitor with no connection see the catalog.
        public static void LoadCached() {
            if (Override.Length > 0) return; // tests must see the FILE, not yesterday's signed copy
            // A corrupt cache is parsed and must be signed like a fresh download.
            try { if (File.Exists(CachePath)) Parse(File.ReadAllText(CachePath), true); }
            catch (Exception) { /* stale state ignored; a refresh still runs */ }
        }

        // Fetch off-thread, then hand the result back to the UI thread.
        public static void LoadAsync(Control ui, Action done) {
            Error = "";
            string url = Url;
            if (string.IsNullOrEmpty(url)) { done(); return; }
            new System.Threading.Thread(() => {
                string txt = null, err = null;
                try {
                    System.Net.ServicePointManager.SecurityProtocol |= System.Net.SecurityProtocolType.Tls12;
                    // The old address is tried only when the default is in use. A custom address
                    // gets no fallback, and only the last failure's message is kept.
                    string[] sources = url == DefaultUrl ? new[] { DefaultUrl, OldUrl } : new[] { url };
                    for (int i = 0; i < sources.Length; i++) {
                        try {
                            using (var w = new TimedClient()) {
                                w.Encoding = System.Text.Encoding.UTF8;
                                // A ticks query string defeats caches for http(s) sources only.
                                // file: URIs are fetched as they are.
                                txt = w.DownloadString(sources[i] + (sources[i].StartsWith("http")
                                    ? (sources[i].Contains("?") ? "&" : "?") + "t=" + DateTime.UtcNow.Ticks : ""));
                            }
                            break;
                        } catch (Exception) { if (i + 1 >= sources.Length) throw; }
                    }
                } catch (Exception ex) { err = ex.Message; }
                try {
                    // BeginInvoke needs a live window handle. Without this check, a closed hub
                    // would throw from the worker thread.
                    if (ui.IsDisposed || !ui.IsHandleCreated) return;
                    ui.BeginInvoke((Action)(() => {
                        if (err != null) { Error = err; }
                        else {
                            try {
                                // In test mode the file is all there is;
                                // never swap in yesterday's official copy.
                                bool devFile = Override.Length > 0;
                                // Developer files may be unsigned. Everything else must carry a
                                // valid signature before it replaces the catalog or the cache.
                                Parse(txt, !devFile);
                                if (!devFile)
                                    try { Directory.CreateDirectory(Lic.AppData); File.WriteAllText(CachePath, txt, new System.Text.UTF8Encoding(false)); }
                                    catch (Exception) { /* cached copy is a nice-to-have */ }
                            } catch (Exception ex) { Error = ex.Message; /* junk or unsigned: keep current */ }
                        }
                        done();
                    }));
                } catch (Exception) { /* hub closed before the reply landed */ }
            }) { IsBackground = true }.Start();
        }

        static void Parse(string txt, bool mustSign) {
            var root = Json.Parse(txt) as Dictionary<string, object>;
            if (root == null) throw new Exception("not JSON");
            // The catalog rides inside a signed envelope: verify it, THEN read it.
            object cat;
            if (root.TryGetValue("catalog", out cat) && cat is string) {
                object sigObj;
                string s = root.TryGetValue("sig", out sigObj) ? Convert.ToString(sigObj) : "";
                bool ok = false;
                // The signature covers the fixed "LANSALIO-CATALOG-1\n" prefix plus the exact
                // catalog text, so the inner JSON must be verified as the string it arrived as,
                // before it is parsed. A bad base64 sig counts as unsigned.
                try { ok = s.Length > 0 && Lic.VerifyBlob(System.Text.Encoding.UTF8.GetBytes("LANSALIO-CATALOG-1\n" + (string)cat),
                                   Convert.FromBase64String(s)); } catch (Exception) { }
                if (!ok && mustSign) throw new Exception("catalog signature is not LANSALIO's - ignored");
                // signedNow follows the catalog actually loaded, and SafeDownload reads it to
                // decide whether file: links are allowed.
                signedNow = ok;
                root = Json.Parse((string)cat) as Dictionary<string, object>;
                if (root == null) throw new Exception("catalog not JSON");
            } else {
                if (mustSign) throw new Exception("unsigned catalog - ignored");
                signedNow = false;
            }
            // State is cleared only after the signature check has passed. A rejected catalog
            // throws first and leaves the previous items in place.
            Items.Clear(); Order.Clear();
            HubVersion = HubUrl = HubNotes = HubSha = HubPage = "";
            object hub;
            if (root.TryGetValue("hub", out hub) && hub is Dictionary<string, object>) {
                var h = (Dictionary<string, object>)hub;
                HubVersion = S(h, "version"); HubUrl = S(h, "url"); HubNotes = S(h, "notes"); HubSha = S(h, "sha256");
                string pg = S(h, "page"); HubPage = pg.Length > 0 && SafeLink(pg) ? pg : "";
            }
            object arr;
            if (root.TryGetValue("items", out arr) && arr is List<object>) {
                foreach (object o in (List<object>)arr) {
                    var d = o as Dictionary<string, object>;
                    if (d == null) continue;
                    var e = new Entry { Code = S(d, "code"), Version = S(d, "version"),
                        Url = S(d, "url"), Sha = S(d, "sha256"), Raw = d };
                    // Entries with no code are skipped, and for a repeated code the first one
                    // wins, so Order never holds duplicates.
                    if (e.Code.Length == 0 || Items.ContainsKey(e.Code)) continue;
                    Items[e.Code] = e; Order.Add(e.Code);
                }
            }
        }

        // Every item the feed knows, overlaid on the built-in list and in feed
        // order before it. Existing items only take the fields the feed
        // actually sets. Hidden entries stay INTERNAL to the feed.
        public static List<Item> Merge(List<Item> builtin) {
            var byCode = builtin.ToDictionary(i => i.Code, StringComparer.OrdinalIgnoreCase);
            var result = new List<Item>();
            foreach (string code in Order) {
                Entry e = Items[code];
                Item it;
                if (!byCode.TryGetValue(code, out it))
                    it = new Item(code, code, "FFGL EFFECT", "", "", Ui.Azure, Glyph.Grid, false);
                Apply(it, e.Raw);
                byCode.Remove(code);
                // Hidden entries still receive Apply, so FreeCodes and the other fields stay
                // current, but they are not listed.
                if (!B(e.Raw, "hidden")) result.Add(it);
            }
            // Built-in items the feed never mentioned follow the feed items, in their original
            // built-in order.
            result.AddRange(builtin.Where(b => byCode.ContainsKey(b.Code)));
            return result;
        }

        static void Apply(Item i, Dictionary<string, object> d) {
            string v;
            if ((v = S(d, "name")).Length > 0) i.Name = v;
            if ((v = S(d, "kind")).Length > 0) { i.Kind = v; if (v.ToUpperInvariant().Contains("WIRE")) i.Wire = true; }
            if ((v = S(d, "desc")).Length > 0) i.Desc = v;
            // A "buy" key that is present but empty clears the link on purpose. A non-empty link
            // must pass SafeLink or it is also cleared.
            if (d.ContainsKey("buy")) { string b = S(d, "buy"); i.Url = b.Length == 0 || SafeLink(b) ? b : ""; }
            // Video and preview are reset on every apply, so a missing key clears them.
            string video = S(d, "video"); i.Video = video.Length > 0 && SafeLink(video) ? video : "";
            string preview = S(d, "preview"); i.Preview = preview.Length > 0 && SafeLink(preview) ? preview : "";
            if ((v = S(d, "color")).Length > 0)
                try { i.Accent = ColorTranslator.FromHtml(v); } catch (Exception) { }
            string ic = S(d, "icon"); Glyph g;
            if (ic.Length > 0 && Enum.TryParse(ic, true, out g)) i.Icon = g;
            string im = S(d, "img"); if (im.Length > 0 && Catalog.Pic(im) != null) i.Img = im;
            object bu;
            if (d.TryGetValue("bundle", out bu) && bu is List<object>)
                i.Bundle = ((List<object>)bu).Select(x => Convert.ToString(x))
                    .Where(x => System.Text.RegularExpressions.Regex.IsMatch(x ?? "", "^LANSALIO[A-Za-z0-9]{1,40}$") && x != i.Code)
                    .Distinct().ToArray() is var bm && bm.Length > 1 ? bm : null;
            else i.Bundle = null; // sent with none
            i.BuyOnly = B(d, "buyonly"); i.Mac = B(d, "mac");
            // Price is trimmed and capped at 12 characters, so "$1,234,567.89 USD" becomes
            // "$1,234,567.8".
            if (d.ContainsKey("price")) { string pc = S(d, "price").Trim(); i.Price = pc.Length <= 12 ? pc : pc.Substring(0, 12); }
            i.IsNew = B(d, "new");
            // Free changes only when the feed sends the key. FreeCodes then mirrors the resulting
            // value.
            if (d.ContainsKey("free")) i.Free = B(d, "free");
            if (i.Free) FreeCodes.Add(i.Code); else FreeCodes.Remove(i.Code);
            object fe;
            if (d.TryGetValue("features", out fe) && fe is List<object>)
                i.Feats = ((List<object>)fe).Select(x => Convert.ToString(x)).ToArray();
        }

        static bool B(Dictionary<string, object> d, string k) {
            object o; return d.TryGetValue(k, out o) && o is bool && (bool)o;
        }

        static string S(Dictionary<string, object> d, string k) {
            object o;
            return d.TryGetValue(k, out o) && o != null ? Convert.ToString(o) : "";
        }

        // WebClient with a hard deadline: a feed host that accepts the connection
        // and stalls must cost the Hub a few seconds, never its whole open.
        class TimedClient : System.Net.WebClient {
            protected override System.Net.WebRequest GetWebRequest(Uri a) {
                System.Net.WebRequest r = base.GetWebRequest(a);
                // Twelve seconds per attempt, so the default and old addresses together cost at
                // most about 24 seconds.
                r.Timeout = 12000; // milliseconds
                return r;
            }
        }
    }
}
