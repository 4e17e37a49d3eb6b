// Stand-in for the outside PresentationControls CheckBoxComboBox library, which is not served here.
// Written from how this project calls it: a WinForms ComboBox whose items each carry a check box.
// Picking an item in the list flips its check; the box shows the checked items, comma separated.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using System.Windows.Forms.VisualStyles;

namespace PresentationControls
{
    public class CheckBoxProperties
    {
        /// <summary>
        /// Only the text colour is kept in this stub; the library's CheckBoxProperties also carries
        /// the other settings of the check boxes it draws.
        /// </summary>
        public Color ForeColor { get; set; } = SystemColors.ControlText;
    }

    public class CheckBoxComboBoxItem
    {
        private readonly Control owner;
        private bool isChecked;

        internal CheckBoxComboBoxItem(Control owner, object item)
        {
            this.owner = owner;
            Item = item;
        }

        internal object Item { get; }

        public bool Checked
        {
            get => isChecked;
            set
            {
                isChecked = value;
                owner.Invalidate();
            }
        }

        public override string ToString() => Convert.ToString(Item);
    }

    public class CheckBoxComboBox : ComboBox
    {
        private readonly List<CheckBoxComboBoxItem> checkBoxItems = new List<CheckBoxComboBoxItem>();

        public CheckBoxComboBox()
        {
            DrawMode = DrawMode.OwnerDrawFixed;
            DropDownStyle = ComboBoxStyle.DropDownList;
        }

        public CheckBoxProperties CheckBoxProperties { get; set; } = new CheckBoxProperties();
        /// <summary>
        /// Stored but never read in this stub, whereas the library uses it to pick the text each
        /// item shows.
        /// </summary>
        public string DisplayMemberSingleItem { get; set; }

        // One entry per item in Items, in the same order. New items start unchecked.
        public List<CheckBoxComboBoxItem> CheckBoxItems
        {
            get
            {
                bool same = checkBoxItems.Count == Items.Count;
                for (int i = 0; same && i < Items.Count; i++) same = ReferenceEquals(checkBoxItems[i].Item, Items[i]);
                if (!same)
                {
                    checkBoxItems.Clear();
                    foreach (object item in Items) checkBoxItems.Add(new CheckBoxComboBoxItem(this, item));
                }
                return checkBoxItems;
            }
        }

        private string CheckedText()
        {
            List<string> names = new List<string>();
            foreach (CheckBoxComboBoxItem item in CheckBoxItems)
                if (item.Checked) names.Add(item.ToString());
            return string.Join(", ", names);
        }

        /// <summary>
        /// In this stub, picking an item closes the standard drop-down list, so each check takes a
        /// new opening; the library's list stays open while several items are checked.
        /// </summary>
        protected override void OnSelectionChangeCommitted(EventArgs e)
        {
            int index = SelectedIndex;
            if (index >= 0 && index < CheckBoxItems.Count) checkBoxItems[index].Checked = !checkBoxItems[index].Checked;
            base.OnSelectionChangeCommitted(e);
            // No item stays selected, so the same item can be picked again to flip it back.
            BeginInvoke(new Action(() => SelectedIndex = -1));
        }

        protected override void OnDrawItem(DrawItemEventArgs e)
        {
            e.DrawBackground();
            Color fore = CheckBoxProperties?.ForeColor ?? ForeColor;
            if ((e.State & DrawItemState.ComboBoxEdit) != 0 || e.Index < 0)
            {
                TextRenderer.DrawText(e.Graphics, CheckedText(), Font, e.Bounds, fore, TextFormatFlags.VerticalCenter | TextFormatFlags.Left | TextFormatFlags.EndEllipsis);
            }
            else if (e.Index < CheckBoxItems.Count)
            {
                if ((e.State & DrawItemState.Selected) != 0) fore = e.ForeColor;
                CheckBoxState state = checkBoxItems[e.Index].Checked ? CheckBoxState.CheckedNormal : CheckBoxState.UncheckedNormal;
                Size glyph = CheckBoxRenderer.GetGlyphSize(e.Graphics, state);
                CheckBoxRenderer.DrawCheckBox(e.Graphics, new Point(e.Bounds.X + 2, e.Bounds.Y + (e.Bounds.Height - glyph.Height) / 2), state);
                Rectangle text = new Rectangle(e.Bounds.X + glyph.Width + 6, e.Bounds.Y, Math.Max(0, e.Bounds.Width - glyph.Width - 6), e.Bounds.Height);
                TextRenderer.DrawText(e.Graphics, checkBoxItems[e.Index].ToString(), Font, text, fore, TextFormatFlags.VerticalCenter | TextFormatFlags.Left);
            }
            base.OnDrawItem(e);
        }
    }
}
