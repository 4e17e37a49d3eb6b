namespace FenreVik.views.adjustviews
{
    partial class AdjustItem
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AdjustItem));
            this.uiPanel1 = new Sunny.UI.UIPanel();
            this.SubmitBtn = new Sunny.UI.UIButton();
            this.OffsetTbox = new Sunny.UI.UITextBox();
            this.uiLabel3 = new Sunny.UI.UILabel();
            this.SlopeTbox = new Sunny.UI.UITextBox();
            this.uiLabel2 = new Sunny.UI.UILabel();
            this.TitleLable = new Sunny.UI.UILabel();
            this.uiPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // uiPanel1
            // 
            resources.ApplyResources(this.uiPanel1, "uiPanel1");
            this.uiPanel1.Controls.Add(this.SubmitBtn);
            this.uiPanel1.Controls.Add(this.OffsetTbox);
            this.uiPanel1.Controls.Add(this.uiLabel3);
            this.uiPanel1.Controls.Add(this.SlopeTbox);
            this.uiPanel1.Controls.Add(this.uiLabel2);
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
            // SubmitBtn
            // 
            resources.ApplyResources(this.SubmitBtn, "SubmitBtn");
            this.SubmitBtn.BackColor = System.Drawing.Color.White;
            this.SubmitBtn.Cursor = System.Windows.Forms.Cursors.Hand;
            this.SubmitBtn.FillColor = System.Drawing.Color.White;
            this.SubmitBtn.FillColor2 = System.Drawing.Color.White;
            this.SubmitBtn.FillHoverColor = System.Drawing.Color.FromArgb(163, 163, 163);
            this.SubmitBtn.FillPressColor = System.Drawing.Color.FromArgb(112, 112, 112);
            this.SubmitBtn.FillSelectedColor = System.Drawing.Color.FromArgb(112, 112, 112);
            this.SubmitBtn.ForeColor = System.Drawing.Color.FromArgb(112, 112, 112);
            this.SubmitBtn.Name = "SubmitBtn";
            this.SubmitBtn.RadiusSides = Sunny.UI.UICornerRadiusSides.None;
            this.SubmitBtn.RectColor = System.Drawing.Color.FromArgb(163, 163, 163);
            this.SubmitBtn.RectHoverColor = System.Drawing.Color.FromArgb(163, 163, 163);
            this.SubmitBtn.RectPressColor = System.Drawing.Color.FromArgb(112, 112, 112);
            this.SubmitBtn.RectSelectedColor = System.Drawing.Color.FromArgb(112, 112, 112);
            this.SubmitBtn.Style = Sunny.UI.UIStyle.Custom;
            this.SubmitBtn.StyleCustomMode = true;
            this.SubmitBtn.TipsFont = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.SubmitBtn.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
            this.SubmitBtn.Click += new System.EventHandler(this.SubmitBtn_Click);
            // 
            // OffsetTbox
            // 
            resources.ApplyResources(this.OffsetTbox, "OffsetTbox");
            this.OffsetTbox.ButtonFillColor = System.Drawing.Color.FromArgb(140, 140, 140);
            this.OffsetTbox.ButtonFillHoverColor = System.Drawing.Color.FromArgb(163, 163, 163);
            this.OffsetTbox.ButtonFillPressColor = System.Drawing.Color.FromArgb(112, 112, 112);
            this.OffsetTbox.ButtonRectColor = System.Drawing.Color.FromArgb(140, 140, 140);
            this.OffsetTbox.ButtonRectHoverColor = System.Drawing.Color.FromArgb(163, 163, 163);
            this.OffsetTbox.ButtonRectPressColor = System.Drawing.Color.FromArgb(112, 112, 112);
            this.OffsetTbox.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.OffsetTbox.FillColor2 = System.Drawing.Color.FromArgb(248, 248, 248);
            this.OffsetTbox.MaxLength = 5;
            this.OffsetTbox.Name = "OffsetTbox";
            this.OffsetTbox.RadiusSides = Sunny.UI.UICornerRadiusSides.None;
            this.OffsetTbox.RectColor = System.Drawing.Color.LightGray;
            this.OffsetTbox.RectDisableColor = System.Drawing.Color.LightGray;
            this.OffsetTbox.ScrollBarColor = System.Drawing.Color.FromArgb(140, 140, 140);
            this.OffsetTbox.ShowText = false;
            this.OffsetTbox.Style = Sunny.UI.UIStyle.Custom;
            this.OffsetTbox.StyleCustomMode = true;
            this.OffsetTbox.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.OffsetTbox.Watermark = "";
            this.OffsetTbox.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
            // 
            // uiLabel3
            // 
            resources.ApplyResources(this.uiLabel3, "uiLabel3");
            this.uiLabel3.Name = "uiLabel3";
            this.uiLabel3.Style = Sunny.UI.UIStyle.Custom;
            this.uiLabel3.StyleCustomMode = true;
            this.uiLabel3.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
            // 
            // SlopeTbox
            // 
            resources.ApplyResources(this.SlopeTbox, "SlopeTbox");
            this.SlopeTbox.ButtonFillColor = System.Drawing.Color.FromArgb(140, 140, 140);
            this.SlopeTbox.ButtonFillHoverColor = System.Drawing.Color.FromArgb(163, 163, 163);
            this.SlopeTbox.ButtonFillPressColor = System.Drawing.Color.FromArgb(112, 112, 112);
            this.SlopeTbox.ButtonRectColor = System.Drawing.Color.FromArgb(140, 140, 140);
            this.SlopeTbox.ButtonRectHoverColor = System.Drawing.Color.FromArgb(163, 163, 163);
            this.SlopeTbox.ButtonRectPressColor = System.Drawing.Color.FromArgb(112, 112, 112);
            this.SlopeTbox.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.SlopeTbox.FillColor2 = System.Drawing.Color.FromArgb(248, 248, 248);
            this.SlopeTbox.MaxLength = 5;
            this.SlopeTbox.Name = "SlopeTbox";
            this.SlopeTbox.RadiusSides = Sunny.UI.UICornerRadiusSides.None;
            this.SlopeTbox.RectColor = System.Drawing.Color.LightGray;
            this.SlopeTbox.RectDisableColor = System.Drawing.Color.LightGray;
            this.SlopeTbox.ScrollBarColor = System.Drawing.Color.FromArgb(140, 140, 140);
            this.SlopeTbox.ShowText = false;
            this.SlopeTbox.Style = Sunny.UI.UIStyle.Custom;
            this.SlopeTbox.StyleCustomMode = true;
            this.SlopeTbox.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.SlopeTbox.Watermark = "";
            this.SlopeTbox.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
            // 
            // uiLabel2
            // 
            resources.ApplyResources(this.uiLabel2, "uiLabel2");
            this.uiLabel2.Name = "uiLabel2";
            this.uiLabel2.Style = Sunny.UI.UIStyle.Custom;
            this.uiLabel2.StyleCustomMode = true;
            this.uiLabel2.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
            // 
            // TitleLable
            // 
            resources.ApplyResources(this.TitleLable, "TitleLable");
            this.TitleLable.BackColor = System.Drawing.Color.White;
            this.TitleLable.Name = "TitleLable";
            this.TitleLable.Style = Sunny.UI.UIStyle.Custom;
            this.TitleLable.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
            // 
            // AdjustItem
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.TitleLable);
            this.Controls.Add(this.uiPanel1);
            this.Name = "AdjustItem";
            this.uiPanel1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        private Sunny.UI.UIPanel uiPanel1;
        private Sunny.UI.UILabel TitleLable;
        private Sunny.UI.UILabel uiLabel2;
        private Sunny.UI.UITextBox SlopeTbox;
        private Sunny.UI.UITextBox OffsetTbox;
        private Sunny.UI.UILabel uiLabel3;
        private Sunny.UI.UIButton SubmitBtn;
    }
}
