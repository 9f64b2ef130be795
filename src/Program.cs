/*
 * Holds three modal dialogs and the process entry point. ActivationHelp asks why activation
 * failed, preselecting a reason from the last stored error. It either tells the caller to focus
 * the key field or try a reset, or builds a plain-text report and passes it to HubForm.Telegram.
 * SelfResetPrompt collects a key and an email, checks both, and calls hub.SelfReset until it
 * succeeds or the user cancels. KeyPrompt returns a normalised key or null. Main first handles
 * command-line modes that run apart from the hub, then allows one running instance through a named
 * mutex, removes leftover .old files beside the executable, and runs HubForm under an
 * ApplicationContext.
 */
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;

namespace QuadaNex
{
    /// <summary>
    /// Asks the person what went wrong with activating and sends the situation, key, email,
    /// machine id and local status to LANSALIO on Telegram.
    /// </summary>
    static class ActivationHelp
    {
        /// <summary>
        /// The values Ask can return. Ask only reports FocusKey and TryReset; acting on them is
        /// left to the caller.
        /// </summary>
        public const int Done = 0;
        public const int FocusKey = 1;
        public const int TryReset = 2;

        /// <summary>
        /// Why and WhyKey are parallel arrays. Why[i] is the English situation text written into
        /// the report, and WhyKey[i] is the key passed to Ui.T for the radio button label. Ask also
        /// relies on the indices: 2 offers a reset, and 0, 1 and 3 are preselection targets. Keep
        /// order and length in step.
        /// </summary>
        static readonly string[] Why =
        {
            "I bought it, but ACTIVATE shows an error",
            "This computer has no internet",
            "Windows reinstalled / old computer lost or broken",
            "The key is still on another computer",
            "Something else"
        };
        static readonly string[] WhyKey = { "ah.r1", "ah.r3", "ah.r4", "ah.r5", "ah.r6" };

        /// <summary>
        /// Blocks until the dialog closes and returns Done, FocusKey or TryReset. Only the send
        /// handler changes result.
        /// </summary>
        public static int Ask(IWin32Window owner, Item it, string key, string mail)
        {
            // The stored value is read as "timestamp|message", split at the first bar. For
            // example, "A|B|C" gives lastAt "A" and lastErr "B|C". With no bar, or a bar at index
            // 0, both stay empty.
            string err = Store.Get("err." + it.Code);
            int bar = err.IndexOf('|');
            string lastErr = bar > 0 ? err.Substring(bar + 1) : "", lastAt = bar > 0 ? err.Substring(0, bar) : "";
            DateTime when;
            // Errors older than 14 days, or with a timestamp DateTime.TryParse rejects, are
            // cleared, so they affect neither the preselection nor the report.
            if (lastAt.Length == 0 || !DateTime.TryParse(lastAt, out when) || (DateTime.Now - when).TotalDays > 14) { lastErr = ""; lastAt = ""; }
            string e = lastErr.ToLowerInvariant();
            // Picks the reason to pre-check: "another computer" or "already covers" gives 3,
            // "could not reach" or "internet" gives 1, any other error gives 0, and no error gives
            // -1. -1 matches no button, so none is checked. The first test wins, so text
            // containing both "another computer" and "internet" gives 3.
            int pre = e.Contains("another computer") || e.Contains("already covers") ? 3
                    : e.Contains("could not reach") || e.Contains("internet") ? 1 : e.Length > 0 ? 0 : -1;

            // The using block disposes the form and its controls once ShowDialog returns.
            using (var dlg = new Form())
            {
                dlg.Text = "LANSALIO TOOLKIT - " + it.Name; dlg.FormBorderStyle = FormBorderStyle.FixedDialog; dlg.MaximizeBox = false; dlg.MinimizeBox = false;
                dlg.StartPosition = FormStartPosition.CenterParent; dlg.ShowInTaskbar = false; dlg.BackColor = Ui.Bg; dlg.ForeColor = Ui.Txt;
                dlg.AutoScaleMode = AutoScaleMode.None; dlg.Font = Ui.F(10f);
                dlg.HandleCreated += delegate { Dark.TitleBar(dlg); };
                // Layout uses a running y: each control is placed at y, then y grows. The client
                // height is taken from the final y, so adding a control only needs its own y step.
                int px = Ui.S(24), w = Ui.S(480), y = Ui.S(18);
                dlg.Controls.Add(new Label { Text = Ui.T("ah.title"), AutoSize = false, Location = new Point(px, y), Size = new Size(w, Ui.S(30)), Font = Ui.F(13f, true) });
                y += Ui.S(38);
                dlg.Controls.Add(new Label { Text = Ui.T("ah.q"), AutoSize = true, Location = new Point(px, y), ForeColor = Ui.Dim, Font = Ui.F(9f, true) });
                y += Ui.S(24);
                var rb = new RadioButton[Why.Length];
                for (int i = 0; i < Why.Length; i++)
                {
                    string label = Ui.T(WhyKey[i]);
                    // Height is the larger of a fixed minimum and the word-wrapped label height
                    // plus a margin, so long labels wrap instead of being clipped.
                    int hh = Math.Max(Ui.S(26), TextRenderer.MeasureText(label, Ui.F(10f), new Size(w - Ui.S(24), 2000), TextFormatFlags.WordBreak).Height + Ui.S(6));
                    rb[i] = new RadioButton { Text = label, AutoSize = false, Location = new Point(px, y), Size = new Size(w, hh), ForeColor = Ui.Txt, Checked = i == pre };
                    dlg.Controls.Add(rb[i]);
                    y += hh + Ui.S(2);
                }

                y += Ui.S(6);
                // The last error line appears only when an error survived the 14-day filter.
                if (lastErr.Length > 0)
                {
                    var le = new Label { Text = lastErr, AutoSize = false, Location = new Point(px, y), Size = new Size(w, Ui.S(36)), ForeColor = Ui.Amber, Font = Ui.F(8.5f), AutoEllipsis = true };
                    dlg.Controls.Add(le); y += Ui.S(40);
                }
                dlg.Controls.Add(new Label { Text = Ui.T("ah.more"), AutoSize = true, Location = new Point(px, y), ForeColor = Ui.Dim, Font = Ui.F(8.5f, true) });
                y += Ui.S(20);
                var more = new TextBox { Multiline = true, Location = new Point(px, y), Size = new Size(w, Ui.S(54)), BackColor = Ui.Field, ForeColor = Ui.Txt, BorderStyle = BorderStyle.FixedSingle, Font = Ui.F(10f) };
                dlg.Controls.Add(more);
                y += Ui.S(64);
                var small = Ui.F(8.5f); string freeText = Ui.T("ah.free");
                int th = TextRenderer.MeasureText(freeText, small, new Size(w, 2000), TextFormatFlags.WordBreak).Height + Ui.S(4);
                dlg.Controls.Add(new Label { Text = freeText, AutoSize = false, Location = new Point(px, y), Size = new Size(w, th), ForeColor = Ui.Dim, Font = small });
                y += th + Ui.S(10);

                int btnW = w - Ui.S(120);
                var send = Ui.Btn(Ui.T("ah.send"), Ui.Azure, true); send.SetBounds(px, y, btnW, Ui.S(40)); send.Font = Ui.F(10f, true);
                // Cancel is bound to DialogResult.Cancel and CancelButton, so Esc and this button
                // both close without touching result. A cancel therefore returns Done.
                var close = Ui.Btn(Ui.T("b.cancel"), Ui.Dim, false); close.SetBounds(px + w - Ui.S(110), y, Ui.S(110), Ui.S(40)); close.DialogResult = DialogResult.Cancel;
                dlg.Controls.Add(send); dlg.Controls.Add(close); dlg.CancelButton = close;
                dlg.ClientSize = new Size(w + 2 * px, y + Ui.S(58));

                int result = Done;
                send.Click += delegate
                {
                    // If no reason is checked, the first option gets focus and the dialog stays
                    // open.
                    int whyIdx = Array.FindIndex(rb, delegate(RadioButton r) { return r.Checked; });
                    if (whyIdx < 0) { rb[0].Focus(); return; }

                    // With an invalid key no report is sent. After the question, which may start
                    // it.Url when answered yes and the URL is non-empty, the dialog closes
                    // returning FocusKey. The empty catch keeps a failed Process.Start from
                    // escaping the handler.
                    bool validKey = Lic.ValidCode(key);
                    if (!validKey)
                    {
                        if (Dark.Ask(Lang.T("l.needkey", it.Name), "LANSALIO TOOLKIT") && !string.IsNullOrEmpty(it.Url))
                            try { System.Diagnostics.Process.Start(it.Url); } catch (Exception) { }
                        result = FocusKey; dlg.DialogResult = DialogResult.OK; return;
                    }
                    // Reason 2 asks about a reset first. Answering no falls through, and the
                    // report is sent as for any other reason.
                    if (whyIdx == 2 && Dark.Ask(Ui.T("ah.reset"), "LANSALIO TOOLKIT"))
                    { result = TryReset; dlg.DialogResult = DialogResult.OK; return; }

                    var sb = new System.Text.StringBuilder("Hello LANSALIO, I need help activating " + it.Name + ".");
                    sb.Append("\n\nSITUATION: " + Why[whyIdx]);
                    string det = (more.Text ?? "").Trim();
                    // Line breaks in the details are turned into spaces, so DETAILS stays on one
                    // report line.
                    if (det.Length > 0) sb.Append("\nDETAILS: " + det.Replace("\r\n", " "));
                    if (lastErr.Length > 0) sb.Append("\nLAST ERROR: " + lastErr + "  (" + lastAt + ")");
                    // The email falls back from the mail argument to the stored "email" value,
                    // then to "-".
                    sb.Append("\n\nKey: " + (validKey ? key : "-") + "\nEmail: " + (mail.Length > 0 ? mail : Store.Get("email").Length > 0 ? Store.Get("email") : "-"));
                    sb.Append("\nMachine ID: " + Lic.MachineFor(it.Code));
                    // "activated" when any path from Lic.LiveLicences passes Lic.VerifyFile for
                    // this item. Otherwise "trial (not activated)" when Installer.IsInstalled is
                    // true, else "not installed".
                    sb.Append("\nStatus here: " + (Lic.LiveLicences(it.Code).Any(delegate(string p) { return Lic.VerifyFile(p, it.Code); }) ? "activated" : Installer.IsInstalled(it) ? "trial (not activated)" : "not installed"));
                    sb.Append("\nComputer: " + Environment.MachineName + ", " + Lic.WindowsText() + ", LANSALIO TOOLKIT 1.2.5");
                    HubForm.Telegram(sb.ToString());
                    result = Done;
                    // Setting DialogResult on a modal form closes it, so ShowDialog below returns
                    // and Ask hands back result.
                    dlg.DialogResult = DialogResult.OK;
                };
                dlg.ShowDialog(owner);
                return result;
            }
        }
    }

    static class SelfResetPrompt
    {
        /// <summary>
        /// Returns true only when hub.SelfReset reports success. Any check or reset failure keeps
        /// the dialog open for correction, and closing it any other way returns false.
        /// </summary>
        public static bool Ask(IWin32Window owner, HubForm hub, Item it, string code, string mail)
        {
            using (var f = new Form())
            {
                f.Text = "LANSALIO TOOLKIT - " + it.Name; f.FormBorderStyle = FormBorderStyle.FixedDialog; f.MaximizeBox = false; f.MinimizeBox = false;
                f.StartPosition = FormStartPosition.CenterParent; f.ShowInTaskbar = false; f.BackColor = Ui.Bg; f.ForeColor = Ui.Txt;
                f.AutoScaleMode = AutoScaleMode.None; f.Font = Ui.F(10f);
                f.HandleCreated += delegate { Dark.TitleBar(f); };
                // Same running-y layout as ActivationHelp: the final y decides ClientSize.
                int px = Ui.S(24), w = Ui.S(460), y = Ui.S(18);
                f.Controls.Add(new Label { Text = Ui.T("sr.title"), AutoSize = false, Location = new Point(px, y), Size = new Size(w, Ui.S(30)), Font = Ui.F(13f, true) });
                y += Ui.S(36);
                f.Controls.Add(new Label { Text = Ui.T("sr.text"), AutoSize = false, Location = new Point(px, y), Size = new Size(w, Ui.S(118)), ForeColor = Ui.Dim, Font = Ui.F(9f) });
                y += Ui.S(124);
                f.Controls.Add(new Label { Text = Ui.T("l.key"), AutoSize = true, Location = new Point(px, y), ForeColor = Ui.Dim, Font = Ui.F(8.5f, true) });
                y += Ui.S(20);
                var key = new TextBox { Text = code ?? "", CharacterCasing = CharacterCasing.Upper, BackColor = Ui.Field, ForeColor = Ui.Txt, BorderStyle = BorderStyle.FixedSingle, Font = new Font("Consolas", 12.5f, FontStyle.Bold) };
                key.SetBounds(px, y, w, Ui.S(32)); f.Controls.Add(key);
                y += Ui.S(44);
                f.Controls.Add(new Label { Text = Ui.T("sr.mail"), AutoSize = true, Location = new Point(px, y), ForeColor = Ui.Dim, Font = Ui.F(8.5f, true) });
                y += Ui.S(20);
                var em = new TextBox { Text = mail ?? "", BackColor = Ui.Field, ForeColor = Ui.Txt, BorderStyle = BorderStyle.FixedSingle, Font = Ui.F(10.5f) };
                em.SetBounds(px, y, w, Ui.S(30)); f.Controls.Add(em);
                y += Ui.S(48);
                var go = Ui.Btn(Ui.T("sr.go"), Ui.Red, true); go.SetBounds(px, y, Ui.S(300), Ui.S(42));
                var cx = Ui.Btn(Ui.T("b.cancel"), Ui.Dim, false); cx.SetBounds(px + w - Ui.S(140), y, Ui.S(140), Ui.S(42)); cx.DialogResult = DialogResult.Cancel;
                // AcceptButton makes Enter run the same checks as clicking go.
                f.Controls.Add(go); f.Controls.Add(cx); f.AcceptButton = go; f.CancelButton = cx;
                f.ClientSize = new Size(w + 2 * px, y + Ui.S(64));

                bool freed = false;
                go.Click += delegate
                {
                    // The key passes through Lic.NormCode before Lic.ValidCode, and that same
                    // normalised value goes to SelfReset. The email is only trimmed.
                    string k = Lic.NormCode(key.Text), m = (em.Text ?? "").Trim();
                    // Each failed check shows a message and focuses the offending box, and the
                    // dialog stays open.
                    if (!Lic.ValidCode(k)) { Dark.Msg(Ui.T("msg.badkey.long"), "LANSALIO TOOLKIT", MessageBoxButtons.OK, true); key.Focus(); return; }
                    if (!Lic.ValidEmail(m)) { Dark.Msg(Lang.T("msg.email", it.Name), "LANSALIO TOOLKIT", MessageBoxButtons.OK, true); em.Focus(); return; }
                    string msg;
                    freed = hub.SelfReset(it, k, m, out msg);
                    // The message from SelfReset is shown on success and on failure. The last
                    // argument is true when the reset failed, matching the other error messages
                    // here.
                    Dark.Msg(msg, "LANSALIO TOOLKIT", MessageBoxButtons.OK, !freed);
                    // On failure freed stays false and the dialog remains, so the user may retry
                    // or cancel.
                    if (freed) f.DialogResult = DialogResult.OK;
                };
                f.ShowDialog(owner);
                return freed;
            }
        }
    }

    /// <summary>
    /// Asks for a key for this catalog item and upper-cases it as typed.
    /// Returns the normalised key, or null if the user cancels.
    /// </summary>
    static class KeyPrompt
    {
        /// <summary>
        /// The go handler closes the dialog only for a key that passes Lic.ValidCode, so an OK
        /// result always comes with a valid key. The key is normalised again on return because the
        /// handler does not keep it.
        /// </summary>
        public static string Ask(IWin32Window owner, Item it)
        {
            using (var f = new Form())
            {
                f.Text = Lang.T("k.title", it.Name); f.FormBorderStyle = FormBorderStyle.FixedDialog; f.MaximizeBox = false; f.MinimizeBox = false;
                f.StartPosition = FormStartPosition.CenterParent; f.ShowInTaskbar = false; f.BackColor = Ui.Bg; f.ForeColor = Ui.Txt;
                f.AutoScaleMode = AutoScaleMode.None; f.Font = Ui.F(10f);   // fixed pixel sizes - DPIs must not percent-scale them
                f.HandleCreated += delegate { Dark.TitleBar(f); };
                // Fixed pixel layout: every size and position is given through Ui.S at one scale,
                // and nothing is auto-sized except the caption label.
                f.ClientSize = new Size(Ui.S(480), Ui.S(170));
                f.Controls.Add(new Label { Text = Ui.T("k.cap"), AutoSize = true, Location = new Point(Ui.S(24), Ui.S(18)), Font = Ui.F(10f, true) });
                var key = new TextBox { CharacterCasing = CharacterCasing.Upper, BackColor = Ui.Field, ForeColor = Ui.Txt, BorderStyle = BorderStyle.FixedSingle, Font = new Font("Consolas", 13f, FontStyle.Bold) };
                key.SetBounds(Ui.S(24), Ui.S(48), Ui.S(432), Ui.S(34)); f.Controls.Add(key);
                var go = Ui.Btn(Ui.T("b.free"), Ui.Red, true);
                go.SetBounds(Ui.S(24), Ui.S(104), Ui.S(300), Ui.S(42));
                var cx = Ui.Btn(Ui.T("b.cancel"), Ui.Dim, false);
                cx.SetBounds(Ui.S(336), Ui.S(104), Ui.S(120), Ui.S(42));
                cx.DialogResult = DialogResult.Cancel;
                f.Controls.Add(go); f.Controls.Add(cx); f.AcceptButton = go; f.CancelButton = cx;
                go.Click += delegate
                {
                    if (!Lic.ValidCode(Lic.NormCode(key.Text)))
                    {
                        Dark.Msg(Ui.T("msg.badkey"), "LANSALIO TOOLKIT", MessageBoxButtons.OK, true);
                        return;
                    }
                    f.DialogResult = DialogResult.OK;
                };
                // Cancel, Esc or the close box return null. Otherwise the normalised key is
                // returned.
                return f.ShowDialog(owner) == DialogResult.OK ? Lic.NormCode(key.Text) : null;
            }
        }
    }

    static class Program
    {
        [System.Runtime.InteropServices.DllImport("user32.dll")]
        static extern bool SetProcessDPIAware();
        [System.Runtime.InteropServices.DllImport("user32.dll", CharSet = System.Runtime.InteropServices.CharSet.Unicode)]
        static extern IntPtr FindWindow(string cls, string title);
        [System.Runtime.InteropServices.DllImport("user32.dll")]
        static extern bool SetForegroundWindow(IntPtr h);
        [System.Runtime.InteropServices.DllImport("user32.dll")]
        static extern bool ShowWindow(IntPtr h, int cmd);
        [System.Runtime.InteropServices.DllImport("user32.dll")]
        static extern bool PostMessage(IntPtr h, uint msg, IntPtr w, IntPtr l);

        /// <summary>
        /// Windows Forms needs a single-threaded COM apartment on the UI thread.
        /// </summary>
        [STAThread]
        static int Main(string[] args)
        {
            // Scheduled task entry point: refreshes every Wire licence image, then exits - no UI at all.
            if (args.Length > 0 && (args[0] == "--refresh" || args[0] == "-Refresh"))
            {
                // Refresh mode: if SyncAllWire throws, done stays 0 and the log line is still
                // written. Failures writing the log are ignored, and this mode returns 0 in every
                // case.
                int done = 0;
                try { done = Lic.SyncAllWire(); } catch (Exception) { }
                try
                {
                    Directory.CreateDirectory(Lic.AppData);
                    // Appends one line per run: a sortable "s"-format timestamp and the count.
                    File.AppendAllText(Path.Combine(Lic.AppData, "lansalio-refresh.log"), DateTime.Now.ToString("s") + "  refreshed " + done + " Wire licence image(s)\r\n");
                }
                catch (Exception) { }
                return 0;
            }

            // Diagnostic: write this machine's ACTUAL three ids next to an install - so an install can be
            // matched by COPYING them in, never by recomputing.
            if (args.Length > 1 && args[0] == "--ids")
            {
                try
                {
                    // Writes three lines prefixed v1=, v2= and smbios= to the path in the second
                    // argument. Any failure, including reading the ids, returns 1.
                    File.WriteAllText(args[1],
                        "v1=" + Lic.MachineId + "\r\n"
                        + "v2=" + Lic.MachineIdV2 + "\r\n"
                        + "smbios=" + Lic.SmbiosUuidHex() + "\r\n");
                }
                catch (Exception) { return 1; }
                return 0;
            }

            // Diagnostic: render one row to a PNG so the layout can be checked without screen-scraping.
            if (args.Length > 1 && args[0] == "--shot")
            {
                try
                {
                    // Uses the language code in the third argument, or "en" when it is absent.
                    Lang.Set(args.Length > 2 ? args[2] : "en");
                    // Ui.K is set from the screen's horizontal DPI divided by 96 before any Ui.S
                    // call in this mode, so 144 DPI gives 1.5.
                    using (var probe = Graphics.FromHwnd(IntPtr.Zero)) { Ui.K = probe.DpiX / 96f; }
                    var f = new Form();
                    f.BackColor = Ui.Bg; f.ClientSize = new Size(Ui.S(720), Ui.S(100)); f.FormBorderStyle = FormBorderStyle.None; f.ShowInTaskbar = false;
                    // The form sits far off-screen, so it can be shown and laid out without being
                    // seen.
                    f.StartPosition = FormStartPosition.Manual; f.Location = new Point(-4000, -4000);
                    // Uses the first catalog entry. An empty catalog throws, which lands in the
                    // catch and writes the .err.txt file.
                    var rv = new RowView(Catalog.Load()[0], null) { Location = new Point(Ui.S(10), Ui.S(16)), Width = Ui.S(700) };
                    // Showing the form and pumping messages lets the row create its handles and
                    // paint before the capture.
                    f.Controls.Add(rv); f.Show(); rv.RefreshState(); Application.DoEvents();
                    var bmp = new Bitmap(f.ClientSize.Width, f.ClientSize.Height);
                    f.DrawToBitmap(bmp, new Rectangle(Point.Empty, f.ClientSize));
                    // The row once more on its own: Mono's DrawToBitmap of a form leaves its children out.
                    rv.DrawToBitmap(bmp, rv.Bounds);
                    bmp.Save(args[1], System.Drawing.Imaging.ImageFormat.Png);
                    f.Close();
                }
                catch (Exception ex)
                {
                    // Leave the reason next to the output so a failed preview can be diagnosed.
                    File.WriteAllText(args[1] + ".err.txt", ex.ToString());
                    return 1;
                }
                return 0;
            }

            // Diagnostic: show the help dialog for a blocked install, then exit.
            if (args.Length > 0 && args[0] == "--test-blocked")
            {
                // Same setup as a normal start, but it runs before the single-instance mutex, so
                // it works while the hub is open. The process exits once BlockedHelp returns.
                Lang.Init();
                if (args.Length > 1) Lang.Set(args[1]);
                Dark.Tr = Lang.T;
                Dark.UiFont = delegate(float sz) { return Ui.F(sz); };
                try { SetProcessDPIAware(); } catch (Exception) { }
                Application.EnableVisualStyles();
                using (var hub = new HubForm())
                    hub.BlockedHelp(null, "blk.install", new UnauthorizedAccessException(@"Access to the path 'C:\Users\you\Documents\Resolume Arena\Extra Effects\LANSALIO Goldfish\LANSALIOGoldfish.dll' is denied."));
                return 0;
            }

            // Design-preview override: point the hub at a local catalog file with --catalog <file>
            // so a mock catalog renders without touching the live one. Stripped before anything else reads
            // the command line, and it switches the instance mutex to a unique name so a preview can run
            // next to the installed hub (which holds the real name).
            if (args.Length >= 2 && args[0] == "--catalog") { Feed.Override = args[1]; args = new string[0]; }

            bool createdNew;
            // With a catalog override a fresh GUID makes the name unique, so createdNew is true.
            // Otherwise the fixed name lets one hub own it per session. The initial ownership
            // request only takes effect when createdNew is true.
            var gate = new Mutex(true, Feed.Override.Length > 0 ? "LANSALIO_TOOLKIT_preview_" + Guid.NewGuid().ToString("N") : "LANSALIO_TOOLKIT_single_instance", out createdNew);
            if (!createdNew)
            {
                // Finds the other instance by its exact window title. This yields IntPtr.Zero if
                // no such window exists yet or any more.
                IntPtr existing = FindWindow(null, "LANSALIO TOOLKIT");

                // Self-update: the hub being started is already confirmed different and its file is in
                // place, so ask the old instance to close and run this one. Otherwise - a second copy of
                // the exact same version - the old window comes to the front.
                if (args.Length > 0 && args[0] == "--replace")
                {
                    // Posts a close request every 100 ms, up to 50 times (about 5 s), stopping as
                    // soon as no window with that title remains.
                    for (int tries = 0; tries < 50 && existing != IntPtr.Zero; tries++)
                    {
                        PostMessage(existing, 0x0010, IntPtr.Zero, IntPtr.Zero);   // WM_CLOSE
                        Thread.Sleep(100);
                        existing = FindWindow(null, "LANSALIO TOOLKIT");
                    }
                    try
                    {
                        // Give the old instance up to 20 s to release the lock.
                        createdNew = gate.WaitOne(20000);
                    }
                    catch (AbandonedMutexException) { createdNew = true; }   // a previous owner died - we own it now
                    // The old instance did not release the mutex within 20 s, so the process exits
                    // instead of running a second copy.
                    if (!createdNew)
                    {
                        MessageBox.Show("LANSALIO TOOLKIT was updated.\r\n\r\nThe old window is still closing - start LANSALIO TOOLKIT again in a moment.", "LANSALIO TOOLKIT");
                        return 0;
                    }
                }

                // Here createdNew is false only for a start without --replace, or when the wait
                // above failed and already returned. A successful replace continues to start-up.
                if (!createdNew)
                {
                    // Brings the running window forward, and this process exits without showing
                    // anything.
                    if (existing != IntPtr.Zero) { ShowWindow(existing, 9); SetForegroundWindow(existing); }
                    return 0;
                }
            }

            // Stay sharp on hi-DPI: without this Windows bitmap-stretches the whole window.
            try { SetProcessDPIAware(); } catch (Exception) { }
            Application.EnableVisualStyles();
            // Must run before the first window is created in the process, which is why it comes
            // ahead of the sweep and HubForm.
            Application.SetCompatibleTextRenderingDefault(false);
            // Sweep the leftover of a previous in-place process restart: the path of the old file is
            // only known before it has been overwritten, so the restarted process has to do it.
            try
            {
                string exe = Application.ExecutablePath;
                // The pattern is the executable's file name followed by anything and ending in
                // ".old", so "hub.exe.old" and "hub.exe.1.old" both match. Each delete is tried on
                // its own, so one locked file does not stop the rest.
                foreach (string old in Directory.GetFiles(Path.GetDirectoryName(exe), Path.GetFileName(exe) + "*.old"))
                {
                    try { File.Delete(old); }
                    catch (Exception) { /* a process that still holds it exits any moment - the next start sweeps it */ }
                }
            }
            catch (Exception) { }
            Lang.Init();                 // before any window is created
            // Both Dark hooks are assigned before the first HubForm is constructed.
            Dark.Tr = Lang.T;
            Dark.UiFont = delegate(float sz) { return Ui.F(sz); };   // every "MessageBox" shows our font
            try
            {
                // Construction happens inside the try, so an exception from the HubForm
                // constructor also reaches the start-up message and exit code 1.
                HubForm.Ctx = new ApplicationContext(new HubForm());   // one place to close the app from
                Application.Run(HubForm.Ctx);
                GC.KeepAlive(gate);   // the single-instance lock holds for the life of the app
            }
            catch (Exception ex)
            {
                // Catches exceptions from form construction and from the message loop. The process
                // then returns 1.
                MessageBox.Show("LANSALIO TOOLKIT could not start:\r\n\r\n" + ex.Message + "\r\n\r\nSend a screenshot of this to LANSALIO.  [LANSALIO TOOLKIT 1.2.5]", "LANSALIO TOOLKIT");
                return 1;
            }
            return 0;
        }
    }
}
