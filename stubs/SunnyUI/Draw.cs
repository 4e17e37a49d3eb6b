// Stand-in for the outside Sunny.UI control library, which is not served here.
// Drawing helpers shared by the stand-in controls (not part of the library's public surface).
using System.Drawing;
using System.Windows.Forms;

namespace Sunny.UI
{
    internal static class Draw
    {
        public static TextFormatFlags Flags(ContentAlignment align)
        {
            TextFormatFlags f = TextFormatFlags.SingleLine | TextFormatFlags.EndEllipsis;
            switch (align)
            {
                case ContentAlignment.TopLeft: return f | TextFormatFlags.Top | TextFormatFlags.Left;
                case ContentAlignment.TopCenter: return f | TextFormatFlags.Top | TextFormatFlags.HorizontalCenter;
                case ContentAlignment.TopRight: return f | TextFormatFlags.Top | TextFormatFlags.Right;
                case ContentAlignment.MiddleLeft: return f | TextFormatFlags.VerticalCenter | TextFormatFlags.Left;
                case ContentAlignment.MiddleRight: return f | TextFormatFlags.VerticalCenter | TextFormatFlags.Right;
                case ContentAlignment.BottomLeft: return f | TextFormatFlags.Bottom | TextFormatFlags.Left;
                case ContentAlignment.BottomCenter: return f | TextFormatFlags.Bottom | TextFormatFlags.HorizontalCenter;
                case ContentAlignment.BottomRight: return f | TextFormatFlags.Bottom | TextFormatFlags.Right;
                default: return f | TextFormatFlags.VerticalCenter | TextFormatFlags.HorizontalCenter;
            }
        }

        public static void Text(Graphics g, string text, Font font, Rectangle r, Color color, ContentAlignment align)
        {
            if (!string.IsNullOrEmpty(text)) TextRenderer.DrawText(g, text, font, r, color, Flags(align));
        }

        public static void Border(Graphics g, Rectangle r, Color color, ToolStripStatusLabelBorderSides sides)
        {
            if (color.IsEmpty || color.A == 0 || sides == ToolStripStatusLabelBorderSides.None) return;
            using (Pen pen = new Pen(color))
            {
                int right = r.Right - 1, bottom = r.Bottom - 1;
                if ((sides & ToolStripStatusLabelBorderSides.Left) != 0) g.DrawLine(pen, r.Left, r.Top, r.Left, bottom);
                if ((sides & ToolStripStatusLabelBorderSides.Top) != 0) g.DrawLine(pen, r.Left, r.Top, right, r.Top);
                if ((sides & ToolStripStatusLabelBorderSides.Right) != 0) g.DrawLine(pen, right, r.Top, right, bottom);
                if ((sides & ToolStripStatusLabelBorderSides.Bottom) != 0) g.DrawLine(pen, r.Left, bottom, right, bottom);
            }
        }

        // Puts a single-line inner control in the middle of its wrapper, full width inside a 1px frame.
        public static void Center(Control inner, Control outer)
        {
            inner.SetBounds(1, System.Math.Max(0, (outer.Height - inner.Height) / 2), System.Math.Max(0, outer.Width - 2), inner.Height);
        }
    }
}
