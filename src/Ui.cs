/*
 * Holds the palette, scale factor and font helpers for the richer interface, a shared animation
 * ticker, and Pill, a custom-painted rounded button. Pill sets its hot and pressed state from
 * mouse events and hands itself to Anim.Run; Anim then calls Step on every 15 ms tick, which eases
 * hover toward its target and advances the pulse, and Step's result decides whether the pill stays
 * in the live set. OnPaint turns hover, pulse and the pressed state into glow rings, gradient,
 * shine and outline alpha, all drawn on the stadium path from Shape. Sizes pass through Ui.S, so
 * changing Ui.K rescales every later paint.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Linq;
using System.Windows.Forms;

namespace QuadaNex {
	// The rich UI's palette, scale and fonts.
	internal static class Ui {
	    /// <summary>
	    /// Emerald is a pill's default accent and Forest is used only as the gradient end paired
	    /// with it; filled pills in Amber or Green switch to dark text.
	    /// </summary>
	    public static readonly Color Bg = Color.FromArgb(13, 15, 22), Card = Color.FromArgb(22, 25, 35),
	        CardHi = Color.FromArgb(29, 33, 46), Field = Color.FromArgb(32, 36, 50),
	        Line = Color.FromArgb(44, 49, 66), Txt = Color.FromArgb(238, 240, 248),
	        Dim = Color.FromArgb(138, 144, 166), Azure = Color.FromArgb(64, 168, 255),
	        Violet = Color.FromArgb(138, 92, 255), Emerald = Color.FromArgb(34, 178, 104),
	        Forest = Color.FromArgb(10, 112, 70), Green = Color.FromArgb(120, 232, 170),
	        Red = Color.FromArgb(255, 92, 102), Amber = Color.FromArgb(255, 178, 64);

	    /// <summary>
	    /// This is the multiplier used by S. At 1.5, S(3) is 4.5, which Math.Round
	    /// turns into 4 (half to even). At 2 it is 6.
	    /// </summary>
	    public static float K = 1f;

	    /// <summary>
	    /// The text for key b.buy, then two spaces and the price when Price is neither null nor
	    /// empty.
	    /// </summary>
	    public static string BuyLabel(Item it) {
	        return T("b.buy") + (string.IsNullOrEmpty(it.Price) ? "" : "  " + it.Price);
	    }

	    /// <summary>
	    /// Rounds before truncating to int; with K at 1, S(1.5) is 2 and S(2.5) is also 2, since
	    /// halves go to the even neighbour.
	    /// </summary>
	    public static int S(float v) { return (int)Math.Round(v * K); }

	    public static Font F(float size, bool semi = false, FontStyle st = FontStyle.Regular) {
	        return Lang.F(size, semi, st);
	    }

	    // Small bold text uses the semibold face instead of synthetic bold.
	    public static Font Brand(float size, FontStyle st) {
	        // Brand(10, Bold) gives the Semibold face at regular style; Brand(16, Bold) and every
	        // non-bold style give Segoe UI with the style asked for.
	        bool semibold = st == FontStyle.Bold && size < 14f;
	        return new Font(semibold ? "Segoe UI Semibold" : "Segoe UI", size, semibold ? FontStyle.Regular : st);
	    }

	    public static string T(string k) { return Lang.T(k); }

	    public static Pill Btn(string text, Color c, bool filled) {
	        return new Pill { Text = text, Accent = c, Filled = filled };
	    }

	    /// <summary>
	    /// Restyles an existing pill; null is ignored, and Invalidate repaints with the new
	    /// colours.
	    /// </summary>
	    public static void Style(Pill p, Color c, bool filled) {
	        if (p == null) return;
	        p.Accent = c;
	        p.Filled = filled;
	        p.Invalidate();
	    }
	}

	// One shared frame timer for every running animation; it stops when none is left.
	internal static class Anim {
	    /// <summary>
	    /// Set semantics: running an animation that is already live leaves a single entry, so a
	    /// pill hovered in and out quickly is stepped once per tick.
	    /// </summary>
	    static readonly HashSet<IAnim> live = new HashSet<IAnim>();
	    static Timer timer;

	    public static void Run(IAnim a) {
	        live.Add(a);
	        if (timer == null) {
	            // Created on the first Run and kept; afterwards it is only stopped and restarted.
	            timer = new Timer { Interval = 15 };
	            timer.Tick += (s, e) => {
	                // Iterates a snapshot, so removing finished items, or a Step that starts
	                // another animation, does not change the set mid-loop.
	                foreach (IAnim item in live.ToList()) {
	                    bool more = false;
	                    // A Step that throws counts as finished and is dropped.
	                    try { more = item.Step(); } catch { }
	                    if (!more) live.Remove(item);
	                }
	                if (live.Count == 0) timer.Stop();
	            };
	        }
	        // Restarts a timer that stopped when the set last emptied.
	        if (!timer.Enabled) timer.Start();
	    }
	}

	// A rounded pill button: tinted outline, or filled with a glow and a pulse while hovered.
	// Implements IButtonControl so it can serve as a form's accept/cancel button.
	internal class Pill : Control, IButtonControl, IAnim {
	    public bool Filled;
	    public Color Accent = Ui.Emerald;
	    public DialogResult DialogResult { get; set; }

	    bool hot, down;
	    float hover, pulse;
	    /// <summary>
	    /// Shared by every pill: after any Tab or key release on a pill, focused pills draw their
	    /// dotted ring, and nothing here turns it back off.
	    /// </summary>
	    static bool kbd;

	    public Pill() {
	        // Selectable and TabStop let the pill take focus and keys like a button; double
	        // buffering avoids flicker on the frequent repaints from Anim.
	        SetStyle(ControlStyles.UserPaint | ControlStyles.ResizeRedraw | ControlStyles.StandardClick
	            | ControlStyles.Selectable | ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer, true);
	        Cursor = Cursors.Hand;
	        Font = Ui.F(9f, true);
	        TabStop = true;
	    }

	    public bool Step() {
	        // A pill disposed while hovered gets no mouse-leave: it is done.
	        if (IsDisposed) return false;
	        float target = hot && Enabled ? 1f : 0f;
	        // Closes 22% of the remaining gap per tick: from 0 the gap is multiplied by 0.78 each
	        // step, falls under 0.01 on the 19th tick, and hover then snaps to exactly 1.
	        hover += (target - hover) * 0.22f;
	        if (Math.Abs(target - hover) < 0.01f) hover = target;
	        // Pulse climbs by 0.022 per tick and wraps at 1, about one cycle every 46 ticks, only
	        // while a filled, enabled pill is hovered.
	        if (hot && Filled && Enabled) pulse = (pulse + 0.022f) % 1f;
	        else pulse = 0f;
	        Invalidate();
	        // True keeps the pill in Anim's set: while hover is still easing, and for as long as a
	        // filled, enabled pill stays hovered and pulsing.
	        return hover != target || hot && Filled && Enabled;
	    }

	    public void NotifyDefault(bool value) { }

	    /// <summary>
	    /// Also how a form presses the pill as its accept or cancel button; a disabled pill ignores
	    /// it.
	    /// </summary>
	    public void PerformClick() { if (Enabled) OnClick(EventArgs.Empty); }

	    protected override void OnClick(EventArgs e) {
	        base.OnClick(e);
	        Form f = FindForm();
	        // Setting the form's DialogResult closes a modal form; None leaves the form open.
	        if (f != null && DialogResult != DialogResult.None) f.DialogResult = DialogResult;
	    }

	    protected override void OnKeyUp(KeyEventArgs e) {
	        kbd = true;
	        // Space and Enter click on release, not on press.
	        if (e.KeyCode == Keys.Space || e.KeyCode == Keys.Return) PerformClick();
	        base.OnKeyUp(e);
	    }

	    protected override bool ProcessDialogKey(Keys k) {
	        if ((k & Keys.KeyCode) == Keys.Tab) kbd = true;
	        return base.ProcessDialogKey(k);
	    }

	    protected override void OnEnabledChanged(EventArgs e) {
	        Cursor = Enabled ? Cursors.Hand : Cursors.Default;
	        Invalidate();
	        base.OnEnabledChanged(e);
	    }

	    protected override void OnTextChanged(EventArgs e) { Invalidate(); base.OnTextChanged(e); }
	    protected override void OnGotFocus(EventArgs e) { Invalidate(); base.OnGotFocus(e); }
	    protected override void OnLostFocus(EventArgs e) { Invalidate(); base.OnLostFocus(e); }

	    protected override void OnMouseEnter(EventArgs e) { hot = true; Anim.Run(this); base.OnMouseEnter(e); }
	    protected override void OnMouseLeave(EventArgs e) { hot = down = false; Anim.Run(this); base.OnMouseLeave(e); }
	    /// <summary>
	    /// Pressing takes focus; the down flag makes OnPaint pull the shape inward and darken it.
	    /// </summary>
	    protected override void OnMouseDown(MouseEventArgs e) { down = true; Focus(); Invalidate(); base.OnMouseDown(e); }
	    protected override void OnMouseUp(MouseEventArgs e) { down = false; Invalidate(); base.OnMouseUp(e); }

	    /// <summary>
	    /// The whole area, including the corners outside the stadium, is cleared to the control's
	    /// own BackColor.
	    /// </summary>
	    protected override void OnPaintBackground(PaintEventArgs e) { e.Graphics.Clear(BackColor); }

	    protected override void OnPaint(PaintEventArgs e) {
	        Graphics g = e.Graphics;
	        g.SmoothingMode = SmoothingMode.AntiAlias;
	        // Filled pills keep S(3) free on each side for the glow and pulse ring, and pressing
	        // pulls each edge in by a further S(1.5). With K at 1, a 100 by 36 filled pill at rest
	        // draws at (3, 3, 93, 29).
	        float inset = Filled ? Ui.S(3f) : 0.5f;
	        float press = down ? Ui.S(1.5f) : 0f;
	        RectangleF r = new RectangleF(inset + press, inset + press,
	            Width - 1 - 2f * (inset + press), Height - 1 - 2f * (inset + press));
	        Color accent = Enabled ? Accent : Ui.Dim;
	        Color fore;
	        if (Filled && Enabled && hover > 0.01f) {
	            // Three rings, 1 to 3 pixels outside the body, with alpha hover*34/i: at full
	            // hover 34, 17 and 11 from the inside out.
	            for (int i = 3; i >= 1; i--)
	                using (GraphicsPath glow = Shape(new RectangleF(r.X - i, r.Y - i, r.Width + 2 * i, r.Height + 2 * i)))
	                using (Pen p = new Pen(Color.FromArgb((int)(hover * 34f / i), accent), 2f))
	                    g.DrawPath(p, glow);
	            // The pulse ring moves out by up to 1.6 insets, 4.8 pixels with an inset of 3,
	            // while its alpha fades from 150*hover toward 0 as pulse nears 1.
	            float grow = pulse * inset * 1.6f;
	            int alpha = (int)(hover * 150f * (1f - pulse));
	            using (GraphicsPath wave = Shape(new RectangleF(r.X - grow, r.Y - grow, r.Width + 2f * grow, r.Height + 2f * grow)))
	            using (Pen p = new Pen(Color.FromArgb(Math.Max(0, alpha), Catalog.Mix(accent, Color.White, 0.3f)), 1.4f))
	                g.DrawPath(p, wave);
	        }
	        using (GraphicsPath body = Shape(r)) {
	            if (Filled) {
	                Color top = Catalog.Mix(accent, Color.White, 0.2f * hover);
	                // Emerald pairs with Forest at the bottom of the gradient. Any other accent is
	                // darkened by 18%.
	                Color bottom = accent == Ui.Emerald ? Ui.Forest : Catalog.Mix(accent, Color.Black, 0.18f);
	                bottom = Catalog.Mix(bottom, Color.White, 0.14f * hover);
	                if (down) {
	                    top = Catalog.Mix(top, Color.Black, 0.18f);
	                    bottom = Catalog.Mix(bottom, Color.Black, 0.18f);
	                }
	                if (!Enabled) {
	                    top = Catalog.Mix(Ui.Dim, Ui.Bg, 0.5f);
	                    bottom = top;
	                }
	                // Angle 0 runs the gradient left to right across the body. The brush rectangle
	                // reaches 2 pixels past each side, and TileFlipX mirrors rather than repeats
	                // beyond it, so antialiased edge pixels get no hard colour jump.
	                using (LinearGradientBrush fill = new LinearGradientBrush(new RectangleF(r.X - 2f, 0f, r.Width + 4f, Height), top, bottom, 0f)) {
	                    fill.WrapMode = WrapMode.TileFlipX;
	                    g.FillPath(fill, body);
	                }
	                // Highlight over the upper 42% of the body, inset at each end by 30% of its
	                // height, brighter with hover (alpha 18 to 48).
	                using (GraphicsPath shine = Shape(new RectangleF(r.X + r.Height * 0.3f, r.Y + 1.5f, r.Width - r.Height * 0.6f, r.Height * 0.42f)))
	                using (SolidBrush b = new SolidBrush(Color.FromArgb((int)(18f + 30f * hover), Color.White)))
	                    g.FillPath(b, shine);
	                fore = accent == Ui.Amber || accent == Ui.Green ? Color.FromArgb(16, 18, 26) : Color.White;
	            } else {
	                // Outline style: tint alpha runs from 20 at rest to 66 hovered and is 80 while
	                // pressed; border alpha 110 to 240 and width 1.2 to 1.8 follow hover.
	                using (SolidBrush b = new SolidBrush(Color.FromArgb((int)(down ? 80f : 20f + 46f * hover), accent)))
	                    g.FillPath(b, body);
	                using (Pen p = new Pen(Color.FromArgb((int)(110f + 130f * hover), accent), 1.2f + 0.6f * hover))
	                    g.DrawPath(p, body);
	                fore = Catalog.Mix(accent, Color.White, 0.35f * hover);
	            }
	            // The dotted ring appears only once kbd is set, so mouse users do not see it.
	            if (Focused && kbd)
	                using (Pen dot = new Pen(Color.FromArgb(150, Color.White), 1f) { DashStyle = DashStyle.Dot })
	                using (GraphicsPath ring = Shape(new RectangleF(r.X + 2f, r.Y + 2f, r.Width - 4f, r.Height - 4f)))
	                    g.DrawPath(dot, ring);
	            // NoPrefix draws an ampersand in Text literally.
	            TextRenderer.DrawText(g, Text, Font, Rectangle.Round(r), fore,
	                TextFormatFlags.EndEllipsis | TextFormatFlags.HorizontalCenter | TextFormatFlags.NoPrefix | TextFormatFlags.VerticalCenter);
	        }
	    }

	    // A stadium shape: two half-circle ends joined by straight sides.
	    public static GraphicsPath Shape(RectangleF r) {
	        GraphicsPath path = new GraphicsPath();
	        // The end diameter is the shorter side, so a pill narrower than it is tall becomes a
	        // circle at the top of its rectangle.
	        float d = Math.Min(r.Height, r.Width);
	        // The left arc runs from the bottom through the left side to the top; the line to the
	        // right arc forms the straight top edge, and CloseFigure adds the bottom edge.
	        path.AddArc(r.X, r.Y, d, d, 90f, 180f);
	        path.AddArc(r.Right - d, r.Y, d, d, 270f, 180f);
	        path.CloseFigure();
	        return path;
	    }
	}
}
