namespace FenreVik.views
{
    partial class MeterPanel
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MeterPanel));
            this.uiPanel1 = new Sunny.UI.UIPanel();
            this.uiPanel3 = new Sunny.UI.UIPanel();
            this.label4 = new System.Windows.Forms.Label();
            this.MeterT4 = new System.Windows.Forms.Label();
            this.uiPanel5 = new Sunny.UI.UIPanel();
            this.label2 = new System.Windows.Forms.Label();
            this.MeterT2 = new System.Windows.Forms.Label();
            this.uiPanel2 = new Sunny.UI.UIPanel();
            this.label3 = new System.Windows.Forms.Label();
            this.MeterT3 = new System.Windows.Forms.Label();
            this.uiPanel4 = new Sunny.UI.UIPanel();
            this.label1 = new System.Windows.Forms.Label();
            this.MeterT1 = new System.Windows.Forms.Label();
            this.Meter4 = new FenreVik.control.UCMeter();
            this.Meter2 = new FenreVik.control.UCMeter();
            this.Meter3 = new FenreVik.control.UCMeter();
            this.Meter1 = new FenreVik.control.UCMeter();
            this.uiPanel1.SuspendLayout();
            this.uiPanel3.SuspendLayout();
            this.uiPanel5.SuspendLayout();
            this.uiPanel2.SuspendLayout();
            this.uiPanel4.SuspendLayout();
            this.SuspendLayout();
            // 
            // uiPanel1
            // 
            resources.ApplyResources(this.uiPanel1, "uiPanel1");
            this.uiPanel1.BackColor = System.Drawing.Color.White;
            this.uiPanel1.Controls.Add(this.uiPanel3);
            this.uiPanel1.Controls.Add(this.uiPanel5);
            this.uiPanel1.Controls.Add(this.uiPanel2);
            this.uiPanel1.Controls.Add(this.uiPanel4);
            this.uiPanel1.FillColor = System.Drawing.Color.White;
            this.uiPanel1.Name = "uiPanel1";
            this.uiPanel1.RadiusSides = Sunny.UI.UICornerRadiusSides.None;
            this.uiPanel1.RectColor = System.Drawing.Color.LightGray;
            this.uiPanel1.RectDisableColor = System.Drawing.Color.LightGray;
            this.uiPanel1.Style = Sunny.UI.UIStyle.Custom;
            this.uiPanel1.StyleCustomMode = true;
            this.uiPanel1.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.uiPanel1.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
            // 
            // uiPanel3
            // 
            resources.ApplyResources(this.uiPanel3, "uiPanel3");
            this.uiPanel3.Controls.Add(this.label4);
            this.uiPanel3.Controls.Add(this.Meter4);
            this.uiPanel3.Controls.Add(this.MeterT4);
            this.uiPanel3.FillColor = System.Drawing.Color.White;
            this.uiPanel3.FillColor2 = System.Drawing.Color.FromArgb(248, 248, 248);
            this.uiPanel3.Name = "uiPanel3";
            this.uiPanel3.RadiusSides = Sunny.UI.UICornerRadiusSides.None;
            this.uiPanel3.RectColor = System.Drawing.Color.LightGray;
            this.uiPanel3.RectDisableColor = System.Drawing.Color.LightGray;
            this.uiPanel3.Style = Sunny.UI.UIStyle.Custom;
            this.uiPanel3.StyleCustomMode = true;
            this.uiPanel3.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.uiPanel3.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
            // 
            // label4
            // 
            resources.ApplyResources(this.label4, "label4");
            this.label4.BackColor = System.Drawing.Color.Transparent;
            this.label4.Name = "label4";
            // 
            // MeterT4
            // 
            resources.ApplyResources(this.MeterT4, "MeterT4");
            this.MeterT4.BackColor = System.Drawing.Color.Transparent;
            this.MeterT4.Name = "MeterT4";
            // 
            // uiPanel5
            // 
            resources.ApplyResources(this.uiPanel5, "uiPanel5");
            this.uiPanel5.Controls.Add(this.label2);
            this.uiPanel5.Controls.Add(this.Meter2);
            this.uiPanel5.Controls.Add(this.MeterT2);
            this.uiPanel5.FillColor = System.Drawing.Color.White;
            this.uiPanel5.FillColor2 = System.Drawing.Color.FromArgb(248, 248, 248);
            this.uiPanel5.Name = "uiPanel5";
            this.uiPanel5.RadiusSides = Sunny.UI.UICornerRadiusSides.None;
            this.uiPanel5.RectColor = System.Drawing.Color.LightGray;
            this.uiPanel5.RectDisableColor = System.Drawing.Color.LightGray;
            this.uiPanel5.Style = Sunny.UI.UIStyle.Custom;
            this.uiPanel5.StyleCustomMode = true;
            this.uiPanel5.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.uiPanel5.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
            // 
            // label2
            // 
            resources.ApplyResources(this.label2, "label2");
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Name = "label2";
            // 
            // MeterT2
            // 
            resources.ApplyResources(this.MeterT2, "MeterT2");
            this.MeterT2.BackColor = System.Drawing.Color.Transparent;
            this.MeterT2.Name = "MeterT2";
            // 
            // uiPanel2
            // 
            resources.ApplyResources(this.uiPanel2, "uiPanel2");
            this.uiPanel2.Controls.Add(this.label3);
            this.uiPanel2.Controls.Add(this.Meter3);
            this.uiPanel2.Controls.Add(this.MeterT3);
            this.uiPanel2.FillColor = System.Drawing.Color.White;
            this.uiPanel2.FillColor2 = System.Drawing.Color.FromArgb(248, 248, 248);
            this.uiPanel2.Name = "uiPanel2";
            this.uiPanel2.RadiusSides = Sunny.UI.UICornerRadiusSides.None;
            this.uiPanel2.RectColor = System.Drawing.Color.LightGray;
            this.uiPanel2.RectDisableColor = System.Drawing.Color.LightGray;
            this.uiPanel2.Style = Sunny.UI.UIStyle.Custom;
            this.uiPanel2.StyleCustomMode = true;
            this.uiPanel2.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.uiPanel2.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
            // 
            // label3
            // 
            resources.ApplyResources(this.label3, "label3");
            this.label3.BackColor = System.Drawing.Color.Transparent;
            this.label3.Name = "label3";
            // 
            // MeterT3
            // 
            resources.ApplyResources(this.MeterT3, "MeterT3");
            this.MeterT3.BackColor = System.Drawing.Color.Transparent;
            this.MeterT3.Name = "MeterT3";
            // 
            // uiPanel4
            // 
            resources.ApplyResources(this.uiPanel4, "uiPanel4");
            this.uiPanel4.Controls.Add(this.label1);
            this.uiPanel4.Controls.Add(this.Meter1);
            this.uiPanel4.Controls.Add(this.MeterT1);
            this.uiPanel4.FillColor = System.Drawing.Color.White;
            this.uiPanel4.FillColor2 = System.Drawing.Color.FromArgb(248, 248, 248);
            this.uiPanel4.Name = "uiPanel4";
            this.uiPanel4.RadiusSides = Sunny.UI.UICornerRadiusSides.None;
            this.uiPanel4.RectColor = System.Drawing.Color.LightGray;
            this.uiPanel4.RectDisableColor = System.Drawing.Color.LightGray;
            this.uiPanel4.Style = Sunny.UI.UIStyle.Custom;
            this.uiPanel4.StyleCustomMode = true;
            this.uiPanel4.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.uiPanel4.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Name = "label1";
            // 
            // MeterT1
            // 
            resources.ApplyResources(this.MeterT1, "MeterT1");
            this.MeterT1.BackColor = System.Drawing.Color.Transparent;
            this.MeterT1.Name = "MeterT1";
            // 
            // Meter4
            // 
            resources.ApplyResources(this.Meter4, "Meter4");
            this.Meter4.BackColor = System.Drawing.Color.Transparent;
            this.Meter4.BoundaryLineColor = System.Drawing.Color.Gray;
            this.Meter4.ExternalRoundColor = System.Drawing.Color.Gray;
            this.Meter4.FixedText = null;
            this.Meter4.InsideRoundColor = System.Drawing.Color.Gray;
            this.Meter4.MaxValue = new decimal(new int[] { 10, 0, 0, 0 });
            this.Meter4.MeterDegrees = 120;
            this.Meter4.MinValue = new decimal(new int[] { 0, 0, 0, 0 });
            this.Meter4.Name = "Meter4";
            this.Meter4.PointerColor = System.Drawing.Color.Gray;
            this.Meter4.ScaleColor = System.Drawing.Color.Gray;
            this.Meter4.ScaleValueColor = System.Drawing.Color.Gray;
            this.Meter4.SplitCount = 5;
            this.Meter4.TextColor = System.Drawing.Color.Gray;
            this.Meter4.TextFont = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Meter4.TextLocation = FenreVik.control.MeterTextLocation.None;
            this.Meter4.Value = new decimal(new int[] { 0, 0, 0, 0 });
            // 
            // Meter2
            // 
            resources.ApplyResources(this.Meter2, "Meter2");
            this.Meter2.BackColor = System.Drawing.Color.Transparent;
            this.Meter2.BoundaryLineColor = System.Drawing.Color.Gray;
            this.Meter2.ExternalRoundColor = System.Drawing.Color.Gray;
            this.Meter2.FixedText = null;
            this.Meter2.InsideRoundColor = System.Drawing.Color.Gray;
            this.Meter2.MaxValue = new decimal(new int[] { 10, 0, 0, 0 });
            this.Meter2.MeterDegrees = 120;
            this.Meter2.MinValue = new decimal(new int[] { 0, 0, 0, 0 });
            this.Meter2.Name = "Meter2";
            this.Meter2.PointerColor = System.Drawing.Color.Gray;
            this.Meter2.ScaleColor = System.Drawing.Color.Gray;
            this.Meter2.ScaleValueColor = System.Drawing.Color.Gray;
            this.Meter2.SplitCount = 5;
            this.Meter2.TextColor = System.Drawing.Color.Gray;
            this.Meter2.TextFont = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Meter2.TextLocation = FenreVik.control.MeterTextLocation.None;
            this.Meter2.Value = new decimal(new int[] { 0, 0, 0, 0 });
            // 
            // Meter3
            // 
            resources.ApplyResources(this.Meter3, "Meter3");
            this.Meter3.BackColor = System.Drawing.Color.Transparent;
            this.Meter3.BoundaryLineColor = System.Drawing.Color.Gray;
            this.Meter3.ExternalRoundColor = System.Drawing.Color.Gray;
            this.Meter3.FixedText = null;
            this.Meter3.InsideRoundColor = System.Drawing.Color.Gray;
            this.Meter3.MaxValue = new decimal(new int[] { 10, 0, 0, 0 });
            this.Meter3.MeterDegrees = 120;
            this.Meter3.MinValue = new decimal(new int[] { 0, 0, 0, 0 });
            this.Meter3.Name = "Meter3";
            this.Meter3.PointerColor = System.Drawing.Color.Gray;
            this.Meter3.ScaleColor = System.Drawing.Color.Gray;
            this.Meter3.ScaleValueColor = System.Drawing.Color.Gray;
            this.Meter3.SplitCount = 5;
            this.Meter3.TextColor = System.Drawing.Color.Gray;
            this.Meter3.TextFont = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Meter3.TextLocation = FenreVik.control.MeterTextLocation.None;
            this.Meter3.Value = new decimal(new int[] { 0, 0, 0, 0 });
            // 
            // Meter1
            // 
            resources.ApplyResources(this.Meter1, "Meter1");
            this.Meter1.BackColor = System.Drawing.Color.Transparent;
            this.Meter1.BoundaryLineColor = System.Drawing.Color.Gray;
            this.Meter1.ExternalRoundColor = System.Drawing.Color.Gray;
            this.Meter1.FixedText = null;
            this.Meter1.InsideRoundColor = System.Drawing.Color.Gray;
            this.Meter1.MaxValue = new decimal(new int[] { 10, 0, 0, 0 });
            this.Meter1.MeterDegrees = 120;
            this.Meter1.MinValue = new decimal(new int[] { 0, 0, 0, 0 });
            this.Meter1.Name = "Meter1";
            this.Meter1.PointerColor = System.Drawing.Color.Gray;
            this.Meter1.ScaleColor = System.Drawing.Color.Gray;
            this.Meter1.ScaleValueColor = System.Drawing.Color.Gray;
            this.Meter1.SplitCount = 5;
            this.Meter1.TextColor = System.Drawing.Color.Gray;
            this.Meter1.TextFont = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Meter1.TextLocation = FenreVik.control.MeterTextLocation.None;
            this.Meter1.Value = new decimal(new int[] { 0, 0, 0, 0 });
            // 
            // MeterPanel
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.uiPanel1);
            this.Name = "MeterPanel";
            this.uiPanel1.ResumeLayout(false);
            this.uiPanel3.ResumeLayout(false);
            this.uiPanel3.PerformLayout();
            this.uiPanel5.ResumeLayout(false);
            this.uiPanel5.PerformLayout();
            this.uiPanel2.ResumeLayout(false);
            this.uiPanel2.PerformLayout();
            this.uiPanel4.ResumeLayout(false);
            this.uiPanel4.PerformLayout();
            this.ResumeLayout(false);
        }

        private Sunny.UI.UIPanel uiPanel1;
        private Sunny.UI.UIPanel uiPanel4;
        private System.Windows.Forms.Label MeterT1;
        private FenreVik.control.UCMeter Meter1;
        private Sunny.UI.UIPanel uiPanel3;
        private System.Windows.Forms.Label MeterT4;
        private FenreVik.control.UCMeter Meter4;
        private Sunny.UI.UIPanel uiPanel5;
        private System.Windows.Forms.Label MeterT2;
        private FenreVik.control.UCMeter Meter2;
        private Sunny.UI.UIPanel uiPanel2;
        private System.Windows.Forms.Label MeterT3;
        private FenreVik.control.UCMeter Meter3;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
    }
}
