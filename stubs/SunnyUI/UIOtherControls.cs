// Stand-in for the outside Sunny.UI control library, which is not served here.
// Written from how this project calls it: the label, image button, rich text box, tab control and grid
// are the matching WinForms controls plus the look settings the project sets on them.
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Sunny.UI
{
    public class UILabel : Label
    {
        public UIStyle Style { get; set; }
        public bool StyleCustomMode { get; set; }
        public Rectangle ZoomScaleRect { get; set; }
    }

    // Shows its Image above its Text; PictureBox gives it ISupportInitialize.
    public class UIImageButton : PictureBox
    {
        public UIImageButton()
        {
            SetStyle(ControlStyles.ResizeRedraw, true);
        }

        public Point ImageOffset { get; set; }
        public ContentAlignment TextAlign { get; set; } = ContentAlignment.BottomCenter;
        public UIStyle Style { get; set; }
        public bool StyleCustomMode { get; set; }
        public Rectangle ZoomScaleRect { get; set; }

        protected override void OnTextChanged(EventArgs e)
        {
            base.OnTextChanged(e);
            Invalidate();
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            int textHeight = string.IsNullOrEmpty(Text) ? 0 : TextRenderer.MeasureText(Text, Font).Height;
            if (Image != null)
            {
                int x = (Width - Image.Width) / 2;
                int y = Math.Max(0, (Height - textHeight - Image.Height) / 2);
                e.Graphics.DrawImage(Image, x, y, Image.Width, Image.Height);
            }
            Draw.Text(e.Graphics, Text, Font, ClientRectangle, ForeColor, TextAlign);
        }
    }

    // A RichTextBox: text appended after SelectionColor/SelectionFont are set takes that colour and font.
    public class UIRichTextBox : RichTextBox
    {
        public Color FillColor { get; set; }
        public Color FillColor2 { get; set; }
        public Color RectColor { get; set; }
        public UICornerRadiusSides RadiusSides { get; set; }
        public ToolStripStatusLabelBorderSides RectSides { get; set; }
        public UIStyle Style { get; set; }
        public bool StyleCustomMode { get; set; }
        public ContentAlignment TextAlignment { get; set; }
        public Rectangle ZoomScaleRect { get; set; }
        public bool ShowText { get; set; }
        public Color ScrollBarColor { get; set; }
    }

    // Draws its own tabs (the project sets OwnerDrawFixed) in the Tab* colours.
    public class UITabControl : TabControl
    {
        public Color FillColor { get; set; }
        public object Frame { get; set; }
        public string MainPage { get; set; }
        public UIMenuStyle MenuStyle { get; set; }
        public UIStyle Style { get; set; }
        public bool StyleCustomMode { get; set; }
        public Rectangle ZoomScaleRect { get; set; }
        public Font TipsFont { get; set; }
        public Color TabBackColor { get; set; } = Color.White;
        public Color TabSelectedColor { get; set; } = Color.FromArgb(80, 160, 255);
        public Color TabSelectedForeColor { get; set; } = Color.White;
        public Color TabSelectedHighColor { get; set; }
        public Color TabUnSelectedForeColor { get; set; } = Color.Black;

        protected override void OnDrawItem(DrawItemEventArgs e)
        {
            if (e.Index >= 0 && e.Index < TabPages.Count)
            {
                bool selected = e.Index == SelectedIndex;
                using (SolidBrush brush = new SolidBrush(selected ? TabSelectedColor : TabBackColor)) e.Graphics.FillRectangle(brush, e.Bounds);
                Draw.Text(e.Graphics, TabPages[e.Index].Text, Font, e.Bounds, selected ? TabSelectedForeColor : TabUnSelectedForeColor, ContentAlignment.MiddleCenter);
            }
            base.OnDrawItem(e);
        }
    }

    public class UIDataGridView : DataGridView
    {
        public Color RectColor { get; set; }
        public Color ScrollBarRectColor { get; set; }
        public Color StripeOddColor { get; set; }
        public UIStyle Style { get; set; }
        public bool StyleCustomMode { get; set; }
        public Rectangle ZoomScaleRect { get; set; }

        // Index of the selected row; -1 clears the selection.
        public int SelectedIndex
        {
            get => SelectedRows.Count > 0 ? SelectedRows[0].Index : -1;
            set
            {
                if (value < 0) ClearSelection();
                else Rows[value].Selected = true;
            }
        }
    }
}
