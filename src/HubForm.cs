using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Net;
using System.Security.Cryptography;
using System.Text;
using System.Windows.Forms;

namespace QuadaNex
{
    /// <summary>
    /// The main window: the plugin list under a header and the filter chips, and every action the
    /// rows, the details window and the dialogs hand back to it.
    /// </summary>
    internal class HubForm : Form
    {
        /// <summary>Program sets it; the one place the app closes from.</summary>
        public static ApplicationContext Ctx;
        const string App = "LANSALIO TOOLKIT", Version = "1.2.5";
        const string ServiceUrl = "https://api.fx-vendor.example/hub", Chat = "https://t.me/lansalio";
        static readonly string[] Filters = { "f.all", "f.inst", "f.act", "f.crea", "f.tools", "f.loops", "f.free" };

        readonly Panel head = new Panel();
        readonly ChipBar chips = new ChipBar(Filters);
        readonly Label note = new Label();
        readonly FlowLayoutPanel list = new FlowLayoutPanel();
        readonly Pill helpP, refP, langP;
        readonly ToolTip tips = new ToolTip();
        readonly List<RowView> rows = new List<RowView>();
        List<Item> items = new List<Item>();
        bool updateAsked;

        public HubForm()
        {
            // Every pixel below goes through Ui.S, so the scale must be known before the first one.
            using (var probe = Graphics.FromHwnd(IntPtr.Zero)) { Ui.K = probe.DpiX / 96f; }
            Text = App;   // Program finds a running copy by this exact title
            AutoScaleMode = AutoScaleMode.None;
            BackColor = Ui.Bg; ForeColor = Ui.Txt;
            StartPosition = FormStartPosition.CenterScreen;
            ClientSize = new Size(Ui.S(800), Ui.S(720));
            MinimumSize = new Size(Ui.S(640), Ui.S(400));
            HandleCreated += delegate { Dark.TitleBar(this); };

            head.Dock = DockStyle.Top; head.Height = Ui.S(84); head.BackColor = Ui.Bg;
            head.Paint += delegate(object o, PaintEventArgs e)
            {
                using (Font f = Ui.Brand(18f, FontStyle.Bold))
                    TextRenderer.DrawText(e.Graphics, App, f, new Point(Ui.S(22), Ui.S(14)), Ui.Txt);
                using (Font f = Ui.F(9.5f))
                    TextRenderer.DrawText(e.Graphics, Ui.T("sub"), f, new Point(Ui.S(25), Ui.S(52)), Ui.Dim);
            };
            helpP = Ui.Btn("", Ui.Azure, false); refP = Ui.Btn("↻", Ui.Dim, false); langP = Ui.Btn("", Ui.Dim, false);
            head.Controls.AddRange(new Control[] { helpP, refP, langP });
            head.Resize += delegate { Place(); };
            helpP.Click += delegate { Help(null, null); };
            refP.Click += delegate { Reload(); };
            langP.Click += delegate { langP.ContextMenuStrip.Show(langP, new Point(0, langP.Height)); };
            langP.ContextMenuStrip = new ContextMenuStrip();
            Dark.Menu(langP.ContextMenuStrip);
            foreach (string[] l in Lang.All)
            {
                string code = l[0];
                // Each name in its own script, whatever the current language can show.
                var mi = new ToolStripMenuItem(l[1]) { Font = Lang.FontFor(code, 10f), Checked = code == Lang.Cur };
                mi.Click += delegate
                {
                    Store.Set("lang", code); Lang.Set(code);
                    foreach (ToolStripMenuItem x in langP.ContextMenuStrip.Items) x.Checked = x == mi;
                    Relabel();
                };
                langP.ContextMenuStrip.Items.Add(mi);
            }

            chips.Dock = DockStyle.Top; chips.Height = Ui.S(52);
            chips.Changed += Filter;
            note.Dock = DockStyle.Top; note.Height = Ui.S(26); note.ForeColor = Ui.Amber; note.Visible = false;
            note.Padding = new Padding(Ui.S(20), 0, Ui.S(20), 0); note.AutoEllipsis = true;
            list.Dock = DockStyle.Fill; list.AutoScroll = true; list.WrapContents = false;
            list.FlowDirection = FlowDirection.TopDown; list.Padding = new Padding(Ui.S(16), Ui.S(8), 0, Ui.S(8));
            list.Resize += delegate { Fit(); };
            // Docking takes the last added first, so the header ends up on top.
            Controls.AddRange(new Control[] { list, note, chips, head });
            Dark.Scrolls(this);
            Dark.PaintFirst(this);

            Feed.LoadCached();
            Relabel();
            Shown += delegate { Reload(); };
        }

        // ---- the list ------------------------------------------------------------------

        void Place()
        {
            int y = Ui.S(24), h = Ui.S(34), x = head.Width - Ui.S(20);
            int lw = Math.Max(Ui.S(90), TextRenderer.MeasureText(langP.Text, langP.Font).Width + Ui.S(30));
            x -= lw; langP.SetBounds(x, y, lw, h);
            x -= Ui.S(8) + Ui.S(42); refP.SetBounds(x, y, Ui.S(42), h);
            int hw = Math.Max(Ui.S(76), TextRenderer.MeasureText(helpP.Text, helpP.Font).Width + Ui.S(30));
            x -= Ui.S(8) + hw; helpP.SetBounds(x, y, hw, h);
        }

        // Every text is read again, in the language now chosen, and the rows are built anew.
        void Relabel()
        {
            Font = Ui.F(9.5f);
            helpP.Text = Ui.T("help"); helpP.Font = Ui.F(9f, true);
            langP.Text = Lang.NameOf(Lang.Cur) + "  ▾"; langP.Font = Lang.FontFor(Lang.Cur, 9f);
            refP.Font = Ui.F(12f, true);
            tips.SetToolTip(helpP, Ui.T("tip.help")); tips.SetToolTip(refP, Ui.T("tip.ref")); tips.SetToolTip(langP, Ui.T("tip.lang"));
            note.Font = Ui.F(9f);
            Place(); head.Invalidate(); chips.Invalidate();
            Rebuild();
        }

        void Reload()
        {
            refP.Enabled = false;
            Feed.LoadAsync(this, delegate { refP.Enabled = true; Rebuild(); CheckUpdate(); });
        }

        void Rebuild()
        {
            items = Feed.Merge(Catalog.Load());
            list.SuspendLayout();
            foreach (RowView r in rows) r.Dispose();
            rows.Clear();
            foreach (Item it in items)
            {
                var r = new RowView(it, this);
                rows.Add(r); list.Controls.Add(r);
            }
            Fit();
            list.ResumeLayout();
            // A feed that failed leaves the list as it was; the reason is shown as it came.
            note.Text = Feed.Error; note.Visible = Feed.Error.Length > 0;
            RefreshAll();
        }

        void Fit()
        {
            int w = list.ClientSize.Width - list.Padding.Horizontal - Ui.S(16);
            foreach (RowView r in rows) r.Width = Math.Max(Ui.S(560), w);
        }

        public void RefreshAll()
        {
            foreach (RowView r in rows) r.RefreshState();
            Filter();
        }

        void Filter()
        {
            list.SuspendLayout();
            foreach (RowView r in rows) r.Visible = Shows(r);
            list.ResumeLayout();
        }

        bool Shows(RowView r)
        {
            Item it = r.It;
            bool creature = it.Icon == Glyph.Fish || it.Icon == Glyph.Butterfly || it.Icon == Glyph.Firefly;
            switch (chips.Sel)
            {
                case "f.inst": return r.Installed;
                case "f.act": return r.Licensed;
                case "f.crea": return creature;
                case "f.tools": return !creature && !it.IsLoops;
                case "f.loops": return it.IsLoops;
                case "f.free": return it.Free;
                default: return true;
            }
        }

        // ---- windows -------------------------------------------------------------------

        public void OpenDetails(RowView row)
        {
            using (var w = new PluginWindow(row, this)) w.ShowDialog(this);
            RefreshAll();
        }

        public void OpenLicence(Item it)
        {
            var can = items.Where(i => !i.Free && !i.IsBundle && !i.BuyOnly).ToList();
            if (can.Count == 0) return;
            using (var w = new LicenceWindow(can, it, this)) w.ShowDialog(this);
            RefreshAll();
        }

        public void BundleActivate(Item it)
        {
            Dark.Msg(Lang.T("msg.bundle.how", it.Name), App);
            OpenLicence(items.FirstOrDefault(i => i.Code == it.Bundle[0]));
        }

        public static void OpenLink(string url)
        {
            if (!Feed.SafeLink(url)) return;
            try { Process.Start(url); } catch (Exception) { /* no browser: nothing more to do */ }
        }

        // The report rides on the clipboard and in the chat link, so it arrives either way.
        public static void Telegram(string text)
        {
            try { Clipboard.SetText(text); } catch (Exception) { }
            OpenLink(Chat + "?text=" + Uri.EscapeDataString(text.Length > 1500 ? text.Substring(0, 1500) : text));
        }

        public void DoBuy(RowView row) { OpenLink(row.It.Url); }

        // ---- install, download ---------------------------------------------------------

        // What the row's main pill says, in RowView.RefreshState's order.
        public void DoMain(RowView row)
        {
            Item it = row.It;
            if (it.IsBundle) { if (row.Licensed || string.IsNullOrEmpty(it.Url)) BundleActivate(it); else DoBuy(row); }
            else if (it.BuyOnly) DoBuy(row);
            else if (row.HasUpdate) DoDownload(row);
            else if (it.Free) { if (Installer.FindPack(it) != null) DoInstall(row, false); else DoBuy(row); }
            else if (row.Installed) OpenLicence(it);
            else if (Feed.For(it.Code) != null) DoDownload(row);
            else DoInstall(row, false);
        }

        public void DoInstall(RowView row, bool fromFolder)
        {
            Item it = row.It;
            string pack = fromFolder ? null : Installer.FindPack(it);
            if (pack == null)
                using (var d = new FolderBrowserDialog { Description = "Choose the folder that holds " + (it.Wire ? it.Name + " (.cwired)" : it.Code + ".dll"), ShowNewFolderButton = false })
                {
                    if (d.ShowDialog(this) != DialogResult.OK) return;
                    pack = d.SelectedPath;
                }
            InstallFrom(row, pack, Feed.VersionOf(it.Code));
        }

        void InstallFrom(RowView row, string pack, string version)
        {
            Item it = row.It;
            if (Installer.ResolumeRunning() && !Dark.Ask(Ui.T("msg.running"), App)) return;
            string where = null;
            try { Guard("blk.install", delegate { where = Installer.Install(it, pack); }); }
            catch (Exception ex) { Fail(ex); }
            if (where != null)
            {
                // RowView offers an update while the feed's version is newer than this one.
                Store.Set("ver." + it.Code, version);
                Dark.Msg((it.Free ? Lang.T("msg.freeinst", it.Name) : Lang.T("msg.installed", it.Name)) + "\r\n\r\n" + where
                    + (it.Free || row.Licensed ? "" : "\r\n\r\n" + Ui.T("msg.wm")), App);
            }
            RefreshAll();
        }

        public void DoUninstall(RowView row)
        {
            Item it = row.It;
            if (!Dark.Ask(Lang.T("msg.uninst.ask", it.Name), App)) return;
            try
            {
                if (Guard("blk.install", delegate { Installer.Uninstall(it); }))
                    Dark.Msg(Lang.T("msg.uninst.done", it.Name) + (row.Licensed ? "\r\n\r\n" + Ui.T("msg.uninst.lic") : ""), App);
            }
            catch (Exception ex) { Fail(ex); }
            RefreshAll();
        }

        public void DoDownload(RowView row)
        {
            Item it = row.It;
            Feed.Entry e = Feed.For(it.Code);
            if (e == null || row.Busy) return;
            string file = Path.Combine(Path.GetTempPath(), "LANSALIO-" + it.Code + ".download");
            row.Busy = true; row.BusyText = "0%"; row.RefreshState();
            Fetch(e.Url, file, delegate(int p) { row.BusyText = p + "%"; row.RefreshState(); }, delegate(Exception err)
            {
                row.Busy = false;
                string pack = null;
                try
                {
                    if (err != null) throw err;
                    if (!ShaOk(e, file)) throw new Exception("The download of " + it.Name + " is damaged (its SHA-256 does not match the catalog). Nothing was installed - try again.");
                    Guard("blk.dl", delegate { pack = Unpack(it, e.Url, file); });
                }
                catch (Exception ex) { Fail(ex); }
                try { File.Delete(file); } catch (Exception) { }
                if (pack != null) InstallFrom(row, pack, e.Version); else RefreshAll();
            });
        }

        // The pack folder beside the hub, where FindPack looks on the next install too.
        static string Unpack(Item it, string url, string file)
        {
            string dir = Path.Combine(Lic.Here, it.Code);
            if (Directory.Exists(dir)) Directory.Delete(dir, true);
            Directory.CreateDirectory(dir);
            bool zip;
            using (var s = File.OpenRead(file)) zip = s.ReadByte() == 'P' && s.ReadByte() == 'K';
            if (zip) ZipFile.ExtractToDirectory(file, dir);
            else File.Copy(file, Path.Combine(dir, Path.GetFileName(new Uri(url).LocalPath)));
            // A zip may hold its files one folder down.
            string hit = Directory.GetFiles(dir, it.Wire ? "*.cwired" : it.Code + ".dll", SearchOption.AllDirectories).FirstOrDefault();
            return hit == null ? dir : Path.GetDirectoryName(hit);
        }

        // One download through Net's mirrors; the events come back on the thread that started it.
        static void Fetch(string url, string file, Action<int> step, Action<Exception> done)
        {
            ServicePointManager.SecurityProtocol |= SecurityProtocolType.Tls12;
            var wc = new WebClient();
            wc.DownloadProgressChanged += delegate(object o, DownloadProgressChangedEventArgs e) { step(e.ProgressPercentage); };
            wc.DownloadFileCompleted += delegate(object o, System.ComponentModel.AsyncCompletedEventArgs e)
            {
                if (Net.Retry(wc, e, file)) return;
                wc.Dispose();
                done(e.Cancelled ? new Exception("The download was cancelled.") : e.Error);
            };
            try { Net.Start(wc, url, file); }
            catch (Exception ex) { wc.Dispose(); done(ex); }
        }

        // A file: address of an unsigned catalog may carry no hash; everything else must match its own.
        static bool ShaOk(Feed.Entry e, string file)
        {
            if (string.IsNullOrEmpty(e.Sha) && e.Url.StartsWith("file:", StringComparison.OrdinalIgnoreCase)) return true;
            using (var sha = SHA256.Create())
            using (var s = File.OpenRead(file))
                return BitConverter.ToString(sha.ComputeHash(s)).Replace("-", "").Equals(e.Sha ?? "", StringComparison.OrdinalIgnoreCase);
        }

        // Runs a write, offering BlockedHelp while Windows Security stops it; false when given up.
        bool Guard(string what, Action write)
        {
            while (true)
                try { write(); return true; }
                catch (UnauthorizedAccessException ex) { if (!BlockedHelp(this, what, ex)) return false; }
        }

        static void Fail(Exception ex)
        {
            Dark.Msg(ex.Message + "\r\n\r\n" + Ui.T("msg.stuck"), App, MessageBoxButtons.OK, true);
        }

        public bool BlockedHelp(IWin32Window owner, string what, Exception ex)
        {
            using (var f = new Form())
            {
                f.Text = App; f.FormBorderStyle = FormBorderStyle.FixedDialog; f.MaximizeBox = false; f.MinimizeBox = false;
                f.StartPosition = FormStartPosition.CenterParent; f.ShowInTaskbar = false; f.BackColor = Ui.Bg; f.ForeColor = Ui.Txt;
                f.AutoScaleMode = AutoScaleMode.None; f.Font = Ui.F(10f);
                f.HandleCreated += delegate { Dark.TitleBar(f); };
                int px = Ui.S(24), w = Ui.S(540), y = Ui.S(18);
                f.Controls.Add(new Label { Text = Ui.T("blk.title"), AutoSize = false, Location = new Point(px, y), Size = new Size(w, Ui.S(30)), Font = Ui.F(12.5f, true), ForeColor = Ui.Amber });
                y += Ui.S(40);
                string t = Lang.T("blk.text", Ui.T(what));
                int th = TextRenderer.MeasureText(t, f.Font, new Size(w, 2000), TextFormatFlags.WordBreak).Height + Ui.S(6);
                f.Controls.Add(new Label { Text = t, AutoSize = false, Location = new Point(px, y), Size = new Size(w, th) });
                y += th + Ui.S(10);
                var small = Ui.F(8f);
                int eh = TextRenderer.MeasureText(ex.Message, small, new Size(w, 2000), TextFormatFlags.WordBreak).Height + Ui.S(4);
                f.Controls.Add(new Label { Text = ex.Message, AutoSize = false, Location = new Point(px, y), Size = new Size(w, eh), ForeColor = Ui.Dim, Font = small });
                y += eh + Ui.S(16);
                var settings = Ui.Btn(Ui.T("b.settings"), Ui.Azure, false); settings.SetBounds(px, y, Ui.S(190), Ui.S(40));
                var retry = Ui.Btn(Ui.T("b.retry"), Ui.Emerald, true); retry.SetBounds(px + Ui.S(200), y, Ui.S(190), Ui.S(40)); retry.DialogResult = DialogResult.Retry;
                var cancel = Ui.Btn(Ui.T("b.cancel"), Ui.Dim, false); cancel.SetBounds(px + w - Ui.S(130), y, Ui.S(130), Ui.S(40)); cancel.DialogResult = DialogResult.Cancel;
                // Windows Security's ransomware-protection page; elsewhere there is none to open.
                settings.Click += delegate { try { Process.Start("windowsdefender://ransomwareprotection"); } catch (Exception) { } };
                f.Controls.AddRange(new Control[] { settings, retry, cancel });
                f.AcceptButton = retry; f.CancelButton = cancel;
                f.ClientSize = new Size(w + 2 * px, y + Ui.S(62));
                return f.ShowDialog(owner) == DialogResult.Retry;
            }
        }

        // ---- help ----------------------------------------------------------------------

        public void Help(Item it, string problem)
        {
            string key = it == null ? "" : Store.Get("key." + it.Code);
            // Direct help is for buyers: someone with neither a licence nor a key is sent to buy.
            if (it != null && !it.Free && key.Length == 0 && !Licensed(it.Code))
            {
                if (Dark.Ask(Ui.T("sp.nobuy") + "\r\n\r\n" + Ui.T("sp.buyq"), App)) OpenLink(it.Url);
                return;
            }
            string details;
            int topic = SupportWindow.Ask(this, it, out details);
            if (topic < 0) return;
            var sb = new StringBuilder("Hello LANSALIO, I need help" + (it != null ? " with " + it.Name : "") + ".");
            sb.Append("\n\nTOPIC: " + SupportWindow.Topic[topic]);
            if (!string.IsNullOrEmpty(problem)) sb.Append("\nPROBLEM: " + problem);
            if (details.Length > 0) sb.Append("\nDETAILS: " + details);
            Telegram(Report(sb, it, key));
        }

        // The part of every report that ActivationHelp sends too.
        static string Report(StringBuilder sb, Item it, string key)
        {
            if (it != null)
            {
                sb.Append("\n\nPlugin: " + it.Name + "\nKey: " + (key.Length > 0 ? key : "-") + "\nEmail: " + (Store.Get("email").Length > 0 ? Store.Get("email") : "-"));
                sb.Append("\nMachine ID: " + Lic.MachineFor(it.Code));
                sb.Append("\nStatus here: " + (Licensed(it.Code) ? "activated" : Installer.IsInstalled(it) ? "trial (not activated)" : "not installed"));
            }
            sb.Append("\nComputer: " + Environment.MachineName + ", " + Lic.WindowsText() + ", " + App + " " + Version);
            return sb.ToString();
        }

        static bool Licensed(string code) { return Lic.LiveLicences(code).Any(p => Lic.VerifyFile(p, code)); }

        // ---- the licence service -------------------------------------------------------

        // A JSON POST to the service; null when it cannot be reached or its answer is unreadable,
        // with msg saying which.
        static object Service(string path, string code, string key, string email, out string msg)
        {
            string body = "{\"code\":" + Q(code) + ",\"key\":" + Q(key) + ",\"email\":" + Q(email) + ",\"machine\":" + Q(Lic.MachineFor(code)) + "}";
            string txt;
            try
            {
                ServicePointManager.SecurityProtocol |= SecurityProtocolType.Tls12;
                var rq = (HttpWebRequest)WebRequest.Create(Feed.Link("activate=", ServiceUrl).TrimEnd('/') + "/" + path);
                rq.Method = "POST"; rq.ContentType = "application/json"; rq.Timeout = 20000;
                byte[] b = Encoding.UTF8.GetBytes(body);
                using (Stream s = rq.GetRequestStream()) s.Write(b, 0, b.Length);
                WebResponse resp;
                // A refusal may come with an error status; its JSON body still says why.
                try { resp = rq.GetResponse(); }
                catch (WebException ex) { if (ex.Response == null) throw; resp = ex.Response; }
                using (resp)
                using (var rd = new StreamReader(resp.GetResponseStream(), Encoding.UTF8)) txt = rd.ReadToEnd();
            }
            catch (Exception ex)
            {
                msg = "Could not reach the LANSALIO licence service. Check this computer's internet connection and try again.\r\n\r\n(" + ex.Message + ")";
                return null;
            }
            object reply = Json.Parse(txt);
            msg = Json.ValueStr(reply, "message");
            if (reply is Dictionary<string, object>) return reply;
            msg = "The licence service sent an answer that could not be read.";
            return null;
        }

        static string Q(string s)
        {
            var sb = new StringBuilder("\"");
            foreach (char c in s ?? "")
                if (c == '"' || c == '\\') sb.Append('\\').Append(c);
                else if (c < ' ') sb.Append("\\u").Append(((int)c).ToString("x4"));
                else sb.Append(c);
            return sb.Append('"').ToString();
        }

        static bool Ok(object reply) { return Json.Get(reply, "ok") is bool && (bool)Json.Get(reply, "ok"); }

        public bool Activate(Item it, string key, string email, out string msg)
        {
            Store.Set("key." + it.Code, key);
            if (email.Length > 0) Store.Set("email", email);
            object r = Service("activate", it.Code, key, email, out msg);
            List<string> got = r != null && Ok(r) ? Save(r) : new List<string>();
            if (!got.Contains(it.Code))
            {
                if (r != null && Ok(r) || msg.Length == 0) msg = "The licence the service sent does not fit this computer - nothing was activated.";
                // Kept for ActivationHelp, which reads "time|message"; one line, as Store keeps lines.
                Store.Set("err." + it.Code, DateTime.Now.ToString("s") + "|" + msg.Replace("\r\n", " "));
                return false;
            }
            Store.Set("err." + it.Code, "");
            Lic.SyncAllWire();
            Item bundle = items.FirstOrDefault(b => b.IsBundle && got.All(c => b.Bundle.Contains(c)));
            msg = got.Count > 1 ? Lang.T("msg.bundle.act", bundle != null ? bundle.Name : "bundle", Names(got)) : Lang.T("msg.activated", it.Name);
            return true;
        }

        static string Names(IEnumerable<string> codes) { return string.Join("\r\n", codes.Select(c => "   " + Lic.NameOf(c)).ToArray()); }

        // A licence from the service is kept only once it verifies here for the code it names.
        List<string> Save(object reply)
        {
            var got = new List<string>();
            string tmp = Path.Combine(Lic.AppData, "incoming.lic.tmp");
            foreach (object o in Json.Arr(reply, "licences") ?? new List<object>())
            {
                string text = o as string ?? "";
                string code = Json.ValueStr(Json.Parse(Json.Get(Json.Parse(text), "licence") as string ?? ""), "code");
                if (!Guard("blk.lic", delegate { Directory.CreateDirectory(Lic.AppData); File.WriteAllText(tmp, text); })) break;
                if (code.Length > 0 && Lic.VerifyFile(tmp, code)
                    && Guard("blk.lic", delegate { File.Copy(tmp, Path.Combine(Lic.AppData, code + ".lic"), true); })) got.Add(code);
            }
            try { File.Delete(tmp); } catch (Exception) { }
            return got;
        }

        public bool SelfReset(Item it, string key, string email, out string msg)
        {
            object r = Service("reset", it.Code, key, email, out msg);
            if (r == null) return false;
            if (!Ok(r)) { if (msg.Length == 0) msg = "The licence service did not free the key."; return false; }
            msg = Lang.T("sr.done", it.Name, Json.ValueStr(r, "left"));
            return true;
        }

        public void DoRemove(RowView row)
        {
            Item it = row.It;
            // A bundle key holds all its plugins: removing one frees this computer for every one.
            Item bundle = items.FirstOrDefault(b => b.IsBundle && b.Bundle.Contains(it.Code) && b.Bundle.All(Licensed));
            string[] codes = bundle != null ? bundle.Bundle : new[] { it.Code };
            if (bundle != null) Dark.Msg(Lang.T("msg.bundle.rem", bundle.Name, Names(codes)), App);
            if (!Dark.Ask(Lang.T("msg.remove.ask", it.Name), App)) return;
            string key = Store.Get("key." + it.Code);
            if (!Lic.ValidCode(key)) key = KeyPrompt.Ask(this, it);
            if (key == null) return;
            string msg;
            object r = Service("remove", it.Code, key, Store.Get("email"), out msg);
            string status = Json.ValueStr(r, "status");
            if (r != null && Ok(r))
            {
                if (Forget(codes)) Dark.Msg(Lang.T("msg.removed", it.Name) + "\r\n\r\n" + Lang.T("msg.moves", Json.ValueStr(r, "left"), Json.ValueStr(r, "max")), App);
            }
            else if (status == "limit")
            {
                if (Dark.Ask(Lang.T("msg.limit", it.Name, Json.ValueStr(r, "moves"), Json.ValueStr(r, "next")), App))
                    Telegram(Report(new StringBuilder("Hello LANSALIO, I need help moving " + it.Name + ".\n\nSITUATION: the move limit is reached, and this computer is broken or stolen"), it, key));
            }
            else if (status == "notheld") { if (Dark.Ask(Lang.T("msg.notheld", it.Name), App)) Forget(codes); }
            else Dark.Msg(msg, App, MessageBoxButtons.OK, true);
            RefreshAll();
        }

        bool Forget(string[] codes)
        {
            return Guard("blk.lic", delegate { foreach (string c in codes) foreach (string p in Lic.LiveLicences(c)) File.Delete(p); Lic.SyncAllWire(); });
        }

        public bool ImportLicence(string path, out string msg)
        {
            msg = "";
            string code = items.Select(i => i.Code).Concat(Feed.Order).FirstOrDefault(c => Lic.VerifyFile(path, c));
            if (code == null)
            {
                msg = "This file is not a LANSALIO licence for this computer: it is unreadable, not signed by LANSALIO, or made for another plugin or computer. Nothing was imported.";
                return false;
            }
            try
            {
                if (!Guard("blk.lic", delegate { Directory.CreateDirectory(Lic.AppData); File.Copy(path, Path.Combine(Lic.AppData, code + ".lic"), true); })) return false;
            }
            catch (Exception ex) { msg = ex.Message; return false; }
            Lic.SyncAllWire();
            msg = Lang.T("msg.activated", Lic.NameOf(code));
            return true;
        }

        // ---- the hub's own update ------------------------------------------------------

        void CheckUpdate()
        {
            if (updateAsked || !Feed.Newer(Feed.HubVersion, Version)) return;
            updateAsked = true;
            string news = Lang.T("msg.update", Feed.HubVersion, Version) + (Feed.HubNotes.Length > 0 ? "\r\n\r\n" + Ui.T("msg.new") + "\r\n" + Feed.HubNotes : "");
            var e = new Feed.Entry { Code = "hub", Version = Feed.HubVersion, Url = Feed.HubUrl, Sha = Feed.HubSha };
            // Only a download the catalog vouches for replaces this program; otherwise its page opens.
            if (Feed.SafeDownload(e)) { if (Dark.Ask(news + "\r\n\r\n" + Ui.T("msg.update.now"), App)) SelfUpdate(e); }
            else if (Feed.HubPage.Length > 0 && Dark.Ask(news + "\r\n\r\n" + Ui.T("msg.update.q"), App)) OpenLink(Feed.HubPage);
        }

        void SelfUpdate(Feed.Entry e)
        {
            string exe = Application.ExecutablePath, file = exe + ".new", old = exe + "." + DateTime.Now.Ticks + ".old";
            note.Text = Lang.T("upd.dl", e.Version); note.Visible = true;
            Fetch(e.Url, file, delegate(int p) { note.Text = Lang.T("upd.dl", e.Version) + "  " + p + "%"; }, delegate(Exception err)
            {
                try
                {
                    if (err != null) throw err;
                    if (!ShaOk(e, file)) throw new Exception("its SHA-256 does not match the catalog");
                    // A running program can be renamed but not overwritten; Program sweeps the
                    // .old file at the next start.
                    File.Move(exe, old);
                    try { File.Move(file, exe); }
                    catch (Exception) { File.Move(old, exe); throw; }
                    Process.Start(new ProcessStartInfo(exe, "--replace") { UseShellExecute = false });
                    Ctx.ExitThread();
                }
                catch (Exception ex)
                {
                    try { File.Delete(file); } catch (Exception) { }
                    note.Visible = false;
                    Dark.Msg(Lang.T("upd.fail", ex.Message), App, MessageBoxButtons.OK, true);
                    OpenLink(Feed.HubPage);
                }
            });
        }
    }
}
