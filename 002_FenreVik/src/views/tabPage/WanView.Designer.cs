namespace FenreVik.views.tabPage
{
    partial class WanView
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(WanView));
            this.panel1 = new System.Windows.Forms.Panel();
            this.uiPanel1 = new Sunny.UI.UIPanel();
            this.WanIpModeCbox = new Sunny.UI.UIComboBox();
            this.DnsTbox = new Sunny.UI.UITextBox();
            this.uiLabel6 = new Sunny.UI.UILabel();
            this.WanGatewayTbox = new Sunny.UI.UITextBox();
            this.WanNetMaskTbox = new Sunny.UI.UITextBox();
            this.WanIpTbox = new Sunny.UI.UITextBox();
            this.uiLabel4 = new Sunny.UI.UILabel();
            this.uiLabel3 = new Sunny.UI.UILabel();
            this.uiLabel2 = new Sunny.UI.UILabel();
            this.uiLabel1 = new Sunny.UI.UILabel();
            this.panel1.SuspendLayout();
            this.uiPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.White;
            this.panel1.Controls.Add(this.uiPanel1);
            resources.ApplyResources(this.panel1, "panel1");
            this.panel1.Name = "panel1";
            // 
            // uiPanel1
            // 
            this.uiPanel1.Controls.Add(this.WanIpModeCbox);
            this.uiPanel1.Controls.Add(this.DnsTbox);
            this.uiPanel1.Controls.Add(this.uiLabel6);
            this.uiPanel1.Controls.Add(this.WanGatewayTbox);
            this.uiPanel1.Controls.Add(this.WanNetMaskTbox);
            this.uiPanel1.Controls.Add(this.WanIpTbox);
            this.uiPanel1.Controls.Add(this.uiLabel4);
            this.uiPanel1.Controls.Add(this.uiLabel3);
            this.uiPanel1.Controls.Add(this.uiLabel2);
            this.uiPanel1.Controls.Add(this.uiLabel1);
            resources.ApplyResources(this.uiPanel1, "uiPanel1");
            this.uiPanel1.FillColor = System.Drawing.Color.White;
            this.uiPanel1.FillColor2 = System.Drawing.Color.White;
            this.uiPanel1.Name = "uiPanel1";
            this.uiPanel1.RadiusSides = Sunny.UI.UICornerRadiusSides.None;
            this.uiPanel1.RectColor = System.Drawing.Color.LightGray;
            this.uiPanel1.RectDisableColor = System.Drawing.Color.LightGray;
            this.uiPanel1.Style = Sunny.UI.UIStyle.Custom;
            this.uiPanel1.StyleCustomMode = true;
            this.uiPanel1.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.uiPanel1.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
            // 
            // WanIpModeCbox
            // 
            this.WanIpModeCbox.DataSource = null;
            this.WanIpModeCbox.DropDownStyle = Sunny.UI.UIDropDownStyle.DropDownList;
            this.WanIpModeCbox.FillColor = System.Drawing.Color.White;
            this.WanIpModeCbox.FillColor2 = System.Drawing.Color.FromArgb(248, 248, 248);
            resources.ApplyResources(this.WanIpModeCbox, "WanIpModeCbox");
            this.WanIpModeCbox.ItemHoverColor = System.Drawing.Color.FromArgb(232, 232, 232);
            this.WanIpModeCbox.ItemRectColor = System.Drawing.Color.FromArgb(140, 140, 140);
            this.WanIpModeCbox.ItemSelectBackColor = System.Drawing.Color.FromArgb(140, 140, 140);
            this.WanIpModeCbox.ItemSelectForeColor = System.Drawing.Color.FromArgb(248, 248, 248);
            this.WanIpModeCbox.Name = "WanIpModeCbox";
            this.WanIpModeCbox.RadiusSides = Sunny.UI.UICornerRadiusSides.None;
            this.WanIpModeCbox.RectColor = System.Drawing.Color.LightGray;
            this.WanIpModeCbox.RectDisableColor = System.Drawing.Color.LightGray;
            this.WanIpModeCbox.Style = Sunny.UI.UIStyle.Custom;
            this.WanIpModeCbox.StyleCustomMode = true;
            this.WanIpModeCbox.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.WanIpModeCbox.Watermark = "";
            this.WanIpModeCbox.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
            this.WanIpModeCbox.SelectedIndexChanged += new System.EventHandler(this.WanIpModeCbox_SelectedIndexChanged);
            // 
            // DnsTbox
            // 
            this.DnsTbox.ButtonFillColor = System.Drawing.Color.FromArgb(140, 140, 140);
            this.DnsTbox.ButtonFillHoverColor = System.Drawing.Color.FromArgb(163, 163, 163);
            this.DnsTbox.ButtonFillPressColor = System.Drawing.Color.FromArgb(112, 112, 112);
            this.DnsTbox.ButtonRectColor = System.Drawing.Color.FromArgb(140, 140, 140);
            this.DnsTbox.ButtonRectHoverColor = System.Drawing.Color.FromArgb(163, 163, 163);
            this.DnsTbox.ButtonRectPressColor = System.Drawing.Color.FromArgb(112, 112, 112);
            this.DnsTbox.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.DnsTbox.FillColor2 = System.Drawing.Color.FromArgb(248, 248, 248);
            resources.ApplyResources(this.DnsTbox, "DnsTbox");
            this.DnsTbox.MaxLength = 15;
            this.DnsTbox.Name = "DnsTbox";
            this.DnsTbox.RadiusSides = Sunny.UI.UICornerRadiusSides.None;
            this.DnsTbox.RectColor = System.Drawing.Color.LightGray;
            this.DnsTbox.RectDisableColor = System.Drawing.Color.LightGray;
            this.DnsTbox.ScrollBarColor = System.Drawing.Color.FromArgb(140, 140, 140);
            this.DnsTbox.ShowText = false;
            this.DnsTbox.Style = Sunny.UI.UIStyle.Custom;
            this.DnsTbox.StyleCustomMode = true;
            this.DnsTbox.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.DnsTbox.Watermark = "";
            this.DnsTbox.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
            this.DnsTbox.KeyDown += new System.Windows.Forms.KeyEventHandler(this.DnsTbox_KeyDown);
            this.DnsTbox.Leave += new System.EventHandler(this.DnsTbox_Leave);
            // 
            // uiLabel6
            // 
            this.uiLabel6.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.uiLabel6, "uiLabel6");
            this.uiLabel6.Name = "uiLabel6";
            this.uiLabel6.Style = Sunny.UI.UIStyle.Custom;
            this.uiLabel6.StyleCustomMode = true;
            this.uiLabel6.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
            // 
            // WanGatewayTbox
            // 
            this.WanGatewayTbox.ButtonFillColor = System.Drawing.Color.FromArgb(140, 140, 140);
            this.WanGatewayTbox.ButtonFillHoverColor = System.Drawing.Color.FromArgb(163, 163, 163);
            this.WanGatewayTbox.ButtonFillPressColor = System.Drawing.Color.FromArgb(112, 112, 112);
            this.WanGatewayTbox.ButtonRectColor = System.Drawing.Color.FromArgb(140, 140, 140);
            this.WanGatewayTbox.ButtonRectHoverColor = System.Drawing.Color.FromArgb(163, 163, 163);
            this.WanGatewayTbox.ButtonRectPressColor = System.Drawing.Color.FromArgb(112, 112, 112);
            this.WanGatewayTbox.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.WanGatewayTbox.FillColor2 = System.Drawing.Color.FromArgb(248, 248, 248);
            resources.ApplyResources(this.WanGatewayTbox, "WanGatewayTbox");
            this.WanGatewayTbox.MaxLength = 15;
            this.WanGatewayTbox.Name = "WanGatewayTbox";
            this.WanGatewayTbox.RadiusSides = Sunny.UI.UICornerRadiusSides.None;
            this.WanGatewayTbox.RectColor = System.Drawing.Color.LightGray;
            this.WanGatewayTbox.RectDisableColor = System.Drawing.Color.LightGray;
            this.WanGatewayTbox.ScrollBarColor = System.Drawing.Color.FromArgb(140, 140, 140);
            this.WanGatewayTbox.ShowText = false;
            this.WanGatewayTbox.Style = Sunny.UI.UIStyle.Custom;
            this.WanGatewayTbox.StyleCustomMode = true;
            this.WanGatewayTbox.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.WanGatewayTbox.Watermark = "";
            this.WanGatewayTbox.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
            this.WanGatewayTbox.KeyDown += new System.Windows.Forms.KeyEventHandler(this.WanGatewayTbox_KeyDown);
            this.WanGatewayTbox.Leave += new System.EventHandler(this.WanGatewayTbox_Leave);
            // 
            // WanNetMaskTbox
            // 
            this.WanNetMaskTbox.ButtonFillColor = System.Drawing.Color.FromArgb(140, 140, 140);
            this.WanNetMaskTbox.ButtonFillHoverColor = System.Drawing.Color.FromArgb(163, 163, 163);
            this.WanNetMaskTbox.ButtonFillPressColor = System.Drawing.Color.FromArgb(112, 112, 112);
            this.WanNetMaskTbox.ButtonRectColor = System.Drawing.Color.FromArgb(140, 140, 140);
            this.WanNetMaskTbox.ButtonRectHoverColor = System.Drawing.Color.FromArgb(163, 163, 163);
            this.WanNetMaskTbox.ButtonRectPressColor = System.Drawing.Color.FromArgb(112, 112, 112);
            this.WanNetMaskTbox.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.WanNetMaskTbox.FillColor2 = System.Drawing.Color.FromArgb(248, 248, 248);
            resources.ApplyResources(this.WanNetMaskTbox, "WanNetMaskTbox");
            this.WanNetMaskTbox.MaxLength = 15;
            this.WanNetMaskTbox.Name = "WanNetMaskTbox";
            this.WanNetMaskTbox.RadiusSides = Sunny.UI.UICornerRadiusSides.None;
            this.WanNetMaskTbox.RectColor = System.Drawing.Color.LightGray;
            this.WanNetMaskTbox.RectDisableColor = System.Drawing.Color.LightGray;
            this.WanNetMaskTbox.ScrollBarColor = System.Drawing.Color.FromArgb(140, 140, 140);
            this.WanNetMaskTbox.ShowText = false;
            this.WanNetMaskTbox.Style = Sunny.UI.UIStyle.Custom;
            this.WanNetMaskTbox.StyleCustomMode = true;
            this.WanNetMaskTbox.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.WanNetMaskTbox.Watermark = "";
            this.WanNetMaskTbox.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
            this.WanNetMaskTbox.KeyDown += new System.Windows.Forms.KeyEventHandler(this.WanNetMaskTbox_KeyDown);
            this.WanNetMaskTbox.Leave += new System.EventHandler(this.WanNetMaskTbox_Leave);
            // 
            // WanIpTbox
            // 
            this.WanIpTbox.ButtonFillColor = System.Drawing.Color.FromArgb(140, 140, 140);
            this.WanIpTbox.ButtonFillHoverColor = System.Drawing.Color.FromArgb(163, 163, 163);
            this.WanIpTbox.ButtonFillPressColor = System.Drawing.Color.FromArgb(112, 112, 112);
            this.WanIpTbox.ButtonRectColor = System.Drawing.Color.FromArgb(140, 140, 140);
            this.WanIpTbox.ButtonRectHoverColor = System.Drawing.Color.FromArgb(163, 163, 163);
            this.WanIpTbox.ButtonRectPressColor = System.Drawing.Color.FromArgb(112, 112, 112);
            this.WanIpTbox.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.WanIpTbox.FillColor2 = System.Drawing.Color.FromArgb(248, 248, 248);
            resources.ApplyResources(this.WanIpTbox, "WanIpTbox");
            this.WanIpTbox.MaxLength = 15;
            this.WanIpTbox.Name = "WanIpTbox";
            this.WanIpTbox.RadiusSides = Sunny.UI.UICornerRadiusSides.None;
            this.WanIpTbox.RectColor = System.Drawing.Color.LightGray;
            this.WanIpTbox.RectDisableColor = System.Drawing.Color.LightGray;
            this.WanIpTbox.ScrollBarColor = System.Drawing.Color.FromArgb(140, 140, 140);
            this.WanIpTbox.ShowText = false;
            this.WanIpTbox.Style = Sunny.UI.UIStyle.Custom;
            this.WanIpTbox.StyleCustomMode = true;
            this.WanIpTbox.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.WanIpTbox.Watermark = "";
            this.WanIpTbox.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
            this.WanIpTbox.KeyDown += new System.Windows.Forms.KeyEventHandler(this.WanIpTbox_KeyDown);
            this.WanIpTbox.Leave += new System.EventHandler(this.WanIpTbox_Leave);
            // 
            // uiLabel4
            // 
            this.uiLabel4.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.uiLabel4, "uiLabel4");
            this.uiLabel4.Name = "uiLabel4";
            this.uiLabel4.Style = Sunny.UI.UIStyle.Custom;
            this.uiLabel4.StyleCustomMode = true;
            this.uiLabel4.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
            // 
            // uiLabel3
            // 
            this.uiLabel3.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.uiLabel3, "uiLabel3");
            this.uiLabel3.Name = "uiLabel3";
            this.uiLabel3.Style = Sunny.UI.UIStyle.Custom;
            this.uiLabel3.StyleCustomMode = true;
            this.uiLabel3.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
            // 
            // uiLabel2
            // 
            this.uiLabel2.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.uiLabel2, "uiLabel2");
            this.uiLabel2.Name = "uiLabel2";
            this.uiLabel2.Style = Sunny.UI.UIStyle.Custom;
            this.uiLabel2.StyleCustomMode = true;
            this.uiLabel2.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
            // 
            // uiLabel1
            // 
            this.uiLabel1.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.uiLabel1, "uiLabel1");
            this.uiLabel1.Name = "uiLabel1";
            this.uiLabel1.Style = Sunny.UI.UIStyle.Custom;
            this.uiLabel1.StyleCustomMode = true;
            this.uiLabel1.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
            // 
            // WanView
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.panel1);
            this.Name = "WanView";
            resources.ApplyResources(this, "$this");
            this.panel1.ResumeLayout(false);
            this.uiPanel1.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Panel panel1;
        private Sunny.UI.UIPanel uiPanel1;
        private Sunny.UI.UILabel uiLabel4;
        private Sunny.UI.UILabel uiLabel3;
        private Sunny.UI.UILabel uiLabel2;
        private Sunny.UI.UILabel uiLabel1;
        private Sunny.UI.UITextBox WanIpTbox;
        private Sunny.UI.UITextBox DnsTbox;
        private Sunny.UI.UILabel uiLabel6;
        private Sunny.UI.UITextBox WanGatewayTbox;
        private Sunny.UI.UITextBox WanNetMaskTbox;
        private Sunny.UI.UIComboBox WanIpModeCbox;
    }
}
