/*
 * Turns stock Windows Forms windows dark: a fixed palette, a menu renderer, recursive restyling of
 * a form's control tree, native dark scrollbars and title bar through Win32 calls, and a reveal
 * that keeps a new window cloaked until it is painted. Apply is the entry point for a form; it
 * sets the title bar as soon as a handle exists and walks the child controls present at that
 * moment. Scrolls and PaintFirst attach event handlers that keep acting after they return, so each
 * call adds another set. Every native call sits in a try block that swallows exceptions. Msg and
 * Ask build a modal dialog from these same pieces, with button captions taken from Tr.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace QuadaNex {
	// ---- Dark chrome: colours, menus, scrollbars and title bar. ---------------------------
	internal static class Dark {
	    /// <summary>
	    /// Shared palette: Bg for windows, Panel for buttons and menus, Field for inputs and
	    /// hovered menu items, Line for borders and separators, Dim for disabled text, Head behind
	    /// checked menu items.
	    /// </summary>
	    public static readonly Color Bg = Color.FromArgb(24, 24, 28), Panel = Color.FromArgb(36, 36, 42),
	        Field = Color.FromArgb(46, 46, 54), Line = Color.FromArgb(70, 70, 80),
	        Text = Color.FromArgb(225, 225, 232), Dim = Color.FromArgb(150, 150, 160),
	        Accent = Color.FromArgb(255, 60, 90), Head = Color.FromArgb(180, 90, 255);

	    // Localisation hooks: dialog buttons follow the chosen language, not the OS locale.
	    public static Func<string, string> Tr = k =>
	        k == "d.ok" ? "OK" : k == "d.yes" ? "Yes" : k == "d.no" ? "No" : k;
	    /// <summary>
	    /// Each call makes a new Font that the caller owns and must dispose, as Msg does with its
	    /// using block. Both delegates are public fields that other code can replace; Tr as written
	    /// maps the three dialog keys and returns any other key unchanged.
	    /// </summary>
	    public static Func<float, Font> UiFont = sz => new Font("Segoe UI", sz);

	    /// <summary>
	    /// Native bindings; every caller swallows exceptions, and only TitleBar checks a return
	    /// code.
	    /// </summary>
	    [DllImport("dwmapi.dll")] static extern int DwmSetWindowAttribute(IntPtr h, int attr, ref int v, int size);
	    [DllImport("uxtheme.dll", CharSet = CharSet.Unicode)] static extern int SetWindowTheme(IntPtr h, string app, string id);
	    [DllImport("user32.dll")] static extern bool RedrawWindow(IntPtr h, IntPtr rc, IntPtr rgn, uint flags);

	    /// <summary>
	    /// Colour table for the menu renderer: drop-down and image-margin backgrounds take Panel,
	    /// borders and separators Line, hovered items Field, and checked-item backgrounds Head.
	    /// </summary>
	    class Colors : ProfessionalColorTable {
	        public override Color ToolStripDropDownBackground { get { return Panel; } }
	        public override Color ImageMarginGradientBegin { get { return Panel; } }
	        public override Color ImageMarginGradientMiddle { get { return Panel; } }
	        public override Color ImageMarginGradientEnd { get { return Panel; } }
	        public override Color MenuBorder { get { return Line; } }
	        public override Color MenuItemBorder { get { return Line; } }
	        public override Color MenuItemSelected { get { return Field; } }
	        public override Color MenuItemSelectedGradientBegin { get { return Field; } }
	        public override Color MenuItemSelectedGradientEnd { get { return Field; } }
	        public override Color SeparatorDark { get { return Line; } }
	        public override Color SeparatorLight { get { return Line; } }
	        public override Color CheckBackground { get { return Head; } }
	        public override Color CheckSelectedBackground { get { return Head; } }
	        public override Color CheckPressedBackground { get { return Head; } }
	    }

	    class Renderer : ToolStripProfessionalRenderer {
	        public Renderer() : base(new Colors()) { }
	        protected override void OnRenderItemText(ToolStripItemTextRenderEventArgs e) {
	            // Anything that did not ask for a specific colour gets ours; items that
	            // asked keep theirs.
	            if (e.Item.ForeColor == SystemColors.ControlText || e.Item.ForeColor == Color.Empty)
	                e.TextColor = e.Item.Enabled ? Dark.Text : Dark.Dim;
	            // The base class draws with whatever e.TextColor now holds.
	            base.OnRenderItemText(e);
	        }
	        protected override void OnRenderArrow(ToolStripArrowRenderEventArgs e) {
	            e.ArrowColor = Dark.Text;
	            base.OnRenderArrow(e);
	        }
	    }

	    // Give every scrolling control, now and added later, the dark Explorer scrollbars.
	    public static void Scrolls(Control root) {
	        if (root == null) return;
	        // Only list boxes, combo boxes, multiline text boxes, auto-scrolling containers and
	        // forms get the native theme; every control is still recursed into for its children.
	        bool scrolly = root is ListBox || root is ComboBox
	            || (root is TextBoxBase && ((TextBoxBase)root).Multiline)
	            || (root is ScrollableControl && ((ScrollableControl)root).AutoScroll) || root is Form;
	        // The theme belongs to the window handle, so it is applied to a handle that already
	        // exists and again to every handle created later, including recreated ones.
	        if (scrolly) { if (root.IsHandleCreated) Theme(root); root.HandleCreated += (o, e) => Theme((Control)o); }
	        foreach (Control c in root.Controls) Scrolls(c);
	        // Hooked on every control in the tree, so a panel added later and everything under it
	        // is handled the same way; calling Scrolls twice on one tree doubles these handlers.
	        root.ControlAdded += (o, e) => Scrolls(e.Control);
	    }
	    /// <summary>
	    /// Reading c.Handle creates the handle if there is none yet; any exception is dropped.
	    /// </summary>
	    static void Theme(Control c) { try { SetWindowTheme(c.Handle, "DarkMode_Explorer", null); } catch { } }

	    // Window-management chrome still paints light; make it dark too (best effort).
	    public static void TitleBar(Form f) {
	        try {
	            int on = 1;
	            // A non-zero return is a failing HRESULT, which leads to a second try with the
	            // other id. Reading f.Handle here would create the handle if it did not exist.
	            if (DwmSetWindowAttribute(f.Handle, 20, ref on, 4) != 0)
	                DwmSetWindowAttribute(f.Handle, 19, ref on, 4); // older attribute id
	        } catch { }
	    }

	    // Hide or show the window through DWM without changing its visibility.
	    public static void Cloak(Form f, bool on) {
	        try { int v = on ? 1 : 0; DwmSetWindowAttribute(f.Handle, 13, ref v, 4); } catch { }
	    }

	    // Keep the window cloaked until it is shown and the first idle (or a short timer) has
	    // passed, then repaint it fully and reveal it.
	    public static void PaintFirst(Form f) {
	        // Shared by reveal and both of its triggers, so whichever of Idle or the timer fires
	        // first does the work and the later one returns at once.
	        bool shown = false;
	        Action reveal = () => {
	            if (shown || f.IsDisposed || !f.IsHandleCreated) return;
	            shown = true;
	            // The full repaint comes before uncloaking, so the first frame the user sees is
	            // already drawn.
	            try { RedrawWindow(f.Handle, IntPtr.Zero, IntPtr.Zero, 0x0185); } catch { }
	            Cloak(f, false);
	        };
	        // Cloaking needs a handle, so it waits for HandleCreated if there is none yet. This
	        // keeps the first, half-painted frame from ever being visible. A handle made again
	        // after the reveal is not cloaked, as nothing would reveal it.
	        if (f.IsHandleCreated) Cloak(f, true);
	        else f.HandleCreated += (s, e) => { if (!shown) Cloak(f, true); };
	        f.Shown += (s, e) => {
	            EventHandler idle = null;
	            // The handler removes itself on its first run, so it fires once and
	            // Application.Idle, a static event, does not keep the form referenced.
	            idle = (o2, e2) => { Application.Idle -= idle; reveal(); };
	            Application.Idle += idle;
	            // Fallback in case no idle pass comes soon; the timer stops and disposes itself on
	            // its first tick.
	            var t = new Timer { Interval = 350 };
	            t.Tick += delegate { t.Stop(); t.Dispose(); reveal(); };
	            t.Start();
	        };
	    }

	    // Flat check box with a larger, owner-painted box and tick.
	    static void BigCheck(CheckBox k) {
	        // Tag marks a check box already converted, so a second Walk adds no second Paint
	        // handler; any Tag set before is overwritten.
	        if ((k.Tag as string) == "bigcheck") return;
	        k.Tag = "bigcheck";
	        k.FlatStyle = FlatStyle.Flat;
	        k.ForeColor = Text;
	        k.BackColor = Bg;
	        // The 14 extra pixels of left padding and the 28-pixel minimum height leave room for
	        // the 20-pixel box painted below.
	        k.Padding = new Padding(k.Padding.Left + 14, k.Padding.Top, k.Padding.Right, k.Padding.Bottom);
	        k.MinimumSize = new Size(0, 28);
	        k.Paint += (o, e) => {
	            Graphics g = e.Graphics;
	            // A parent whose back colour is translucent, such as Transparent, has alpha below
	            // 255, so Bg is used instead.
	            g.Clear(k.Parent != null && k.Parent.BackColor.A == 255 ? k.Parent.BackColor : Bg);
	            g.SmoothingMode = SmoothingMode.AntiAlias;
	            // Centres the box vertically: at a height of 28, y is 4, so the box spans 4 to 24
	            // and the tick runs through (6,14), (10,18) and (16,10).
	            int y = (k.Height - 20) / 2;
	            Rectangle r = new Rectangle(1, y, 20, 20);
	            if (k.Checked) using (SolidBrush b = new SolidBrush(Color.FromArgb(40, 170, 90))) g.FillRectangle(b, r);
	            else using (SolidBrush b = new SolidBrush(Field)) g.FillRectangle(b, r);
	            using (Pen p = new Pen(k.Checked ? Color.White : Color.FromArgb(200, 200, 210), 2f)) g.DrawRectangle(p, r);
	            if (k.Checked) using (Pen p = new Pen(Color.White, 3f) { StartCap = LineCap.Round, EndCap = LineCap.Round })
	                g.DrawLines(p, new[] { new Point(r.X + 5, r.Y + 10), new Point(r.X + 9, r.Y + 14), new Point(r.X + 15, r.Y + 6) });
	            // Text starts at x 30, right of the box, fills the remaining width, and ends in an
	            // ellipsis when it does not fit.
	            Rectangle tr = new Rectangle(30, 0, k.Width - 20 - 10, k.Height);
	            TextRenderer.DrawText(g, k.Text, k.Font, tr, k.Enabled ? Text : Dim, TextFormatFlags.EndEllipsis | TextFormatFlags.VerticalCenter);
	        };
	        // The whole face is painted by the handler above, so a change of state needs an
	        // explicit repaint.
	        k.CheckedChanged += (o, e) => k.Invalidate();
	    }

	    /// <summary>
	    /// Call after the form's controls exist: Walk styles only the children present now, and
	    /// nothing here hooks ControlAdded.
	    /// </summary>
	    public static void Apply(Form f) {
	        f.BackColor = Bg; f.ForeColor = Text;
	        // The title bar is set on the current handle if there is one, and again on every new
	        // handle.
	        f.HandleCreated += (o, e) => TitleBar(f); if (f.IsHandleCreated) TitleBar(f);
	        Walk(f);
	    }

	    static void Walk(Control parent) {
	        foreach (Control c in parent.Controls) {
	            // CheckBox does not derive from Button, so check boxes reach their own branch; a
	            // LinkLabel takes the Label branch.
	            if (c is Button) {
	                var b = (Button)c; b.FlatStyle = FlatStyle.Flat; b.BackColor = Panel; b.ForeColor = Text;
	                b.FlatAppearance.BorderColor = Line; b.FlatAppearance.MouseOverBackColor = Field;
	            } else if (c is ComboBox) {
	                var b = (ComboBox)c; b.FlatStyle = FlatStyle.Flat; b.BackColor = Field; b.ForeColor = Text;
	            } else if (c is TextBox) {
	                var b = (TextBox)c; b.BorderStyle = BorderStyle.FixedSingle; b.BackColor = Field; b.ForeColor = Text;
	            } else if (c is NumericUpDown) {
	                c.BackColor = Field; c.ForeColor = Text;
	            } else if (c is CheckBox) {
	                BigCheck((CheckBox)c);
	            } else if (c is Label) {
	                // Labels that kept the system text colour would be near-black on this window.
	                if (c.ForeColor == SystemColors.ControlText) c.ForeColor = Text;
	                c.BackColor = Color.Transparent;
	            } else {
	                // Panels keep a custom back colour; only those still on the system default,
	                // and all other unmatched controls, get Bg.
	                if (!(c is Panel) || c.BackColor == SystemColors.Control) c.BackColor = Bg;
	                c.ForeColor = Text;
	            }
	            // Recursion reaches the children of every control, whichever branch styled it.
	            if (c.HasChildren) Walk(c);
	        }
	    }

	    /// <summary>
	    /// Each call installs a fresh renderer with its own colour table.
	    /// </summary>
	    public static void Menu(ToolStrip m) { m.Renderer = new Renderer(); m.BackColor = Panel; m.ForeColor = Text; }

	    // ---- Dialogs ------------------------------------------------------------------
	    // Dark replacement for MessageBox.

	    public static DialogResult Msg(string text, string title, MessageBoxButtons buttons, bool warn) {
	        using (Form box = new Form())
	        using (Font font = UiFont(10)) {
	            // Scaling is declared against 96 DPI, so the fixed pixel sizes below grow with the
	            // monitor's DPI.
	            box.AutoScaleDimensions = new SizeF(96, 96); box.AutoScaleMode = AutoScaleMode.Dpi;
	            box.Text = title; box.FormBorderStyle = FormBorderStyle.FixedDialog;
	            box.MaximizeBox = box.MinimizeBox = false; box.ShowInTaskbar = false;
	            box.StartPosition = FormStartPosition.CenterScreen; box.TopMost = true;
	            box.Font = font;
	            // The dialog sizes itself to the label and button row plus the 16-pixel padding.
	            box.AutoSize = true; box.AutoSizeMode = AutoSizeMode.GrowAndShrink;
	            box.Padding = new Padding(16);
	            FlowLayoutPanel col = new FlowLayoutPanel {
	                FlowDirection = FlowDirection.TopDown, AutoSize = true,
	                AutoSizeMode = AutoSizeMode.GrowAndShrink, WrapContents = false
	            };
	            // UseMnemonic false shows an ampersand in the message literally; a maximum size of
	            // 560 wide and 0 high wraps long text at 560 pixels and lets the label grow
	            // downward.
	            Label l = new Label { UseMnemonic = false, Text = text, AutoSize = true,
	                MaximumSize = new Size(560, 0), Margin = new Padding(0, 0, 0, 16) };
	            if (warn) l.ForeColor = Color.FromArgb(255, 170, 60);
	            col.Controls.Add(l);
	            // RightToLeft puts the first added button at the right edge, so No sits to the
	            // right of Yes.
	            FlowLayoutPanel row = new FlowLayoutPanel {
	                FlowDirection = FlowDirection.RightToLeft, AutoSize = true,
	                AutoSizeMode = AutoSizeMode.GrowAndShrink, Dock = DockStyle.Right };
	            Control first = null;
	            // Any value other than YesNo, such as OKCancel, gets a single OK button.
	            if (buttons == MessageBoxButtons.YesNo) {
	                Button no = Btn(Tr("d.no"), DialogResult.No), yes = Btn(Tr("d.yes"), DialogResult.Yes);
	                row.Controls.Add(no); row.Controls.Add(yes);
	                // Enter and Escape both answer No, and No takes the first focus, so a stray
	                // keystroke never confirms.
	                box.CancelButton = no; box.AcceptButton = no; first = no;
	            } else {
	                Button ok = Btn(Tr("d.ok"), DialogResult.OK);
	                row.Controls.Add(ok); box.AcceptButton = ok; box.CancelButton = ok; first = ok;
	            }
	            col.Controls.Add(row);
	            box.Controls.Add(col);
	            // Styled only after every control is added, since Walk sees only existing
	            // children.
	            Apply(box);
	            // Focus is set once the dialog is on screen, when its buttons can take it.
	            box.Shown += delegate { first.Focus(); };
	            // The result is read before the using blocks dispose the form and font; closing
	            // from the title bar gives Cancel.
	            return box.ShowDialog();
	        }
	    }

	    public static void Msg(string text, string title) { Msg(text, title, MessageBoxButtons.OK, false); }
	    /// <summary>
	    /// Anything but Yes, including a dialog closed from the title bar, counts as false; the
	    /// prompt uses the warning colour.
	    /// </summary>
	    public static bool Ask(string text, string title) { return Msg(text, title, MessageBoxButtons.YesNo, true) == DialogResult.Yes; }

	    static Button Btn(string t, DialogResult r) {
	        // Buttons grow with their text but never shrink below 90 by 32; the 8-pixel left
	        // margin spaces neighbouring buttons.
	        return new Button { Text = t, DialogResult = r, AutoSize = true, MinimumSize = new Size(90, 32), Margin = new Padding(8, 0, 0, 0) };
	    }
	}
}
