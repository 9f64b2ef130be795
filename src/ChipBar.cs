/*
 * Draws a horizontal row of pill-shaped labels and keeps one selected name in Sel. Each paint
 * rebuilds the hit rectangles that mouse move and click search, so hover and clicks follow the
 * last painted layout. Clicking another pill updates Sel, repaints and raises Changed.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace QuadaNex {
internal class ChipBar : Panel {
    public string Sel;
    public event Action Changed;
    private readonly string[] names;
    private readonly List<Rectangle> hits = new List<Rectangle>();
    private int hot = -1;
    public ChipBar(string[] n) {
        // Sel starts at the first name, so an empty array throws here.
        names = n; Sel = n[0];
        DoubleBuffered = true; BackColor = Ui.Bg;
        Cursor = Cursors.Hand;
    }
    protected override void OnPaint(PaintEventArgs e) {
        Graphics g = e.Graphics;
        g.SmoothingMode = SmoothingMode.AntiAlias;
        // Rectangles are added in the same order as names, so a hit index maps straight back to
        // names.
        hits.Clear();
        int x = Ui.S(16);
        int h = Ui.S(32);
        // Pills are centred vertically: with Height 48 and h 32, y is 8.
        int y = (Height - h) / 2;
        using (Font f = Ui.F(9.5f, true)) {
            for (int i = 0; i < names.Length; i++) {
                // Width fits the translated text plus padding, and the loop adds a gap of S(8)
                // after each pill.
                int w = TextRenderer.MeasureText(Ui.T(names[i]), f).Width + Ui.S(30);
                var r = new Rectangle(x, y, w, h);
                hits.Add(r);
                using (GraphicsPath pill = Pill.Shape(new RectangleF(r.X + 0.5f, r.Y + 0.5f, r.Width - 1, r.Height - 1))) {
                    // Selection is matched by name, so duplicate names would all draw as selected.
                    bool sel = names[i] == Sel;
                    if (sel) {
                        using (var br = new LinearGradientBrush(new Rectangle(r.X - 2, r.Y, r.Width + 4, r.Height), Ui.Emerald, Ui.Forest, 0f)) {
                            br.WrapMode = WrapMode.TileFlipX;
                            g.FillPath(br, pill);
                        }
                    } else {
                        using (var br = new SolidBrush(i == hot ? Ui.CardHi : Ui.Card)) g.FillPath(br, pill);
                        using (var pn = new Pen(Ui.Line)) g.DrawPath(pn, pill);
                    }
                    TextRenderer.DrawText(g, Ui.T(names[i]), f, r,
                        sel ? Color.White : (i == hot ? Ui.Txt : Ui.Dim),
                        TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter);
                }
                x += w + Ui.S(8);
            }
        }
    }
    protected override void OnMouseMove(MouseEventArgs e) {
        int i = hits.FindIndex(r => r.Contains(e.Location));
        // Repaints only when the hovered index changes; -1 means no pill is hovered.
        if (i != hot) { hot = i; Invalidate(); }
    }
    protected override void OnMouseLeave(EventArgs e) { hot = -1; Invalidate(); }
    protected override void OnMouseClick(MouseEventArgs e) {
        int i = hits.FindIndex(r => r.Contains(e.Location));
        // Clicking the pill that is already selected does nothing.
        if (i >= 0 && names[i] != Sel) { Sel = names[i]; Invalidate(); if (Changed != null) Changed(); }
    }
}
} // end namespace QuadaNex
