namespace FenreVik.views
{
    partial class ControlPanel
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ControlPanel));
            this.SwitchWrapP2 = new System.Windows.Forms.Panel();
            this.SwitchItem9 = new System.Windows.Forms.Panel();
            this.uiLabel20 = new Sunny.UI.UILabel();
            this.hpSwitch9 = new FenreVik.control.HpSwitch();
            this.SwitchWrap2 = new Sunny.UI.UIPanel();
            this.SwitchItem16 = new System.Windows.Forms.Panel();
            this.uiLabel21 = new Sunny.UI.UILabel();
            this.hpSwitch10 = new FenreVik.control.HpSwitch();
            this.SwitchItem15 = new System.Windows.Forms.Panel();
            this.uiLabel22 = new Sunny.UI.UILabel();
            this.hpSwitch11 = new FenreVik.control.HpSwitch();
            this.SwitchItem14 = new System.Windows.Forms.Panel();
            this.uiLabel23 = new Sunny.UI.UILabel();
            this.hpSwitch12 = new FenreVik.control.HpSwitch();
            this.SwitchItem13 = new System.Windows.Forms.Panel();
            this.uiLabel24 = new Sunny.UI.UILabel();
            this.hpSwitch13 = new FenreVik.control.HpSwitch();
            this.SwitchItem12 = new System.Windows.Forms.Panel();
            this.uiLabel25 = new Sunny.UI.UILabel();
            this.hpSwitch14 = new FenreVik.control.HpSwitch();
            this.SwitchItem11 = new System.Windows.Forms.Panel();
            this.uiLabel26 = new Sunny.UI.UILabel();
            this.hpSwitch15 = new FenreVik.control.HpSwitch();
            this.SwitchItem10 = new System.Windows.Forms.Panel();
            this.uiLabel27 = new Sunny.UI.UILabel();
            this.hpSwitch16 = new FenreVik.control.HpSwitch();
            this.uiPanel2 = new Sunny.UI.UIPanel();
            this.panel30 = new System.Windows.Forms.Panel();
            this.ChartPanel = new ChartPanel();
            this.panel3 = new System.Windows.Forms.Panel();
            this.LightWrap = new Sunny.UI.UIPanel();
            this.LightItem8 = new System.Windows.Forms.Panel();
            this.uiLight8 = new Sunny.UI.UILight();
            this.uiLabel8 = new Sunny.UI.UILabel();
            this.LightItem7 = new System.Windows.Forms.Panel();
            this.uiLight7 = new Sunny.UI.UILight();
            this.uiLabel7 = new Sunny.UI.UILabel();
            this.LightItem6 = new System.Windows.Forms.Panel();
            this.uiLight6 = new Sunny.UI.UILight();
            this.uiLabel6 = new Sunny.UI.UILabel();
            this.LightItem5 = new System.Windows.Forms.Panel();
            this.uiLight5 = new Sunny.UI.UILight();
            this.uiLabel5 = new Sunny.UI.UILabel();
            this.LightItem4 = new System.Windows.Forms.Panel();
            this.uiLight4 = new Sunny.UI.UILight();
            this.uiLabel4 = new Sunny.UI.UILabel();
            this.LightItem3 = new System.Windows.Forms.Panel();
            this.uiLight3 = new Sunny.UI.UILight();
            this.uiLabel3 = new Sunny.UI.UILabel();
            this.LightItem2 = new System.Windows.Forms.Panel();
            this.uiLight2 = new Sunny.UI.UILight();
            this.uiLabel2 = new Sunny.UI.UILabel();
            this.LightItem1 = new System.Windows.Forms.Panel();
            this.uiLight1 = new Sunny.UI.UILight();
            this.uiLabel1 = new Sunny.UI.UILabel();
            this.SwitchWrapP1 = new System.Windows.Forms.Panel();
            this.SwitchItem1 = new System.Windows.Forms.Panel();
            this.uiLabel12 = new Sunny.UI.UILabel();
            this.hpSwitch1 = new FenreVik.control.HpSwitch();
            this.SwitchWrap1 = new Sunny.UI.UIPanel();
            this.SwitchItem8 = new System.Windows.Forms.Panel();
            this.uiLabel19 = new Sunny.UI.UILabel();
            this.hpSwitch8 = new FenreVik.control.HpSwitch();
            this.SwitchItem7 = new System.Windows.Forms.Panel();
            this.uiLabel18 = new Sunny.UI.UILabel();
            this.hpSwitch7 = new FenreVik.control.HpSwitch();
            this.SwitchItem6 = new System.Windows.Forms.Panel();
            this.uiLabel17 = new Sunny.UI.UILabel();
            this.hpSwitch6 = new FenreVik.control.HpSwitch();
            this.SwitchItem5 = new System.Windows.Forms.Panel();
            this.uiLabel16 = new Sunny.UI.UILabel();
            this.hpSwitch5 = new FenreVik.control.HpSwitch();
            this.SwitchItem4 = new System.Windows.Forms.Panel();
            this.uiLabel15 = new Sunny.UI.UILabel();
            this.hpSwitch4 = new FenreVik.control.HpSwitch();
            this.SwitchItem3 = new System.Windows.Forms.Panel();
            this.uiLabel14 = new Sunny.UI.UILabel();
            this.hpSwitch3 = new FenreVik.control.HpSwitch();
            this.SwitchItem2 = new System.Windows.Forms.Panel();
            this.uiLabel13 = new Sunny.UI.UILabel();
            this.hpSwitch2 = new FenreVik.control.HpSwitch();
            this.panel4 = new System.Windows.Forms.Panel();
            this.VerLabel = new Sunny.UI.UILabel();
            this.EquiName = new Sunny.UI.UILabel();
            this.panel1 = new System.Windows.Forms.Panel();
            this.uiLabel11 = new Sunny.UI.UILabel();
            this.AutoRefreshSwitch = new Sunny.UI.UISwitch();
            this.uiLabel10 = new Sunny.UI.UILabel();
            this.uiLabel9 = new Sunny.UI.UILabel();
            this.uiPanel1 = new Sunny.UI.UIPanel();
            this.uiLabel28 = new Sunny.UI.UILabel();
            this.SwitchWrapP2.SuspendLayout();
            this.SwitchItem9.SuspendLayout();
            this.SwitchWrap2.SuspendLayout();
            this.SwitchItem16.SuspendLayout();
            this.SwitchItem15.SuspendLayout();
            this.SwitchItem14.SuspendLayout();
            this.SwitchItem13.SuspendLayout();
            this.SwitchItem12.SuspendLayout();
            this.SwitchItem11.SuspendLayout();
            this.SwitchItem10.SuspendLayout();
            this.uiPanel2.SuspendLayout();
            this.panel30.SuspendLayout();
            this.panel3.SuspendLayout();
            this.LightWrap.SuspendLayout();
            this.LightItem8.SuspendLayout();
            this.LightItem7.SuspendLayout();
            this.LightItem6.SuspendLayout();
            this.LightItem5.SuspendLayout();
            this.LightItem4.SuspendLayout();
            this.LightItem3.SuspendLayout();
            this.LightItem2.SuspendLayout();
            this.LightItem1.SuspendLayout();
            this.SwitchWrapP1.SuspendLayout();
            this.SwitchItem1.SuspendLayout();
            this.SwitchWrap1.SuspendLayout();
            this.SwitchItem8.SuspendLayout();
            this.SwitchItem7.SuspendLayout();
            this.SwitchItem6.SuspendLayout();
            this.SwitchItem5.SuspendLayout();
            this.SwitchItem4.SuspendLayout();
            this.SwitchItem3.SuspendLayout();
            this.SwitchItem2.SuspendLayout();
            this.panel4.SuspendLayout();
            this.panel1.SuspendLayout();
            this.uiPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // SwitchWrapP2
            // 
            resources.ApplyResources(this.SwitchWrapP2, "SwitchWrapP2");
            this.SwitchWrapP2.Controls.Add(this.SwitchItem9);
            this.SwitchWrapP2.Controls.Add(this.SwitchWrap2);
            this.SwitchWrapP2.Name = "SwitchWrapP2";
            // 
            // SwitchItem9
            // 
            resources.ApplyResources(this.SwitchItem9, "SwitchItem9");
            this.SwitchItem9.BackColor = System.Drawing.Color.White;
            this.SwitchItem9.Controls.Add(this.uiLabel20);
            this.SwitchItem9.Controls.Add(this.hpSwitch9);
            this.SwitchItem9.Name = "SwitchItem9";
            // 
            // uiLabel20
            // 
            resources.ApplyResources(this.uiLabel20, "uiLabel20");
            this.uiLabel20.Name = "uiLabel20";
            this.uiLabel20.Style = Sunny.UI.UIStyle.Custom;
            this.uiLabel20.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
            // 
            // hpSwitch9
            // 
            resources.ApplyResources(this.hpSwitch9, "hpSwitch9");
            this.hpSwitch9.Checked = false;
            this.hpSwitch9.FalseColor = System.Drawing.Color.FromArgb(189, 189, 189);
            this.hpSwitch9.FalseTextColr = System.Drawing.Color.White;
            this.hpSwitch9.Name = "hpSwitch9";
            this.hpSwitch9.SwitchType = FenreVik.control.SwitchType.Ellipse;
            this.hpSwitch9.Texts = new string[] { "On", "Off" };
            this.hpSwitch9.TrueColor = System.Drawing.Color.FromArgb(255, 77, 59);
            this.hpSwitch9.TrueTextColr = System.Drawing.Color.White;
            // 
            // SwitchWrap2
            // 
            resources.ApplyResources(this.SwitchWrap2, "SwitchWrap2");
            this.SwitchWrap2.Controls.Add(this.SwitchItem16);
            this.SwitchWrap2.Controls.Add(this.SwitchItem15);
            this.SwitchWrap2.Controls.Add(this.SwitchItem14);
            this.SwitchWrap2.Controls.Add(this.SwitchItem13);
            this.SwitchWrap2.Controls.Add(this.SwitchItem12);
            this.SwitchWrap2.Controls.Add(this.SwitchItem11);
            this.SwitchWrap2.Controls.Add(this.SwitchItem10);
            this.SwitchWrap2.FillColor = System.Drawing.Color.White;
            this.SwitchWrap2.FillColor2 = System.Drawing.Color.FromArgb(248, 248, 248);
            this.SwitchWrap2.Name = "SwitchWrap2";
            this.SwitchWrap2.Radius = 0;
            this.SwitchWrap2.RectColor = System.Drawing.Color.LightGray;
            this.SwitchWrap2.RectDisableColor = System.Drawing.Color.LightGray;
            this.SwitchWrap2.Style = Sunny.UI.UIStyle.Custom;
            this.SwitchWrap2.StyleCustomMode = true;
            this.SwitchWrap2.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.SwitchWrap2.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
            // 
            // SwitchItem16
            // 
            resources.ApplyResources(this.SwitchItem16, "SwitchItem16");
            this.SwitchItem16.BackColor = System.Drawing.Color.White;
            this.SwitchItem16.Controls.Add(this.uiLabel21);
            this.SwitchItem16.Controls.Add(this.hpSwitch10);
            this.SwitchItem16.Name = "SwitchItem16";
            // 
            // uiLabel21
            // 
            resources.ApplyResources(this.uiLabel21, "uiLabel21");
            this.uiLabel21.Name = "uiLabel21";
            this.uiLabel21.Style = Sunny.UI.UIStyle.Custom;
            this.uiLabel21.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
            // 
            // hpSwitch10
            // 
            resources.ApplyResources(this.hpSwitch10, "hpSwitch10");
            this.hpSwitch10.Checked = false;
            this.hpSwitch10.FalseColor = System.Drawing.Color.FromArgb(189, 189, 189);
            this.hpSwitch10.FalseTextColr = System.Drawing.Color.White;
            this.hpSwitch10.Name = "hpSwitch10";
            this.hpSwitch10.SwitchType = FenreVik.control.SwitchType.Ellipse;
            this.hpSwitch10.Texts = new string[] { "On", "Off" };
            this.hpSwitch10.TrueColor = System.Drawing.Color.FromArgb(255, 77, 59);
            this.hpSwitch10.TrueTextColr = System.Drawing.Color.White;
            // 
            // SwitchItem15
            // 
            resources.ApplyResources(this.SwitchItem15, "SwitchItem15");
            this.SwitchItem15.BackColor = System.Drawing.Color.White;
            this.SwitchItem15.Controls.Add(this.uiLabel22);
            this.SwitchItem15.Controls.Add(this.hpSwitch11);
            this.SwitchItem15.Name = "SwitchItem15";
            // 
            // uiLabel22
            // 
            resources.ApplyResources(this.uiLabel22, "uiLabel22");
            this.uiLabel22.Name = "uiLabel22";
            this.uiLabel22.Style = Sunny.UI.UIStyle.Custom;
            this.uiLabel22.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
            // 
            // hpSwitch11
            // 
            resources.ApplyResources(this.hpSwitch11, "hpSwitch11");
            this.hpSwitch11.Checked = false;
            this.hpSwitch11.FalseColor = System.Drawing.Color.FromArgb(189, 189, 189);
            this.hpSwitch11.FalseTextColr = System.Drawing.Color.White;
            this.hpSwitch11.Name = "hpSwitch11";
            this.hpSwitch11.SwitchType = FenreVik.control.SwitchType.Ellipse;
            this.hpSwitch11.Texts = new string[] { "On", "Off" };
            this.hpSwitch11.TrueColor = System.Drawing.Color.FromArgb(255, 77, 59);
            this.hpSwitch11.TrueTextColr = System.Drawing.Color.White;
            // 
            // SwitchItem14
            // 
            resources.ApplyResources(this.SwitchItem14, "SwitchItem14");
            this.SwitchItem14.BackColor = System.Drawing.Color.White;
            this.SwitchItem14.Controls.Add(this.uiLabel23);
            this.SwitchItem14.Controls.Add(this.hpSwitch12);
            this.SwitchItem14.Name = "SwitchItem14";
            // 
            // uiLabel23
            // 
            resources.ApplyResources(this.uiLabel23, "uiLabel23");
            this.uiLabel23.Name = "uiLabel23";
            this.uiLabel23.Style = Sunny.UI.UIStyle.Custom;
            this.uiLabel23.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
            // 
            // hpSwitch12
            // 
            resources.ApplyResources(this.hpSwitch12, "hpSwitch12");
            this.hpSwitch12.Checked = false;
            this.hpSwitch12.FalseColor = System.Drawing.Color.FromArgb(189, 189, 189);
            this.hpSwitch12.FalseTextColr = System.Drawing.Color.White;
            this.hpSwitch12.Name = "hpSwitch12";
            this.hpSwitch12.SwitchType = FenreVik.control.SwitchType.Ellipse;
            this.hpSwitch12.Texts = new string[] { "On", "Off" };
            this.hpSwitch12.TrueColor = System.Drawing.Color.FromArgb(255, 77, 59);
            this.hpSwitch12.TrueTextColr = System.Drawing.Color.White;
            // 
            // SwitchItem13
            // 
            resources.ApplyResources(this.SwitchItem13, "SwitchItem13");
            this.SwitchItem13.BackColor = System.Drawing.Color.White;
            this.SwitchItem13.Controls.Add(this.uiLabel24);
            this.SwitchItem13.Controls.Add(this.hpSwitch13);
            this.SwitchItem13.Name = "SwitchItem13";
            // 
            // uiLabel24
            // 
            resources.ApplyResources(this.uiLabel24, "uiLabel24");
            this.uiLabel24.Name = "uiLabel24";
            this.uiLabel24.Style = Sunny.UI.UIStyle.Custom;
            this.uiLabel24.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
            // 
            // hpSwitch13
            // 
            resources.ApplyResources(this.hpSwitch13, "hpSwitch13");
            this.hpSwitch13.Checked = false;
            this.hpSwitch13.FalseColor = System.Drawing.Color.FromArgb(189, 189, 189);
            this.hpSwitch13.FalseTextColr = System.Drawing.Color.White;
            this.hpSwitch13.Name = "hpSwitch13";
            this.hpSwitch13.SwitchType = FenreVik.control.SwitchType.Ellipse;
            this.hpSwitch13.Texts = new string[] { "On", "Off" };
            this.hpSwitch13.TrueColor = System.Drawing.Color.FromArgb(255, 77, 59);
            this.hpSwitch13.TrueTextColr = System.Drawing.Color.White;
            // 
            // SwitchItem12
            // 
            resources.ApplyResources(this.SwitchItem12, "SwitchItem12");
            this.SwitchItem12.BackColor = System.Drawing.Color.White;
            this.SwitchItem12.Controls.Add(this.uiLabel25);
            this.SwitchItem12.Controls.Add(this.hpSwitch14);
            this.SwitchItem12.Name = "SwitchItem12";
            // 
            // uiLabel25
            // 
            resources.ApplyResources(this.uiLabel25, "uiLabel25");
            this.uiLabel25.Name = "uiLabel25";
            this.uiLabel25.Style = Sunny.UI.UIStyle.Custom;
            this.uiLabel25.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
            // 
            // hpSwitch14
            // 
            resources.ApplyResources(this.hpSwitch14, "hpSwitch14");
            this.hpSwitch14.Checked = false;
            this.hpSwitch14.FalseColor = System.Drawing.Color.FromArgb(189, 189, 189);
            this.hpSwitch14.FalseTextColr = System.Drawing.Color.White;
            this.hpSwitch14.Name = "hpSwitch14";
            this.hpSwitch14.SwitchType = FenreVik.control.SwitchType.Ellipse;
            this.hpSwitch14.Texts = new string[] { "On", "Off" };
            this.hpSwitch14.TrueColor = System.Drawing.Color.FromArgb(255, 77, 59);
            this.hpSwitch14.TrueTextColr = System.Drawing.Color.White;
            // 
            // SwitchItem11
            // 
            resources.ApplyResources(this.SwitchItem11, "SwitchItem11");
            this.SwitchItem11.BackColor = System.Drawing.Color.White;
            this.SwitchItem11.Controls.Add(this.uiLabel26);
            this.SwitchItem11.Controls.Add(this.hpSwitch15);
            this.SwitchItem11.Name = "SwitchItem11";
            // 
            // uiLabel26
            // 
            resources.ApplyResources(this.uiLabel26, "uiLabel26");
            this.uiLabel26.Name = "uiLabel26";
            this.uiLabel26.Style = Sunny.UI.UIStyle.Custom;
            this.uiLabel26.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
            // 
            // hpSwitch15
            // 
            resources.ApplyResources(this.hpSwitch15, "hpSwitch15");
            this.hpSwitch15.Checked = false;
            this.hpSwitch15.FalseColor = System.Drawing.Color.FromArgb(189, 189, 189);
            this.hpSwitch15.FalseTextColr = System.Drawing.Color.White;
            this.hpSwitch15.Name = "hpSwitch15";
            this.hpSwitch15.SwitchType = FenreVik.control.SwitchType.Ellipse;
            this.hpSwitch15.Texts = new string[] { "On", "Off" };
            this.hpSwitch15.TrueColor = System.Drawing.Color.FromArgb(255, 77, 59);
            this.hpSwitch15.TrueTextColr = System.Drawing.Color.White;
            // 
            // SwitchItem10
            // 
            resources.ApplyResources(this.SwitchItem10, "SwitchItem10");
            this.SwitchItem10.BackColor = System.Drawing.Color.White;
            this.SwitchItem10.Controls.Add(this.uiLabel27);
            this.SwitchItem10.Controls.Add(this.hpSwitch16);
            this.SwitchItem10.Name = "SwitchItem10";
            // 
            // uiLabel27
            // 
            resources.ApplyResources(this.uiLabel27, "uiLabel27");
            this.uiLabel27.Name = "uiLabel27";
            this.uiLabel27.Style = Sunny.UI.UIStyle.Custom;
            this.uiLabel27.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
            // 
            // hpSwitch16
            // 
            resources.ApplyResources(this.hpSwitch16, "hpSwitch16");
            this.hpSwitch16.Checked = false;
            this.hpSwitch16.FalseColor = System.Drawing.Color.FromArgb(189, 189, 189);
            this.hpSwitch16.FalseTextColr = System.Drawing.Color.White;
            this.hpSwitch16.Name = "hpSwitch16";
            this.hpSwitch16.SwitchType = FenreVik.control.SwitchType.Ellipse;
            this.hpSwitch16.Texts = new string[] { "On", "Off" };
            this.hpSwitch16.TrueColor = System.Drawing.Color.FromArgb(255, 77, 59);
            this.hpSwitch16.TrueTextColr = System.Drawing.Color.White;
            // 
            // uiPanel2
            // 
            resources.ApplyResources(this.uiPanel2, "uiPanel2");
            this.uiPanel2.BackColor = System.Drawing.Color.White;
            this.uiPanel2.Controls.Add(this.panel30);
            this.uiPanel2.Controls.Add(this.panel3);
            this.uiPanel2.Controls.Add(this.SwitchWrapP2);
            this.uiPanel2.Controls.Add(this.SwitchWrapP1);
            this.uiPanel2.Controls.Add(this.panel4);
            this.uiPanel2.FillColor = System.Drawing.Color.White;
            this.uiPanel2.FillColor2 = System.Drawing.Color.White;
            this.uiPanel2.Name = "uiPanel2";
            this.uiPanel2.Radius = 0;
            this.uiPanel2.RectColor = System.Drawing.Color.FromArgb(173, 178, 181);
            this.uiPanel2.RectSides = System.Windows.Forms.ToolStripStatusLabelBorderSides.None;
            this.uiPanel2.Style = Sunny.UI.UIStyle.Custom;
            this.uiPanel2.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.uiPanel2.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
            // 
            // panel30
            // 
            resources.ApplyResources(this.panel30, "panel30");
            this.panel30.Controls.Add(this.ChartPanel);
            this.panel30.Name = "panel30";
            // 
            // ChartPanel
            // 
            resources.ApplyResources(this.ChartPanel, "ChartPanel");
            this.ChartPanel.Name = "ChartPanel";
            // 
            // panel3
            // 
            resources.ApplyResources(this.panel3, "panel3");
            this.panel3.Controls.Add(this.LightWrap);
            this.panel3.Name = "panel3";
            // 
            // LightWrap
            // 
            resources.ApplyResources(this.LightWrap, "LightWrap");
            this.LightWrap.Controls.Add(this.LightItem8);
            this.LightWrap.Controls.Add(this.LightItem7);
            this.LightWrap.Controls.Add(this.LightItem6);
            this.LightWrap.Controls.Add(this.LightItem5);
            this.LightWrap.Controls.Add(this.LightItem4);
            this.LightWrap.Controls.Add(this.LightItem3);
            this.LightWrap.Controls.Add(this.LightItem2);
            this.LightWrap.Controls.Add(this.LightItem1);
            this.LightWrap.FillColor = System.Drawing.Color.White;
            this.LightWrap.FillColor2 = System.Drawing.Color.FromArgb(248, 248, 248);
            this.LightWrap.Name = "LightWrap";
            this.LightWrap.Radius = 0;
            this.LightWrap.RectColor = System.Drawing.Color.LightGray;
            this.LightWrap.RectDisableColor = System.Drawing.Color.LightGray;
            this.LightWrap.Style = Sunny.UI.UIStyle.Custom;
            this.LightWrap.StyleCustomMode = true;
            this.LightWrap.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.LightWrap.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
            // 
            // LightItem8
            // 
            resources.ApplyResources(this.LightItem8, "LightItem8");
            this.LightItem8.BackColor = System.Drawing.Color.White;
            this.LightItem8.Controls.Add(this.uiLight8);
            this.LightItem8.Controls.Add(this.uiLabel8);
            this.LightItem8.Name = "LightItem8";
            // 
            // uiLight8
            // 
            resources.ApplyResources(this.uiLight8, "uiLight8");
            this.uiLight8.Name = "uiLight8";
            this.uiLight8.Radius = 20;
            this.uiLight8.State = Sunny.UI.UILightState.Off;
            this.uiLight8.Style = Sunny.UI.UIStyle.Custom;
            this.uiLight8.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
            // 
            // uiLabel8
            // 
            resources.ApplyResources(this.uiLabel8, "uiLabel8");
            this.uiLabel8.Name = "uiLabel8";
            this.uiLabel8.Style = Sunny.UI.UIStyle.Custom;
            this.uiLabel8.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
            // 
            // LightItem7
            // 
            resources.ApplyResources(this.LightItem7, "LightItem7");
            this.LightItem7.BackColor = System.Drawing.Color.White;
            this.LightItem7.Controls.Add(this.uiLight7);
            this.LightItem7.Controls.Add(this.uiLabel7);
            this.LightItem7.Name = "LightItem7";
            // 
            // uiLight7
            // 
            resources.ApplyResources(this.uiLight7, "uiLight7");
            this.uiLight7.Name = "uiLight7";
            this.uiLight7.Radius = 20;
            this.uiLight7.State = Sunny.UI.UILightState.Off;
            this.uiLight7.Style = Sunny.UI.UIStyle.Custom;
            this.uiLight7.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
            // 
            // uiLabel7
            // 
            resources.ApplyResources(this.uiLabel7, "uiLabel7");
            this.uiLabel7.Name = "uiLabel7";
            this.uiLabel7.Style = Sunny.UI.UIStyle.Custom;
            this.uiLabel7.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
            // 
            // LightItem6
            // 
            resources.ApplyResources(this.LightItem6, "LightItem6");
            this.LightItem6.BackColor = System.Drawing.Color.White;
            this.LightItem6.Controls.Add(this.uiLight6);
            this.LightItem6.Controls.Add(this.uiLabel6);
            this.LightItem6.Name = "LightItem6";
            // 
            // uiLight6
            // 
            resources.ApplyResources(this.uiLight6, "uiLight6");
            this.uiLight6.Name = "uiLight6";
            this.uiLight6.Radius = 20;
            this.uiLight6.State = Sunny.UI.UILightState.Off;
            this.uiLight6.Style = Sunny.UI.UIStyle.Custom;
            this.uiLight6.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
            // 
            // uiLabel6
            // 
            resources.ApplyResources(this.uiLabel6, "uiLabel6");
            this.uiLabel6.Name = "uiLabel6";
            this.uiLabel6.Style = Sunny.UI.UIStyle.Custom;
            this.uiLabel6.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
            // 
            // LightItem5
            // 
            resources.ApplyResources(this.LightItem5, "LightItem5");
            this.LightItem5.BackColor = System.Drawing.Color.White;
            this.LightItem5.Controls.Add(this.uiLight5);
            this.LightItem5.Controls.Add(this.uiLabel5);
            this.LightItem5.Name = "LightItem5";
            // 
            // uiLight5
            // 
            resources.ApplyResources(this.uiLight5, "uiLight5");
            this.uiLight5.Name = "uiLight5";
            this.uiLight5.Radius = 20;
            this.uiLight5.State = Sunny.UI.UILightState.Off;
            this.uiLight5.Style = Sunny.UI.UIStyle.Custom;
            this.uiLight5.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
            // 
            // uiLabel5
            // 
            resources.ApplyResources(this.uiLabel5, "uiLabel5");
            this.uiLabel5.Name = "uiLabel5";
            this.uiLabel5.Style = Sunny.UI.UIStyle.Custom;
            this.uiLabel5.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
            // 
            // LightItem4
            // 
            resources.ApplyResources(this.LightItem4, "LightItem4");
            this.LightItem4.BackColor = System.Drawing.Color.White;
            this.LightItem4.Controls.Add(this.uiLight4);
            this.LightItem4.Controls.Add(this.uiLabel4);
            this.LightItem4.Name = "LightItem4";
            // 
            // uiLight4
            // 
            resources.ApplyResources(this.uiLight4, "uiLight4");
            this.uiLight4.Name = "uiLight4";
            this.uiLight4.Radius = 20;
            this.uiLight4.State = Sunny.UI.UILightState.Off;
            this.uiLight4.Style = Sunny.UI.UIStyle.Custom;
            this.uiLight4.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
            // 
            // uiLabel4
            // 
            resources.ApplyResources(this.uiLabel4, "uiLabel4");
            this.uiLabel4.Name = "uiLabel4";
            this.uiLabel4.Style = Sunny.UI.UIStyle.Custom;
            this.uiLabel4.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
            // 
            // LightItem3
            // 
            resources.ApplyResources(this.LightItem3, "LightItem3");
            this.LightItem3.BackColor = System.Drawing.Color.White;
            this.LightItem3.Controls.Add(this.uiLight3);
            this.LightItem3.Controls.Add(this.uiLabel3);
            this.LightItem3.Name = "LightItem3";
            // 
            // uiLight3
            // 
            resources.ApplyResources(this.uiLight3, "uiLight3");
            this.uiLight3.Name = "uiLight3";
            this.uiLight3.Radius = 20;
            this.uiLight3.State = Sunny.UI.UILightState.Off;
            this.uiLight3.Style = Sunny.UI.UIStyle.Custom;
            this.uiLight3.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
            // 
            // uiLabel3
            // 
            resources.ApplyResources(this.uiLabel3, "uiLabel3");
            this.uiLabel3.Name = "uiLabel3";
            this.uiLabel3.Style = Sunny.UI.UIStyle.Custom;
            this.uiLabel3.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
            // 
            // LightItem2
            // 
            resources.ApplyResources(this.LightItem2, "LightItem2");
            this.LightItem2.BackColor = System.Drawing.Color.White;
            this.LightItem2.Controls.Add(this.uiLight2);
            this.LightItem2.Controls.Add(this.uiLabel2);
            this.LightItem2.Name = "LightItem2";
            // 
            // uiLight2
            // 
            resources.ApplyResources(this.uiLight2, "uiLight2");
            this.uiLight2.Name = "uiLight2";
            this.uiLight2.Radius = 20;
            this.uiLight2.State = Sunny.UI.UILightState.Off;
            this.uiLight2.Style = Sunny.UI.UIStyle.Custom;
            this.uiLight2.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
            // 
            // uiLabel2
            // 
            resources.ApplyResources(this.uiLabel2, "uiLabel2");
            this.uiLabel2.Name = "uiLabel2";
            this.uiLabel2.Style = Sunny.UI.UIStyle.Custom;
            this.uiLabel2.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
            // 
            // LightItem1
            // 
            resources.ApplyResources(this.LightItem1, "LightItem1");
            this.LightItem1.BackColor = System.Drawing.Color.White;
            this.LightItem1.Controls.Add(this.uiLight1);
            this.LightItem1.Controls.Add(this.uiLabel1);
            this.LightItem1.Name = "LightItem1";
            // 
            // uiLight1
            // 
            resources.ApplyResources(this.uiLight1, "uiLight1");
            this.uiLight1.Name = "uiLight1";
            this.uiLight1.Radius = 20;
            this.uiLight1.State = Sunny.UI.UILightState.Off;
            this.uiLight1.Style = Sunny.UI.UIStyle.Custom;
            this.uiLight1.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
            // 
            // uiLabel1
            // 
            resources.ApplyResources(this.uiLabel1, "uiLabel1");
            this.uiLabel1.Name = "uiLabel1";
            this.uiLabel1.Style = Sunny.UI.UIStyle.Custom;
            this.uiLabel1.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
            // 
            // SwitchWrapP1
            // 
            resources.ApplyResources(this.SwitchWrapP1, "SwitchWrapP1");
            this.SwitchWrapP1.Controls.Add(this.SwitchItem1);
            this.SwitchWrapP1.Controls.Add(this.SwitchWrap1);
            this.SwitchWrapP1.Name = "SwitchWrapP1";
            // 
            // SwitchItem1
            // 
            resources.ApplyResources(this.SwitchItem1, "SwitchItem1");
            this.SwitchItem1.BackColor = System.Drawing.Color.White;
            this.SwitchItem1.Controls.Add(this.uiLabel12);
            this.SwitchItem1.Controls.Add(this.hpSwitch1);
            this.SwitchItem1.Name = "SwitchItem1";
            // 
            // uiLabel12
            // 
            resources.ApplyResources(this.uiLabel12, "uiLabel12");
            this.uiLabel12.Name = "uiLabel12";
            this.uiLabel12.Style = Sunny.UI.UIStyle.Custom;
            this.uiLabel12.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
            // 
            // hpSwitch1
            // 
            resources.ApplyResources(this.hpSwitch1, "hpSwitch1");
            this.hpSwitch1.Checked = false;
            this.hpSwitch1.FalseColor = System.Drawing.Color.FromArgb(189, 189, 189);
            this.hpSwitch1.FalseTextColr = System.Drawing.Color.White;
            this.hpSwitch1.Name = "hpSwitch1";
            this.hpSwitch1.SwitchType = FenreVik.control.SwitchType.Ellipse;
            this.hpSwitch1.Texts = new string[] { "On", "Off" };
            this.hpSwitch1.TrueColor = System.Drawing.Color.FromArgb(255, 77, 59);
            this.hpSwitch1.TrueTextColr = System.Drawing.Color.White;
            this.hpSwitch1.CheckedChanged += new System.EventHandler(this.hpSwitch1_CheckedChanged);
            // 
            // SwitchWrap1
            // 
            resources.ApplyResources(this.SwitchWrap1, "SwitchWrap1");
            this.SwitchWrap1.Controls.Add(this.SwitchItem8);
            this.SwitchWrap1.Controls.Add(this.SwitchItem7);
            this.SwitchWrap1.Controls.Add(this.SwitchItem6);
            this.SwitchWrap1.Controls.Add(this.SwitchItem5);
            this.SwitchWrap1.Controls.Add(this.SwitchItem4);
            this.SwitchWrap1.Controls.Add(this.SwitchItem3);
            this.SwitchWrap1.Controls.Add(this.SwitchItem2);
            this.SwitchWrap1.FillColor = System.Drawing.Color.White;
            this.SwitchWrap1.FillColor2 = System.Drawing.Color.FromArgb(248, 248, 248);
            this.SwitchWrap1.Name = "SwitchWrap1";
            this.SwitchWrap1.Radius = 0;
            this.SwitchWrap1.RectColor = System.Drawing.Color.LightGray;
            this.SwitchWrap1.RectDisableColor = System.Drawing.Color.LightGray;
            this.SwitchWrap1.Style = Sunny.UI.UIStyle.Custom;
            this.SwitchWrap1.StyleCustomMode = true;
            this.SwitchWrap1.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.SwitchWrap1.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
            // 
            // SwitchItem8
            // 
            resources.ApplyResources(this.SwitchItem8, "SwitchItem8");
            this.SwitchItem8.BackColor = System.Drawing.Color.White;
            this.SwitchItem8.Controls.Add(this.uiLabel19);
            this.SwitchItem8.Controls.Add(this.hpSwitch8);
            this.SwitchItem8.Name = "SwitchItem8";
            // 
            // uiLabel19
            // 
            resources.ApplyResources(this.uiLabel19, "uiLabel19");
            this.uiLabel19.Name = "uiLabel19";
            this.uiLabel19.Style = Sunny.UI.UIStyle.Custom;
            this.uiLabel19.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
            // 
            // hpSwitch8
            // 
            resources.ApplyResources(this.hpSwitch8, "hpSwitch8");
            this.hpSwitch8.Checked = false;
            this.hpSwitch8.FalseColor = System.Drawing.Color.FromArgb(189, 189, 189);
            this.hpSwitch8.FalseTextColr = System.Drawing.Color.White;
            this.hpSwitch8.Name = "hpSwitch8";
            this.hpSwitch8.SwitchType = FenreVik.control.SwitchType.Ellipse;
            this.hpSwitch8.Texts = new string[] { "On", "Off" };
            this.hpSwitch8.TrueColor = System.Drawing.Color.FromArgb(255, 77, 59);
            this.hpSwitch8.TrueTextColr = System.Drawing.Color.White;
            this.hpSwitch8.CheckedChanged += new System.EventHandler(this.hpSwitch8_CheckedChanged);
            // 
            // SwitchItem7
            // 
            resources.ApplyResources(this.SwitchItem7, "SwitchItem7");
            this.SwitchItem7.BackColor = System.Drawing.Color.White;
            this.SwitchItem7.Controls.Add(this.uiLabel18);
            this.SwitchItem7.Controls.Add(this.hpSwitch7);
            this.SwitchItem7.Name = "SwitchItem7";
            // 
            // uiLabel18
            // 
            resources.ApplyResources(this.uiLabel18, "uiLabel18");
            this.uiLabel18.Name = "uiLabel18";
            this.uiLabel18.Style = Sunny.UI.UIStyle.Custom;
            this.uiLabel18.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
            // 
            // hpSwitch7
            // 
            resources.ApplyResources(this.hpSwitch7, "hpSwitch7");
            this.hpSwitch7.Checked = false;
            this.hpSwitch7.FalseColor = System.Drawing.Color.FromArgb(189, 189, 189);
            this.hpSwitch7.FalseTextColr = System.Drawing.Color.White;
            this.hpSwitch7.Name = "hpSwitch7";
            this.hpSwitch7.SwitchType = FenreVik.control.SwitchType.Ellipse;
            this.hpSwitch7.Texts = new string[] { "On", "Off" };
            this.hpSwitch7.TrueColor = System.Drawing.Color.FromArgb(255, 77, 59);
            this.hpSwitch7.TrueTextColr = System.Drawing.Color.White;
            this.hpSwitch7.CheckedChanged += new System.EventHandler(this.hpSwitch7_CheckedChanged);
            // 
            // SwitchItem6
            // 
            resources.ApplyResources(this.SwitchItem6, "SwitchItem6");
            this.SwitchItem6.BackColor = System.Drawing.Color.White;
            this.SwitchItem6.Controls.Add(this.uiLabel17);
            this.SwitchItem6.Controls.Add(this.hpSwitch6);
            this.SwitchItem6.Name = "SwitchItem6";
            // 
            // uiLabel17
            // 
            resources.ApplyResources(this.uiLabel17, "uiLabel17");
            this.uiLabel17.Name = "uiLabel17";
            this.uiLabel17.Style = Sunny.UI.UIStyle.Custom;
            this.uiLabel17.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
            // 
            // hpSwitch6
            // 
            resources.ApplyResources(this.hpSwitch6, "hpSwitch6");
            this.hpSwitch6.Checked = false;
            this.hpSwitch6.FalseColor = System.Drawing.Color.FromArgb(189, 189, 189);
            this.hpSwitch6.FalseTextColr = System.Drawing.Color.White;
            this.hpSwitch6.Name = "hpSwitch6";
            this.hpSwitch6.SwitchType = FenreVik.control.SwitchType.Ellipse;
            this.hpSwitch6.Texts = new string[] { "On", "Off" };
            this.hpSwitch6.TrueColor = System.Drawing.Color.FromArgb(255, 77, 59);
            this.hpSwitch6.TrueTextColr = System.Drawing.Color.White;
            this.hpSwitch6.CheckedChanged += new System.EventHandler(this.hpSwitch6_CheckedChanged);
            // 
            // SwitchItem5
            // 
            resources.ApplyResources(this.SwitchItem5, "SwitchItem5");
            this.SwitchItem5.BackColor = System.Drawing.Color.White;
            this.SwitchItem5.Controls.Add(this.uiLabel16);
            this.SwitchItem5.Controls.Add(this.hpSwitch5);
            this.SwitchItem5.Name = "SwitchItem5";
            // 
            // uiLabel16
            // 
            resources.ApplyResources(this.uiLabel16, "uiLabel16");
            this.uiLabel16.Name = "uiLabel16";
            this.uiLabel16.Style = Sunny.UI.UIStyle.Custom;
            this.uiLabel16.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
            // 
            // hpSwitch5
            // 
            resources.ApplyResources(this.hpSwitch5, "hpSwitch5");
            this.hpSwitch5.Checked = false;
            this.hpSwitch5.FalseColor = System.Drawing.Color.FromArgb(189, 189, 189);
            this.hpSwitch5.FalseTextColr = System.Drawing.Color.White;
            this.hpSwitch5.Name = "hpSwitch5";
            this.hpSwitch5.SwitchType = FenreVik.control.SwitchType.Ellipse;
            this.hpSwitch5.Texts = new string[] { "On", "Off" };
            this.hpSwitch5.TrueColor = System.Drawing.Color.FromArgb(255, 77, 59);
            this.hpSwitch5.TrueTextColr = System.Drawing.Color.White;
            this.hpSwitch5.CheckedChanged += new System.EventHandler(this.hpSwitch5_CheckedChanged);
            // 
            // SwitchItem4
            // 
            resources.ApplyResources(this.SwitchItem4, "SwitchItem4");
            this.SwitchItem4.BackColor = System.Drawing.Color.White;
            this.SwitchItem4.Controls.Add(this.uiLabel15);
            this.SwitchItem4.Controls.Add(this.hpSwitch4);
            this.SwitchItem4.Name = "SwitchItem4";
            // 
            // uiLabel15
            // 
            resources.ApplyResources(this.uiLabel15, "uiLabel15");
            this.uiLabel15.Name = "uiLabel15";
            this.uiLabel15.Style = Sunny.UI.UIStyle.Custom;
            this.uiLabel15.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
            // 
            // hpSwitch4
            // 
            resources.ApplyResources(this.hpSwitch4, "hpSwitch4");
            this.hpSwitch4.Checked = false;
            this.hpSwitch4.FalseColor = System.Drawing.Color.FromArgb(189, 189, 189);
            this.hpSwitch4.FalseTextColr = System.Drawing.Color.White;
            this.hpSwitch4.Name = "hpSwitch4";
            this.hpSwitch4.SwitchType = FenreVik.control.SwitchType.Ellipse;
            this.hpSwitch4.Texts = new string[] { "On", "Off" };
            this.hpSwitch4.TrueColor = System.Drawing.Color.FromArgb(255, 77, 59);
            this.hpSwitch4.TrueTextColr = System.Drawing.Color.White;
            this.hpSwitch4.CheckedChanged += new System.EventHandler(this.hpSwitch4_CheckedChanged);
            // 
            // SwitchItem3
            // 
            resources.ApplyResources(this.SwitchItem3, "SwitchItem3");
            this.SwitchItem3.BackColor = System.Drawing.Color.White;
            this.SwitchItem3.Controls.Add(this.uiLabel14);
            this.SwitchItem3.Controls.Add(this.hpSwitch3);
            this.SwitchItem3.Name = "SwitchItem3";
            // 
            // uiLabel14
            // 
            resources.ApplyResources(this.uiLabel14, "uiLabel14");
            this.uiLabel14.Name = "uiLabel14";
            this.uiLabel14.Style = Sunny.UI.UIStyle.Custom;
            this.uiLabel14.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
            // 
            // hpSwitch3
            // 
            resources.ApplyResources(this.hpSwitch3, "hpSwitch3");
            this.hpSwitch3.Checked = false;
            this.hpSwitch3.FalseColor = System.Drawing.Color.FromArgb(189, 189, 189);
            this.hpSwitch3.FalseTextColr = System.Drawing.Color.White;
            this.hpSwitch3.Name = "hpSwitch3";
            this.hpSwitch3.SwitchType = FenreVik.control.SwitchType.Ellipse;
            this.hpSwitch3.Texts = new string[] { "On", "Off" };
            this.hpSwitch3.TrueColor = System.Drawing.Color.FromArgb(255, 77, 59);
            this.hpSwitch3.TrueTextColr = System.Drawing.Color.White;
            this.hpSwitch3.CheckedChanged += new System.EventHandler(this.hpSwitch3_CheckedChanged);
            // 
            // SwitchItem2
            // 
            resources.ApplyResources(this.SwitchItem2, "SwitchItem2");
            this.SwitchItem2.BackColor = System.Drawing.Color.White;
            this.SwitchItem2.Controls.Add(this.uiLabel13);
            this.SwitchItem2.Controls.Add(this.hpSwitch2);
            this.SwitchItem2.Name = "SwitchItem2";
            // 
            // uiLabel13
            // 
            resources.ApplyResources(this.uiLabel13, "uiLabel13");
            this.uiLabel13.Name = "uiLabel13";
            this.uiLabel13.Style = Sunny.UI.UIStyle.Custom;
            this.uiLabel13.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
            // 
            // hpSwitch2
            // 
            resources.ApplyResources(this.hpSwitch2, "hpSwitch2");
            this.hpSwitch2.Checked = false;
            this.hpSwitch2.FalseColor = System.Drawing.Color.FromArgb(189, 189, 189);
            this.hpSwitch2.FalseTextColr = System.Drawing.Color.White;
            this.hpSwitch2.Name = "hpSwitch2";
            this.hpSwitch2.SwitchType = FenreVik.control.SwitchType.Ellipse;
            this.hpSwitch2.Texts = new string[] { "On", "Off" };
            this.hpSwitch2.TrueColor = System.Drawing.Color.FromArgb(255, 77, 59);
            this.hpSwitch2.TrueTextColr = System.Drawing.Color.White;
            this.hpSwitch2.CheckedChanged += new System.EventHandler(this.hpSwitch2_CheckedChanged);
            // 
            // panel4
            // 
            resources.ApplyResources(this.panel4, "panel4");
            this.panel4.Controls.Add(this.VerLabel);
            this.panel4.Controls.Add(this.EquiName);
            this.panel4.Controls.Add(this.panel1);
            this.panel4.Controls.Add(this.uiLabel10);
            this.panel4.Controls.Add(this.uiLabel9);
            this.panel4.Name = "panel4";
            // 
            // VerLabel
            // 
            resources.ApplyResources(this.VerLabel, "VerLabel");
            this.VerLabel.Name = "VerLabel";
            this.VerLabel.Style = Sunny.UI.UIStyle.Custom;
            this.VerLabel.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
            // 
            // EquiName
            // 
            resources.ApplyResources(this.EquiName, "EquiName");
            this.EquiName.Name = "EquiName";
            this.EquiName.Style = Sunny.UI.UIStyle.Custom;
            this.EquiName.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
            // 
            // panel1
            // 
            resources.ApplyResources(this.panel1, "panel1");
            this.panel1.Controls.Add(this.uiLabel11);
            this.panel1.Controls.Add(this.AutoRefreshSwitch);
            this.panel1.Name = "panel1";
            // 
            // uiLabel11
            // 
            resources.ApplyResources(this.uiLabel11, "uiLabel11");
            this.uiLabel11.Name = "uiLabel11";
            this.uiLabel11.Style = Sunny.UI.UIStyle.Custom;
            this.uiLabel11.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
            // 
            // AutoRefreshSwitch
            // 
            resources.ApplyResources(this.AutoRefreshSwitch, "AutoRefreshSwitch");
            this.AutoRefreshSwitch.ActiveColor = System.Drawing.Color.FromArgb(38, 66, 149);
            this.AutoRefreshSwitch.InActiveColor = System.Drawing.Color.FromArgb(189, 189, 189);
            this.AutoRefreshSwitch.Name = "AutoRefreshSwitch";
            this.AutoRefreshSwitch.Style = Sunny.UI.UIStyle.Custom;
            this.AutoRefreshSwitch.StyleCustomMode = true;
            this.AutoRefreshSwitch.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
            this.AutoRefreshSwitch.Click += new System.EventHandler(this.AutoRefreshSwitch_Click);
            // 
            // uiLabel10
            // 
            resources.ApplyResources(this.uiLabel10, "uiLabel10");
            this.uiLabel10.Name = "uiLabel10";
            this.uiLabel10.Style = Sunny.UI.UIStyle.Custom;
            this.uiLabel10.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
            // 
            // uiLabel9
            // 
            resources.ApplyResources(this.uiLabel9, "uiLabel9");
            this.uiLabel9.Name = "uiLabel9";
            this.uiLabel9.Style = Sunny.UI.UIStyle.Custom;
            this.uiLabel9.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
            // 
            // uiPanel1
            // 
            resources.ApplyResources(this.uiPanel1, "uiPanel1");
            this.uiPanel1.Controls.Add(this.uiLabel28);
            this.uiPanel1.FillColor = System.Drawing.Color.FromArgb(38, 66, 149);
            this.uiPanel1.ForeColor = System.Drawing.Color.White;
            this.uiPanel1.Name = "uiPanel1";
            this.uiPanel1.RadiusSides = Sunny.UI.UICornerRadiusSides.LeftTop | Sunny.UI.UICornerRadiusSides.RightTop;
            this.uiPanel1.RectColor = System.Drawing.Color.FromArgb(38, 66, 149);
            this.uiPanel1.RectSides = System.Windows.Forms.ToolStripStatusLabelBorderSides.None;
            this.uiPanel1.Style = Sunny.UI.UIStyle.Custom;
            this.uiPanel1.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.uiPanel1.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
            // 
            // uiLabel28
            // 
            resources.ApplyResources(this.uiLabel28, "uiLabel28");
            this.uiLabel28.BackColor = System.Drawing.Color.FromArgb(38, 66, 149);
            this.uiLabel28.ForeColor = System.Drawing.Color.White;
            this.uiLabel28.Name = "uiLabel28";
            this.uiLabel28.Style = Sunny.UI.UIStyle.Custom;
            this.uiLabel28.StyleCustomMode = true;
            this.uiLabel28.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
            // 
            // ControlPanel
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.uiPanel2);
            this.Controls.Add(this.uiPanel1);
            this.Name = "ControlPanel";
            this.SwitchWrapP2.ResumeLayout(false);
            this.SwitchItem9.ResumeLayout(false);
            this.SwitchWrap2.ResumeLayout(false);
            this.SwitchItem16.ResumeLayout(false);
            this.SwitchItem15.ResumeLayout(false);
            this.SwitchItem14.ResumeLayout(false);
            this.SwitchItem13.ResumeLayout(false);
            this.SwitchItem12.ResumeLayout(false);
            this.SwitchItem11.ResumeLayout(false);
            this.SwitchItem10.ResumeLayout(false);
            this.uiPanel2.ResumeLayout(false);
            this.panel30.ResumeLayout(false);
            this.panel3.ResumeLayout(false);
            this.LightWrap.ResumeLayout(false);
            this.LightItem8.ResumeLayout(false);
            this.LightItem7.ResumeLayout(false);
            this.LightItem6.ResumeLayout(false);
            this.LightItem5.ResumeLayout(false);
            this.LightItem4.ResumeLayout(false);
            this.LightItem3.ResumeLayout(false);
            this.LightItem2.ResumeLayout(false);
            this.LightItem1.ResumeLayout(false);
            this.SwitchWrapP1.ResumeLayout(false);
            this.SwitchItem1.ResumeLayout(false);
            this.SwitchWrap1.ResumeLayout(false);
            this.SwitchItem8.ResumeLayout(false);
            this.SwitchItem7.ResumeLayout(false);
            this.SwitchItem6.ResumeLayout(false);
            this.SwitchItem5.ResumeLayout(false);
            this.SwitchItem4.ResumeLayout(false);
            this.SwitchItem3.ResumeLayout(false);
            this.SwitchItem2.ResumeLayout(false);
            this.panel4.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.uiPanel1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.Panel SwitchWrapP2;
        private System.Windows.Forms.Panel SwitchItem9;
        private Sunny.UI.UILabel uiLabel20;
        private FenreVik.control.HpSwitch hpSwitch9;
        private Sunny.UI.UIPanel SwitchWrap2;
        private System.Windows.Forms.Panel SwitchItem16;
        private Sunny.UI.UILabel uiLabel21;
        private FenreVik.control.HpSwitch hpSwitch10;
        private System.Windows.Forms.Panel SwitchItem15;
        private Sunny.UI.UILabel uiLabel22;
        private FenreVik.control.HpSwitch hpSwitch11;
        private System.Windows.Forms.Panel SwitchItem14;
        private Sunny.UI.UILabel uiLabel23;
        private FenreVik.control.HpSwitch hpSwitch12;
        private System.Windows.Forms.Panel SwitchItem13;
        private Sunny.UI.UILabel uiLabel24;
        private FenreVik.control.HpSwitch hpSwitch13;
        private System.Windows.Forms.Panel SwitchItem12;
        private Sunny.UI.UILabel uiLabel25;
        private FenreVik.control.HpSwitch hpSwitch14;
        private System.Windows.Forms.Panel SwitchItem11;
        private Sunny.UI.UILabel uiLabel26;
        private FenreVik.control.HpSwitch hpSwitch15;
        private System.Windows.Forms.Panel SwitchItem10;
        private Sunny.UI.UILabel uiLabel27;
        private FenreVik.control.HpSwitch hpSwitch16;
        private Sunny.UI.UIPanel uiPanel2;
        private System.Windows.Forms.Panel panel30;
        private ChartPanel ChartPanel;
        private System.Windows.Forms.Panel panel3;
        private Sunny.UI.UIPanel LightWrap;
        private System.Windows.Forms.Panel LightItem8;
        private Sunny.UI.UILight uiLight8;
        private Sunny.UI.UILabel uiLabel8;
        private System.Windows.Forms.Panel LightItem7;
        private Sunny.UI.UILight uiLight7;
        private Sunny.UI.UILabel uiLabel7;
        private System.Windows.Forms.Panel LightItem6;
        private Sunny.UI.UILight uiLight6;
        private Sunny.UI.UILabel uiLabel6;
        private System.Windows.Forms.Panel LightItem5;
        private Sunny.UI.UILight uiLight5;
        private Sunny.UI.UILabel uiLabel5;
        private System.Windows.Forms.Panel LightItem4;
        private Sunny.UI.UILight uiLight4;
        private Sunny.UI.UILabel uiLabel4;
        private System.Windows.Forms.Panel LightItem3;
        private Sunny.UI.UILight uiLight3;
        private Sunny.UI.UILabel uiLabel3;
        private System.Windows.Forms.Panel LightItem2;
        private Sunny.UI.UILight uiLight2;
        private Sunny.UI.UILabel uiLabel2;
        private System.Windows.Forms.Panel LightItem1;
        private Sunny.UI.UILight uiLight1;
        private Sunny.UI.UILabel uiLabel1;
        private System.Windows.Forms.Panel SwitchWrapP1;
        private System.Windows.Forms.Panel SwitchItem1;
        private Sunny.UI.UILabel uiLabel12;
        private FenreVik.control.HpSwitch hpSwitch1;
        private Sunny.UI.UIPanel SwitchWrap1;
        private System.Windows.Forms.Panel SwitchItem8;
        private Sunny.UI.UILabel uiLabel19;
        private FenreVik.control.HpSwitch hpSwitch8;
        private System.Windows.Forms.Panel SwitchItem7;
        private Sunny.UI.UILabel uiLabel18;
        private FenreVik.control.HpSwitch hpSwitch7;
        private System.Windows.Forms.Panel SwitchItem6;
        private Sunny.UI.UILabel uiLabel17;
        private FenreVik.control.HpSwitch hpSwitch6;
        private System.Windows.Forms.Panel SwitchItem5;
        private Sunny.UI.UILabel uiLabel16;
        private FenreVik.control.HpSwitch hpSwitch5;
        private System.Windows.Forms.Panel SwitchItem4;
        private Sunny.UI.UILabel uiLabel15;
        private FenreVik.control.HpSwitch hpSwitch4;
        private System.Windows.Forms.Panel SwitchItem3;
        private Sunny.UI.UILabel uiLabel14;
        private FenreVik.control.HpSwitch hpSwitch3;
        private System.Windows.Forms.Panel SwitchItem2;
        private Sunny.UI.UILabel uiLabel13;
        private FenreVik.control.HpSwitch hpSwitch2;
        private System.Windows.Forms.Panel panel4;
        private Sunny.UI.UILabel VerLabel;
        private Sunny.UI.UILabel EquiName;
        private System.Windows.Forms.Panel panel1;
        private Sunny.UI.UILabel uiLabel11;
        private Sunny.UI.UISwitch AutoRefreshSwitch;
        private Sunny.UI.UILabel uiLabel10;
        private Sunny.UI.UILabel uiLabel9;
        private Sunny.UI.UIPanel uiPanel1;
        private Sunny.UI.UILabel uiLabel28;
    }
}
