/*
 * Builds and paints a fixed-size detail dialog for one plugin row. The constructor works out the
 * height from the feature lines and an optional 16:9 preview, then hooks a Paint handler that
 * draws header, description and features at the same offsets used for sizing. Buttons are laid out
 * left to right through one helper, the set depending on whether the entry is licensing-only, a
 * bundle or a regular plugin. The preview comes from a disk cache or a background download through
 * Net with mirror fallback.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Text;
using System.IO;
using System.Linq;
using System.Net;
using System.Security.Cryptography;
using System.Text;
using System.Windows.Forms;

namespace QuadaNex
{
    internal class PluginWindow : Form
    {
        /// <summary>
        /// Read on every repaint for status text and color, so a click that changes the row shows
        /// after Invalidate.
        /// </summary>
        private readonly RowView row;
        private readonly HubForm hub;
        private Image pvImg;

        // Preview animation below the description, cached per URL under
        // the local application data folder.
        private void AddPreview(Item it, Rectangle r)
        {
            // Placeholder: until an image is set, this draws the plugin icon centred in the box,
            // at most a third of its height.
            PictureBox pb = new PictureBox { Bounds = r, SizeMode = PictureBoxSizeMode.Zoom, BackColor = Ui.Card };
            pb.Paint += delegate(object o, PaintEventArgs e)
            {
                if (pb.Image != null) return;
                int sz = Math.Min(r.Height / 3, Ui.S(96));
                e.Graphics.SmoothingMode = SmoothingMode.AntiAlias;
                Catalog.DrawIcon(e.Graphics, new Rectangle((r.Width - sz) / 2, (r.Height - sz) / 2, sz, sz), it);
            };
            Controls.Add(pb);
            // Detaches the image from the box before disposing it, so the PictureBox never paints
            // a disposed image.
            FormClosed += delegate
            {
                pb.Image = null;
                if (pvImg != null)
                {
                    pvImg.Dispose();
                    pvImg = null;
                }
            };

            string dir = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), "LANSALIO", "Previews");
            string file;
            // Name is the Code plus the first 10 hex digits of the SHA-1 of the preview URL, so a
            // changed URL gets a new file and the old one is no longer read.
            using (SHA1 sha = SHA1.Create())
                file = Path.Combine(dir, it.Code + "-" + BitConverter.ToString(sha.ComputeHash(Encoding.UTF8.GetBytes(it.Preview)))
                    .Replace("-", "").Substring(0, 10) + ".gif");

            // Reads the whole file into memory so the cache file is not held open; the stream
            // stays undisposed because GDI+ needs it for the image's lifetime. Any failure, such
            // as a truncated GIF, deletes the cached file so the next opening downloads it again.
            Action show = delegate
            {
                try
                {
                    if (IsDisposed) return;
                    Image img = Image.FromStream(new MemoryStream(File.ReadAllBytes(file)));
                    pvImg = img;
                    pb.Image = img;
                }
                catch (Exception)
                {
                    try { File.Delete(file); }
                    catch (Exception) { }
                }
            };
            if (File.Exists(file))
            {
                show();
                return;
            }

            try
            {
                Directory.CreateDirectory(dir);
                WebClient wc = new WebClient();
                // Adds TLS 1.2 to the process-wide protocol set without removing others; it
                // affects every later request in the process.
                ServicePointManager.SecurityProtocol |= SecurityProtocolType.Tls12;
                // The download lands in a .part file and is renamed only after success, so an
                // interrupted transfer never looks like a valid cache entry.
                string part = file + ".part";
                wc.DownloadFileCompleted += delegate(object o, AsyncCompletedEventArgs e)
                {
                    // Net.Retry restarts this same client on the next mirror for a failed,
                    // non-cancelled attempt; then this completion is not final and the client must
                    // stay alive.
                    if (Net.Retry(wc, e, part)) return;
                    wc.Dispose();
                    try
                    {
                        // Cancelled, failed, or larger than 12 MiB (12 × 1024 × 1024 = 12,582,912
                        // bytes) discards the partial file instead of caching it.
                        if (e.Cancelled || e.Error != null || new FileInfo(part).Length > 12 * 1024 * 1024)
                        {
                            File.Delete(part);
                            return;
                        }
                        // File.Move does not overwrite, so an existing target is deleted first.
                        if (File.Exists(file)) File.Delete(file);
                        File.Move(part, file);
                        if (!IsDisposed) BeginInvoke(show);
                    }
                    catch (Exception) { }
                };
                // Closing the window cancels a running download; the completion then sees
                // Cancelled, Net.Retry declines, and the .part file is deleted.
                FormClosed += delegate
                {
                    try { wc.CancelAsync(); }
                    catch (Exception) { }
                };
                Net.Start(wc, it.Preview, part);
            }
            catch (Exception) { }
        }

        public PluginWindow(RowView r, HubForm h)
        {
            row = r;
            hub = h;
            Item it = r.It;
            AutoScaleMode = AutoScaleMode.None;
            Text = it.Name;
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = MinimizeBox = false;
            StartPosition = FormStartPosition.CenterParent;
            ShowInTaskbar = false;
            BackColor = Ui.Bg;
            ForeColor = Ui.Txt;
            Font = Ui.F(9.5f);
            DoubleBuffered = true;
            // Dark.TitleBar is deferred to HandleCreated because the native window only exists
            // from then.
            HandleCreated += delegate
            {
                Dark.TitleBar(this);
            };

            // The Paint handler captures W itself, not its value, so when the regular-plugin
            // branch widens it later, the band, text widths and divider follow.
            int W = Ui.S(700), x = Ui.S(28);

            // A bundle lists its parts ahead of the kit's own features.
            string[] feats = it.Feats ?? new string[0];
            if (it.IsBundle)
            {
                string[] part = new[] { Lang.T("bnd.incl") };
                feats = part.Concat(it.Bundle.Select(c => "   " + Lic.NameOf(c))).Concat(feats).ToArray();
            }

            // Each feature line takes Ui.S(26), the same step the Paint loop advances by.
            int fh = feats.Length * Ui.S(26);
            int outerW = W - 2 * x;
            // 16:9 of the content width; for an outerW of 644 that is 644 × 9 / 16 = 362 with
            // integer division. No preview URL means no box and no gap.
            int pvH = string.IsNullOrEmpty(it.Preview) ? 0 : outerW * 9 / 16;
            int pvGap = pvH > 0 ? Ui.S(14) : 0;
            ClientSize = new Size(W, Ui.S(300) + fh + Ui.S(70) + pvH + pvGap);
            // Top at Ui.S(222) is where the description block ends (162 + 60), and Paint pushes
            // the feature list down by pvH + pvGap to clear it.
            if (pvH > 0) AddPreview(it, new Rectangle(x, Ui.S(222), outerW, pvH));

            Paint += delegate(object o, PaintEventArgs e)
            {
                Graphics g = e.Graphics;
                g.SmoothingMode = SmoothingMode.AntiAlias;
                g.TextRenderingHint = TextRenderingHint.ClearTypeGridFit;

                Rectangle band = new Rectangle(0, 0, W, Ui.S(150));
                using (LinearGradientBrush lb = new LinearGradientBrush(band,
                    Catalog.Mix(it.Accent, Ui.Bg, 0.72f), Ui.Bg, 90f))
                    g.FillRectangle(lb, band);

                int sz = Ui.S(96);
                Catalog.DrawIcon(g, new Rectangle(x, Ui.S(28), sz, sz), it);

                int tx = x + sz + Ui.S(22);
                using (Font nf = Ui.Brand(20f, FontStyle.Bold))
                    TextRenderer.DrawText(g, it.Name, nf, new Point(tx - Ui.S(3), Ui.S(34)), Ui.Txt);
                // Version is appended only when Feed has an entry for the Code and its version is
                // non-empty.
                using (Font kindf = Ui.F(8.5f, true))
                    TextRenderer.DrawText(g, it.Kind + (Feed.For(it.Code) != null
                        && Feed.For(it.Code).Version.Length > 0 ? "   ·   v" + Feed.For(it.Code).Version : ""),
                        kindf, new Point(tx, Ui.S(76)), it.Accent);

                // Status as text in its own line with the activation dot
                // beside it.
                using (SolidBrush sb = new SolidBrush(row.StatusColor))
                    g.FillEllipse(sb, tx, Ui.S(104), Ui.S(8), Ui.S(8));
                using (Font stf = Ui.F(9f, true))
                    TextRenderer.DrawText(g, row.StatusText, stf,
                        new Point(tx + Ui.S(14), Ui.S(99)), row.StatusColor);
                // Platform label key: loops entries win over Mac, anything else gets "win.long";
                // the text is clipped to one line with an ellipsis.
                RowView.WinLogo(g, tx, Ui.S(126), Ui.S(9), Ui.Azure);
                using (Font tf = Ui.F(8.5f))
                    TextRenderer.DrawText(g, Ui.T(it.IsLoops ? "loops.long" : (it.Mac ? "winmac.long" : "win.long")), tf,
                        new Rectangle(tx + Ui.S(15), Ui.S(119), W - tx - Ui.S(15) - Ui.S(16), Ui.S(22)),
                        Catalog.Mix(Ui.Azure, Color.White, 0.3f),
                        TextFormatFlags.EndEllipsis | TextFormatFlags.NoPrefix | TextFormatFlags.SingleLine | TextFormatFlags.VerticalCenter);

                int fy = Ui.S(162);
                using (Font desc = Ui.F(10.5f))
                    TextRenderer.DrawText(g, Lang.Product(it.Desc), desc, new Rectangle(x, fy, W - 2 * x, Ui.S(56)),
                        Ui.Txt, TextFormatFlags.WordBreak);
                // Skips the fixed description box plus the preview and its gap, matching the
                // sizing in the constructor.
                fy += Ui.S(60) + pvH + pvGap;

                using (Font ff = Ui.F(9.5f))
                    foreach (string s in feats)
                    {
                        using (LinearGradientBrush db = new LinearGradientBrush(
                            new Rectangle(x, fy + Ui.S(6), Ui.S(8), Ui.S(8)),
                            Ui.Emerald, Ui.Forest, 45f))
                            g.FillEllipse(db, x, fy + Ui.S(6), Ui.S(8), Ui.S(8));
                        TextRenderer.DrawText(g, Lang.Product(s), ff, new Point(x + Ui.S(18), fy), Ui.Dim);
                        fy += Ui.S(26);
                    }

                using (Pen ln = new Pen(Ui.Line))
                    g.DrawLine(ln, x, ClientSize.Height - Ui.S(76), W - x, ClientSize.Height - Ui.S(76));
            };

            // Buttons left-to-right along the bottom, Close on the right.
            int by = ClientSize.Height - Ui.S(56), bh = Ui.S(38), bx = x;
            // Width is the larger of the given minimum and the text width plus Ui.S(34); bx then
            // moves past it plus Ui.S(8), so call order is screen order. Each click repaints
            // unless the action disposed the window.
            Func<string, Color, bool, int, Action, Pill> add = delegate(string t, Color c, bool f, int w, Action act)
            {
                Pill b = Ui.Btn(t, c, f);
                w = Math.Max(w, TextRenderer.MeasureText(t, b.Font).Width + Ui.S(34));
                b.SetBounds(bx, by, w, bh);
                b.Click += delegate { act(); if (!IsDisposed) Invalidate(); };
                Controls.Add(b);
                bx += w + Ui.S(8);
                return b;
            };

            if (it.BuyOnly)
            {
                // Licensing-only entries: no files.
                if (!string.IsNullOrEmpty(it.Url)) add(it.Free ? Ui.T("b.getfree") : Ui.BuyLabel(it), Ui.Emerald, true, Ui.S(120),
                    delegate { hub.DoBuy(row); });
                if (!string.IsNullOrEmpty(it.Video)) add(Ui.T("b.video"), Ui.Azure, false, Ui.S(90),
                    delegate { HubForm.OpenLink(it.Video); });
                add(Ui.T("help"), Ui.Dim, false, Ui.S(76), delegate { hub.Help(it, null); });
                // Close is placed from the right edge, not from bx; DialogResult Cancel ends a
                // modal ShowDialog and CancelButton maps Escape to it.
                Pill close = Ui.Btn(Ui.T("b.close"), Ui.Dim, false);
                close.SetBounds(W - x - Ui.S(92), by, Ui.S(92), bh);
                close.DialogResult = DialogResult.Cancel;
                Controls.Add(close);
                CancelButton = close;
            }
            else if (it.IsBundle)
            {
                // A kit is bought or activated as a whole.
                if (!r.Licensed && !string.IsNullOrEmpty(it.Url)) add(Ui.BuyLabel(it), Ui.Emerald, true, Ui.S(120),
                    delegate { hub.DoBuy(row); });
                // Activation closes this dialog first, then hands the kit to HubForm.
                if (!r.Licensed) add(Ui.T("b.activate"), Ui.Dim, false, Ui.S(110),
                    delegate
                    {
                        Close();
                        hub.BundleActivate(it);
                    });
                if (!string.IsNullOrEmpty(it.Video)) add(Ui.T("b.video"), Ui.Azure, false, Ui.S(90),
                    delegate { HubForm.OpenLink(it.Video); });
                add(Ui.T("help"), Ui.Dim, false, Ui.S(76), delegate { hub.Help(it, null); });
                Pill close = Ui.Btn(Ui.T("b.close"), Ui.Dim, false);
                close.SetBounds(W - x - Ui.S(92), by, Ui.S(92), bh);
                close.DialogResult = DialogResult.Cancel;
                Controls.Add(close);
                CancelButton = close;
            }
            else
            {
                // Update outranks everything else, License outranks download.
                string main = r.HasUpdate ? Ui.T("b.update") : it.Free
                    ? (string.IsNullOrEmpty(it.Url) ? null : Ui.T("b.getfree"))
                    : (r.Installed && r.Licensed) ? null
                    : Ui.T(r.Installed ? "b.activate" : (Feed.For(it.Code) != null ? (r.Licensed ? "b.download" : "b.demo") : "b.install"));
                // Unlicensed paid plugins also keep Buy next to the main button.
                if (main != null) add(main, Ui.Emerald, true, Ui.S(150),
                    delegate { Close(); hub.DoMain(row); });
                // Main label above traced: not installed, unlicensed, with a Feed entry gives
                // b.demo; licensed gives b.download; no Feed entry gives b.install; installed but
                // unlicensed gives b.activate. A free item without Url, or an installed licensed
                // one without update, gets no main button.
                if (!it.Free && !r.Licensed && !string.IsNullOrEmpty(it.Url))
                    add(Ui.BuyLabel(it), Ui.Amber, false, Ui.S(80), delegate { hub.DoBuy(row); });
                // Licensed paid items get move, which closes first; unlicensed paid ones get
                // remove, which keeps this window open and passes the stored key for this Code and
                // the stored email to SelfResetPrompt.
                if (!it.Free && r.Licensed)
                    add(Ui.T("b.move"), Ui.Red, false, Ui.S(170), delegate { Close(); hub.DoRemove(row); });
                else if (!it.Free)
                    add(Ui.T("b.remove"), Ui.Red, false, Ui.S(100), delegate
                    {
                        SelfResetPrompt.Ask(this, hub, it, Store.Get("key." + it.Code), Store.Get("email"));
                    });
                // Uninstall is offered whenever files are installed, licensed or not, free or
                // paid.
                if (r.Installed)
                    add(Ui.T("b.uninstall"), Ui.Dim, false, Ui.S(100), delegate { Close(); hub.DoUninstall(row); });
                if (!string.IsNullOrEmpty(it.Video)) add(Ui.T("b.video"), Ui.Azure, false, Ui.S(90),
                    delegate { HubForm.OpenLink(it.Video); });
                add(Ui.T("help"), Ui.Dim, false, Ui.S(76), delegate { hub.Help(it, null); });
                // Up to six buttons can run into Close: the window then widens to hold them all.
                if (bx + Ui.S(92) + x > W) { W = bx + Ui.S(92) + x; ClientSize = new Size(W, ClientSize.Height); }
                Pill close = Ui.Btn(Ui.T("b.close"), Ui.Dim, false);
                close.SetBounds(W - x - Ui.S(92), by, Ui.S(92), bh);
                close.DialogResult = DialogResult.Cancel;
                Controls.Add(close);
                CancelButton = close;
            }
        }
    }
}
