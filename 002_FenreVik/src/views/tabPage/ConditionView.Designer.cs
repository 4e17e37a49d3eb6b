namespace FenreVik.views.tabPage
{
    using FenreVik.EventBus;
    using HpEventBus;
    using PresentationControls;
    using Sunny.UI;
    using System;
    using System.ComponentModel;
    using System.Drawing;

    public partial class ConditionView : System.Windows.Forms.UserControl, IEventHandler<ModbusRevData>, FenreVik.tool.ViewInterface
    {

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ConditionView));
            PresentationControls.CheckBoxProperties checkBoxProperties1 = new PresentationControls.CheckBoxProperties();
            PresentationControls.CheckBoxProperties checkBoxProperties2 = new PresentationControls.CheckBoxProperties();
            this.uiLabel1 = new Sunny.UI.UILabel();
            this.panel1 = new System.Windows.Forms.Panel();
            this.uiLabel7 = new Sunny.UI.UILabel();
            this.uiLabel6 = new Sunny.UI.UILabel();
            this.uiLabel5 = new Sunny.UI.UILabel();
            this.uiLabel4 = new Sunny.UI.UILabel();
            this.uiLabel3 = new Sunny.UI.UILabel();
            this.uiLabel2 = new Sunny.UI.UILabel();
            this.ConditionItem1 = new Sunny.UI.UIPanel();
            this.Btn1 = new Sunny.UI.UIButton();
            this.uiPanel5 = new Sunny.UI.UIPanel();
            this.panel1_5 = new System.Windows.Forms.Panel();
            this.WeekCbox1 = new PresentationControls.CheckBoxComboBox();
            this.panel1_4 = new System.Windows.Forms.Panel();
            this.TimePicker1 = new Sunny.UI.UITimePicker();
            this.panel1_3 = new System.Windows.Forms.Panel();
            this.DatePicker1 = new Sunny.UI.UIDatePicker();
            this.panel1_2 = new System.Windows.Forms.Panel();
            this.Param2Tbox1 = new Sunny.UI.UITextBox();
            this.panel1_1 = new System.Windows.Forms.Panel();
            this.Param1Tbox1 = new Sunny.UI.UITextBox();
            this.OutputActionCbox1 = new Sunny.UI.UIComboBox();
            this.uiPanel4 = new Sunny.UI.UIPanel();
            this.OutputRegCbox1 = new Sunny.UI.UIComboBox();
            this.uiPanel3 = new Sunny.UI.UIPanel();
            this.InputRegCbox1 = new Sunny.UI.UIComboBox();
            this.uiPanel2 = new Sunny.UI.UIPanel();
            this.ConditionCbox1 = new Sunny.UI.UIComboBox();
            this.EnCheckBox1 = new Sunny.UI.UICheckBox();
            this.uiPanel8 = new Sunny.UI.UIPanel();
            this.ConditionItem2 = new Sunny.UI.UIPanel();
            this.Btn2 = new Sunny.UI.UIButton();
            this.uiPanel6 = new Sunny.UI.UIPanel();
            this.panel2_5 = new System.Windows.Forms.Panel();
            this.WeekCbox2 = new PresentationControls.CheckBoxComboBox();
            this.panel2_4 = new System.Windows.Forms.Panel();
            this.TimePicker2 = new Sunny.UI.UITimePicker();
            this.panel2_3 = new System.Windows.Forms.Panel();
            this.DatePicker2 = new Sunny.UI.UIDatePicker();
            this.panel2_2 = new System.Windows.Forms.Panel();
            this.Param2Tbox2 = new Sunny.UI.UITextBox();
            this.panel2_1 = new System.Windows.Forms.Panel();
            this.Param1Tbox2 = new Sunny.UI.UITextBox();
            this.OutputActionCbox2 = new Sunny.UI.UIComboBox();
            this.uiPanel13 = new Sunny.UI.UIPanel();
            this.OutputRegCbox2 = new Sunny.UI.UIComboBox();
            this.uiPanel14 = new Sunny.UI.UIPanel();
            this.InputRegCbox2 = new Sunny.UI.UIComboBox();
            this.uiPanel15 = new Sunny.UI.UIPanel();
            this.ConditionCbox2 = new Sunny.UI.UIComboBox();
            this.EnCheckBox2 = new Sunny.UI.UICheckBox();
            this.ConditionItem3 = new Sunny.UI.UIPanel();
            this.Btn3 = new Sunny.UI.UIButton();
            this.uiPanel7 = new Sunny.UI.UIPanel();
            this.panel3_5 = new System.Windows.Forms.Panel();
            this.WeekCbox3 = new PresentationControls.CheckBoxComboBox();
            this.panel3_4 = new System.Windows.Forms.Panel();
            this.TimePicker3 = new Sunny.UI.UITimePicker();
            this.panel3_3 = new System.Windows.Forms.Panel();
            this.DatePicker3 = new Sunny.UI.UIDatePicker();
            this.panel3_2 = new System.Windows.Forms.Panel();
            this.Param2Tbox3 = new Sunny.UI.UITextBox();
            this.panel3_1 = new System.Windows.Forms.Panel();
            this.Param1Tbox3 = new Sunny.UI.UITextBox();
            this.OutputActionCbox3 = new Sunny.UI.UIComboBox();
            this.uiPanel20 = new Sunny.UI.UIPanel();
            this.OutputRegCbox3 = new Sunny.UI.UIComboBox();
            this.uiPanel21 = new Sunny.UI.UIPanel();
            this.InputRegCbox3 = new Sunny.UI.UIComboBox();
            this.uiPanel22 = new Sunny.UI.UIPanel();
            this.ConditionCbox3 = new Sunny.UI.UIComboBox();
            this.EnCheckBox3 = new Sunny.UI.UICheckBox();
            this.uiPanel23 = new Sunny.UI.UIPanel();
            this.ConditionItem4 = new Sunny.UI.UIPanel();
            this.Btn4 = new Sunny.UI.UIButton();
            this.uiPanel64 = new Sunny.UI.UIPanel();
            this.panel4_5 = new System.Windows.Forms.Panel();
            this.WeekCbox4 = new PresentationControls.CheckBoxComboBox();
            this.panel4_4 = new System.Windows.Forms.Panel();
            this.TimePicker4 = new Sunny.UI.UITimePicker();
            this.panel4_3 = new System.Windows.Forms.Panel();
            this.DatePicker4 = new Sunny.UI.UIDatePicker();
            this.panel4_2 = new System.Windows.Forms.Panel();
            this.Param2Tbox4 = new Sunny.UI.UITextBox();
            this.panel4_1 = new System.Windows.Forms.Panel();
            this.Param1Tbox4 = new Sunny.UI.UITextBox();
            this.OutputActionCbox4 = new Sunny.UI.UIComboBox();
            this.uiPanel28 = new Sunny.UI.UIPanel();
            this.OutputRegCbox4 = new Sunny.UI.UIComboBox();
            this.uiPanel29 = new Sunny.UI.UIPanel();
            this.InputRegCbox4 = new Sunny.UI.UIComboBox();
            this.uiPanel30 = new Sunny.UI.UIPanel();
            this.ConditionCbox4 = new Sunny.UI.UIComboBox();
            this.EnCheckBox4 = new Sunny.UI.UICheckBox();
            this.uiPanel31 = new Sunny.UI.UIPanel();
            this.ConditionItem5 = new Sunny.UI.UIPanel();
            this.Btn5 = new Sunny.UI.UIButton();
            this.uiPanel65 = new Sunny.UI.UIPanel();
            this.panel5_5 = new System.Windows.Forms.Panel();
            this.WeekCbox5 = new PresentationControls.CheckBoxComboBox();
            this.panel5_4 = new System.Windows.Forms.Panel();
            this.TimePicker5 = new Sunny.UI.UITimePicker();
            this.panel5_3 = new System.Windows.Forms.Panel();
            this.DatePicker5 = new Sunny.UI.UIDatePicker();
            this.panel5_2 = new System.Windows.Forms.Panel();
            this.Param2Tbox5 = new Sunny.UI.UITextBox();
            this.panel5_1 = new System.Windows.Forms.Panel();
            this.Param1Tbox5 = new Sunny.UI.UITextBox();
            this.OutputActionCbox5 = new Sunny.UI.UIComboBox();
            this.uiPanel36 = new Sunny.UI.UIPanel();
            this.OutputRegCbox5 = new Sunny.UI.UIComboBox();
            this.uiPanel37 = new Sunny.UI.UIPanel();
            this.InputRegCbox5 = new Sunny.UI.UIComboBox();
            this.uiPanel38 = new Sunny.UI.UIPanel();
            this.ConditionCbox5 = new Sunny.UI.UIComboBox();
            this.EnCheckBox5 = new Sunny.UI.UICheckBox();
            this.uiPanel39 = new Sunny.UI.UIPanel();
            this.ConditionItem6 = new Sunny.UI.UIPanel();
            this.Btn6 = new Sunny.UI.UIButton();
            this.uiPanel66 = new Sunny.UI.UIPanel();
            this.panel6_5 = new System.Windows.Forms.Panel();
            this.WeekCbox6 = new PresentationControls.CheckBoxComboBox();
            this.panel6_4 = new System.Windows.Forms.Panel();
            this.TimePicker6 = new Sunny.UI.UITimePicker();
            this.panel6_3 = new System.Windows.Forms.Panel();
            this.DatePicker6 = new Sunny.UI.UIDatePicker();
            this.panel6_2 = new System.Windows.Forms.Panel();
            this.Param2Tbox6 = new Sunny.UI.UITextBox();
            this.panel6_1 = new System.Windows.Forms.Panel();
            this.Param1Tbox6 = new Sunny.UI.UITextBox();
            this.OutputActionCbox6 = new Sunny.UI.UIComboBox();
            this.uiPanel44 = new Sunny.UI.UIPanel();
            this.OutputRegCbox6 = new Sunny.UI.UIComboBox();
            this.uiPanel45 = new Sunny.UI.UIPanel();
            this.InputRegCbox6 = new Sunny.UI.UIComboBox();
            this.uiPanel46 = new Sunny.UI.UIPanel();
            this.ConditionCbox6 = new Sunny.UI.UIComboBox();
            this.EnCheckBox6 = new Sunny.UI.UICheckBox();
            this.uiPanel47 = new Sunny.UI.UIPanel();
            this.ConditionItem7 = new Sunny.UI.UIPanel();
            this.Btn7 = new Sunny.UI.UIButton();
            this.uiPanel67 = new Sunny.UI.UIPanel();
            this.panel7_5 = new System.Windows.Forms.Panel();
            this.WeekCbox7 = new PresentationControls.CheckBoxComboBox();
            this.panel7_4 = new System.Windows.Forms.Panel();
            this.TimePicker7 = new Sunny.UI.UITimePicker();
            this.panel7_3 = new System.Windows.Forms.Panel();
            this.DatePicker7 = new Sunny.UI.UIDatePicker();
            this.panel7_2 = new System.Windows.Forms.Panel();
            this.Param2Tbox7 = new Sunny.UI.UITextBox();
            this.panel7_1 = new System.Windows.Forms.Panel();
            this.Param1Tbox7 = new Sunny.UI.UITextBox();
            this.OutputActionCbox7 = new Sunny.UI.UIComboBox();
            this.uiPanel52 = new Sunny.UI.UIPanel();
            this.OutputRegCbox7 = new Sunny.UI.UIComboBox();
            this.uiPanel53 = new Sunny.UI.UIPanel();
            this.InputRegCbox7 = new Sunny.UI.UIComboBox();
            this.uiPanel54 = new Sunny.UI.UIPanel();
            this.ConditionCbox7 = new Sunny.UI.UIComboBox();
            this.EnCheckBox7 = new Sunny.UI.UICheckBox();
            this.uiPanel55 = new Sunny.UI.UIPanel();
            this.ConditionItem8 = new Sunny.UI.UIPanel();
            this.Btn8 = new Sunny.UI.UIButton();
            this.uiPanel68 = new Sunny.UI.UIPanel();
            this.panel8_5 = new System.Windows.Forms.Panel();
            this.WeekCbox8 = new PresentationControls.CheckBoxComboBox();
            this.panel8_4 = new System.Windows.Forms.Panel();
            this.TimePicker8 = new Sunny.UI.UITimePicker();
            this.panel8_3 = new System.Windows.Forms.Panel();
            this.DatePicker8 = new Sunny.UI.UIDatePicker();
            this.panel8_2 = new System.Windows.Forms.Panel();
            this.Param2Tbox8 = new Sunny.UI.UITextBox();
            this.panel8_1 = new System.Windows.Forms.Panel();
            this.Param1Tbox8 = new Sunny.UI.UITextBox();
            this.OutputActionCbox8 = new Sunny.UI.UIComboBox();
            this.uiPanel60 = new Sunny.UI.UIPanel();
            this.OutputRegCbox8 = new Sunny.UI.UIComboBox();
            this.uiPanel61 = new Sunny.UI.UIPanel();
            this.InputRegCbox8 = new Sunny.UI.UIComboBox();
            this.uiPanel62 = new Sunny.UI.UIPanel();
            this.ConditionCbox8 = new Sunny.UI.UIComboBox();
            this.EnCheckBox8 = new Sunny.UI.UICheckBox();
            this.uiPanel63 = new Sunny.UI.UIPanel();
            this.panel1.SuspendLayout();
            this.ConditionItem1.SuspendLayout();
            this.panel1_5.SuspendLayout();
            this.panel1_4.SuspendLayout();
            this.panel1_3.SuspendLayout();
            this.panel1_2.SuspendLayout();
            this.panel1_1.SuspendLayout();
            this.ConditionItem2.SuspendLayout();
            this.panel2_5.SuspendLayout();
            this.panel2_4.SuspendLayout();
            this.panel2_3.SuspendLayout();
            this.panel2_2.SuspendLayout();
            this.panel2_1.SuspendLayout();
            this.ConditionItem3.SuspendLayout();
            this.panel3_5.SuspendLayout();
            this.panel3_4.SuspendLayout();
            this.panel3_3.SuspendLayout();
            this.panel3_2.SuspendLayout();
            this.panel3_1.SuspendLayout();
            this.ConditionItem4.SuspendLayout();
            this.panel4_5.SuspendLayout();
            this.panel4_4.SuspendLayout();
            this.panel4_3.SuspendLayout();
            this.panel4_2.SuspendLayout();
            this.panel4_1.SuspendLayout();
            this.ConditionItem5.SuspendLayout();
            this.panel5_5.SuspendLayout();
            this.panel5_4.SuspendLayout();
            this.panel5_3.SuspendLayout();
            this.panel5_2.SuspendLayout();
            this.panel5_1.SuspendLayout();
            this.ConditionItem6.SuspendLayout();
            this.panel6_5.SuspendLayout();
            this.panel6_4.SuspendLayout();
            this.panel6_3.SuspendLayout();
            this.panel6_2.SuspendLayout();
            this.panel6_1.SuspendLayout();
            this.ConditionItem7.SuspendLayout();
            this.panel7_5.SuspendLayout();
            this.panel7_4.SuspendLayout();
            this.panel7_3.SuspendLayout();
            this.panel7_2.SuspendLayout();
            this.panel7_1.SuspendLayout();
            this.ConditionItem8.SuspendLayout();
            this.panel8_5.SuspendLayout();
            this.panel8_4.SuspendLayout();
            this.panel8_3.SuspendLayout();
            this.panel8_2.SuspendLayout();
            this.panel8_1.SuspendLayout();
            this.SuspendLayout();
            // 
            // uiLabel1
            // 
            resources.ApplyResources(this.uiLabel1, "uiLabel1");
            this.uiLabel1.Name = "uiLabel1";
            this.uiLabel1.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.uiLabel7);
            this.panel1.Controls.Add(this.uiLabel6);
            this.panel1.Controls.Add(this.uiLabel5);
            this.panel1.Controls.Add(this.uiLabel4);
            this.panel1.Controls.Add(this.uiLabel3);
            this.panel1.Controls.Add(this.uiLabel2);
            this.panel1.Controls.Add(this.uiLabel1);
            resources.ApplyResources(this.panel1, "panel1");
            this.panel1.Name = "panel1";
            // 
            // uiLabel7
            // 
            resources.ApplyResources(this.uiLabel7, "uiLabel7");
            this.uiLabel7.Name = "uiLabel7";
            this.uiLabel7.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
            // 
            // uiLabel6
            // 
            resources.ApplyResources(this.uiLabel6, "uiLabel6");
            this.uiLabel6.Name = "uiLabel6";
            this.uiLabel6.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
            // 
            // uiLabel5
            // 
            resources.ApplyResources(this.uiLabel5, "uiLabel5");
            this.uiLabel5.Name = "uiLabel5";
            this.uiLabel5.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
            // 
            // uiLabel4
            // 
            resources.ApplyResources(this.uiLabel4, "uiLabel4");
            this.uiLabel4.Name = "uiLabel4";
            this.uiLabel4.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
            // 
            // uiLabel3
            // 
            resources.ApplyResources(this.uiLabel3, "uiLabel3");
            this.uiLabel3.Name = "uiLabel3";
            this.uiLabel3.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
            // 
            // uiLabel2
            // 
            resources.ApplyResources(this.uiLabel2, "uiLabel2");
            this.uiLabel2.Name = "uiLabel2";
            this.uiLabel2.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
            // 
            // ConditionItem1
            // 
            this.ConditionItem1.Controls.Add(this.Btn1);
            this.ConditionItem1.Controls.Add(this.uiPanel5);
            this.ConditionItem1.Controls.Add(this.panel1_5);
            this.ConditionItem1.Controls.Add(this.panel1_4);
            this.ConditionItem1.Controls.Add(this.panel1_3);
            this.ConditionItem1.Controls.Add(this.panel1_2);
            this.ConditionItem1.Controls.Add(this.panel1_1);
            this.ConditionItem1.Controls.Add(this.OutputActionCbox1);
            this.ConditionItem1.Controls.Add(this.uiPanel4);
            this.ConditionItem1.Controls.Add(this.OutputRegCbox1);
            this.ConditionItem1.Controls.Add(this.uiPanel3);
            this.ConditionItem1.Controls.Add(this.InputRegCbox1);
            this.ConditionItem1.Controls.Add(this.uiPanel2);
            this.ConditionItem1.Controls.Add(this.ConditionCbox1);
            this.ConditionItem1.Controls.Add(this.EnCheckBox1);
            resources.ApplyResources(this.ConditionItem1, "ConditionItem1");
            this.ConditionItem1.FillColor = System.Drawing.Color.White;
            this.ConditionItem1.FillColor2 = System.Drawing.Color.White;
            this.ConditionItem1.Name = "ConditionItem1";
            this.ConditionItem1.RadiusSides = ((Sunny.UI.UICornerRadiusSides)(0));
            this.ConditionItem1.RectColor = System.Drawing.Color.LightGray;
            this.ConditionItem1.RectDisableColor = System.Drawing.Color.LightGray;
            this.ConditionItem1.Style = ((Sunny.UI.UIStyle)(0));
            this.ConditionItem1.StyleCustomMode = true;
            this.ConditionItem1.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.ConditionItem1.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
            // 
            // Btn1
            // 
            this.Btn1.BackColor = System.Drawing.Color.White;
            this.Btn1.Cursor = System.Windows.Forms.Cursors.Hand;
            resources.ApplyResources(this.Btn1, "Btn1");
            this.Btn1.FillColor = System.Drawing.Color.White;
            this.Btn1.FillColor2 = System.Drawing.Color.White;
            this.Btn1.FillHoverColor = System.Drawing.Color.FromArgb(((int)(((byte)(38)))), ((int)(((byte)(66)))), ((int)(((byte)(149)))));
            this.Btn1.FillPressColor = System.Drawing.Color.FromArgb(((int)(((byte)(38)))), ((int)(((byte)(66)))), ((int)(((byte)(149)))));
            this.Btn1.FillSelectedColor = System.Drawing.Color.FromArgb(((int)(((byte)(38)))), ((int)(((byte)(66)))), ((int)(((byte)(149)))));
            this.Btn1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(38)))), ((int)(((byte)(66)))), ((int)(((byte)(149)))));
            this.Btn1.Name = "Btn1";
            this.Btn1.RadiusSides = ((Sunny.UI.UICornerRadiusSides)(0));
            this.Btn1.RectColor = System.Drawing.Color.FromArgb(((int)(((byte)(38)))), ((int)(((byte)(66)))), ((int)(((byte)(149)))));
            this.Btn1.RectHoverColor = System.Drawing.Color.FromArgb(((int)(((byte)(38)))), ((int)(((byte)(66)))), ((int)(((byte)(149)))));
            this.Btn1.RectPressColor = System.Drawing.Color.FromArgb(((int)(((byte)(38)))), ((int)(((byte)(66)))), ((int)(((byte)(149)))));
            this.Btn1.RectSelectedColor = System.Drawing.Color.FromArgb(((int)(((byte)(38)))), ((int)(((byte)(66)))), ((int)(((byte)(149)))));
            this.Btn1.Style = ((Sunny.UI.UIStyle)(0));
            this.Btn1.StyleCustomMode = true;
            this.Btn1.TipsFont = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Btn1.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
            this.Btn1.Click += new System.EventHandler(this.Btn1_Click);
            // 
            // uiPanel5
            // 
            resources.ApplyResources(this.uiPanel5, "uiPanel5");
            this.uiPanel5.FillColor = System.Drawing.Color.FromArgb(((int)(((byte)(248)))), ((int)(((byte)(248)))), ((int)(((byte)(248)))));
            this.uiPanel5.FillColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(248)))), ((int)(((byte)(248)))), ((int)(((byte)(248)))));
            this.uiPanel5.Name = "uiPanel5";
            this.uiPanel5.RadiusSides = ((Sunny.UI.UICornerRadiusSides)(0));
            this.uiPanel5.RectColor = System.Drawing.Color.FromArgb(((int)(((byte)(140)))), ((int)(((byte)(140)))), ((int)(((byte)(140)))));
            this.uiPanel5.RectSides = System.Windows.Forms.ToolStripStatusLabelBorderSides.None;
            this.uiPanel5.Style = ((Sunny.UI.UIStyle)(5));
            this.uiPanel5.StyleCustomMode = true;
            this.uiPanel5.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.uiPanel5.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
            // 
            // panel1_5
            // 
            this.panel1_5.Controls.Add(this.WeekCbox1);
            resources.ApplyResources(this.panel1_5, "panel1_5");
            this.panel1_5.Name = "panel1_5";
            // 
            // WeekCbox1
            // 
            this.WeekCbox1.BackColor = System.Drawing.Color.White;
            checkBoxProperties1.ForeColor = System.Drawing.SystemColors.ControlText;
            this.WeekCbox1.CheckBoxProperties = checkBoxProperties1;
            this.WeekCbox1.DisplayMemberSingleItem = "";
            resources.ApplyResources(this.WeekCbox1, "WeekCbox1");
            this.WeekCbox1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.WeekCbox1.FormattingEnabled = true;
            this.WeekCbox1.Name = "WeekCbox1";
            // 
            // panel1_4
            // 
            this.panel1_4.Controls.Add(this.TimePicker1);
            resources.ApplyResources(this.panel1_4, "panel1_4");
            this.panel1_4.Name = "panel1_4";
            // 
            // TimePicker1
            // 
            resources.ApplyResources(this.TimePicker1, "TimePicker1");
            this.TimePicker1.DropDownStyle = Sunny.UI.UIDropDownStyle.DropDownList;
            this.TimePicker1.FillColor = System.Drawing.Color.White;
            this.TimePicker1.FillColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(248)))), ((int)(((byte)(248)))), ((int)(((byte)(248)))));
            this.TimePicker1.MaxLength = 8;
            this.TimePicker1.Name = "TimePicker1";
            this.TimePicker1.RadiusSides = ((Sunny.UI.UICornerRadiusSides)(0));
            this.TimePicker1.RectColor = System.Drawing.Color.LightGray;
            this.TimePicker1.RectDisableColor = System.Drawing.Color.LightGray;
            this.TimePicker1.Style = ((Sunny.UI.UIStyle)(0));
            this.TimePicker1.StyleCustomMode = true;
            this.TimePicker1.SymbolDropDown = 61555;
            this.TimePicker1.SymbolNormal = 61555;
            this.TimePicker1.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.TimePicker1.Value = new System.DateTime(2022, 12, 24, 9, 27, 17, 870);
            this.TimePicker1.Watermark = "";
            this.TimePicker1.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
            // 
            // panel1_3
            // 
            this.panel1_3.Controls.Add(this.DatePicker1);
            resources.ApplyResources(this.panel1_3, "panel1_3");
            this.panel1_3.Name = "panel1_3";
            // 
            // DatePicker1
            // 
            resources.ApplyResources(this.DatePicker1, "DatePicker1");
            this.DatePicker1.DropDownStyle = Sunny.UI.UIDropDownStyle.DropDownList;
            this.DatePicker1.FillColor = System.Drawing.Color.White;
            this.DatePicker1.FillColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(248)))), ((int)(((byte)(248)))), ((int)(((byte)(248)))));
            this.DatePicker1.MaxLength = 10;
            this.DatePicker1.Name = "DatePicker1";
            this.DatePicker1.RadiusSides = ((Sunny.UI.UICornerRadiusSides)(0));
            this.DatePicker1.RectColor = System.Drawing.Color.LightGray;
            this.DatePicker1.RectDisableColor = System.Drawing.Color.LightGray;
            this.DatePicker1.Style = ((Sunny.UI.UIStyle)(0));
            this.DatePicker1.StyleCustomMode = true;
            this.DatePicker1.SymbolDropDown = 61555;
            this.DatePicker1.SymbolNormal = 61555;
            this.DatePicker1.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.DatePicker1.Value = new System.DateTime(2022, 12, 24, 9, 26, 15, 654);
            this.DatePicker1.Watermark = "";
            this.DatePicker1.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
            // 
            // panel1_2
            // 
            this.panel1_2.Controls.Add(this.Param2Tbox1);
            resources.ApplyResources(this.panel1_2, "panel1_2");
            this.panel1_2.Name = "panel1_2";
            // 
            // Param2Tbox1
            // 
            this.Param2Tbox1.ButtonFillColor = System.Drawing.Color.FromArgb(((int)(((byte)(140)))), ((int)(((byte)(140)))), ((int)(((byte)(140)))));
            this.Param2Tbox1.ButtonFillHoverColor = System.Drawing.Color.FromArgb(((int)(((byte)(163)))), ((int)(((byte)(163)))), ((int)(((byte)(163)))));
            this.Param2Tbox1.ButtonFillPressColor = System.Drawing.Color.FromArgb(((int)(((byte)(112)))), ((int)(((byte)(112)))), ((int)(((byte)(112)))));
            this.Param2Tbox1.ButtonRectColor = System.Drawing.Color.FromArgb(((int)(((byte)(140)))), ((int)(((byte)(140)))), ((int)(((byte)(140)))));
            this.Param2Tbox1.ButtonRectHoverColor = System.Drawing.Color.FromArgb(((int)(((byte)(163)))), ((int)(((byte)(163)))), ((int)(((byte)(163)))));
            this.Param2Tbox1.ButtonRectPressColor = System.Drawing.Color.FromArgb(((int)(((byte)(112)))), ((int)(((byte)(112)))), ((int)(((byte)(112)))));
            this.Param2Tbox1.Cursor = System.Windows.Forms.Cursors.IBeam;
            resources.ApplyResources(this.Param2Tbox1, "Param2Tbox1");
            this.Param2Tbox1.FillColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(248)))), ((int)(((byte)(248)))), ((int)(((byte)(248)))));
            this.Param2Tbox1.MaxLength = 8;
            this.Param2Tbox1.Name = "Param2Tbox1";
            this.Param2Tbox1.RadiusSides = ((Sunny.UI.UICornerRadiusSides)(0));
            this.Param2Tbox1.RectColor = System.Drawing.Color.LightGray;
            this.Param2Tbox1.RectDisableColor = System.Drawing.Color.LightGray;
            this.Param2Tbox1.ScrollBarColor = System.Drawing.Color.FromArgb(((int)(((byte)(140)))), ((int)(((byte)(140)))), ((int)(((byte)(140)))));
            this.Param2Tbox1.ShowText = false;
            this.Param2Tbox1.Style = ((Sunny.UI.UIStyle)(0));
            this.Param2Tbox1.StyleCustomMode = true;
            this.Param2Tbox1.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.Param2Tbox1.Watermark = "";
            this.Param2Tbox1.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
            // 
            // panel1_1
            // 
            this.panel1_1.Controls.Add(this.Param1Tbox1);
            resources.ApplyResources(this.panel1_1, "panel1_1");
            this.panel1_1.Name = "panel1_1";
            // 
            // Param1Tbox1
            // 
            this.Param1Tbox1.ButtonFillColor = System.Drawing.Color.FromArgb(((int)(((byte)(140)))), ((int)(((byte)(140)))), ((int)(((byte)(140)))));
            this.Param1Tbox1.ButtonFillHoverColor = System.Drawing.Color.FromArgb(((int)(((byte)(163)))), ((int)(((byte)(163)))), ((int)(((byte)(163)))));
            this.Param1Tbox1.ButtonFillPressColor = System.Drawing.Color.FromArgb(((int)(((byte)(112)))), ((int)(((byte)(112)))), ((int)(((byte)(112)))));
            this.Param1Tbox1.ButtonRectColor = System.Drawing.Color.FromArgb(((int)(((byte)(140)))), ((int)(((byte)(140)))), ((int)(((byte)(140)))));
            this.Param1Tbox1.ButtonRectHoverColor = System.Drawing.Color.FromArgb(((int)(((byte)(163)))), ((int)(((byte)(163)))), ((int)(((byte)(163)))));
            this.Param1Tbox1.ButtonRectPressColor = System.Drawing.Color.FromArgb(((int)(((byte)(112)))), ((int)(((byte)(112)))), ((int)(((byte)(112)))));
            this.Param1Tbox1.Cursor = System.Windows.Forms.Cursors.IBeam;
            resources.ApplyResources(this.Param1Tbox1, "Param1Tbox1");
            this.Param1Tbox1.FillColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(248)))), ((int)(((byte)(248)))), ((int)(((byte)(248)))));
            this.Param1Tbox1.MaxLength = 8;
            this.Param1Tbox1.Name = "Param1Tbox1";
            this.Param1Tbox1.RadiusSides = ((Sunny.UI.UICornerRadiusSides)(0));
            this.Param1Tbox1.RectColor = System.Drawing.Color.LightGray;
            this.Param1Tbox1.RectDisableColor = System.Drawing.Color.LightGray;
            this.Param1Tbox1.ScrollBarColor = System.Drawing.Color.FromArgb(((int)(((byte)(140)))), ((int)(((byte)(140)))), ((int)(((byte)(140)))));
            this.Param1Tbox1.ShowText = false;
            this.Param1Tbox1.Style = ((Sunny.UI.UIStyle)(0));
            this.Param1Tbox1.StyleCustomMode = true;
            this.Param1Tbox1.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.Param1Tbox1.Watermark = "";
            this.Param1Tbox1.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
            // 
            // OutputActionCbox1
            // 
            this.OutputActionCbox1.DataSource = null;
            resources.ApplyResources(this.OutputActionCbox1, "OutputActionCbox1");
            this.OutputActionCbox1.DropDownAutoWidth = true;
            this.OutputActionCbox1.DropDownStyle = Sunny.UI.UIDropDownStyle.DropDownList;
            this.OutputActionCbox1.DropDownWidth = 70;
            this.OutputActionCbox1.FillColor = System.Drawing.Color.White;
            this.OutputActionCbox1.FillColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(248)))), ((int)(((byte)(248)))), ((int)(((byte)(248)))));
            this.OutputActionCbox1.ItemHoverColor = System.Drawing.Color.FromArgb(((int)(((byte)(232)))), ((int)(((byte)(232)))), ((int)(((byte)(232)))));
            this.OutputActionCbox1.ItemRectColor = System.Drawing.Color.FromArgb(((int)(((byte)(140)))), ((int)(((byte)(140)))), ((int)(((byte)(140)))));
            this.OutputActionCbox1.ItemSelectBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(140)))), ((int)(((byte)(140)))), ((int)(((byte)(140)))));
            this.OutputActionCbox1.ItemSelectForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(248)))), ((int)(((byte)(248)))), ((int)(((byte)(248)))));
            this.OutputActionCbox1.Name = "OutputActionCbox1";
            this.OutputActionCbox1.RadiusSides = ((Sunny.UI.UICornerRadiusSides)(0));
            this.OutputActionCbox1.RectColor = System.Drawing.Color.LightGray;
            this.OutputActionCbox1.RectDisableColor = System.Drawing.Color.LightGray;
            this.OutputActionCbox1.Style = ((Sunny.UI.UIStyle)(0));
            this.OutputActionCbox1.StyleCustomMode = true;
            this.OutputActionCbox1.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.OutputActionCbox1.Watermark = "";
            this.OutputActionCbox1.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
            // 
            // uiPanel4
            // 
            resources.ApplyResources(this.uiPanel4, "uiPanel4");
            this.uiPanel4.FillColor = System.Drawing.Color.White;
            this.uiPanel4.FillColor2 = System.Drawing.Color.White;
            this.uiPanel4.Name = "uiPanel4";
            this.uiPanel4.RadiusSides = ((Sunny.UI.UICornerRadiusSides)(0));
            this.uiPanel4.RectColor = System.Drawing.Color.LightGray;
            this.uiPanel4.RectDisableColor = System.Drawing.Color.LightGray;
            this.uiPanel4.RectSides = System.Windows.Forms.ToolStripStatusLabelBorderSides.None;
            this.uiPanel4.Style = ((Sunny.UI.UIStyle)(0));
            this.uiPanel4.StyleCustomMode = true;
            this.uiPanel4.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.uiPanel4.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
            // 
            // OutputRegCbox1
            // 
            this.OutputRegCbox1.DataSource = null;
            resources.ApplyResources(this.OutputRegCbox1, "OutputRegCbox1");
            this.OutputRegCbox1.DropDownAutoWidth = true;
            this.OutputRegCbox1.DropDownStyle = Sunny.UI.UIDropDownStyle.DropDownList;
            this.OutputRegCbox1.DropDownWidth = 70;
            this.OutputRegCbox1.FillColor = System.Drawing.Color.White;
            this.OutputRegCbox1.FillColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(248)))), ((int)(((byte)(248)))), ((int)(((byte)(248)))));
            this.OutputRegCbox1.ItemHoverColor = System.Drawing.Color.FromArgb(((int)(((byte)(232)))), ((int)(((byte)(232)))), ((int)(((byte)(232)))));
            this.OutputRegCbox1.ItemRectColor = System.Drawing.Color.FromArgb(((int)(((byte)(140)))), ((int)(((byte)(140)))), ((int)(((byte)(140)))));
            this.OutputRegCbox1.ItemSelectBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(140)))), ((int)(((byte)(140)))), ((int)(((byte)(140)))));
            this.OutputRegCbox1.ItemSelectForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(248)))), ((int)(((byte)(248)))), ((int)(((byte)(248)))));
            this.OutputRegCbox1.Name = "OutputRegCbox1";
            this.OutputRegCbox1.RadiusSides = ((Sunny.UI.UICornerRadiusSides)(0));
            this.OutputRegCbox1.RectColor = System.Drawing.Color.LightGray;
            this.OutputRegCbox1.RectDisableColor = System.Drawing.Color.LightGray;
            this.OutputRegCbox1.Style = ((Sunny.UI.UIStyle)(0));
            this.OutputRegCbox1.StyleCustomMode = true;
            this.OutputRegCbox1.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.OutputRegCbox1.Watermark = "";
            this.OutputRegCbox1.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
            // 
            // uiPanel3
            // 
            resources.ApplyResources(this.uiPanel3, "uiPanel3");
            this.uiPanel3.FillColor = System.Drawing.Color.White;
            this.uiPanel3.FillColor2 = System.Drawing.Color.White;
            this.uiPanel3.Name = "uiPanel3";
            this.uiPanel3.RadiusSides = ((Sunny.UI.UICornerRadiusSides)(0));
            this.uiPanel3.RectColor = System.Drawing.Color.LightGray;
            this.uiPanel3.RectDisableColor = System.Drawing.Color.LightGray;
            this.uiPanel3.RectSides = System.Windows.Forms.ToolStripStatusLabelBorderSides.None;
            this.uiPanel3.Style = ((Sunny.UI.UIStyle)(0));
            this.uiPanel3.StyleCustomMode = true;
            this.uiPanel3.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.uiPanel3.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
            // 
            // InputRegCbox1
            // 
            this.InputRegCbox1.DataSource = null;
            resources.ApplyResources(this.InputRegCbox1, "InputRegCbox1");
            this.InputRegCbox1.DropDownAutoWidth = true;
            this.InputRegCbox1.DropDownStyle = Sunny.UI.UIDropDownStyle.DropDownList;
            this.InputRegCbox1.DropDownWidth = 70;
            this.InputRegCbox1.FillColor = System.Drawing.Color.White;
            this.InputRegCbox1.FillColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(248)))), ((int)(((byte)(248)))), ((int)(((byte)(248)))));
            this.InputRegCbox1.ItemHoverColor = System.Drawing.Color.FromArgb(((int)(((byte)(232)))), ((int)(((byte)(232)))), ((int)(((byte)(232)))));
            this.InputRegCbox1.ItemRectColor = System.Drawing.Color.FromArgb(((int)(((byte)(140)))), ((int)(((byte)(140)))), ((int)(((byte)(140)))));
            this.InputRegCbox1.ItemSelectBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(140)))), ((int)(((byte)(140)))), ((int)(((byte)(140)))));
            this.InputRegCbox1.ItemSelectForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(248)))), ((int)(((byte)(248)))), ((int)(((byte)(248)))));
            this.InputRegCbox1.Name = "InputRegCbox1";
            this.InputRegCbox1.RadiusSides = ((Sunny.UI.UICornerRadiusSides)(0));
            this.InputRegCbox1.RectColor = System.Drawing.Color.LightGray;
            this.InputRegCbox1.RectDisableColor = System.Drawing.Color.LightGray;
            this.InputRegCbox1.Style = ((Sunny.UI.UIStyle)(0));
            this.InputRegCbox1.StyleCustomMode = true;
            this.InputRegCbox1.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.InputRegCbox1.Watermark = "";
            this.InputRegCbox1.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
            // 
            // uiPanel2
            // 
            resources.ApplyResources(this.uiPanel2, "uiPanel2");
            this.uiPanel2.FillColor = System.Drawing.Color.White;
            this.uiPanel2.FillColor2 = System.Drawing.Color.White;
            this.uiPanel2.Name = "uiPanel2";
            this.uiPanel2.RadiusSides = ((Sunny.UI.UICornerRadiusSides)(0));
            this.uiPanel2.RectColor = System.Drawing.Color.LightGray;
            this.uiPanel2.RectDisableColor = System.Drawing.Color.LightGray;
            this.uiPanel2.RectSides = System.Windows.Forms.ToolStripStatusLabelBorderSides.None;
            this.uiPanel2.Style = ((Sunny.UI.UIStyle)(0));
            this.uiPanel2.StyleCustomMode = true;
            this.uiPanel2.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.uiPanel2.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
            // 
            // ConditionCbox1
            // 
            this.ConditionCbox1.DataSource = null;
            resources.ApplyResources(this.ConditionCbox1, "ConditionCbox1");
            this.ConditionCbox1.DropDownAutoWidth = true;
            this.ConditionCbox1.DropDownStyle = Sunny.UI.UIDropDownStyle.DropDownList;
            this.ConditionCbox1.DropDownWidth = 146;
            this.ConditionCbox1.FillColor = System.Drawing.Color.White;
            this.ConditionCbox1.FillColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(248)))), ((int)(((byte)(248)))), ((int)(((byte)(248)))));
            this.ConditionCbox1.ItemHoverColor = System.Drawing.Color.FromArgb(((int)(((byte)(232)))), ((int)(((byte)(232)))), ((int)(((byte)(232)))));
            this.ConditionCbox1.ItemRectColor = System.Drawing.Color.FromArgb(((int)(((byte)(140)))), ((int)(((byte)(140)))), ((int)(((byte)(140)))));
            this.ConditionCbox1.ItemSelectBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(140)))), ((int)(((byte)(140)))), ((int)(((byte)(140)))));
            this.ConditionCbox1.ItemSelectForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(248)))), ((int)(((byte)(248)))), ((int)(((byte)(248)))));
            this.ConditionCbox1.MaxDropDownItems = 9;
            this.ConditionCbox1.Name = "ConditionCbox1";
            this.ConditionCbox1.RadiusSides = ((Sunny.UI.UICornerRadiusSides)(0));
            this.ConditionCbox1.RectColor = System.Drawing.Color.LightGray;
            this.ConditionCbox1.RectDisableColor = System.Drawing.Color.LightGray;
            this.ConditionCbox1.Style = ((Sunny.UI.UIStyle)(0));
            this.ConditionCbox1.StyleCustomMode = true;
            this.ConditionCbox1.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.ConditionCbox1.Watermark = "";
            this.ConditionCbox1.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
            this.ConditionCbox1.SelectedIndexChanged += new System.EventHandler(this.ConditionCbox1_SelectedIndexChanged);
            // 
            // EnCheckBox1
            // 
            this.EnCheckBox1.BackColor = System.Drawing.Color.Transparent;
            this.EnCheckBox1.CheckBoxColor = System.Drawing.Color.FromArgb(((int)(((byte)(140)))), ((int)(((byte)(140)))), ((int)(((byte)(140)))));
            this.EnCheckBox1.Cursor = System.Windows.Forms.Cursors.Hand;
            resources.ApplyResources(this.EnCheckBox1, "EnCheckBox1");
            this.EnCheckBox1.Name = "EnCheckBox1";
            this.EnCheckBox1.Style = ((Sunny.UI.UIStyle)(5));
            this.EnCheckBox1.StyleCustomMode = true;
            this.EnCheckBox1.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
            this.EnCheckBox1.Click += new System.EventHandler(this.EnCheckBox1_Click);
            // 
            // uiPanel8
            // 
            resources.ApplyResources(this.uiPanel8, "uiPanel8");
            this.uiPanel8.FillColor = System.Drawing.Color.White;
            this.uiPanel8.FillColor2 = System.Drawing.Color.White;
            this.uiPanel8.Name = "uiPanel8";
            this.uiPanel8.RadiusSides = ((Sunny.UI.UICornerRadiusSides)(0));
            this.uiPanel8.RectColor = System.Drawing.Color.FromArgb(((int)(((byte)(140)))), ((int)(((byte)(140)))), ((int)(((byte)(140)))));
            this.uiPanel8.RectSides = System.Windows.Forms.ToolStripStatusLabelBorderSides.None;
            this.uiPanel8.Style = ((Sunny.UI.UIStyle)(0));
            this.uiPanel8.StyleCustomMode = true;
            this.uiPanel8.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.uiPanel8.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
            // 
            // ConditionItem2
            // 
            this.ConditionItem2.Controls.Add(this.Btn2);
            this.ConditionItem2.Controls.Add(this.uiPanel6);
            this.ConditionItem2.Controls.Add(this.panel2_5);
            this.ConditionItem2.Controls.Add(this.panel2_4);
            this.ConditionItem2.Controls.Add(this.panel2_3);
            this.ConditionItem2.Controls.Add(this.panel2_2);
            this.ConditionItem2.Controls.Add(this.panel2_1);
            this.ConditionItem2.Controls.Add(this.OutputActionCbox2);
            this.ConditionItem2.Controls.Add(this.uiPanel13);
            this.ConditionItem2.Controls.Add(this.OutputRegCbox2);
            this.ConditionItem2.Controls.Add(this.uiPanel14);
            this.ConditionItem2.Controls.Add(this.InputRegCbox2);
            this.ConditionItem2.Controls.Add(this.uiPanel15);
            this.ConditionItem2.Controls.Add(this.ConditionCbox2);
            this.ConditionItem2.Controls.Add(this.EnCheckBox2);
            resources.ApplyResources(this.ConditionItem2, "ConditionItem2");
            this.ConditionItem2.FillColor = System.Drawing.Color.White;
            this.ConditionItem2.FillColor2 = System.Drawing.Color.White;
            this.ConditionItem2.Name = "ConditionItem2";
            this.ConditionItem2.RadiusSides = ((Sunny.UI.UICornerRadiusSides)(0));
            this.ConditionItem2.RectColor = System.Drawing.Color.LightGray;
            this.ConditionItem2.RectDisableColor = System.Drawing.Color.LightGray;
            this.ConditionItem2.Style = ((Sunny.UI.UIStyle)(0));
            this.ConditionItem2.StyleCustomMode = true;
            this.ConditionItem2.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.ConditionItem2.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
            // 
            // Btn2
            // 
            this.Btn2.BackColor = System.Drawing.Color.White;
            this.Btn2.Cursor = System.Windows.Forms.Cursors.Hand;
            resources.ApplyResources(this.Btn2, "Btn2");
            this.Btn2.FillColor = System.Drawing.Color.White;
            this.Btn2.FillColor2 = System.Drawing.Color.White;
            this.Btn2.FillHoverColor = System.Drawing.Color.FromArgb(((int)(((byte)(38)))), ((int)(((byte)(66)))), ((int)(((byte)(149)))));
            this.Btn2.FillPressColor = System.Drawing.Color.FromArgb(((int)(((byte)(38)))), ((int)(((byte)(66)))), ((int)(((byte)(149)))));
            this.Btn2.FillSelectedColor = System.Drawing.Color.FromArgb(((int)(((byte)(38)))), ((int)(((byte)(66)))), ((int)(((byte)(149)))));
            this.Btn2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(38)))), ((int)(((byte)(66)))), ((int)(((byte)(149)))));
            this.Btn2.Name = "Btn2";
            this.Btn2.RadiusSides = ((Sunny.UI.UICornerRadiusSides)(0));
            this.Btn2.RectColor = System.Drawing.Color.FromArgb(((int)(((byte)(38)))), ((int)(((byte)(66)))), ((int)(((byte)(149)))));
            this.Btn2.RectHoverColor = System.Drawing.Color.FromArgb(((int)(((byte)(38)))), ((int)(((byte)(66)))), ((int)(((byte)(149)))));
            this.Btn2.RectPressColor = System.Drawing.Color.FromArgb(((int)(((byte)(38)))), ((int)(((byte)(66)))), ((int)(((byte)(149)))));
            this.Btn2.RectSelectedColor = System.Drawing.Color.FromArgb(((int)(((byte)(38)))), ((int)(((byte)(66)))), ((int)(((byte)(149)))));
            this.Btn2.Style = ((Sunny.UI.UIStyle)(0));
            this.Btn2.StyleCustomMode = true;
            this.Btn2.TipsFont = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Btn2.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
            this.Btn2.Click += new System.EventHandler(this.Btn2_Click);
            // 
            // uiPanel6
            // 
            resources.ApplyResources(this.uiPanel6, "uiPanel6");
            this.uiPanel6.FillColor = System.Drawing.Color.FromArgb(((int)(((byte)(248)))), ((int)(((byte)(248)))), ((int)(((byte)(248)))));
            this.uiPanel6.FillColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(248)))), ((int)(((byte)(248)))), ((int)(((byte)(248)))));
            this.uiPanel6.Name = "uiPanel6";
            this.uiPanel6.RadiusSides = ((Sunny.UI.UICornerRadiusSides)(0));
            this.uiPanel6.RectColor = System.Drawing.Color.FromArgb(((int)(((byte)(140)))), ((int)(((byte)(140)))), ((int)(((byte)(140)))));
            this.uiPanel6.RectSides = System.Windows.Forms.ToolStripStatusLabelBorderSides.None;
            this.uiPanel6.Style = ((Sunny.UI.UIStyle)(5));
            this.uiPanel6.StyleCustomMode = true;
            this.uiPanel6.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.uiPanel6.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
            // 
            // panel2_5
            // 
            this.panel2_5.Controls.Add(this.WeekCbox2);
            resources.ApplyResources(this.panel2_5, "panel2_5");
            this.panel2_5.Name = "panel2_5";
            // 
            // WeekCbox2
            // 
            this.WeekCbox2.BackColor = System.Drawing.Color.White;
            checkBoxProperties2.ForeColor = System.Drawing.SystemColors.ControlText;
            this.WeekCbox2.CheckBoxProperties = checkBoxProperties2;
            this.WeekCbox2.DisplayMemberSingleItem = "";
            resources.ApplyResources(this.WeekCbox2, "WeekCbox2");
            this.WeekCbox2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.WeekCbox2.FormattingEnabled = true;
            this.WeekCbox2.Name = "WeekCbox2";
            // 
            // panel2_4
            // 
            this.panel2_4.Controls.Add(this.TimePicker2);
            resources.ApplyResources(this.panel2_4, "panel2_4");
            this.panel2_4.Name = "panel2_4";
            // 
            // TimePicker2
            // 
            resources.ApplyResources(this.TimePicker2, "TimePicker2");
            this.TimePicker2.DropDownStyle = Sunny.UI.UIDropDownStyle.DropDownList;
            this.TimePicker2.FillColor = System.Drawing.Color.White;
            this.TimePicker2.FillColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(248)))), ((int)(((byte)(248)))), ((int)(((byte)(248)))));
            this.TimePicker2.MaxLength = 8;
            this.TimePicker2.Name = "TimePicker2";
            this.TimePicker2.RadiusSides = ((Sunny.UI.UICornerRadiusSides)(0));
            this.TimePicker2.RectColor = System.Drawing.Color.LightGray;
            this.TimePicker2.RectDisableColor = System.Drawing.Color.LightGray;
            this.TimePicker2.Style = ((Sunny.UI.UIStyle)(0));
            this.TimePicker2.StyleCustomMode = true;
            this.TimePicker2.SymbolDropDown = 61555;
            this.TimePicker2.SymbolNormal = 61555;
            this.TimePicker2.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.TimePicker2.Value = new System.DateTime(2022, 12, 24, 9, 27, 17, 870);
            this.TimePicker2.Watermark = "";
            this.TimePicker2.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
            // 
            // panel2_3
            // 
            this.panel2_3.Controls.Add(this.DatePicker2);
            resources.ApplyResources(this.panel2_3, "panel2_3");
            this.panel2_3.Name = "panel2_3";
            // 
            // DatePicker2
            // 
            resources.ApplyResources(this.DatePicker2, "DatePicker2");
            this.DatePicker2.DropDownStyle = Sunny.UI.UIDropDownStyle.DropDownList;
            this.DatePicker2.FillColor = System.Drawing.Color.White;
            this.DatePicker2.FillColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(248)))), ((int)(((byte)(248)))), ((int)(((byte)(248)))));
            this.DatePicker2.MaxLength = 10;
            this.DatePicker2.Name = "DatePicker2";
            this.DatePicker2.RadiusSides = ((Sunny.UI.UICornerRadiusSides)(0));
            this.DatePicker2.RectColor = System.Drawing.Color.LightGray;
            this.DatePicker2.RectDisableColor = System.Drawing.Color.LightGray;
            this.DatePicker2.Style = ((Sunny.UI.UIStyle)(0));
            this.DatePicker2.StyleCustomMode = true;
            this.DatePicker2.SymbolDropDown = 61555;
            this.DatePicker2.SymbolNormal = 61555;
            this.DatePicker2.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.DatePicker2.Value = new System.DateTime(2022, 12, 24, 9, 26, 15, 654);
            this.DatePicker2.Watermark = "";
            this.DatePicker2.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
            // 
            // panel2_2
            // 
            this.panel2_2.Controls.Add(this.Param2Tbox2);
            resources.ApplyResources(this.panel2_2, "panel2_2");
            this.panel2_2.Name = "panel2_2";
            // 
            // Param2Tbox2
            // 
            this.Param2Tbox2.ButtonFillColor = System.Drawing.Color.FromArgb(((int)(((byte)(140)))), ((int)(((byte)(140)))), ((int)(((byte)(140)))));
            this.Param2Tbox2.ButtonFillHoverColor = System.Drawing.Color.FromArgb(((int)(((byte)(163)))), ((int)(((byte)(163)))), ((int)(((byte)(163)))));
            this.Param2Tbox2.ButtonFillPressColor = System.Drawing.Color.FromArgb(((int)(((byte)(112)))), ((int)(((byte)(112)))), ((int)(((byte)(112)))));
            this.Param2Tbox2.ButtonRectColor = System.Drawing.Color.FromArgb(((int)(((byte)(140)))), ((int)(((byte)(140)))), ((int)(((byte)(140)))));
            this.Param2Tbox2.ButtonRectHoverColor = System.Drawing.Color.FromArgb(((int)(((byte)(163)))), ((int)(((byte)(163)))), ((int)(((byte)(163)))));
            this.Param2Tbox2.ButtonRectPressColor = System.Drawing.Color.FromArgb(((int)(((byte)(112)))), ((int)(((byte)(112)))), ((int)(((byte)(112)))));
            this.Param2Tbox2.Cursor = System.Windows.Forms.Cursors.IBeam;
            resources.ApplyResources(this.Param2Tbox2, "Param2Tbox2");
            this.Param2Tbox2.FillColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(248)))), ((int)(((byte)(248)))), ((int)(((byte)(248)))));
            this.Param2Tbox2.MaxLength = 8;
            this.Param2Tbox2.Name = "Param2Tbox2";
            this.Param2Tbox2.RadiusSides = ((Sunny.UI.UICornerRadiusSides)(0));
            this.Param2Tbox2.RectColor = System.Drawing.Color.LightGray;
            this.Param2Tbox2.RectDisableColor = System.Drawing.Color.LightGray;
            this.Param2Tbox2.ScrollBarColor = System.Drawing.Color.FromArgb(((int)(((byte)(140)))), ((int)(((byte)(140)))), ((int)(((byte)(140)))));
            this.Param2Tbox2.ShowText = false;
            this.Param2Tbox2.Style = ((Sunny.UI.UIStyle)(0));
            this.Param2Tbox2.StyleCustomMode = true;
            this.Param2Tbox2.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.Param2Tbox2.Watermark = "";
            this.Param2Tbox2.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
            // 
            // panel2_1
            // 
            this.panel2_1.Controls.Add(this.Param1Tbox2);
            resources.ApplyResources(this.panel2_1, "panel2_1");
            this.panel2_1.Name = "panel2_1";
            // 
            // Param1Tbox2
            // 
            this.Param1Tbox2.ButtonFillColor = System.Drawing.Color.FromArgb(((int)(((byte)(140)))), ((int)(((byte)(140)))), ((int)(((byte)(140)))));
            this.Param1Tbox2.ButtonFillHoverColor = System.Drawing.Color.FromArgb(((int)(((byte)(163)))), ((int)(((byte)(163)))), ((int)(((byte)(163)))));
            this.Param1Tbox2.ButtonFillPressColor = System.Drawing.Color.FromArgb(((int)(((byte)(112)))), ((int)(((byte)(112)))), ((int)(((byte)(112)))));
            this.Param1Tbox2.ButtonRectColor = System.Drawing.Color.FromArgb(((int)(((byte)(140)))), ((int)(((byte)(140)))), ((int)(((byte)(140)))));
            this.Param1Tbox2.ButtonRectHoverColor = System.Drawing.Color.FromArgb(((int)(((byte)(163)))), ((int)(((byte)(163)))), ((int)(((byte)(163)))));
            this.Param1Tbox2.ButtonRectPressColor = System.Drawing.Color.FromArgb(((int)(((byte)(112)))), ((int)(((byte)(112)))), ((int)(((byte)(112)))));
            this.Param1Tbox2.Cursor = System.Windows.Forms.Cursors.IBeam;
            resources.ApplyResources(this.Param1Tbox2, "Param1Tbox2");
            this.Param1Tbox2.FillColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(248)))), ((int)(((byte)(248)))), ((int)(((byte)(248)))));
            this.Param1Tbox2.MaxLength = 8;
            this.Param1Tbox2.Name = "Param1Tbox2";
            this.Param1Tbox2.RadiusSides = ((Sunny.UI.UICornerRadiusSides)(0));
            this.Param1Tbox2.RectColor = System.Drawing.Color.LightGray;
            this.Param1Tbox2.RectDisableColor = System.Drawing.Color.LightGray;
            this.Param1Tbox2.ScrollBarColor = System.Drawing.Color.FromArgb(((int)(((byte)(140)))), ((int)(((byte)(140)))), ((int)(((byte)(140)))));
            this.Param1Tbox2.ShowText = false;
            this.Param1Tbox2.Style = ((Sunny.UI.UIStyle)(0));
            this.Param1Tbox2.StyleCustomMode = true;
            this.Param1Tbox2.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.Param1Tbox2.Watermark = "";
            this.Param1Tbox2.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
            // 
            // OutputActionCbox2
            // 
            this.OutputActionCbox2.DataSource = null;
            resources.ApplyResources(this.OutputActionCbox2, "OutputActionCbox2");
            this.OutputActionCbox2.DropDownAutoWidth = true;
            this.OutputActionCbox2.DropDownStyle = Sunny.UI.UIDropDownStyle.DropDownList;
            this.OutputActionCbox2.DropDownWidth = 70;
            this.OutputActionCbox2.FillColor = System.Drawing.Color.White;
            this.OutputActionCbox2.FillColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(248)))), ((int)(((byte)(248)))), ((int)(((byte)(248)))));
            this.OutputActionCbox2.ItemHoverColor = System.Drawing.Color.FromArgb(((int)(((byte)(232)))), ((int)(((byte)(232)))), ((int)(((byte)(232)))));
            this.OutputActionCbox2.ItemRectColor = System.Drawing.Color.FromArgb(((int)(((byte)(140)))), ((int)(((byte)(140)))), ((int)(((byte)(140)))));
            this.OutputActionCbox2.ItemSelectBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(140)))), ((int)(((byte)(140)))), ((int)(((byte)(140)))));
            this.OutputActionCbox2.ItemSelectForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(248)))), ((int)(((byte)(248)))), ((int)(((byte)(248)))));
            this.OutputActionCbox2.Name = "OutputActionCbox2";
            this.OutputActionCbox2.RadiusSides = ((Sunny.UI.UICornerRadiusSides)(0));
            this.OutputActionCbox2.RectColor = System.Drawing.Color.LightGray;
            this.OutputActionCbox2.RectDisableColor = System.Drawing.Color.LightGray;
            this.OutputActionCbox2.Style = ((Sunny.UI.UIStyle)(0));
            this.OutputActionCbox2.StyleCustomMode = true;
            this.OutputActionCbox2.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.OutputActionCbox2.Watermark = "";
            this.OutputActionCbox2.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
            // 
            // uiPanel13
            // 
            resources.ApplyResources(this.uiPanel13, "uiPanel13");
            this.uiPanel13.FillColor = System.Drawing.Color.White;
            this.uiPanel13.FillColor2 = System.Drawing.Color.White;
            this.uiPanel13.Name = "uiPanel13";
            this.uiPanel13.RadiusSides = ((Sunny.UI.UICornerRadiusSides)(0));
            this.uiPanel13.RectColor = System.Drawing.Color.LightGray;
            InitializeComponentPart2();
            InitializeComponentPart3();
            InitializeComponentPart4();
            InitializeComponentPart5();
        }
    }
}
