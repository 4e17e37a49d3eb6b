namespace FenreVik.views
{
    partial class DevicePanel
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DevicePanel));
            this.uiPanel1 = new Sunny.UI.UIPanel();
            this.panel5 = new System.Windows.Forms.Panel();
            this.LogSwitchBtn = new Sunny.UI.UIButton();
            this.EquiNumTbox = new Sunny.UI.UILabel();
            this.panel3 = new System.Windows.Forms.Panel();
            this.UartSearchView = new System.Windows.Forms.Panel();
            this.UartSearchBtn = new Sunny.UI.UIButton();
            this.panel4 = new System.Windows.Forms.Panel();
            this.panel6 = new System.Windows.Forms.Panel();
            this.UartDevIdTbox = new Sunny.UI.UITextBox();
            this.UartListSubBtn = new Sunny.UI.UIPanel();
            this.uiLabel3 = new Sunny.UI.UILabel();
            this.NetSearchView = new System.Windows.Forms.Panel();
            this.panel8 = new Sunny.UI.UIPanel();
            this.SearchBtn = new Sunny.UI.UIButton();
            this.uiLine2 = new Sunny.UI.UILine();
            this.NetSetBtn = new Sunny.UI.UIPanel();
            this.panel1 = new System.Windows.Forms.Panel();
            this.panel2 = new System.Windows.Forms.Panel();
            this.DeviceInfoBtn1 = new Sunny.UI.UIPanel();
            this.DeviceInfoBtn = new Sunny.UI.UIButton();
            this.uiLabel1 = new Sunny.UI.UILabel();
            this.panel7 = new System.Windows.Forms.Panel();
            this.SwitchViewBtn = new Sunny.UI.UIButton();
            this.uiPanel1.SuspendLayout();
            this.panel5.SuspendLayout();
            this.UartSearchView.SuspendLayout();
            this.panel6.SuspendLayout();
            this.NetSearchView.SuspendLayout();
            this.panel8.SuspendLayout();
            this.panel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // uiPanel1
            // 
            this.uiPanel1.BackColor = System.Drawing.Color.White;
            this.uiPanel1.Controls.Add(this.panel5);
            this.uiPanel1.Controls.Add(this.EquiNumTbox);
            this.uiPanel1.Controls.Add(this.panel3);
            this.uiPanel1.Controls.Add(this.UartSearchView);
            this.uiPanel1.Controls.Add(this.NetSearchView);
            resources.ApplyResources(this.uiPanel1, "uiPanel1");
            this.uiPanel1.FillColor = System.Drawing.Color.White;
            this.uiPanel1.Name = "uiPanel1";
            this.uiPanel1.Radius = 0;
            this.uiPanel1.RadiusSides = Sunny.UI.UICornerRadiusSides.None;
            this.uiPanel1.RectColor = System.Drawing.Color.FromArgb(173, 178, 181);
            this.uiPanel1.RectSides = System.Windows.Forms.ToolStripStatusLabelBorderSides.Bottom | System.Windows.Forms.ToolStripStatusLabelBorderSides.Top;
            this.uiPanel1.Style = Sunny.UI.UIStyle.Custom;
            this.uiPanel1.StyleCustomMode = true;
            this.uiPanel1.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.uiPanel1.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
            // 
            // panel5
            // 
            this.panel5.Controls.Add(this.SwitchViewBtn);
            this.panel5.Controls.Add(this.panel7);
            this.panel5.Controls.Add(this.LogSwitchBtn);
            resources.ApplyResources(this.panel5, "panel5");
            this.panel5.Name = "panel5";
            // 
            // LogSwitchBtn
            // 
            this.LogSwitchBtn.BackColor = System.Drawing.Color.White;
            this.LogSwitchBtn.Cursor = System.Windows.Forms.Cursors.Hand;
            resources.ApplyResources(this.LogSwitchBtn, "LogSwitchBtn");
            this.LogSwitchBtn.FillColor = System.Drawing.Color.White;
            this.LogSwitchBtn.FillColor2 = System.Drawing.Color.FromArgb(140, 140, 140);
            this.LogSwitchBtn.FillHoverColor = System.Drawing.Color.FromArgb(38, 66, 149);
            this.LogSwitchBtn.FillPressColor = System.Drawing.Color.FromArgb(38, 66, 149);
            this.LogSwitchBtn.FillSelectedColor = System.Drawing.Color.FromArgb(38, 66, 149);
            this.LogSwitchBtn.ForeColor = System.Drawing.Color.FromArgb(38, 66, 149);
            this.LogSwitchBtn.Name = "LogSwitchBtn";
            this.LogSwitchBtn.RectColor = System.Drawing.Color.FromArgb(38, 66, 149);
            this.LogSwitchBtn.RectHoverColor = System.Drawing.Color.FromArgb(38, 66, 149);
            this.LogSwitchBtn.RectPressColor = System.Drawing.Color.FromArgb(38, 66, 149);
            this.LogSwitchBtn.RectSelectedColor = System.Drawing.Color.FromArgb(38, 66, 149);
            this.LogSwitchBtn.Style = Sunny.UI.UIStyle.Custom;
            this.LogSwitchBtn.StyleCustomMode = true;
            this.LogSwitchBtn.TipsFont = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.LogSwitchBtn.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
            this.LogSwitchBtn.Click += new System.EventHandler(this.LogSwitchBtn_Click);
            // 
            // EquiNumTbox
            // 
            resources.ApplyResources(this.EquiNumTbox, "EquiNumTbox");
            this.EquiNumTbox.Name = "EquiNumTbox";
            this.EquiNumTbox.Style = Sunny.UI.UIStyle.Custom;
            this.EquiNumTbox.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
            // 
            // panel3
            // 
            resources.ApplyResources(this.panel3, "panel3");
            this.panel3.Name = "panel3";
            // 
            // UartSearchView
            // 
            this.UartSearchView.Controls.Add(this.UartSearchBtn);
            this.UartSearchView.Controls.Add(this.panel4);
            this.UartSearchView.Controls.Add(this.panel6);
            this.UartSearchView.Controls.Add(this.uiLabel3);
            resources.ApplyResources(this.UartSearchView, "UartSearchView");
            this.UartSearchView.Name = "UartSearchView";
            // 
            // UartSearchBtn
            // 
            this.UartSearchBtn.BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
            this.UartSearchBtn.Cursor = System.Windows.Forms.Cursors.Hand;
            resources.ApplyResources(this.UartSearchBtn, "UartSearchBtn");
            this.UartSearchBtn.FillColor = System.Drawing.Color.White;
            this.UartSearchBtn.FillColor2 = System.Drawing.Color.FromArgb(140, 140, 140);
            this.UartSearchBtn.FillHoverColor = System.Drawing.Color.FromArgb(163, 163, 163);
            this.UartSearchBtn.FillPressColor = System.Drawing.Color.FromArgb(112, 112, 112);
            this.UartSearchBtn.FillSelectedColor = System.Drawing.Color.FromArgb(112, 112, 112);
            this.UartSearchBtn.ForeColor = System.Drawing.Color.FromArgb(112, 112, 112);
            this.UartSearchBtn.Name = "UartSearchBtn";
            this.UartSearchBtn.RectColor = System.Drawing.Color.FromArgb(163, 163, 163);
            this.UartSearchBtn.RectHoverColor = System.Drawing.Color.FromArgb(163, 163, 163);
            this.UartSearchBtn.RectPressColor = System.Drawing.Color.FromArgb(112, 112, 112);
            this.UartSearchBtn.RectSelectedColor = System.Drawing.Color.FromArgb(112, 112, 112);
            this.UartSearchBtn.Style = Sunny.UI.UIStyle.Custom;
            this.UartSearchBtn.StyleCustomMode = true;
            this.UartSearchBtn.TipsFont = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.UartSearchBtn.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
            this.UartSearchBtn.Click += new System.EventHandler(this.UartSearchBtn_Click);
            // 
            // panel4
            // 
            resources.ApplyResources(this.panel4, "panel4");
            this.panel4.Name = "panel4";
            // 
            // panel6
            // 
            this.panel6.Controls.Add(this.UartDevIdTbox);
            this.panel6.Controls.Add(this.UartListSubBtn);
            resources.ApplyResources(this.panel6, "panel6");
            this.panel6.Name = "panel6";
            // 
            // UartDevIdTbox
            // 
            this.UartDevIdTbox.ButtonFillColor = System.Drawing.Color.FromArgb(140, 140, 140);
            this.UartDevIdTbox.ButtonFillHoverColor = System.Drawing.Color.FromArgb(163, 163, 163);
            this.UartDevIdTbox.ButtonFillPressColor = System.Drawing.Color.FromArgb(112, 112, 112);
            this.UartDevIdTbox.ButtonRectColor = System.Drawing.Color.FromArgb(140, 140, 140);
            this.UartDevIdTbox.ButtonRectHoverColor = System.Drawing.Color.FromArgb(163, 163, 163);
            this.UartDevIdTbox.ButtonRectPressColor = System.Drawing.Color.FromArgb(112, 112, 112);
            this.UartDevIdTbox.Cursor = System.Windows.Forms.Cursors.IBeam;
            resources.ApplyResources(this.UartDevIdTbox, "UartDevIdTbox");
            this.UartDevIdTbox.FillColor2 = System.Drawing.Color.FromArgb(248, 248, 248);
            this.UartDevIdTbox.MaxLength = 3;
            this.UartDevIdTbox.Name = "UartDevIdTbox";
            this.UartDevIdTbox.RadiusSides = Sunny.UI.UICornerRadiusSides.None;
            this.UartDevIdTbox.RectColor = System.Drawing.Color.FromArgb(140, 140, 140);
            this.UartDevIdTbox.RectSides = System.Windows.Forms.ToolStripStatusLabelBorderSides.Bottom | System.Windows.Forms.ToolStripStatusLabelBorderSides.Left | System.Windows.Forms.ToolStripStatusLabelBorderSides.Top;
            this.UartDevIdTbox.ScrollBarColor = System.Drawing.Color.FromArgb(140, 140, 140);
            this.UartDevIdTbox.ShowText = false;
            this.UartDevIdTbox.Style = Sunny.UI.UIStyle.Gray;
            this.UartDevIdTbox.StyleCustomMode = true;
            this.UartDevIdTbox.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.UartDevIdTbox.Watermark = "";
            this.UartDevIdTbox.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
            this.UartDevIdTbox.TextChanged += new System.EventHandler(this.UartDevIdTbox_TextChanged);
            this.UartDevIdTbox.Leave += new System.EventHandler(this.UartDevIdTbox_Leave);
            // 
            // UartListSubBtn
            // 
            resources.ApplyResources(this.UartListSubBtn, "UartListSubBtn");
            this.UartListSubBtn.Cursor = System.Windows.Forms.Cursors.Hand;
            this.UartListSubBtn.Name = "UartListSubBtn";
            this.UartListSubBtn.RadiusSides = Sunny.UI.UICornerRadiusSides.None;
            this.UartListSubBtn.RectColor = System.Drawing.Color.FromArgb(140, 140, 140);
            this.UartListSubBtn.RectDisableColor = System.Drawing.Color.FromArgb(140, 140, 140);
            this.UartListSubBtn.Style = Sunny.UI.UIStyle.Custom;
            this.UartListSubBtn.StyleCustomMode = true;
            this.UartListSubBtn.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.UartListSubBtn.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
            this.UartListSubBtn.Click += new System.EventHandler(this.UartListBtn_Click);
            // 
            // uiLabel3
            // 
            resources.ApplyResources(this.uiLabel3, "uiLabel3");
            this.uiLabel3.Name = "uiLabel3";
            this.uiLabel3.Style = Sunny.UI.UIStyle.Custom;
            this.uiLabel3.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
            // 
            // NetSearchView
            // 
            this.NetSearchView.Controls.Add(this.panel8);
            this.NetSearchView.Controls.Add(this.panel1);
            this.NetSearchView.Controls.Add(this.panel2);
            this.NetSearchView.Controls.Add(this.uiLabel1);
            resources.ApplyResources(this.NetSearchView, "NetSearchView");
            this.NetSearchView.Name = "NetSearchView";
            // 
            // panel8
            // 
            this.panel8.Controls.Add(this.SearchBtn);
            this.panel8.Controls.Add(this.uiLine2);
            this.panel8.Controls.Add(this.NetSetBtn);
            resources.ApplyResources(this.panel8, "panel8");
            this.panel8.Name = "panel8";
            this.panel8.RectColor = System.Drawing.Color.FromArgb(163, 163, 163);
            this.panel8.Style = Sunny.UI.UIStyle.Custom;
            this.panel8.StyleCustomMode = true;
            this.panel8.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.panel8.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
            // 
            // SearchBtn
            // 
            this.SearchBtn.BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
            this.SearchBtn.Cursor = System.Windows.Forms.Cursors.Hand;
            resources.ApplyResources(this.SearchBtn, "SearchBtn");
            this.SearchBtn.FillColor = System.Drawing.Color.White;
            this.SearchBtn.FillColor2 = System.Drawing.Color.FromArgb(140, 140, 140);
            this.SearchBtn.FillHoverColor = System.Drawing.Color.White;
            this.SearchBtn.FillPressColor = System.Drawing.Color.White;
            this.SearchBtn.FillSelectedColor = System.Drawing.Color.White;
            this.SearchBtn.ForeColor = System.Drawing.Color.FromArgb(112, 112, 112);
            this.SearchBtn.ForeHoverColor = System.Drawing.Color.FromArgb(112, 112, 112);
            this.SearchBtn.ForePressColor = System.Drawing.Color.FromArgb(112, 112, 112);
            this.SearchBtn.ForeSelectedColor = System.Drawing.Color.FromArgb(112, 112, 112);
            this.SearchBtn.Name = "SearchBtn";
            this.SearchBtn.RadiusSides = Sunny.UI.UICornerRadiusSides.None;
            this.SearchBtn.RectColor = System.Drawing.Color.FromArgb(163, 163, 163);
            this.SearchBtn.RectHoverColor = System.Drawing.Color.FromArgb(163, 163, 163);
            this.SearchBtn.RectPressColor = System.Drawing.Color.FromArgb(163, 163, 163);
            this.SearchBtn.RectSelectedColor = System.Drawing.Color.FromArgb(163, 163, 163);
            this.SearchBtn.RectSides = System.Windows.Forms.ToolStripStatusLabelBorderSides.None;
            this.SearchBtn.Style = Sunny.UI.UIStyle.Custom;
            this.SearchBtn.StyleCustomMode = true;
            this.SearchBtn.TipsFont = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.SearchBtn.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
            this.SearchBtn.Click += new System.EventHandler(this.SearchBtn_Click);
            // 
            // uiLine2
            // 
            this.uiLine2.Direction = Sunny.UI.UILine.LineDirection.Vertical;
            resources.ApplyResources(this.uiLine2, "uiLine2");
            this.uiLine2.LineColor = System.Drawing.Color.FromArgb(163, 163, 163);
            this.uiLine2.LineColor2 = System.Drawing.Color.FromArgb(80, 160, 255);
            this.uiLine2.Name = "uiLine2";
            this.uiLine2.Style = Sunny.UI.UIStyle.Custom;
            this.uiLine2.StyleCustomMode = true;
            this.uiLine2.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
            // 
            // NetSetBtn
            // 
            this.NetSetBtn.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(this.NetSetBtn, "NetSetBtn");
            this.NetSetBtn.Cursor = System.Windows.Forms.Cursors.Hand;
            this.NetSetBtn.FillColor = System.Drawing.Color.White;
            this.NetSetBtn.FillColor2 = System.Drawing.Color.FromArgb(248, 248, 248);
            this.NetSetBtn.Name = "NetSetBtn";
            this.NetSetBtn.RadiusSides = Sunny.UI.UICornerRadiusSides.RightTop | Sunny.UI.UICornerRadiusSides.RightBottom;
            this.NetSetBtn.RectColor = System.Drawing.Color.FromArgb(140, 140, 140);
            this.NetSetBtn.RectSides = System.Windows.Forms.ToolStripStatusLabelBorderSides.None;
            this.NetSetBtn.Style = Sunny.UI.UIStyle.Custom;
            this.NetSetBtn.StyleCustomMode = true;
            this.NetSetBtn.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.NetSetBtn.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
            this.NetSetBtn.Click += new System.EventHandler(this.NetSetBtn_Click);
            // 
            // panel1
            // 
            resources.ApplyResources(this.panel1, "panel1");
            this.panel1.Name = "panel1";
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.DeviceInfoBtn1);
            this.panel2.Controls.Add(this.DeviceInfoBtn);
            resources.ApplyResources(this.panel2, "panel2");
            this.panel2.Name = "panel2";
            // 
            // DeviceInfoBtn1
            // 
            resources.ApplyResources(this.DeviceInfoBtn1, "DeviceInfoBtn1");
            this.DeviceInfoBtn1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.DeviceInfoBtn1.Name = "DeviceInfoBtn1";
            this.DeviceInfoBtn1.RadiusSides = Sunny.UI.UICornerRadiusSides.None;
            this.DeviceInfoBtn1.RectColor = System.Drawing.Color.FromArgb(140, 140, 140);
            this.DeviceInfoBtn1.RectDisableColor = System.Drawing.Color.FromArgb(140, 140, 140);
            this.DeviceInfoBtn1.Style = Sunny.UI.UIStyle.Custom;
            this.DeviceInfoBtn1.StyleCustomMode = true;
            this.DeviceInfoBtn1.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.DeviceInfoBtn1.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
            this.DeviceInfoBtn1.Click += new System.EventHandler(this.DeviceInfoBtn_Click);
            // 
            // DeviceInfoBtn
            // 
            this.DeviceInfoBtn.Cursor = System.Windows.Forms.Cursors.Hand;
            resources.ApplyResources(this.DeviceInfoBtn, "DeviceInfoBtn");
            this.DeviceInfoBtn.FillColor = System.Drawing.Color.White;
            this.DeviceInfoBtn.FillColor2 = System.Drawing.Color.White;
            this.DeviceInfoBtn.FillDisableColor = System.Drawing.Color.White;
            this.DeviceInfoBtn.FillHoverColor = System.Drawing.Color.White;
            this.DeviceInfoBtn.FillPressColor = System.Drawing.Color.White;
            this.DeviceInfoBtn.FillSelectedColor = System.Drawing.Color.White;
            this.DeviceInfoBtn.ForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.DeviceInfoBtn.ForeDisableColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.DeviceInfoBtn.ForeHoverColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.DeviceInfoBtn.ForePressColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.DeviceInfoBtn.ForeSelectedColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.DeviceInfoBtn.Name = "DeviceInfoBtn";
            this.DeviceInfoBtn.RadiusSides = Sunny.UI.UICornerRadiusSides.None;
            this.DeviceInfoBtn.RectColor = System.Drawing.Color.FromArgb(140, 140, 140);
            this.DeviceInfoBtn.RectDisableColor = System.Drawing.Color.FromArgb(140, 140, 140);
            this.DeviceInfoBtn.RectHoverColor = System.Drawing.Color.FromArgb(140, 140, 140);
            this.DeviceInfoBtn.RectPressColor = System.Drawing.Color.FromArgb(140, 140, 140);
            this.DeviceInfoBtn.RectSelectedColor = System.Drawing.Color.FromArgb(140, 140, 140);
            this.DeviceInfoBtn.Style = Sunny.UI.UIStyle.Custom;
            this.DeviceInfoBtn.StyleCustomMode = true;
            this.DeviceInfoBtn.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.DeviceInfoBtn.TipsFont = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.DeviceInfoBtn.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
            this.DeviceInfoBtn.Click += new System.EventHandler(this.DeviceInfoBtn_Click);
            // 
            // uiLabel1
            // 
            resources.ApplyResources(this.uiLabel1, "uiLabel1");
            this.uiLabel1.Name = "uiLabel1";
            this.uiLabel1.Style = Sunny.UI.UIStyle.Custom;
            this.uiLabel1.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
            // 
            // panel7
            // 
            resources.ApplyResources(this.panel7, "panel7");
            this.panel7.Name = "panel7";
            // 
            // SwitchViewBtn
            // 
            this.SwitchViewBtn.BackColor = System.Drawing.Color.White;
            this.SwitchViewBtn.Cursor = System.Windows.Forms.Cursors.Hand;
            resources.ApplyResources(this.SwitchViewBtn, "SwitchViewBtn");
            this.SwitchViewBtn.FillColor = System.Drawing.Color.White;
            this.SwitchViewBtn.FillColor2 = System.Drawing.Color.FromArgb(140, 140, 140);
            this.SwitchViewBtn.FillHoverColor = System.Drawing.Color.FromArgb(38, 66, 149);
            this.SwitchViewBtn.FillPressColor = System.Drawing.Color.FromArgb(38, 66, 149);
            this.SwitchViewBtn.FillSelectedColor = System.Drawing.Color.FromArgb(38, 66, 149);
            this.SwitchViewBtn.ForeColor = System.Drawing.Color.FromArgb(38, 66, 149);
            this.SwitchViewBtn.Name = "SwitchViewBtn";
            this.SwitchViewBtn.RectColor = System.Drawing.Color.FromArgb(38, 66, 149);
            this.SwitchViewBtn.RectHoverColor = System.Drawing.Color.FromArgb(38, 66, 149);
            this.SwitchViewBtn.RectPressColor = System.Drawing.Color.FromArgb(38, 66, 149);
            this.SwitchViewBtn.RectSelectedColor = System.Drawing.Color.FromArgb(38, 66, 149);
            this.SwitchViewBtn.Style = Sunny.UI.UIStyle.Custom;
            this.SwitchViewBtn.StyleCustomMode = true;
            this.SwitchViewBtn.TipsFont = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.SwitchViewBtn.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
            this.SwitchViewBtn.Click += new System.EventHandler(this.SwitchViewBtn_Click);
            // 
            // DevicePanel
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.uiPanel1);
            this.Name = "DevicePanel";
            resources.ApplyResources(this, "$this");
            this.Load += new System.EventHandler(this.DevicePanel_Load);
            this.uiPanel1.ResumeLayout(false);
            this.panel5.ResumeLayout(false);
            this.UartSearchView.ResumeLayout(false);
            this.panel6.ResumeLayout(false);
            this.NetSearchView.ResumeLayout(false);
            this.panel8.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private Sunny.UI.UIPanel uiPanel1;
        private Sunny.UI.UIButton LogSwitchBtn;
        private System.Windows.Forms.Panel NetSearchView;
        private System.Windows.Forms.Panel panel2;
        private Sunny.UI.UIButton DeviceInfoBtn;
        private Sunny.UI.UILabel uiLabel1;
        private System.Windows.Forms.Panel UartSearchView;
        private System.Windows.Forms.Panel panel6;
        private Sunny.UI.UILabel uiLabel3;
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.Panel panel1;
        private Sunny.UI.UIButton UartSearchBtn;
        private Sunny.UI.UIPanel DeviceInfoBtn1;
        private Sunny.UI.UIPanel UartListSubBtn;
        private Sunny.UI.UIPanel panel8;
        private Sunny.UI.UIButton SearchBtn;
        private Sunny.UI.UILine uiLine2;
        private Sunny.UI.UIPanel NetSetBtn;
        private Sunny.UI.UILabel EquiNumTbox;
        private System.Windows.Forms.Panel panel3;
        private Sunny.UI.UITextBox UartDevIdTbox;
        private System.Windows.Forms.Panel panel5;
        private System.Windows.Forms.Panel panel7;
        private Sunny.UI.UIButton SwitchViewBtn;
    }
}
