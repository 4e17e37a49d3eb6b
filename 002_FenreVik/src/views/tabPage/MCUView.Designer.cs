namespace FenreVik.views.tabPage
{
    partial class MCUView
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MCUView));
            this.panel1 = new System.Windows.Forms.Panel();
            this.uiPanel1 = new Sunny.UI.UIPanel();
            this.MacTbox = new Sunny.UI.UITextBox();
            this.MacLabel = new Sunny.UI.UILabel();
            this.StateCbox = new Sunny.UI.UIComboBox();
            this.uiLabel7 = new Sunny.UI.UILabel();
            this.AddressTbox = new Sunny.UI.UITextBox();
            this.EquiName = new Sunny.UI.UITextBox();
            this.DataBitCbox = new Sunny.UI.UIComboBox();
            this.ParityBitCbox = new Sunny.UI.UIComboBox();
            this.StopBitCbox = new Sunny.UI.UIComboBox();
            this.BaudRateCbox = new Sunny.UI.UIComboBox();
            this.WorkModeCbox = new Sunny.UI.UIComboBox();
            this.uiLabel1 = new Sunny.UI.UILabel();
            this.uiLabel2 = new Sunny.UI.UILabel();
            this.uiLabel3 = new Sunny.UI.UILabel();
            this.uiLabel4 = new Sunny.UI.UILabel();
            this.uiLabel5 = new Sunny.UI.UILabel();
            this.uiLabel6 = new Sunny.UI.UILabel();
            this.uiLabel8 = new Sunny.UI.UILabel();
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
            this.uiPanel1.Controls.Add(this.MacTbox);
            this.uiPanel1.Controls.Add(this.MacLabel);
            this.uiPanel1.Controls.Add(this.StateCbox);
            this.uiPanel1.Controls.Add(this.uiLabel7);
            this.uiPanel1.Controls.Add(this.AddressTbox);
            this.uiPanel1.Controls.Add(this.EquiName);
            this.uiPanel1.Controls.Add(this.DataBitCbox);
            this.uiPanel1.Controls.Add(this.ParityBitCbox);
            this.uiPanel1.Controls.Add(this.StopBitCbox);
            this.uiPanel1.Controls.Add(this.BaudRateCbox);
            this.uiPanel1.Controls.Add(this.WorkModeCbox);
            this.uiPanel1.Controls.Add(this.uiLabel1);
            this.uiPanel1.Controls.Add(this.uiLabel2);
            this.uiPanel1.Controls.Add(this.uiLabel3);
            this.uiPanel1.Controls.Add(this.uiLabel4);
            this.uiPanel1.Controls.Add(this.uiLabel5);
            this.uiPanel1.Controls.Add(this.uiLabel6);
            this.uiPanel1.Controls.Add(this.uiLabel8);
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
            // MacTbox
            // 
            this.MacTbox.ButtonFillColor = System.Drawing.Color.FromArgb(140, 140, 140);
            this.MacTbox.ButtonFillHoverColor = System.Drawing.Color.FromArgb(163, 163, 163);
            this.MacTbox.ButtonFillPressColor = System.Drawing.Color.FromArgb(112, 112, 112);
            this.MacTbox.ButtonRectColor = System.Drawing.Color.FromArgb(140, 140, 140);
            this.MacTbox.ButtonRectHoverColor = System.Drawing.Color.FromArgb(163, 163, 163);
            this.MacTbox.ButtonRectPressColor = System.Drawing.Color.FromArgb(112, 112, 112);
            this.MacTbox.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.MacTbox.FillColor2 = System.Drawing.Color.FromArgb(248, 248, 248);
            resources.ApplyResources(this.MacTbox, "MacTbox");
            this.MacTbox.MaxLength = 12;
            this.MacTbox.Name = "MacTbox";
            this.MacTbox.RadiusSides = Sunny.UI.UICornerRadiusSides.None;
            this.MacTbox.RectColor = System.Drawing.Color.LightGray;
            this.MacTbox.RectDisableColor = System.Drawing.Color.LightGray;
            this.MacTbox.ScrollBarColor = System.Drawing.Color.FromArgb(140, 140, 140);
            this.MacTbox.ShowText = false;
            this.MacTbox.Style = Sunny.UI.UIStyle.Custom;
            this.MacTbox.StyleCustomMode = true;
            this.MacTbox.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.MacTbox.Watermark = "";
            this.MacTbox.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
            this.MacTbox.KeyUp += new System.Windows.Forms.KeyEventHandler(this.MacTbox_KeyUp);
            this.MacTbox.Leave += new System.EventHandler(this.MacTbox_Leave);
            // 
            // MacLabel
            // 
            this.MacLabel.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.MacLabel, "MacLabel");
            this.MacLabel.Name = "MacLabel";
            this.MacLabel.Style = Sunny.UI.UIStyle.Custom;
            this.MacLabel.StyleCustomMode = true;
            this.MacLabel.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
            // 
            // StateCbox
            // 
            this.StateCbox.DataSource = null;
            this.StateCbox.DropDownAutoWidth = true;
            this.StateCbox.DropDownStyle = Sunny.UI.UIDropDownStyle.DropDownList;
            this.StateCbox.FillColor = System.Drawing.Color.White;
            this.StateCbox.FillColor2 = System.Drawing.Color.FromArgb(248, 248, 248);
            resources.ApplyResources(this.StateCbox, "StateCbox");
            this.StateCbox.ItemHoverColor = System.Drawing.Color.FromArgb(232, 232, 232);
            this.StateCbox.ItemRectColor = System.Drawing.Color.FromArgb(140, 140, 140);
            this.StateCbox.ItemSelectBackColor = System.Drawing.Color.FromArgb(140, 140, 140);
            this.StateCbox.ItemSelectForeColor = System.Drawing.Color.FromArgb(248, 248, 248);
            this.StateCbox.Name = "StateCbox";
            this.StateCbox.RadiusSides = Sunny.UI.UICornerRadiusSides.None;
            this.StateCbox.RectColor = System.Drawing.Color.LightGray;
            this.StateCbox.RectDisableColor = System.Drawing.Color.LightGray;
            this.StateCbox.Style = Sunny.UI.UIStyle.Custom;
            this.StateCbox.StyleCustomMode = true;
            this.StateCbox.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.StateCbox.Watermark = "";
            this.StateCbox.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
            this.StateCbox.SelectedIndexChanged += new System.EventHandler(this.StateCbox_SelectedIndexChanged);
            // 
            // uiLabel7
            // 
            this.uiLabel7.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.uiLabel7, "uiLabel7");
            this.uiLabel7.Name = "uiLabel7";
            this.uiLabel7.Style = Sunny.UI.UIStyle.Custom;
            this.uiLabel7.StyleCustomMode = true;
            this.uiLabel7.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
            // 
            // AddressTbox
            // 
            this.AddressTbox.ButtonFillColor = System.Drawing.Color.FromArgb(140, 140, 140);
            this.AddressTbox.ButtonFillHoverColor = System.Drawing.Color.FromArgb(163, 163, 163);
            this.AddressTbox.ButtonFillPressColor = System.Drawing.Color.FromArgb(112, 112, 112);
            this.AddressTbox.ButtonRectColor = System.Drawing.Color.FromArgb(140, 140, 140);
            this.AddressTbox.ButtonRectHoverColor = System.Drawing.Color.FromArgb(163, 163, 163);
            this.AddressTbox.ButtonRectPressColor = System.Drawing.Color.FromArgb(112, 112, 112);
            this.AddressTbox.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.AddressTbox.FillColor2 = System.Drawing.Color.FromArgb(248, 248, 248);
            resources.ApplyResources(this.AddressTbox, "AddressTbox");
            this.AddressTbox.MaxLength = 3;
            this.AddressTbox.Name = "AddressTbox";
            this.AddressTbox.RadiusSides = Sunny.UI.UICornerRadiusSides.None;
            this.AddressTbox.RectColor = System.Drawing.Color.LightGray;
            this.AddressTbox.RectDisableColor = System.Drawing.Color.LightGray;
            this.AddressTbox.ScrollBarColor = System.Drawing.Color.FromArgb(140, 140, 140);
            this.AddressTbox.ShowText = false;
            this.AddressTbox.Style = Sunny.UI.UIStyle.Custom;
            this.AddressTbox.StyleCustomMode = true;
            this.AddressTbox.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.AddressTbox.Watermark = "";
            this.AddressTbox.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
            this.AddressTbox.KeyUp += new System.Windows.Forms.KeyEventHandler(this.AddressTbox_KeyUp);
            this.AddressTbox.Leave += new System.EventHandler(this.AddressTbox_Leave);
            // 
            // EquiName
            // 
            this.EquiName.ButtonFillColor = System.Drawing.Color.FromArgb(140, 140, 140);
            this.EquiName.ButtonFillHoverColor = System.Drawing.Color.FromArgb(163, 163, 163);
            this.EquiName.ButtonFillPressColor = System.Drawing.Color.FromArgb(112, 112, 112);
            this.EquiName.ButtonRectColor = System.Drawing.Color.FromArgb(140, 140, 140);
            this.EquiName.ButtonRectHoverColor = System.Drawing.Color.FromArgb(163, 163, 163);
            this.EquiName.ButtonRectPressColor = System.Drawing.Color.FromArgb(112, 112, 112);
            this.EquiName.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.EquiName.FillColor2 = System.Drawing.Color.FromArgb(248, 248, 248);
            resources.ApplyResources(this.EquiName, "EquiName");
            this.EquiName.MaxLength = 10;
            this.EquiName.Name = "EquiName";
            this.EquiName.RadiusSides = Sunny.UI.UICornerRadiusSides.None;
            this.EquiName.RectColor = System.Drawing.Color.LightGray;
            this.EquiName.RectDisableColor = System.Drawing.Color.LightGray;
            this.EquiName.ScrollBarColor = System.Drawing.Color.FromArgb(140, 140, 140);
            this.EquiName.ShowText = false;
            this.EquiName.Style = Sunny.UI.UIStyle.Custom;
            this.EquiName.StyleCustomMode = true;
            this.EquiName.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.EquiName.Watermark = "";
            this.EquiName.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
            this.EquiName.KeyUp += new System.Windows.Forms.KeyEventHandler(this.EquiName_KeyUp);
            this.EquiName.Leave += new System.EventHandler(this.EquiName_Leave);
            // 
            // DataBitCbox
            // 
            this.DataBitCbox.DataSource = null;
            this.DataBitCbox.DropDownAutoWidth = true;
            this.DataBitCbox.DropDownStyle = Sunny.UI.UIDropDownStyle.DropDownList;
            this.DataBitCbox.FillColor = System.Drawing.Color.White;
            this.DataBitCbox.FillColor2 = System.Drawing.Color.FromArgb(248, 248, 248);
            resources.ApplyResources(this.DataBitCbox, "DataBitCbox");
            this.DataBitCbox.ItemHoverColor = System.Drawing.Color.FromArgb(232, 232, 232);
            this.DataBitCbox.ItemRectColor = System.Drawing.Color.FromArgb(140, 140, 140);
            this.DataBitCbox.ItemSelectBackColor = System.Drawing.Color.FromArgb(140, 140, 140);
            this.DataBitCbox.ItemSelectForeColor = System.Drawing.Color.FromArgb(248, 248, 248);
            this.DataBitCbox.Name = "DataBitCbox";
            this.DataBitCbox.RadiusSides = Sunny.UI.UICornerRadiusSides.None;
            this.DataBitCbox.RectColor = System.Drawing.Color.LightGray;
            this.DataBitCbox.RectDisableColor = System.Drawing.Color.LightGray;
            this.DataBitCbox.Style = Sunny.UI.UIStyle.Custom;
            this.DataBitCbox.StyleCustomMode = true;
            this.DataBitCbox.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.DataBitCbox.Watermark = "";
            this.DataBitCbox.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
            // 
            // ParityBitCbox
            // 
            this.ParityBitCbox.DataSource = null;
            this.ParityBitCbox.DropDownAutoWidth = true;
            this.ParityBitCbox.DropDownStyle = Sunny.UI.UIDropDownStyle.DropDownList;
            this.ParityBitCbox.FillColor = System.Drawing.Color.White;
            this.ParityBitCbox.FillColor2 = System.Drawing.Color.FromArgb(248, 248, 248);
            resources.ApplyResources(this.ParityBitCbox, "ParityBitCbox");
            this.ParityBitCbox.ItemHoverColor = System.Drawing.Color.FromArgb(232, 232, 232);
            this.ParityBitCbox.ItemRectColor = System.Drawing.Color.FromArgb(140, 140, 140);
            this.ParityBitCbox.ItemSelectBackColor = System.Drawing.Color.FromArgb(140, 140, 140);
            this.ParityBitCbox.ItemSelectForeColor = System.Drawing.Color.FromArgb(248, 248, 248);
            this.ParityBitCbox.Name = "ParityBitCbox";
            this.ParityBitCbox.RadiusSides = Sunny.UI.UICornerRadiusSides.None;
            this.ParityBitCbox.RectColor = System.Drawing.Color.LightGray;
            this.ParityBitCbox.RectDisableColor = System.Drawing.Color.LightGray;
            this.ParityBitCbox.Style = Sunny.UI.UIStyle.Custom;
            this.ParityBitCbox.StyleCustomMode = true;
            this.ParityBitCbox.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.ParityBitCbox.Watermark = "";
            this.ParityBitCbox.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
            // 
            // StopBitCbox
            // 
            this.StopBitCbox.DataSource = null;
            this.StopBitCbox.DropDownAutoWidth = true;
            this.StopBitCbox.DropDownStyle = Sunny.UI.UIDropDownStyle.DropDownList;
            this.StopBitCbox.FillColor = System.Drawing.Color.White;
            this.StopBitCbox.FillColor2 = System.Drawing.Color.FromArgb(248, 248, 248);
            resources.ApplyResources(this.StopBitCbox, "StopBitCbox");
            this.StopBitCbox.ItemHoverColor = System.Drawing.Color.FromArgb(232, 232, 232);
            this.StopBitCbox.ItemRectColor = System.Drawing.Color.FromArgb(140, 140, 140);
            this.StopBitCbox.ItemSelectBackColor = System.Drawing.Color.FromArgb(140, 140, 140);
            this.StopBitCbox.ItemSelectForeColor = System.Drawing.Color.FromArgb(248, 248, 248);
            this.StopBitCbox.Name = "StopBitCbox";
            this.StopBitCbox.RadiusSides = Sunny.UI.UICornerRadiusSides.None;
            this.StopBitCbox.RectColor = System.Drawing.Color.LightGray;
            this.StopBitCbox.RectDisableColor = System.Drawing.Color.LightGray;
            this.StopBitCbox.Style = Sunny.UI.UIStyle.Custom;
            this.StopBitCbox.StyleCustomMode = true;
            this.StopBitCbox.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.StopBitCbox.Watermark = "";
            this.StopBitCbox.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
            // 
            // BaudRateCbox
            // 
            this.BaudRateCbox.DataSource = null;
            this.BaudRateCbox.DropDownAutoWidth = true;
            this.BaudRateCbox.DropDownStyle = Sunny.UI.UIDropDownStyle.DropDownList;
            this.BaudRateCbox.FillColor = System.Drawing.Color.White;
            this.BaudRateCbox.FillColor2 = System.Drawing.Color.FromArgb(248, 248, 248);
            resources.ApplyResources(this.BaudRateCbox, "BaudRateCbox");
            this.BaudRateCbox.ItemHoverColor = System.Drawing.Color.FromArgb(232, 232, 232);
            this.BaudRateCbox.ItemRectColor = System.Drawing.Color.FromArgb(140, 140, 140);
            this.BaudRateCbox.ItemSelectBackColor = System.Drawing.Color.FromArgb(140, 140, 140);
            this.BaudRateCbox.ItemSelectForeColor = System.Drawing.Color.FromArgb(248, 248, 248);
            this.BaudRateCbox.Name = "BaudRateCbox";
            this.BaudRateCbox.RadiusSides = Sunny.UI.UICornerRadiusSides.None;
            this.BaudRateCbox.RectColor = System.Drawing.Color.LightGray;
            this.BaudRateCbox.RectDisableColor = System.Drawing.Color.LightGray;
            this.BaudRateCbox.Style = Sunny.UI.UIStyle.Custom;
            this.BaudRateCbox.StyleCustomMode = true;
            this.BaudRateCbox.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.BaudRateCbox.Watermark = "";
            this.BaudRateCbox.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
            // 
            // WorkModeCbox
            // 
            this.WorkModeCbox.DataSource = null;
            this.WorkModeCbox.DropDownAutoWidth = true;
            this.WorkModeCbox.DropDownStyle = Sunny.UI.UIDropDownStyle.DropDownList;
            this.WorkModeCbox.FillColor = System.Drawing.Color.White;
            this.WorkModeCbox.FillColor2 = System.Drawing.Color.FromArgb(248, 248, 248);
            resources.ApplyResources(this.WorkModeCbox, "WorkModeCbox");
            this.WorkModeCbox.ItemHoverColor = System.Drawing.Color.FromArgb(232, 232, 232);
            this.WorkModeCbox.ItemRectColor = System.Drawing.Color.FromArgb(140, 140, 140);
            this.WorkModeCbox.ItemSelectBackColor = System.Drawing.Color.FromArgb(140, 140, 140);
            this.WorkModeCbox.ItemSelectForeColor = System.Drawing.Color.FromArgb(248, 248, 248);
            this.WorkModeCbox.Name = "WorkModeCbox";
            this.WorkModeCbox.RadiusSides = Sunny.UI.UICornerRadiusSides.None;
            this.WorkModeCbox.RectColor = System.Drawing.Color.LightGray;
            this.WorkModeCbox.RectDisableColor = System.Drawing.Color.LightGray;
            this.WorkModeCbox.Style = Sunny.UI.UIStyle.Custom;
            this.WorkModeCbox.StyleCustomMode = true;
            this.WorkModeCbox.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.WorkModeCbox.Watermark = "";
            this.WorkModeCbox.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
            this.WorkModeCbox.SelectedIndexChanged += new System.EventHandler(this.WorkModeCbox_SelectedIndexChanged);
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
            // uiLabel2
            // 
            this.uiLabel2.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.uiLabel2, "uiLabel2");
            this.uiLabel2.Name = "uiLabel2";
            this.uiLabel2.Style = Sunny.UI.UIStyle.Custom;
            this.uiLabel2.StyleCustomMode = true;
            this.uiLabel2.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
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
            // uiLabel4
            // 
            this.uiLabel4.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.uiLabel4, "uiLabel4");
            this.uiLabel4.Name = "uiLabel4";
            this.uiLabel4.Style = Sunny.UI.UIStyle.Custom;
            this.uiLabel4.StyleCustomMode = true;
            this.uiLabel4.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
            // 
            // uiLabel5
            // 
            this.uiLabel5.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.uiLabel5, "uiLabel5");
            this.uiLabel5.Name = "uiLabel5";
            this.uiLabel5.Style = Sunny.UI.UIStyle.Custom;
            this.uiLabel5.StyleCustomMode = true;
            this.uiLabel5.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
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
            // uiLabel8
            // 
            this.uiLabel8.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.uiLabel8, "uiLabel8");
            this.uiLabel8.Name = "uiLabel8";
            this.uiLabel8.Style = Sunny.UI.UIStyle.Custom;
            this.uiLabel8.StyleCustomMode = true;
            this.uiLabel8.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
            // 
            // MCUView
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.panel1);
            this.Name = "MCUView";
            resources.ApplyResources(this, "$this");
            this.panel1.ResumeLayout(false);
            this.uiPanel1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.Panel panel1;
        private Sunny.UI.UIPanel uiPanel1;
        private Sunny.UI.UITextBox AddressTbox;
        private Sunny.UI.UITextBox EquiName;
        private Sunny.UI.UIComboBox DataBitCbox;
        private Sunny.UI.UIComboBox ParityBitCbox;
        private Sunny.UI.UIComboBox StopBitCbox;
        private Sunny.UI.UIComboBox BaudRateCbox;
        private Sunny.UI.UIComboBox WorkModeCbox;
        private Sunny.UI.UILabel uiLabel1;
        private Sunny.UI.UILabel uiLabel2;
        private Sunny.UI.UILabel uiLabel3;
        private Sunny.UI.UILabel uiLabel4;
        private Sunny.UI.UILabel uiLabel5;
        private Sunny.UI.UILabel uiLabel6;
        private Sunny.UI.UILabel uiLabel8;
        private Sunny.UI.UIComboBox StateCbox;
        private Sunny.UI.UILabel uiLabel7;
        private Sunny.UI.UITextBox MacTbox;
        private Sunny.UI.UILabel MacLabel;
    }
}
