/*
 * Builds a settings panel with three label and text box rows for web user name, password and port,
 * docked at the top of a padded panel.
 */
namespace FenreVik.views.tabPage
{
    using FenreVik.EventBus;
    using HpEventBus;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;

    public class WebView : UserControl, IEventHandler<ModbusRevData>
    {
        private IContainer components;
        private Panel panel1;
        private Sunny.UI.UIPanel uiPanel1;
        private Sunny.UI.UITextBox uiTextBox3;
        private Sunny.UI.UILabel uiLabel3;
        private Sunny.UI.UITextBox uiTextBox2;
        private Sunny.UI.UILabel uiLabel2;
        private Sunny.UI.UITextBox uiTextBox1;
        private Sunny.UI.UILabel uiLabel1;

        public WebView()
        {
            // InitializeComponent creates every child control, so it must run before any field is
            // used.
            this.InitializeComponent();
        }

        public void HandleEvent(ModbusRevData eventData)
        {
        }

        /// <summary>
        /// Disposes the components container only on explicit disposal.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The rows sit 38 pixels apart (y 17, 55, 93). Labels start at x 23 and boxes at x 118.
        /// </summary>
        private void InitializeComponent()
        {
            this.panel1 = new Panel();
            this.uiPanel1 = new Sunny.UI.UIPanel();
            this.uiTextBox3 = new Sunny.UI.UITextBox();
            this.uiLabel3 = new Sunny.UI.UILabel();
            this.uiTextBox2 = new Sunny.UI.UITextBox();
            this.uiLabel2 = new Sunny.UI.UILabel();
            this.uiTextBox1 = new Sunny.UI.UITextBox();
            this.uiLabel1 = new Sunny.UI.UILabel();
            this.panel1.SuspendLayout();
            this.uiPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.uiPanel1);
            this.panel1.Dock = DockStyle.Fill;
            this.panel1.Location = new Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Padding = new Padding(20);
            this.panel1.Size = new Size(700, 600);
            this.panel1.TabIndex = 0;
            // 
            // uiPanel1
            // 
            this.uiPanel1.Controls.Add(this.uiTextBox3);
            this.uiPanel1.Controls.Add(this.uiLabel3);
            this.uiPanel1.Controls.Add(this.uiTextBox2);
            this.uiPanel1.Controls.Add(this.uiLabel2);
            this.uiPanel1.Controls.Add(this.uiTextBox1);
            this.uiPanel1.Controls.Add(this.uiLabel1);
            this.uiPanel1.Dock = DockStyle.Top;
            this.uiPanel1.FillColor = Color.FromArgb(248, 248, 248);
            this.uiPanel1.FillColor2 = Color.FromArgb(248, 248, 248);
            this.uiPanel1.Font = new Font("微软雅黑", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.uiPanel1.Location = new Point(20, 20);
            this.uiPanel1.Margin = new Padding(4, 5, 4, 5);
            this.uiPanel1.MinimumSize = new Size(1, 1);
            this.uiPanel1.Name = "uiPanel1";
            this.uiPanel1.Padding = new Padding(20);
            this.uiPanel1.RadiusSides = Sunny.UI.UICornerRadiusSides.None;
            this.uiPanel1.RectColor = Color.FromArgb(140, 140, 140);
            this.uiPanel1.Size = new Size(660, 139);
            this.uiPanel1.Style = Sunny.UI.UIStyle.Custom;
            this.uiPanel1.StyleCustomMode = true;
            this.uiPanel1.TabIndex = 0;
            this.uiPanel1.Text = null;
            this.uiPanel1.TextAlignment = ContentAlignment.MiddleCenter;
            this.uiPanel1.ZoomScaleRect = new Rectangle(0, 0, 0, 0);
            // 
            // uiTextBox3
            // 
            this.uiTextBox3.ButtonFillColor = Color.FromArgb(140, 140, 140);
            this.uiTextBox3.ButtonFillHoverColor = Color.FromArgb(163, 163, 163);
            this.uiTextBox3.ButtonFillPressColor = Color.FromArgb(112, 112, 112);
            this.uiTextBox3.ButtonRectColor = Color.FromArgb(140, 140, 140);
            this.uiTextBox3.ButtonRectHoverColor = Color.FromArgb(163, 163, 163);
            this.uiTextBox3.ButtonRectPressColor = Color.FromArgb(112, 112, 112);
            this.uiTextBox3.Cursor = Cursors.IBeam;
            this.uiTextBox3.FillColor2 = Color.FromArgb(248, 248, 248);
            this.uiTextBox3.Font = new Font("微软雅黑", 10F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.uiTextBox3.Location = new Point(118, 93);
            this.uiTextBox3.Margin = new Padding(4, 5, 4, 5);
            this.uiTextBox3.MinimumSize = new Size(1, 16);
            this.uiTextBox3.Name = "uiTextBox3";
            this.uiTextBox3.RadiusSides = Sunny.UI.UICornerRadiusSides.None;
            this.uiTextBox3.RectColor = Color.FromArgb(140, 140, 140);
            this.uiTextBox3.ScrollBarColor = Color.FromArgb(140, 140, 140);
            this.uiTextBox3.ShowText = false;
            this.uiTextBox3.Size = new Size(150, 28);
            this.uiTextBox3.Style = Sunny.UI.UIStyle.Custom;
            this.uiTextBox3.StyleCustomMode = true;
            this.uiTextBox3.TabIndex = 15;
            this.uiTextBox3.TextAlignment = ContentAlignment.MiddleLeft;
            this.uiTextBox3.Watermark = "";
            this.uiTextBox3.ZoomScaleRect = new Rectangle(0, 0, 0, 0);
            // 
            // uiLabel3
            // 
            this.uiLabel3.Font = new Font("微软雅黑", 10F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.uiLabel3.Location = new Point(23, 96);
            this.uiLabel3.Name = "uiLabel3";
            this.uiLabel3.Size = new Size(94, 23);
            this.uiLabel3.Style = Sunny.UI.UIStyle.Custom;
            this.uiLabel3.StyleCustomMode = true;
            this.uiLabel3.TabIndex = 14;
            this.uiLabel3.Text = "网页端口号";
            this.uiLabel3.TextAlign = ContentAlignment.MiddleLeft;
            this.uiLabel3.ZoomScaleRect = new Rectangle(0, 0, 0, 0);
            // 
            // uiTextBox2
            // 
            this.uiTextBox2.ButtonFillColor = Color.FromArgb(140, 140, 140);
            this.uiTextBox2.ButtonFillHoverColor = Color.FromArgb(163, 163, 163);
            this.uiTextBox2.ButtonFillPressColor = Color.FromArgb(112, 112, 112);
            this.uiTextBox2.ButtonRectColor = Color.FromArgb(140, 140, 140);
            this.uiTextBox2.ButtonRectHoverColor = Color.FromArgb(163, 163, 163);
            this.uiTextBox2.ButtonRectPressColor = Color.FromArgb(112, 112, 112);
            this.uiTextBox2.Cursor = Cursors.IBeam;
            this.uiTextBox2.FillColor2 = Color.FromArgb(248, 248, 248);
            this.uiTextBox2.Font = new Font("微软雅黑", 10F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.uiTextBox2.Location = new Point(118, 55);
            this.uiTextBox2.Margin = new Padding(4, 5, 4, 5);
            this.uiTextBox2.MinimumSize = new Size(1, 16);
            this.uiTextBox2.Name = "uiTextBox2";
            this.uiTextBox2.RadiusSides = Sunny.UI.UICornerRadiusSides.None;
            this.uiTextBox2.RectColor = Color.FromArgb(140, 140, 140);
            this.uiTextBox2.ScrollBarColor = Color.FromArgb(140, 140, 140);
            this.uiTextBox2.ShowText = false;
            this.uiTextBox2.Size = new Size(150, 28);
            this.uiTextBox2.Style = Sunny.UI.UIStyle.Custom;
            this.uiTextBox2.StyleCustomMode = true;
            this.uiTextBox2.TabIndex = 17;
            this.uiTextBox2.TextAlignment = ContentAlignment.MiddleLeft;
            this.uiTextBox2.Watermark = "";
            this.uiTextBox2.ZoomScaleRect = new Rectangle(0, 0, 0, 0);
            // 
            // uiLabel2
            // 
            this.uiLabel2.Font = new Font("微软雅黑", 10F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.uiLabel2.Location = new Point(23, 58);
            this.uiLabel2.Name = "uiLabel2";
            this.uiLabel2.Size = new Size(94, 23);
            this.uiLabel2.Style = Sunny.UI.UIStyle.Custom;
            this.uiLabel2.StyleCustomMode = true;
            this.uiLabel2.TabIndex = 16;
            this.uiLabel2.Text = "网页密码";
            this.uiLabel2.TextAlign = ContentAlignment.MiddleLeft;
            this.uiLabel2.ZoomScaleRect = new Rectangle(0, 0, 0, 0);
            // 
            // uiTextBox1
            // 
            this.uiTextBox1.ButtonFillColor = Color.FromArgb(140, 140, 140);
            this.uiTextBox1.ButtonFillHoverColor = Color.FromArgb(163, 163, 163);
            this.uiTextBox1.ButtonFillPressColor = Color.FromArgb(112, 112, 112);
            this.uiTextBox1.ButtonRectColor = Color.FromArgb(140, 140, 140);
            this.uiTextBox1.ButtonRectHoverColor = Color.FromArgb(163, 163, 163);
            this.uiTextBox1.ButtonRectPressColor = Color.FromArgb(112, 112, 112);
            this.uiTextBox1.Cursor = Cursors.IBeam;
            this.uiTextBox1.FillColor2 = Color.FromArgb(248, 248, 248);
            this.uiTextBox1.Font = new Font("微软雅黑", 10F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.uiTextBox1.Location = new Point(118, 17);
            this.uiTextBox1.Margin = new Padding(4, 5, 4, 5);
            this.uiTextBox1.MinimumSize = new Size(1, 16);
            this.uiTextBox1.Name = "uiTextBox1";
            this.uiTextBox1.RadiusSides = Sunny.UI.UICornerRadiusSides.None;
            this.uiTextBox1.RectColor = Color.FromArgb(140, 140, 140);
            this.uiTextBox1.ScrollBarColor = Color.FromArgb(140, 140, 140);
            this.uiTextBox1.ShowText = false;
            this.uiTextBox1.Size = new Size(150, 28);
            this.uiTextBox1.Style = Sunny.UI.UIStyle.Custom;
            this.uiTextBox1.StyleCustomMode = true;
            this.uiTextBox1.TabIndex = 15;
            this.uiTextBox1.TextAlignment = ContentAlignment.MiddleLeft;
            this.uiTextBox1.Watermark = "";
            this.uiTextBox1.ZoomScaleRect = new Rectangle(0, 0, 0, 0);
            // 
            // uiLabel1
            // 
            this.uiLabel1.Font = new Font("微软雅黑", 10F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.uiLabel1.Location = new Point(23, 20);
            this.uiLabel1.Name = "uiLabel1";
            this.uiLabel1.Size = new Size(94, 23);
            this.uiLabel1.Style = Sunny.UI.UIStyle.Custom;
            this.uiLabel1.StyleCustomMode = true;
            this.uiLabel1.TabIndex = 14;
            this.uiLabel1.Text = "网页用户名";
            this.uiLabel1.TextAlign = ContentAlignment.MiddleLeft;
            this.uiLabel1.ZoomScaleRect = new Rectangle(0, 0, 0, 0);
            // 
            // WebView
            // 
            this.AutoScaleMode = AutoScaleMode.None;
            this.Controls.Add(this.panel1);
            this.Name = "WebView";
            this.Size = new Size(700, 600);
            this.panel1.ResumeLayout(false);
            this.uiPanel1.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
