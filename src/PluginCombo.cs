/*
 * Lists plugin items by position: the ComboBox's own Items hold only the names, added in the
 * caller's list order, so a SelectedIndex is also an index into that list. OnDrawItem paints each
 * row with the item's icon and name, and Select finds an item by its Code.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace QuadaNex
{
    // Flat, dark, owner-drawn combo box that lists plugins with their icons.
    // It behaves like a ComboBox: same selection, SelectedIndex and
    // SelectedIndexChanged, keyboard included.
    internal class PluginCombo : ComboBox
    {
        /// <summary>
        /// Same list object the caller passed; indexes match Items only while it is not changed
        /// after construction.
        /// </summary>
        private readonly List<Item> items;

        public PluginCombo(List<Item> list)
        {
            items = list;
            DropDownStyle = ComboBoxStyle.DropDownList;
            DrawMode = DrawMode.OwnerDrawFixed;
            FlatStyle = FlatStyle.Flat;
            BackColor = Ui.Field;
            ForeColor = Ui.Txt;
            Font = Ui.F(10.5f, true);
            ItemHeight = Ui.S(30);
            MaxDropDownItems = 12;
            foreach (Item it in items) Items.Add(it.Name);
        }

        public Item Sel
        {
            get { return SelectedIndex < 0 ? null : items[SelectedIndex]; }
        }

        public void Select(Item it)
        {
            // Matching goes by Code, not reference; a null item or a Code not in the list falls
            // back to the first row.
            int i = it == null ? -1 : items.FindIndex(x => x.Code == it.Code);
            SelectedIndex = i < 0 ? 0 : i;
        }

        protected override void OnDrawItem(DrawItemEventArgs e)
        {
            // Index -1 comes when there is no row to draw.
            if (e.Index < 0) return;
            Graphics g = e.Graphics;
            bool edit = (e.State & DrawItemState.Selected) != 0
                && (e.State & DrawItemState.ComboBoxEdit) == 0; // drop-down list row, not the closed box
            using (SolidBrush b = new SolidBrush(edit ? Ui.CardHi : Ui.Field))
                g.FillRectangle(b, e.Bounds);

            int sz = e.Bounds.Height - Ui.S(6);
            Catalog.DrawIcon(g, new Rectangle(e.Bounds.X + Ui.S(4), e.Bounds.Y + Ui.S(3), sz, sz), items[e.Index]);
            TextRenderer.DrawText(g, items[e.Index].Name, Font,
                new Rectangle(e.Bounds.X + sz + Ui.S(12), e.Bounds.Y,
                    e.Bounds.Width - sz - Ui.S(12), e.Bounds.Height),
                Ui.Txt, TextFormatFlags.VerticalCenter);
        }
    }
}
