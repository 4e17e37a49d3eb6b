namespace FenreVik.views
{
    partial class LogPanel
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(LogPanel));
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.panel1 = new System.Windows.Forms.Panel();
            this.uiLabel1 = new Sunny.UI.UILabel();
            this.LogRTbox = new Sunny.UI.UIRichTextBox();
            this.InputCmdTbox = new Sunny.UI.UITextBox();
            this.panel7 = new System.Windows.Forms.Panel();
            this.WarnBtn = new System.Windows.Forms.Button();
            this.ClearBtn = new Sunny.UI.UIButton();
            this.CheckBtn = new Sunny.UI.UIButton();
            this.SendCmdBtn = new Sunny.UI.UIButton();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).BeginInit();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.panel1.SuspendLayout();
            this.panel7.SuspendLayout();
            this.SuspendLayout();
            // 
            // splitContainer1
            // 
            this.splitContainer1.BackColor = System.Drawing.Color.FromArgb(233, 239, 255);
            resources.ApplyResources(this.splitContainer1, "splitContainer1");
            this.splitContainer1.Name = "splitContainer1";
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.panel1);
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.Controls.Add(this.InputCmdTbox);
            this.splitContainer1.Panel2.Controls.Add(this.panel7);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.LogRTbox);
            this.panel1.Controls.Add(this.uiLabel1);
            resources.ApplyResources(this.panel1, "panel1");
            this.panel1.Name = "panel1";
            // 
            // uiLabel1
            // 
            this.uiLabel1.BackColor = System.Drawing.Color.FromArgb(38, 66, 149);
            resources.ApplyResources(this.uiLabel1, "uiLabel1");
            this.uiLabel1.ForeColor = System.Drawing.Color.White;
            this.uiLabel1.Name = "uiLabel1";
            this.uiLabel1.Style = Sunny.UI.UIStyle.Custom;
            this.uiLabel1.StyleCustomMode = true;
            this.uiLabel1.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
            // 
            // LogRTbox
            // 
            resources.ApplyResources(this.LogRTbox, "LogRTbox");
            this.LogRTbox.FillColor = System.Drawing.Color.White;
            this.LogRTbox.FillColor2 = System.Drawing.Color.FromArgb(248, 248, 248);
            this.LogRTbox.Name = "LogRTbox";
            this.LogRTbox.RadiusSides = Sunny.UI.UICornerRadiusSides.None;
            this.LogRTbox.ReadOnly = true;
            this.LogRTbox.RectColor = System.Drawing.Color.FromArgb(140, 140, 140);
            this.LogRTbox.RectSides = System.Windows.Forms.ToolStripStatusLabelBorderSides.None;
            this.LogRTbox.ScrollBarColor = System.Drawing.Color.FromArgb(140, 140, 140);
            this.LogRTbox.ShowText = false;
            this.LogRTbox.Style = Sunny.UI.UIStyle.Gray;
            this.LogRTbox.StyleCustomMode = true;
            this.LogRTbox.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.LogRTbox.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
            // 
            // InputCmdTbox
            // 
            this.InputCmdTbox.Cursor = System.Windows.Forms.Cursors.IBeam;
            resources.ApplyResources(this.InputCmdTbox, "InputCmdTbox");
            this.InputCmdTbox.Multiline = true;
            this.InputCmdTbox.Name = "InputCmdTbox";
            this.InputCmdTbox.Radius = 0;
            this.InputCmdTbox.RectColor = System.Drawing.Color.Transparent;
            this.InputCmdTbox.RectSides = System.Windows.Forms.ToolStripStatusLabelBorderSides.Top;
            this.InputCmdTbox.ShowText = false;
            this.InputCmdTbox.Style = Sunny.UI.UIStyle.Custom;
            this.InputCmdTbox.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.InputCmdTbox.Watermark = "";
            this.InputCmdTbox.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
            // 
            // panel7
            // 
            this.panel7.BackColor = System.Drawing.Color.FromArgb(248, 250, 255);
            this.panel7.Controls.Add(this.WarnBtn);
            this.panel7.Controls.Add(this.ClearBtn);
            this.panel7.Controls.Add(this.CheckBtn);
            this.panel7.Controls.Add(this.SendCmdBtn);
            resources.ApplyResources(this.panel7, "panel7");
            this.panel7.Name = "panel7";
            // 
            // WarnBtn
            // 
            this.WarnBtn.BackColor = System.Drawing.Color.Transparent;
            this.WarnBtn.BackgroundImage = global::FenreVik.Properties.Resources.ic_warn;
            resources.ApplyResources(this.WarnBtn, "WarnBtn");
            this.WarnBtn.Cursor = System.Windows.Forms.Cursors.Hand;
            this.WarnBtn.Name = "WarnBtn";
            this.WarnBtn.UseVisualStyleBackColor = false;
            this.WarnBtn.Click += new System.EventHandler(this.WarnBtn_Click);
            // 
            // ClearBtn
            // 
            this.ClearBtn.Cursor = System.Windows.Forms.Cursors.Hand;
            resources.ApplyResources(this.ClearBtn, "ClearBtn");
            this.ClearBtn.FillColor = System.Drawing.Color.FromArgb(248, 250, 255);
            this.ClearBtn.FillColor2 = System.Drawing.Color.FromArgb(140, 140, 140);
            this.ClearBtn.FillHoverColor = System.Drawing.Color.FromArgb(38, 66, 149);
            this.ClearBtn.FillPressColor = System.Drawing.Color.FromArgb(38, 66, 149);
            this.ClearBtn.FillSelectedColor = System.Drawing.Color.FromArgb(38, 66, 149);
            this.ClearBtn.ForeColor = System.Drawing.Color.FromArgb(38, 66, 149);
            this.ClearBtn.Name = "ClearBtn";
            this.ClearBtn.Radius = 2;
            this.ClearBtn.RectColor = System.Drawing.Color.FromArgb(38, 66, 149);
            this.ClearBtn.RectHoverColor = System.Drawing.Color.FromArgb(38, 66, 149);
            this.ClearBtn.RectPressColor = System.Drawing.Color.FromArgb(38, 66, 149);
            this.ClearBtn.RectSelectedColor = System.Drawing.Color.FromArgb(38, 66, 149);
            this.ClearBtn.Style = Sunny.UI.UIStyle.Custom;
            this.ClearBtn.StyleCustomMode = true;
            this.ClearBtn.TipsFont = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.ClearBtn.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
            this.ClearBtn.Click += new System.EventHandler(this.ClearBtn_Click);
            // 
            // CheckBtn
            // 
            this.CheckBtn.Cursor = System.Windows.Forms.Cursors.Hand;
            this.CheckBtn.FillColor = System.Drawing.Color.FromArgb(248, 250, 255);
            this.CheckBtn.FillColor2 = System.Drawing.Color.FromArgb(140, 140, 140);
            this.CheckBtn.FillHoverColor = System.Drawing.Color.FromArgb(38, 66, 149);
            this.CheckBtn.FillPressColor = System.Drawing.Color.FromArgb(38, 66, 149);
            this.CheckBtn.FillSelectedColor = System.Drawing.Color.FromArgb(38, 66, 149);
            resources.ApplyResources(this.CheckBtn, "CheckBtn");
            this.CheckBtn.ForeColor = System.Drawing.Color.FromArgb(38, 66, 149);
            this.CheckBtn.Name = "CheckBtn";
            this.CheckBtn.Radius = 2;
            this.CheckBtn.RectColor = System.Drawing.Color.FromArgb(38, 66, 149);
            this.CheckBtn.RectHoverColor = System.Drawing.Color.FromArgb(38, 66, 149);
            this.CheckBtn.RectPressColor = System.Drawing.Color.FromArgb(38, 66, 149);
            this.CheckBtn.RectSelectedColor = System.Drawing.Color.FromArgb(38, 66, 149);
            this.CheckBtn.Style = Sunny.UI.UIStyle.Custom;
            this.CheckBtn.StyleCustomMode = true;
            this.CheckBtn.TipsFont = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.CheckBtn.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
            this.CheckBtn.Click += new System.EventHandler(this.CheckBtn_Click);
            // 
            // SendCmdBtn
            // 
            this.SendCmdBtn.Cursor = System.Windows.Forms.Cursors.Hand;
            this.SendCmdBtn.FillColor = System.Drawing.Color.FromArgb(248, 250, 255);
            this.SendCmdBtn.FillColor2 = System.Drawing.Color.FromArgb(140, 140, 140);
            this.SendCmdBtn.FillHoverColor = System.Drawing.Color.FromArgb(38, 66, 149);
            this.SendCmdBtn.FillPressColor = System.Drawing.Color.FromArgb(38, 66, 149);
            this.SendCmdBtn.FillSelectedColor = System.Drawing.Color.FromArgb(38, 66, 149);
            resources.ApplyResources(this.SendCmdBtn, "SendCmdBtn");
            this.SendCmdBtn.ForeColor = System.Drawing.Color.FromArgb(38, 66, 149);
            this.SendCmdBtn.Name = "SendCmdBtn";
            this.SendCmdBtn.Radius = 2;
            this.SendCmdBtn.RectColor = System.Drawing.Color.FromArgb(38, 66, 149);
            this.SendCmdBtn.RectHoverColor = System.Drawing.Color.FromArgb(38, 66, 149);
            this.SendCmdBtn.RectPressColor = System.Drawing.Color.FromArgb(38, 66, 149);
            this.SendCmdBtn.RectSelectedColor = System.Drawing.Color.FromArgb(38, 66, 149);
            this.SendCmdBtn.Style = Sunny.UI.UIStyle.Custom;
            this.SendCmdBtn.StyleCustomMode = true;
            this.SendCmdBtn.TipsFont = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.SendCmdBtn.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
            this.SendCmdBtn.Click += new System.EventHandler(this.SendCmdBtn_Click);
            // 
            // LogPanel
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.splitContainer1);
            this.Name = "LogPanel";
            resources.ApplyResources(this, "$this");
            this.Load += new System.EventHandler(this.LogPanel_Load);
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).EndInit();
            this.splitContainer1.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panel7.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.SplitContainer splitContainer1;
        private Sunny.UI.UITextBox InputCmdTbox;
        private System.Windows.Forms.Panel panel7;
        private Sunny.UI.UIButton ClearBtn;
        private Sunny.UI.UIButton CheckBtn;
        private Sunny.UI.UIButton SendCmdBtn;
        private System.Windows.Forms.Panel panel1;
        private Sunny.UI.UILabel uiLabel1;
        private Sunny.UI.UIRichTextBox LogRTbox;
        private System.Windows.Forms.Button WarnBtn;
    }
}
