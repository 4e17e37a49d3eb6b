// Stand-in for the outside Sunny.UI control library, which is not served here.
// Written from how this project calls it. The designer casts force Control <- UIControl <- UIButton, UICheckBox;
// the light, line and switch sit there too. Each paints itself simply; UICheckBox and UISwitch flip their
// state on a click before the Click handlers run.
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace Sunny.UI
{
    public class UIControl : Control
    {
        public UIControl()
        {
            SetStyle(ControlStyles.ResizeRedraw | ControlStyles.OptimizedDoubleBuffer | ControlStyles.SupportsTransparentBackColor, true);
            SetStyle(ControlStyles.StandardDoubleClick, false);
        }

        /// <summary>
        /// Style is only stored in this stub; in Sunny.UI setting it applies that theme's colours
        /// to the control.
        /// </summary>
        public UIStyle Style { get; set; }
        public bool StyleCustomMode { get; set; }
        public Rectangle ZoomScaleRect { get; set; }
        public UICornerRadiusSides RadiusSides { get; set; }

        protected override void OnTextChanged(EventArgs e)
        {
            base.OnTextChanged(e);
            Invalidate();
        }

        protected override void OnEnabledChanged(EventArgs e)
        {
            base.OnEnabledChanged(e);
            Invalidate();
        }
    }

    public class UIButton : UIControl
    {
        private bool hover;

        public UIButton()
        {
            SetStyle(ControlStyles.Selectable, true);
        }

        public Color FillColor { get; set; }
        public Color FillColor2 { get; set; }
        public Color FillHoverColor { get; set; }
        /// <summary>
        /// The press and selected colours are stored but never painted here, where only hover and
        /// disabled change the look; Sunny.UI also paints the pressed state.
        /// </summary>
        public Color FillPressColor { get; set; }
        public Color FillSelectedColor { get; set; }
        public Color FillDisableColor { get; set; }
        public Color ForeDisableColor { get; set; }
        public Color ForeHoverColor { get; set; } = Color.White;
        public Color ForePressColor { get; set; } = Color.White;
        public Color ForeSelectedColor { get; set; }
        public Color RectColor { get; set; }
        public Color RectHoverColor { get; set; }
        public Color RectPressColor { get; set; }
        public Color RectSelectedColor { get; set; }
        public Color RectDisableColor { get; set; }
        public ToolStripStatusLabelBorderSides RectSides { get; set; } = ToolStripStatusLabelBorderSides.All;
        /// <summary>
        /// Radius is never read, so this stub always paints a square button, while Sunny.UI rounds
        /// the corners by it.
        /// </summary>
        public int Radius { get; set; }
        public Font TipsFont { get; set; }
        public ContentAlignment TextAlign { get; set; } = ContentAlignment.MiddleCenter;

        protected override void OnMouseEnter(EventArgs e)
        {
            hover = true;
            Invalidate();
            base.OnMouseEnter(e);
        }

        protected override void OnMouseLeave(EventArgs e)
        {
            hover = false;
            Invalidate();
            base.OnMouseLeave(e);
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            Color fill = !Enabled ? Pick(FillDisableColor, SystemColors.Control) : hover ? Pick(FillHoverColor, FillColor) : FillColor;
            Color fore = !Enabled ? Pick(ForeDisableColor, SystemColors.GrayText) : hover ? Pick(ForeHoverColor, ForeColor) : ForeColor;
            Color rect = !Enabled ? Pick(RectDisableColor, RectColor) : hover ? Pick(RectHoverColor, RectColor) : RectColor;
            if (!fill.IsEmpty)
                using (SolidBrush brush = new SolidBrush(fill)) e.Graphics.FillRectangle(brush, ClientRectangle);
            Draw.Border(e.Graphics, ClientRectangle, rect, RectSides);
            Draw.Text(e.Graphics, Text, Font, ClientRectangle, fore, TextAlign);
            base.OnPaint(e);
        }

        private static Color Pick(Color wanted, Color fallback) => wanted.IsEmpty ? fallback : wanted;
    }

    public class UICheckBox : UIControl
    {
        private bool isChecked;

        public UICheckBox()
        {
            SetStyle(ControlStyles.Selectable, true);
        }

        public event EventHandler CheckedChanged;

        public Color CheckBoxColor { get; set; } = Color.FromArgb(80, 160, 255);

        public bool Checked
        {
            get => isChecked;
            set
            {
                if (isChecked == value) return;
                isChecked = value;
                Invalidate();
                CheckedChanged?.Invoke(this, EventArgs.Empty);
            }
        }

        protected override void OnClick(EventArgs e)
        {
            Checked = !Checked;
            base.OnClick(e);
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            Graphics g = e.Graphics;
            int size = Math.Min(16, Height - 2);
            Rectangle box = new Rectangle(1, (Height - size) / 2, size, size);
            Color color = Enabled ? CheckBoxColor : SystemColors.GrayText;
            if (isChecked)
            {
                using (SolidBrush brush = new SolidBrush(color)) g.FillRectangle(brush, box);
                using (Pen pen = new Pen(Color.White, 2))
                {
                    g.SmoothingMode = SmoothingMode.AntiAlias;
                    g.DrawLines(pen, new[] { new Point(box.Left + 3, box.Top + size / 2), new Point(box.Left + size / 2 - 1, box.Bottom - 4), new Point(box.Right - 3, box.Top + 3) });
                    g.SmoothingMode = SmoothingMode.Default;
                }
            }
            else
            {
                using (Pen pen = new Pen(color)) g.DrawRectangle(pen, box.X, box.Y, box.Width - 1, box.Height - 1);
            }
            Rectangle text = new Rectangle(box.Right + 4, 0, Math.Max(0, Width - box.Right - 4), Height);
            Draw.Text(g, Text, Font, text, Enabled ? ForeColor : SystemColors.GrayText, ContentAlignment.MiddleLeft);
            base.OnPaint(e);
        }
    }

    public class UISwitch : UIControl
    {
        private bool active;

        public UISwitch()
        {
            SetStyle(ControlStyles.Selectable, true);
        }

        private string activeText, inActiveText;

        public string ActiveText { get => activeText; set { activeText = value; Invalidate(); } }
        public string InActiveText { get => inActiveText; set { inActiveText = value; Invalidate(); } }
        public Color ActiveColor { get; set; } = Color.FromArgb(80, 160, 255);
        public Color InActiveColor { get; set; } = Color.Gray;

        public bool Active
        {
            get => active;
            set
            {
                active = value;
                Invalidate();
            }
        }

        protected override void OnClick(EventArgs e)
        {
            Active = !Active;
            base.OnClick(e);
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            Graphics g = e.Graphics;
            g.SmoothingMode = SmoothingMode.AntiAlias;
            int h = Height - 1, w = Width - 1;
            using (GraphicsPath path = new GraphicsPath())
            {
                path.AddArc(0, 0, h, h, 90, 180);
                path.AddArc(w - h, 0, h, h, 270, 180);
                path.CloseFigure();
                using (SolidBrush brush = new SolidBrush(active ? ActiveColor : InActiveColor)) g.FillPath(brush, path);
            }
            int knob = h - 4;
            Rectangle knobRect = new Rectangle(active ? w - h + 2 : 2, 2, knob, knob);
            g.FillEllipse(Brushes.White, knobRect);
            g.SmoothingMode = SmoothingMode.Default;
            Rectangle text = active ? new Rectangle(0, 0, w - h, Height) : new Rectangle(h, 0, w - h, Height);
            Draw.Text(g, active ? ActiveText : InActiveText, Font, text, Color.White, ContentAlignment.MiddleCenter);
            base.OnPaint(e);
        }
    }

    // A round lamp: green when On, grey when Off.
    public class UILight : UIControl
    {
        private UILightState state;

        public int Radius { get; set; }

        public UILightState State
        {
            get => state;
            set
            {
                state = value;
                Invalidate();
            }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            int d = Math.Max(0, Math.Min(Width, Height) - 2);
            Rectangle r = new Rectangle((Width - d) / 2, (Height - d) / 2, d, d);
            e.Graphics.SmoothingMode = SmoothingMode.AntiAlias;
            using (SolidBrush brush = new SolidBrush(state == UILightState.On ? Color.FromArgb(110, 190, 40) : Color.FromArgb(200, 200, 200)))
                e.Graphics.FillEllipse(brush, r);
            e.Graphics.SmoothingMode = SmoothingMode.Default;
            base.OnPaint(e);
        }
    }

    /// <summary>
    /// Only the line is drawn and Text is ignored, whereas Sunny.UI's UILine also shows its text
    /// beside the line.
    /// </summary>
    public class UILine : UIControl
    {
        public enum LineDirection
        {
            Horizontal,
            Vertical
        }

        public LineDirection Direction { get; set; }
        public Color LineColor { get; set; } = Color.Gray;
        public Color LineColor2 { get; set; }

        protected override void OnPaint(PaintEventArgs e)
        {
            using (Pen pen = new Pen(LineColor))
            {
                if (Direction == LineDirection.Vertical) e.Graphics.DrawLine(pen, Width / 2, 0, Width / 2, Height);
                else e.Graphics.DrawLine(pen, 0, Height / 2, Width, Height / 2);
            }
            base.OnPaint(e);
        }
    }
}
