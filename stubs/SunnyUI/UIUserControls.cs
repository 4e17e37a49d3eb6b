// Stand-in for the outside Sunny.UI control library, which is not served here.
// Written from how this project calls it. The designer casts force this chain:
// UserControl <- UIUserControl <- UIPanel <- UITextBox, and UIUserControl <- UIDropControl <- UIComboBox,
// UITimePicker, UIDatePicker. So the text box, combo box and pickers wrap an inner WinForms control and
// pass on what the project uses of it.
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Sunny.UI
{
    public class UIUserControl : UserControl
    {
        public Color FillColor { get; set; }
        public Color FillColor2 { get; set; }
        public UICornerRadiusSides RadiusSides { get; set; }
        public Color RectColor { get; set; }
        public Color RectDisableColor { get; set; }
        public ToolStripStatusLabelBorderSides RectSides { get; set; } = ToolStripStatusLabelBorderSides.All;
        public UIStyle Style { get; set; }
        public bool StyleCustomMode { get; set; }
        public ContentAlignment TextAlignment { get; set; } = ContentAlignment.MiddleCenter;
        public Rectangle ZoomScaleRect { get; set; }
    }

    // A container that fills with FillColor, draws the RectSides border and shows its Text.
    public class UIPanel : UIUserControl
    {
        public UIPanel()
        {
            SetStyle(ControlStyles.ResizeRedraw | ControlStyles.OptimizedDoubleBuffer, true);
        }

        public int Radius { get; set; }
        public bool ShowText { get; set; } = true;

        protected override void OnPaintBackground(PaintEventArgs e)
        {
            base.OnPaintBackground(e);
            if (!FillColor.IsEmpty)
                using (SolidBrush brush = new SolidBrush(FillColor)) e.Graphics.FillRectangle(brush, ClientRectangle);
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            Draw.Border(e.Graphics, ClientRectangle, RectColor, RectSides);
            if (ShowText) Draw.Text(e.Graphics, Text, Font, ClientRectangle, ForeColor, TextAlignment);
        }

        protected override void OnTextChanged(EventArgs e)
        {
            base.OnTextChanged(e);
            Invalidate();
        }
    }

    // Wraps a borderless TextBox; its key, focus and text events are raised on the UITextBox itself,
    // with the same event args, so KeyPress filters (Handled, KeyChar) act on the typing.
    public class UITextBox : UIPanel
    {
        private readonly TextBox box = new TextBox();

        public UITextBox()
        {
            FillColor = Color.White;
            ShowText = false;
            box.BorderStyle = BorderStyle.None;
            Controls.Add(box);
            box.KeyPress += (s, e) => OnKeyPress(e);
            box.KeyDown += (s, e) => OnKeyDown(e);
            box.KeyUp += (s, e) => OnKeyUp(e);
            box.TextChanged += (s, e) => OnTextChanged(e);
            box.LostFocus += (s, e) => base.OnLostFocus(e);
            box.Leave += (s, e) => base.OnLeave(e);
            box.SizeChanged += (s, e) => PerformLayout();
        }

        public override string Text
        {
            get => box.Text;
            set => box.Text = value;
        }

        public int MaxLength { get => box.MaxLength; set => box.MaxLength = value; }
        public bool Multiline { get => box.Multiline; set { box.Multiline = value; PerformLayout(); } }
        public int SelectionStart { get => box.SelectionStart; set => box.SelectionStart = value; }
        public string Watermark { get; set; }
        public Color ButtonFillColor { get; set; }
        public Color ButtonFillHoverColor { get; set; }
        public Color ButtonFillPressColor { get; set; }
        public Color ButtonRectColor { get; set; }
        public Color ButtonRectHoverColor { get; set; }
        public Color ButtonRectPressColor { get; set; }
        public Color ScrollBarColor { get; set; }

        // LostFocus and Leave come from the inner box only (the wrapper passing focus on to the box
        // is no loss), so each is raised once when the typing focus goes elsewhere.
        protected override void OnLostFocus(EventArgs e) { }
        protected override void OnLeave(EventArgs e) { }

        protected override void OnLayout(LayoutEventArgs e)
        {
            base.OnLayout(e);
            if (box.Multiline) box.SetBounds(2, 2, Math.Max(0, Width - 4), Math.Max(0, Height - 4));
            else Draw.Center(box, this);
        }
    }

    public class UIDropControl : UIUserControl
    {
        public virtual UIDropDownStyle DropDownStyle { get; set; }
        public string Watermark { get; set; }
        public int MaxLength { get; set; }
        public int SymbolDropDown { get; set; }
        public int SymbolNormal { get; set; }

        protected override void OnLayout(LayoutEventArgs e)
        {
            base.OnLayout(e);
            if (Controls.Count > 0) Draw.Center(Controls[0], this);
        }
    }

    // Wraps a WinForms ComboBox; items, selection and SelectedIndexChanged (sender = this) come from it.
    public class UIComboBox : UIDropControl
    {
        private readonly ComboBox box = new ComboBox();

        public UIComboBox()
        {
            Controls.Add(box);
            box.SelectedIndexChanged += (s, e) => SelectedIndexChanged?.Invoke(this, e);
            box.SizeChanged += (s, e) => PerformLayout();
        }

        public event EventHandler SelectedIndexChanged;

        public override UIDropDownStyle DropDownStyle
        {
            get => base.DropDownStyle;
            set
            {
                base.DropDownStyle = value;
                box.DropDownStyle = value == UIDropDownStyle.DropDownList ? ComboBoxStyle.DropDownList : ComboBoxStyle.DropDown;
            }
        }

        public ComboBox.ObjectCollection Items => box.Items;
        public int SelectedIndex { get => box.SelectedIndex; set => box.SelectedIndex = value; }
        public object SelectedItem { get => box.SelectedItem; set => box.SelectedItem = value; }
        public object DataSource { get => box.DataSource; set => box.DataSource = value; }

        public override string Text
        {
            get => box.Text;
            set => box.Text = value;
        }

        public bool DropDownAutoWidth { get; set; }
        public int DropDownWidth { get => box.DropDownWidth; set => box.DropDownWidth = value; }
        public int MaxDropDownItems { get => box.MaxDropDownItems; set => box.MaxDropDownItems = value; }
        public Color ItemHoverColor { get; set; }
        public Color ItemRectColor { get; set; }
        public Color ItemSelectBackColor { get; set; }
        public Color ItemSelectForeColor { get; set; }
    }

    // Time of day, shown and edited as text in TimeFormat by an inner up-down DateTimePicker.
    public class UITimePicker : UIDropControl
    {
        private readonly DateTimePicker box = new DateTimePicker();

        public UITimePicker()
        {
            box.Format = DateTimePickerFormat.Custom;
            box.CustomFormat = "HH:mm:ss";
            box.ShowUpDown = true;
            Controls.Add(box);
            box.SizeChanged += (s, e) => PerformLayout();
        }

        public DateTime Value { get => box.Value; set => box.Value = value; }
        public string TimeFormat { get => box.CustomFormat; set => box.CustomFormat = value; }
    }

    // Date, shown as yyyy-MM-dd by an inner DateTimePicker with a drop-down calendar.
    public class UIDatePicker : UIDropControl
    {
        private readonly DateTimePicker box = new DateTimePicker();

        public UIDatePicker()
        {
            box.Format = DateTimePickerFormat.Custom;
            box.CustomFormat = "yyyy-MM-dd";
            Controls.Add(box);
            box.SizeChanged += (s, e) => PerformLayout();
        }

        public DateTime Value { get => box.Value; set => box.Value = value; }
        public int Year => box.Value.Year;
        public int Month => box.Value.Month;
        public int Day => box.Value.Day;
    }
}
