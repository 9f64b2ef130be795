using System;
using System.Linq;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;           
namespace QuadaNex
{
    internal class RowView : Panel, IAnim
    {
        public readonly Item It;
        private readonly HubForm hub;
        public readonly Pill Main, More, Buy;
        /// <summary>
        /// One tooltip is shared by every row, so each row sets or clears its own entry on the Buy
        /// pill and never touches the others.
        /// </summary>
        private static readonly ToolTip Tips = new ToolTip();
        public bool Installed, Licensed, Busy, HasUpdate;
        public string LicPath = "", BusyText = "";
        private bool hot; private float h;

        public RowView(Item it, HubForm h)
        {
            It = it; hub = h;
            DoubleBuffered = true; BackColor = Ui.Bg;
            Cursor = Cursors.Hand;
            Size = new Size(Ui.S(700), Ui.S(72));
            Margin = new Padding(0, 0, 0, Ui.S(8));
            Main = Ui.Btn(Ui.T("b.install"), Ui.Emerald, true);
            More = Ui.Btn("•••", Ui.Dim, false);
            Buy = Ui.Btn(Ui.T("b.buy"), Ui.Dim, false);
            // three dots is the standard "more options" glyph; the menu
            // spells each label out in full
            More.Font = Ui.F(7.5f, false, FontStyle.Bold);
            Controls.AddRange(new Control[] { Main, More, Buy });
            // Runs the layout once by hand, because the pills are created after the size is set
            // and would otherwise sit at their default bounds.
            OnResize(EventArgs.Empty);
            Main.Click += delegate { hub.DoMain(this); };
            // This branch order must match the pill's label set in RefreshState and RefreshBundle. A
            // bundle activates, a licensed paid product removes its licence, and anything else
            // goes to purchase.
            Buy.Click += delegate
            {
                if (It.IsBundle) hub.BundleActivate(It);
                else if (Licensed && !It.Free) hub.DoRemove(this);
                else hub.DoBuy(this);
            };
            More.Click += delegate { MoreMenu(); };
            // clicking the card opens its details window
            Click += delegate { hub.OpenDetails(this); };
            MouseEnter += delegate { Hover(true); };
            // MouseLeave also fires when the cursor moves onto a child control,
            // which would unhighlight the whole card under the pills
            MouseLeave += delegate { if (!ClientRectangle.Contains(PointToClient(Control.MousePosition))) Hover(false); };
            foreach (Control c in Controls)
            {
                c.MouseEnter += delegate { Hover(true); };
                c.MouseLeave += delegate { if (!ClientRectangle.Contains(PointToClient(Control.MousePosition))) Hover(false); };
            }
        }

        /// <summary>
        /// Skipping repeated enter or leave events keeps the animation from being queued again
        /// while the state is unchanged.
        /// </summary>
        void Hover(bool on) { if (hot == on) return; hot = on; Anim.Run(this); }

        protected override void Dispose(bool disposing)
        {
            // the pill's tooltip outlives this card; detach it explicitly
            if (disposing) { try { Tips.SetToolTip(Buy, null); } catch { } }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Eases h toward the hover target by 20% of the remaining gap per tick, so rising from 0
        /// gives 0.2, 0.36, 0.488 and so on. Once the gap drops under 0.01 it snaps to the target
        /// exactly, otherwise the approach never ends. Returning true asks the animator for another
        /// tick, and false means the tint has settled.
        /// </summary>
        public bool Step()
        {
            float a = hot ? 1f : 0f;
            h += (a - h) * 0.2f;
            if (Math.Abs(a - h) < 0.01f) h = a;
            Recolor();
            return h != a;
        }

        /// <summary>
        /// Blends the resting card colour toward a hover colour, which is the highlight card colour
        /// carrying 7% of the product accent. At h = 0.5 the card is halfway between the two.
        /// </summary>
        Color BgNow { get { return Catalog.Mix(Ui.Card, Catalog.Mix(Ui.CardHi, It.Accent, 0.07f), h); } }

        // every child is a plain rectangle with its own colour, so the card's
        // hover tint has to be pushed into them; reading BackColor back makes
        // this a no-op on the ticks where nothing changed
        void Recolor()
        {
            Color c = BgNow;
            foreach (Control k in Controls)
            {
                // Only children whose colour differs are repainted, so a settled tint causes no
                // child invalidation.
                if (k.BackColor != c) { k.BackColor = c; k.Invalidate(); }
            }
            Invalidate();
        }

        void MoreMenu()
        {
            var m = new ContextMenuStrip();
            Dark.Menu(m);
            m.Font = Ui.F(9.5f);
            // Dispose on close, not on click: the menu is still open while its
            // own item handler runs, so the menu and its font are released
            // once the current message has been handled.
            m.Closed += delegate { BeginInvoke(new Action(() => { var f = m.Font; m.Dispose(); f.Dispose(); })); };
            m.Items.Add(Ui.T("m.details"), null, delegate { hub.OpenDetails(this); });
            if (!string.IsNullOrEmpty(It.Video))
                m.Items.Add(Ui.T("m.video"), null, delegate { HubForm.OpenLink(It.Video); });
            // Buy-only items and bundles each build their own short menu and return before the
            // licence and install entries.
            if (It.BuyOnly)
            {
                if (!string.IsNullOrEmpty(It.Url))
                    m.Items.Add(Ui.T("m.buy"), null, delegate { hub.DoBuy(this); });
                m.Items.Add(new ToolStripSeparator());
                m.Items.Add(Lang.T("m.help", It.Name), null, delegate { hub.Help(It, null); });
                m.Show(More, new Point(0, More.Height)); return;
            }
            if (It.IsBundle)
            {
                // a bundle is one purchase: one activation, one active state, no updates
                m.Items.Add(Ui.T("m.activate"), null, delegate { hub.BundleActivate(It); });
                if (!string.IsNullOrEmpty(It.Url))
                    m.Items.Add(Ui.T("m.buy"), null, delegate { hub.DoBuy(this); });
                m.Items.Add(new ToolStripSeparator());
                m.Items.Add(Lang.T("m.help", It.Name), null, delegate { hub.Help(It, null); });
                m.Show(More, new Point(0, More.Height)); return;
            }
            if (!It.Free)
            {
                if (!Licensed)
                {
                    m.Items.Add(Ui.T("m.activate"), null, delegate { hub.OpenLicence(It); });
                    m.Items.Add(Ui.T("sr.title") + "...", null, delegate
                    {
                        if (SelfResetPrompt.Ask(hub, hub, It, Store.Get("key." + It.Code), Store.Get("email")))
                            hub.RefreshAll();
                    });
                }
                else m.Items.Add(Ui.T("m.remove"), null, delegate { hub.DoRemove(this); });
            }
            // Paid products can always be reinstalled, and uninstall appears only when installed.
            if (!It.Free) m.Items.Add(Ui.T("m.reinstall"), null, delegate { hub.DoInstall(this, true); });
            if (Installed) m.Items.Add(Ui.T("m.uninstall"), null, delegate { hub.DoUninstall(this); });
            if (Feed.For(It.Code) != null)
                m.Items.Add(Ui.T(Licensed || It.Free ? "m.dl.latest" : "m.dl.demo"), null, delegate { hub.DoDownload(this); });
            m.Items.Add(new ToolStripSeparator());
            if (!It.Free && !string.IsNullOrEmpty(It.Url)) m.Items.Add(Ui.T("m.buy"), null, delegate { hub.DoBuy(this); });
            m.Items.Add(Lang.T("m.help", It.Name), null, delegate { hub.Help(It, null); });
            m.Show(More, new Point(0, More.Height));
        }

        protected override void OnResize(EventArgs e)
        {
            base.OnResize(e);
            // Setting Size in the constructor raises OnResize before the pills exist, so layout
            // has to wait until all three are created.
            if (Main == null || More == null || Buy == null) return;
            // right side: Main, then the options menu and the buy pill.
            int pw = Ui.S(130); int ph = Ui.S(38); int py = (Height - ph) / 2;
            int x = Width - Ui.S(12);
            x -= pw; Main.SetBounds(x, py, pw, ph);
            int moreW = Ui.S(40); int moreH = Ui.S(32); int moreY = (Height - moreH) / 2;
            x -= Ui.S(6) + moreW; More.SetBounds(x, moreY, moreW, moreH);
            // once licensed the pill says "Remove" and gets a wider floor
            int bw = Licensed && !It.Free && !It.IsBundle
                ? Math.Max(Ui.S(84), TextRenderer.MeasureText(Buy.Text, Buy.Font).Width + Ui.S(26))
                : Math.Max(Ui.S(60), TextRenderer.MeasureText(Buy.Text, Buy.Font).Width + Ui.S(26));
            x -= Ui.S(6) + bw; Buy.SetBounds(x, moreY, bw, moreH);
            Invalidate();
        }

        /// <summary>
        /// Bundles and buy-only items are handled first. They skip installer and licence checks and
        /// set the state fields to fixed values.
        /// </summary>
        public void RefreshState()
        {
            if (It.IsBundle) { RefreshBundle(); return; }
            if (It.BuyOnly)
            {
                // nothing to install, nothing to activate: just a way to get it
                Installed = Licensed = HasUpdate = false; LicPath = "";
                Buy.Visible = false;
                // The Buy pill's width depends on its text and visibility, so layout has to rerun
                // after either one changes.
                OnResize(EventArgs.Empty);
                Main.Enabled = !string.IsNullOrEmpty(It.Url);
                Main.Text = It.Free ? Ui.T("b.getfree") : Ui.BuyLabel(It);
                Restyle(Main, Ui.Emerald, true);
                Recolor();
                return;
            }
            Installed = Installer.IsInstalled(It);
            // a valid licence for ANY version, not just the current package: a file on
            // disk is what activates a slot, and an older licence must keep working.
            var lics = Lic.LiveLicences(It.Code);
            LicPath = "";
            Licensed = false;
            // The first licence file that verifies wins and is kept as LicPath. Files that fail
            // are ignored, and none verifying leaves the product unlicensed with an empty path.
            foreach (string p in lics) if (Lic.VerifyFile(p, It.Code)) { Licensed = true; LicPath = p; break; }
            // once licensed, "Buy" has done its job: turn the pill into the
            // way to remove the licence. Paid products only.
            bool undo = Licensed && !It.Free;
            // Free products never show this pill. Paid ones show it when it can remove a licence,
            // or when there is a purchase link.
            Buy.Visible = undo || !It.Free && !String.IsNullOrEmpty(It.Url);
            Buy.Text = undo ? Ui.T("b.remove") : Ui.BuyLabel(It);
            Restyle(Buy, undo ? Ui.Red : Ui.Dim, false);
            // a tooltip spells out what removing the licence does
            Tips.SetToolTip(Buy, undo ? Ui.T("tip.remove") : "");
            OnResize(EventArgs.Empty);
            var fe = Feed.For(It.Code);
            // An update is offered only for an installed product whose feed version is newer than
            // the stored one. Without a feed entry there is no update.
            HasUpdate = Installed && fe != null && Feed.Newer(fe.Version, Store.Get("ver." + It.Code));
            // While busy, the pill shows the progress text and is disabled, whatever the licence
            // or update state.
            if (Busy) { Main.Text = BusyText; Restyle(Main, Ui.Dim, false); Main.Enabled = false; }
            else
            {
                Main.Enabled = true;
                // wording differs per state: a licensed owner wants "get it",
                // a trial user wants to try it first.
                if (HasUpdate) { Main.Text = Ui.T("b.update"); Restyle(Main, Ui.Emerald, true); }
                else if (It.Free) { Main.Text = Ui.T("b.getfree"); Restyle(Main, Ui.Emerald, true); Main.Enabled = !String.IsNullOrEmpty(It.Url); }
                else if (Installed && Licensed) { Main.Text = Ui.T("b.activated"); Restyle(Main, Ui.Green, false); }
                else if (Installed) { Main.Text = Ui.T("b.activate"); Restyle(Main, Ui.Emerald, true); }
                else if (fe != null) { Main.Text = Ui.T(Licensed ? "b.download" : "b.demo"); Restyle(Main, Ui.Emerald, true); }
                else { Main.Text = Ui.T("b.install"); Restyle(Main, Ui.Emerald, true); }
            }
            Recolor();
        }

        void RefreshBundle()
        {
            // A bundle reads as active only when every member carries a
            // valid licence.
            Installed = false; LicPath = ""; HasUpdate = false;
            // All() returns true for an empty member list, so a bundle with no members reads as
            // activated. Each member needs at least one live licence file that verifies for that
            // member's code.
            Licensed = It.Bundle.All(c => Lic.LiveLicences(c).Any(p => Lic.VerifyFile(p, c)));
            // Activation is offered from the pill only while the bundle is inactive and has a
            // purchase link.
            Buy.Visible = !Licensed && !String.IsNullOrEmpty(It.Url);
            Buy.Text = Ui.T("b.activate");
            Restyle(Buy, Ui.Dim, false);
            // no tooltip on a bundle's pill
            Tips.SetToolTip(Buy, "");
            OnResize(EventArgs.Empty);
            Main.Enabled = true;
            if (Licensed) { Main.Text = Ui.T("b.activated"); Restyle(Main, Ui.Green, false); }
            else if (!String.IsNullOrEmpty(It.Url)) { Main.Text = Ui.BuyLabel(It); Restyle(Main, Ui.Emerald, true); }
            else { Main.Text = Ui.T("b.activate"); Restyle(Main, Ui.Emerald, true); }
            Recolor();
        }

        public static void Restyle(Pill b, Color c, bool filled) { Ui.Style(b, c, filled); }

        // A small Windows badge on products that ship a Windows build. Drawn
        // rather than bitmapped, so it stays crisp at any DPI.
        static void WinBadge(Graphics g, int x, int y, int right, bool mac = false)
        {
            using (Font f = Ui.F(6.75f, true))
            {
                string label = Ui.T(mac ? "winmac" : "win");
                int tw = TextRenderer.MeasureText(label, f,
                    Size.Empty, TextFormatFlags.NoPrefix).Width;
                int h = Ui.S(17);
                // 20 px covers the logo and left padding, then the text, then 6 px on the right.
                int w = Ui.S(20) + tw + Ui.S(6);
                // If the badge would pass the right limit it is left out entirely rather than
                // clipped.
                if (x + w > right) return;              // never crowd the status line
                var box = new Rectangle(x, y, w, h);
                using (GraphicsPath p = Pill.Shape(new RectangleF(box.X + 0.5f, box.Y + 0.5f,
                    box.Width - 1, box.Height - 1)))
                {
                    using (var pen = new Pen(Color.FromArgb(120, Ui.Azure)))
                    using (var fill = new SolidBrush(Color.FromArgb(26, Ui.Azure)))
                    {
                        g.FillPath(fill, p);
                        g.DrawPath(pen, p);
                    }
                }
                WinLogo(g, x + Ui.S(7), y + (h - Ui.S(8)) / 2, Ui.S(8), Ui.Azure);
                TextRenderer.DrawText(g, label, f,
                    new Rectangle(x + Ui.S(17), y, tw + Ui.S(4), h),
                    Catalog.Mix(Ui.Azure, Color.White, 0.35f),
                    TextFormatFlags.NoPrefix | TextFormatFlags.SingleLine |
                    TextFormatFlags.VerticalCenter | TextFormatFlags.NoPadding);
            }
        }

        // Four squares with a 1px gap, so the cross splits the tile instead
        // of dissolving into it at small sizes.
        public static void WinLogo(Graphics g, int x, int y, int s, Color c)
        {
            // Each square is (s-1)/2, leaving one pixel for the gap. For s = 8, half is 3.5, the
            // squares start at offsets 0 and 4.5, and together they span 8 px.
            float half = (s - 1) / 2f;
            using (var b = new SolidBrush(c))
            {
                g.FillRectangle(b, x,        y,        half, half);
                g.FillRectangle(b, x + half + 1, y,        half, half);
                g.FillRectangle(b, x,        y + half + 1, half, half);
                g.FillRectangle(b, x + half + 1, y + half + 1, half, half);
            }
        }

        public string StatusText
        {
            get
            {
                // Buy-only items show a fixed label. Bundles show either active or their member
                // count.
                if (It.BuyOnly) return Ui.T(It.Free ? "free" : It.IsLoops ? "s.loops" : "s.noact");
                if (It.IsBundle) return Licensed ? Ui.T("s.act") : Lang.T("s.bundle", It.Bundle.Length);
                // For paid products, a licence outranks installation. Licensed and installed reads
                // as active, licensed only as activated but not installed, and installed only as
                // trial.
                return Ui.T(It.Free ? (Installed ? "s.freeinst" : "s.notinst")
                    : Licensed && Installed ? "s.act" : Licensed ? "s.actni" : Installed ? "s.trial" : "s.notinst");
            }
        }
        public Color StatusColor
        {
            get
            {
                if (It.BuyOnly) return It.Free ? Ui.Green : Ui.Dim;
                // Green means licensed or free and installed, amber means installed without a
                // licence, and anything else is dimmed.
                return Licensed || It.Free && Installed ? Ui.Green : Installed ? Ui.Amber : Ui.Dim;
            }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            Graphics g = e.Graphics;
            g.SmoothingMode = SmoothingMode.AntiAlias;
            g.TextRenderingHint = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
            var rc = new Rectangle(0, 0, Width - 1, Height - 1);
            using (GraphicsPath p = Catalog.Round(rc, Ui.S(14)))
            {
                using (var b = new SolidBrush(BgNow)) g.FillPath(b, p);
                // an accent wash from the left that fades out; no bright rim
                if (h > 0.01f)
                {
                    var gs = g.Save();
                    g.SetClip(p);
                    // The brush rectangle is one pixel wider than the filled area, so the fill
                    // stays inside a single gradient span. The wash's alpha runs from 0 to 46 as h
                    // goes from 0 to 1.
                    using (var lg = new LinearGradientBrush(new Rectangle(0, 0, Width / 2 + 1, Height),
                        Color.FromArgb((int)(46 * h), It.Accent), Color.FromArgb(0, It.Accent), 0f))
                        g.FillRectangle(lg, 0, 0, Width / 2, Height);
                    // The accent bar on the left edge grows from 0 to 4 px wide and becomes opaque
                    // as h goes from 0 to 1.
                    using (var ac = new SolidBrush(Color.FromArgb((int)(255 * h), It.Accent)))
                        g.FillRectangle(ac, 0, Ui.S(12), Ui.S(4) * h, Height - Ui.S(24));
                    g.Restore(gs);
                }
                // The border moves up to 75% toward the accent and thickens from 1 px to 2 px over
                // the hover.
                using (var pen = new Pen(Catalog.Mix(Ui.Line, It.Accent, 0.75f * h), 1 + h)) g.DrawPath(pen, p);
            }
            // The icon grows by up to 8% on hover and is re-centred within its 44 px slot. At 44
            // px the box becomes 47, so the offset becomes -1.
            int box = (int)(Ui.S(44) * (1f + 0.08f * h));
            Catalog.DrawIcon(g, new Rectangle(Ui.S(14) + (Ui.S(44) - box) / 2, (Height - box) / 2, box, box), It);
            int tx = Ui.S(72);
            // Text stops 12 px before the leftmost visible pill. It keeps at least 60 px even if
            // that means overlapping the pills.
            int tright = (Buy.Visible ? Buy.Left : More.Left) - Ui.S(12);
            int tw = Math.Max(Ui.S(60), tright - tx);
            Size nm;
            using (Font f = Ui.Brand(11.50f, FontStyle.Bold))
            {
                nm = TextRenderer.MeasureText(It.Name, f);
                TextRenderer.DrawText(g, It.Name, f, new Rectangle(tx, Ui.S(12), tw, Ui.S(24)), Ui.Txt,
                    TextFormatFlags.EndEllipsis | TextFormatFlags.NoPadding);
            }
            // Badges and status follow the measured name width, not the ellipsised width.
            int cur = tx + nm.Width + Ui.S(10);

            if (It.Free)
            {
                using (Font bf = Ui.F(7f, false, FontStyle.Bold))
                {
                    int bw = TextRenderer.MeasureText(Ui.T("free"), bf).Width + Ui.S(12);
                    var r = new Rectangle(cur, Ui.S(15), bw, Ui.S(17));
                    using (GraphicsPath p = Pill.Shape(new RectangleF(r.X + 0.5f, r.Y + 0.5f, r.Width - 1, r.Height - 1)))
                    {
                        using (var b = new SolidBrush(Color.FromArgb(40, Ui.Green))) g.FillPath(b, p);
                        using (var pen = new Pen(Ui.Green)) g.DrawPath(pen, p);
                    }
                    TextRenderer.DrawText(g, Ui.T("free"), bf, r, Ui.Green,
                        TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter);
                    cur += bw + Ui.S(10);
                }
            }
            if (It.IsNew)
            {
                using (Font nf = Ui.F(7f, false, FontStyle.Bold))
                {
                    int nw = TextRenderer.MeasureText(Ui.T("new"), nf).Width + Ui.S(12);
                    var r = new Rectangle(cur, Ui.S(15), nw, Ui.S(17));
                    using (GraphicsPath p = Pill.Shape(r))
                    using (var b = new LinearGradientBrush(new Rectangle(r.X - 2, r.Y, r.Width + 4, r.Height),
                        Ui.Emerald, Ui.Forest, 0f)) { b.WrapMode = WrapMode.TileFlipX; g.FillPath(b, p); }
                    TextRenderer.DrawText(g, Ui.T("new"), nf, r, Color.White,
                        TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter);
                    cur += nw + Ui.S(10);
                }
            }

            using (Font sf = Ui.F(8.5f))
            {
                // The status line, version and badge are drawn only when at least 80 px remain
                // before the text limit. The version additionally needs 40 px.
                if (cur + Ui.S(80) < tright)               // never let the status line run into the buttons
                {
                    using (var dot = new SolidBrush(StatusColor)) g.FillEllipse(dot, cur, Ui.S(19), Ui.S(7), Ui.S(7));
                    TextRenderer.DrawText(g, StatusText, sf, new Point(cur + Ui.S(11), Ui.S(14)), StatusColor);
                    string ver = Feed.VersionOf(It.Code);
                    int ex = cur + Ui.S(16) + TextRenderer.MeasureText(StatusText, sf).Width;
                    if (ver.Length > 0 && ex + Ui.S(40) < tright)
                    {
                        TextRenderer.DrawText(g, "v" + ver, sf, new Point(ex, Ui.S(14)), Ui.Dim);
                        ex += TextRenderer.MeasureText("v" + ver, sf).Width + Ui.S(8);
                    }
                    // Windows-build flag: after the status, while it still fits.
                    if (It.Mac) WinBadge(g, ex, Ui.S(15), tright, mac: true);
                    else if (!It.BuyOnly && !It.IsBundle) WinBadge(g, ex, Ui.S(15), tright);
                }
                TextRenderer.DrawText(g, Lang.Product(It.Desc), sf,
                    new Rectangle(tx, Ui.S(40), tw, Ui.S(24)), Ui.Dim,
                    TextFormatFlags.EndEllipsis | TextFormatFlags.SingleLine | TextFormatFlags.NoPadding);
            }
        }
    }
}
