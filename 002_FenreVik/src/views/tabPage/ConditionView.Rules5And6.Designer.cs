using System.Drawing;
using System.Windows.Forms;
using FenreVik.tool;

namespace FenreVik.views.tabPage
{
    partial class ConditionView
    {
        void InitializeComponentPart3()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ConditionView));
            PresentationControls.CheckBoxProperties checkBoxProperties1 = new PresentationControls.CheckBoxProperties();
            PresentationControls.CheckBoxProperties checkBoxProperties2 = new PresentationControls.CheckBoxProperties();

            this.uiPanel30.FillColor = Color.White;
            this.uiPanel30.FillColor2 = Color.White;
            this.uiPanel30.Name = "uiPanel30";
            this.uiPanel30.RadiusSides = Sunny.UI.UICornerRadiusSides.None;
            this.uiPanel30.RectColor = Color.LightGray;
            this.uiPanel30.RectDisableColor = Color.LightGray;
            this.uiPanel30.RectSides = ToolStripStatusLabelBorderSides.None;
            this.uiPanel30.Style = Sunny.UI.UIStyle.Custom;
            this.uiPanel30.StyleCustomMode = true;
            this.uiPanel30.TextAlignment = ContentAlignment.MiddleCenter;
            this.uiPanel30.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
            // 
            // ConditionCbox4
            // 
            this.ConditionCbox4.DataSource = null;
            resources.ApplyResources(this.ConditionCbox4, "ConditionCbox4");
            this.ConditionCbox4.DropDownAutoWidth = true;
            this.ConditionCbox4.DropDownStyle = Sunny.UI.UIDropDownStyle.DropDownList;
            this.ConditionCbox4.DropDownWidth = 146;
            this.ConditionCbox4.FillColor = Color.White;
            this.ConditionCbox4.FillColor2 = Color.FromArgb(248, 248, 248);
            this.ConditionCbox4.ItemHoverColor = Color.FromArgb(232, 232, 232);
            this.ConditionCbox4.ItemRectColor = Color.FromArgb(140, 140, 140);
            this.ConditionCbox4.ItemSelectBackColor = Color.FromArgb(140, 140, 140);
            this.ConditionCbox4.ItemSelectForeColor = Color.FromArgb(248, 248, 248);
            this.ConditionCbox4.MaxDropDownItems = 9;
            this.ConditionCbox4.Name = "ConditionCbox4";
            this.ConditionCbox4.RadiusSides = Sunny.UI.UICornerRadiusSides.None;
            this.ConditionCbox4.RectColor = Color.LightGray;
            this.ConditionCbox4.RectDisableColor = Color.LightGray;
            this.ConditionCbox4.Style = Sunny.UI.UIStyle.Custom;
            this.ConditionCbox4.StyleCustomMode = true;
            this.ConditionCbox4.TextAlignment = ContentAlignment.MiddleLeft;
            this.ConditionCbox4.Watermark = "";
            this.ConditionCbox4.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
            this.ConditionCbox4.SelectedIndexChanged += new System.EventHandler(ConditionCbox4_SelectedIndexChanged);
            // 
            // EnCheckBox4
            // 
            this.EnCheckBox4.BackColor = Color.Transparent;
            this.EnCheckBox4.CheckBoxColor = Color.FromArgb(140, 140, 140);
            this.EnCheckBox4.Cursor = Cursors.Hand;
            resources.ApplyResources(this.EnCheckBox4, "EnCheckBox4");
            this.EnCheckBox4.Name = "EnCheckBox4";
            this.EnCheckBox4.Style = Sunny.UI.UIStyle.Gray;
            this.EnCheckBox4.StyleCustomMode = true;
            this.EnCheckBox4.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
            this.EnCheckBox4.Click += new System.EventHandler(EnCheckBox4_Click);
            // 
            // uiPanel31
            // 
            resources.ApplyResources(this.uiPanel31, "uiPanel31");
            this.uiPanel31.FillColor = Color.White;
            this.uiPanel31.FillColor2 = Color.White;
            this.uiPanel31.Name = "uiPanel31";
            this.uiPanel31.RadiusSides = Sunny.UI.UICornerRadiusSides.None;
            this.uiPanel31.RectColor = Color.FromArgb(140, 140, 140);
            this.uiPanel31.RectSides = ToolStripStatusLabelBorderSides.None;
            this.uiPanel31.Style = Sunny.UI.UIStyle.Custom;
            this.uiPanel31.StyleCustomMode = true;
            this.uiPanel31.TextAlignment = ContentAlignment.MiddleCenter;
            this.uiPanel31.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
            // 
            // ConditionItem5
            // 
            this.ConditionItem5.Controls.Add(this.Btn5);
            this.ConditionItem5.Controls.Add(this.uiPanel65);
            this.ConditionItem5.Controls.Add(this.panel5_5);
            this.ConditionItem5.Controls.Add(this.panel5_4);
            this.ConditionItem5.Controls.Add(this.panel5_3);
            this.ConditionItem5.Controls.Add(this.panel5_2);
            this.ConditionItem5.Controls.Add(this.panel5_1);
            this.ConditionItem5.Controls.Add(this.OutputActionCbox5);
            this.ConditionItem5.Controls.Add(this.uiPanel36);
            this.ConditionItem5.Controls.Add(this.OutputRegCbox5);
            this.ConditionItem5.Controls.Add(this.uiPanel37);
            this.ConditionItem5.Controls.Add(this.InputRegCbox5);
            this.ConditionItem5.Controls.Add(this.uiPanel38);
            this.ConditionItem5.Controls.Add(this.ConditionCbox5);
            this.ConditionItem5.Controls.Add(this.EnCheckBox5);
            resources.ApplyResources(this.ConditionItem5, "ConditionItem5");
            this.ConditionItem5.FillColor = Color.White;
            this.ConditionItem5.FillColor2 = Color.White;
            this.ConditionItem5.Name = "ConditionItem5";
            this.ConditionItem5.RadiusSides = Sunny.UI.UICornerRadiusSides.None;
            this.ConditionItem5.RectColor = Color.LightGray;
            this.ConditionItem5.RectDisableColor = Color.LightGray;
            this.ConditionItem5.Style = Sunny.UI.UIStyle.Custom;
            this.ConditionItem5.StyleCustomMode = true;
            this.ConditionItem5.TextAlignment = ContentAlignment.MiddleCenter;
            this.ConditionItem5.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
            // 
            // Btn5
            // 
            this.Btn5.BackColor = Color.White;
            this.Btn5.Cursor = Cursors.Hand;
            resources.ApplyResources(this.Btn5, "Btn5");
            this.Btn5.FillColor = Color.White;
            this.Btn5.FillColor2 = Color.White;
            this.Btn5.FillHoverColor = Color.FromArgb(38, 66, 149);
            this.Btn5.FillPressColor = Color.FromArgb(38, 66, 149);
            this.Btn5.FillSelectedColor = Color.FromArgb(38, 66, 149);
            this.Btn5.ForeColor = Color.FromArgb(38, 66, 149);
            this.Btn5.Name = "Btn5";
            this.Btn5.RadiusSides = Sunny.UI.UICornerRadiusSides.None;
            this.Btn5.RectColor = Color.FromArgb(38, 66, 149);
            this.Btn5.RectHoverColor = Color.FromArgb(38, 66, 149);
            this.Btn5.RectPressColor = Color.FromArgb(38, 66, 149);
            this.Btn5.RectSelectedColor = Color.FromArgb(38, 66, 149);
            this.Btn5.Style = Sunny.UI.UIStyle.Custom;
            this.Btn5.StyleCustomMode = true;
            this.Btn5.TipsFont = new System.Drawing.Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.Btn5.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
            this.Btn5.Click += new System.EventHandler(Btn5_Click);
            // 
            // uiPanel65
            // 
            resources.ApplyResources(this.uiPanel65, "uiPanel65");
            this.uiPanel65.FillColor = Color.FromArgb(248, 248, 248);
            this.uiPanel65.FillColor2 = Color.FromArgb(248, 248, 248);
            this.uiPanel65.Name = "uiPanel65";
            this.uiPanel65.RadiusSides = Sunny.UI.UICornerRadiusSides.None;
            this.uiPanel65.RectColor = Color.FromArgb(140, 140, 140);
            this.uiPanel65.RectSides = ToolStripStatusLabelBorderSides.None;
            this.uiPanel65.Style = Sunny.UI.UIStyle.Gray;
            this.uiPanel65.StyleCustomMode = true;
            this.uiPanel65.TextAlignment = ContentAlignment.MiddleCenter;
            this.uiPanel65.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
            // 
            // panel5_5
            // 
            this.panel5_5.Controls.Add(this.WeekCbox5);
            resources.ApplyResources(this.panel5_5, "panel5_5");
            this.panel5_5.Name = "panel5_5";
            // 
            // WeekCbox5
            // 
            this.WeekCbox5.BackColor = Color.White;
            checkBoxProperties1.ForeColor = System.Drawing.SystemColors.ControlText;
            this.WeekCbox5.CheckBoxProperties = checkBoxProperties1;
            this.WeekCbox5.DisplayMemberSingleItem = "";
            resources.ApplyResources(this.WeekCbox5, "WeekCbox5");
            this.WeekCbox5.DropDownStyle = ComboBoxStyle.DropDownList;
            this.WeekCbox5.FormattingEnabled = true;
            this.WeekCbox5.Name = "WeekCbox5";
            // 
            // panel5_4
            // 
            this.panel5_4.Controls.Add(this.TimePicker5);
            resources.ApplyResources(this.panel5_4, "panel5_4");
            this.panel5_4.Name = "panel5_4";
            // 
            // TimePicker5
            // 
            resources.ApplyResources(this.TimePicker5, "TimePicker5");
            this.TimePicker5.DropDownStyle = Sunny.UI.UIDropDownStyle.DropDownList;
            this.TimePicker5.FillColor = Color.White;
            this.TimePicker5.FillColor2 = Color.FromArgb(248, 248, 248);
            this.TimePicker5.MaxLength = 8;
            this.TimePicker5.Name = "TimePicker5";
            this.TimePicker5.RadiusSides = Sunny.UI.UICornerRadiusSides.None;
            this.TimePicker5.RectColor = Color.LightGray;
            this.TimePicker5.RectDisableColor = Color.LightGray;
            this.TimePicker5.Style = Sunny.UI.UIStyle.Custom;
            this.TimePicker5.StyleCustomMode = true;
            this.TimePicker5.SymbolDropDown = 61555;
            this.TimePicker5.SymbolNormal = 61555;
            this.TimePicker5.TextAlignment = ContentAlignment.MiddleLeft;
            this.TimePicker5.Value = new System.DateTime(2022, 12, 24, 9, 27, 17, 870);
            this.TimePicker5.Watermark = "";
            this.TimePicker5.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
            // 
            // panel5_3
            // 
            this.panel5_3.Controls.Add(this.DatePicker5);
            resources.ApplyResources(this.panel5_3, "panel5_3");
            this.panel5_3.Name = "panel5_3";
            // 
            // DatePicker5
            // 
            resources.ApplyResources(this.DatePicker5, "DatePicker5");
            this.DatePicker5.DropDownStyle = Sunny.UI.UIDropDownStyle.DropDownList;
            this.DatePicker5.FillColor = Color.White;
            this.DatePicker5.FillColor2 = Color.FromArgb(248, 248, 248);
            this.DatePicker5.MaxLength = 10;
            this.DatePicker5.Name = "DatePicker5";
            this.DatePicker5.RadiusSides = Sunny.UI.UICornerRadiusSides.None;
            this.DatePicker5.RectColor = Color.LightGray;
            this.DatePicker5.RectDisableColor = Color.LightGray;
            this.DatePicker5.Style = Sunny.UI.UIStyle.Custom;
            this.DatePicker5.StyleCustomMode = true;
            this.DatePicker5.SymbolDropDown = 61555;
            this.DatePicker5.SymbolNormal = 61555;
            this.DatePicker5.TextAlignment = ContentAlignment.MiddleLeft;
            this.DatePicker5.Value = new System.DateTime(2022, 12, 24, 9, 26, 15, 654);
            this.DatePicker5.Watermark = "";
            this.DatePicker5.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
            // 
            // panel5_2
            // 
            this.panel5_2.Controls.Add(this.Param2Tbox5);
            resources.ApplyResources(this.panel5_2, "panel5_2");
            this.panel5_2.Name = "panel5_2";
            // 
            // Param2Tbox5
            // 
            this.Param2Tbox5.ButtonFillColor = Color.FromArgb(140, 140, 140);
            this.Param2Tbox5.ButtonFillHoverColor = Color.FromArgb(163, 163, 163);
            this.Param2Tbox5.ButtonFillPressColor = Color.FromArgb(112, 112, 112);
            this.Param2Tbox5.ButtonRectColor = Color.FromArgb(140, 140, 140);
            this.Param2Tbox5.ButtonRectHoverColor = Color.FromArgb(163, 163, 163);
            this.Param2Tbox5.ButtonRectPressColor = Color.FromArgb(112, 112, 112);
            this.Param2Tbox5.Cursor = Cursors.IBeam;
            resources.ApplyResources(this.Param2Tbox5, "Param2Tbox5");
            this.Param2Tbox5.FillColor2 = Color.FromArgb(248, 248, 248);
            this.Param2Tbox5.MaxLength = 8;
            this.Param2Tbox5.Name = "Param2Tbox5";
            this.Param2Tbox5.RadiusSides = Sunny.UI.UICornerRadiusSides.None;
            this.Param2Tbox5.RectColor = Color.LightGray;
            this.Param2Tbox5.RectDisableColor = Color.LightGray;
            this.Param2Tbox5.ScrollBarColor = Color.FromArgb(140, 140, 140);
            this.Param2Tbox5.ShowText = false;
            this.Param2Tbox5.Style = Sunny.UI.UIStyle.Custom;
            this.Param2Tbox5.StyleCustomMode = true;
            this.Param2Tbox5.TextAlignment = ContentAlignment.MiddleLeft;
            this.Param2Tbox5.Watermark = "";
            this.Param2Tbox5.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
            // 
            // panel5_1
            // 
            this.panel5_1.Controls.Add(this.Param1Tbox5);
            resources.ApplyResources(this.panel5_1, "panel5_1");
            this.panel5_1.Name = "panel5_1";
            // 
            // Param1Tbox5
            // 
            this.Param1Tbox5.ButtonFillColor = Color.FromArgb(140, 140, 140);
            this.Param1Tbox5.ButtonFillHoverColor = Color.FromArgb(163, 163, 163);
            this.Param1Tbox5.ButtonFillPressColor = Color.FromArgb(112, 112, 112);
            this.Param1Tbox5.ButtonRectColor = Color.FromArgb(140, 140, 140);
            this.Param1Tbox5.ButtonRectHoverColor = Color.FromArgb(163, 163, 163);
            this.Param1Tbox5.ButtonRectPressColor = Color.FromArgb(112, 112, 112);
            this.Param1Tbox5.Cursor = Cursors.IBeam;
            resources.ApplyResources(this.Param1Tbox5, "Param1Tbox5");
            this.Param1Tbox5.FillColor2 = Color.FromArgb(248, 248, 248);
            this.Param1Tbox5.MaxLength = 8;
            this.Param1Tbox5.Name = "Param1Tbox5";
            this.Param1Tbox5.RadiusSides = Sunny.UI.UICornerRadiusSides.None;
            this.Param1Tbox5.RectColor = Color.LightGray;
            this.Param1Tbox5.RectDisableColor = Color.LightGray;
            this.Param1Tbox5.ScrollBarColor = Color.FromArgb(140, 140, 140);
            this.Param1Tbox5.ShowText = false;
            this.Param1Tbox5.Style = Sunny.UI.UIStyle.Custom;
            this.Param1Tbox5.StyleCustomMode = true;
            this.Param1Tbox5.TextAlignment = ContentAlignment.MiddleLeft;
            this.Param1Tbox5.Watermark = "";
            this.Param1Tbox5.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
            // 
            // OutputActionCbox5
            // 
            this.OutputActionCbox5.DataSource = null;
            resources.ApplyResources(this.OutputActionCbox5, "OutputActionCbox5");
            this.OutputActionCbox5.DropDownAutoWidth = true;
            this.OutputActionCbox5.DropDownStyle = Sunny.UI.UIDropDownStyle.DropDownList;
            this.OutputActionCbox5.DropDownWidth = 70;
            this.OutputActionCbox5.FillColor = Color.White;
            this.OutputActionCbox5.FillColor2 = Color.FromArgb(248, 248, 248);
            this.OutputActionCbox5.ItemHoverColor = Color.FromArgb(232, 232, 232);
            this.OutputActionCbox5.ItemRectColor = Color.FromArgb(140, 140, 140);
            this.OutputActionCbox5.ItemSelectBackColor = Color.FromArgb(140, 140, 140);
            this.OutputActionCbox5.ItemSelectForeColor = Color.FromArgb(248, 248, 248);
            this.OutputActionCbox5.Name = "OutputActionCbox5";
            this.OutputActionCbox5.RadiusSides = Sunny.UI.UICornerRadiusSides.None;
            this.OutputActionCbox5.RectColor = Color.LightGray;
            this.OutputActionCbox5.RectDisableColor = Color.LightGray;
            this.OutputActionCbox5.Style = Sunny.UI.UIStyle.Custom;
            this.OutputActionCbox5.StyleCustomMode = true;
            this.OutputActionCbox5.TextAlignment = ContentAlignment.MiddleLeft;
            this.OutputActionCbox5.Watermark = "";
            this.OutputActionCbox5.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
            // 
            // uiPanel36
            // 
            resources.ApplyResources(this.uiPanel36, "uiPanel36");
            this.uiPanel36.FillColor = Color.White;
            this.uiPanel36.FillColor2 = Color.White;
            this.uiPanel36.Name = "uiPanel36";
            this.uiPanel36.RadiusSides = Sunny.UI.UICornerRadiusSides.None;
            this.uiPanel36.RectColor = Color.LightGray;
            this.uiPanel36.RectDisableColor = Color.LightGray;
            this.uiPanel36.RectSides = ToolStripStatusLabelBorderSides.None;
            this.uiPanel36.Style = Sunny.UI.UIStyle.Custom;
            this.uiPanel36.StyleCustomMode = true;
            this.uiPanel36.TextAlignment = ContentAlignment.MiddleCenter;
            this.uiPanel36.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
            // 
            // OutputRegCbox5
            // 
            this.OutputRegCbox5.DataSource = null;
            resources.ApplyResources(this.OutputRegCbox5, "OutputRegCbox5");
            this.OutputRegCbox5.DropDownAutoWidth = true;
            this.OutputRegCbox5.DropDownStyle = Sunny.UI.UIDropDownStyle.DropDownList;
            this.OutputRegCbox5.DropDownWidth = 70;
            this.OutputRegCbox5.FillColor = Color.White;
            this.OutputRegCbox5.FillColor2 = Color.FromArgb(248, 248, 248);
            this.OutputRegCbox5.ItemHoverColor = Color.FromArgb(232, 232, 232);
            this.OutputRegCbox5.ItemRectColor = Color.FromArgb(140, 140, 140);
            this.OutputRegCbox5.ItemSelectBackColor = Color.FromArgb(140, 140, 140);
            this.OutputRegCbox5.ItemSelectForeColor = Color.FromArgb(248, 248, 248);
            this.OutputRegCbox5.Name = "OutputRegCbox5";
            this.OutputRegCbox5.RadiusSides = Sunny.UI.UICornerRadiusSides.None;
            this.OutputRegCbox5.RectColor = Color.LightGray;
            this.OutputRegCbox5.RectDisableColor = Color.LightGray;
            this.OutputRegCbox5.Style = Sunny.UI.UIStyle.Custom;
            this.OutputRegCbox5.StyleCustomMode = true;
            this.OutputRegCbox5.TextAlignment = ContentAlignment.MiddleLeft;
            this.OutputRegCbox5.Watermark = "";
            this.OutputRegCbox5.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
            // 
            // uiPanel37
            // 
            resources.ApplyResources(this.uiPanel37, "uiPanel37");
            this.uiPanel37.FillColor = Color.White;
            this.uiPanel37.FillColor2 = Color.White;
            this.uiPanel37.Name = "uiPanel37";
            this.uiPanel37.RadiusSides = Sunny.UI.UICornerRadiusSides.None;
            this.uiPanel37.RectColor = Color.LightGray;
            this.uiPanel37.RectDisableColor = Color.LightGray;
            this.uiPanel37.RectSides = ToolStripStatusLabelBorderSides.None;
            this.uiPanel37.Style = Sunny.UI.UIStyle.Custom;
            this.uiPanel37.StyleCustomMode = true;
            this.uiPanel37.TextAlignment = ContentAlignment.MiddleCenter;
            this.uiPanel37.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
            // 
            // InputRegCbox5
            // 
            this.InputRegCbox5.DataSource = null;
            resources.ApplyResources(this.InputRegCbox5, "InputRegCbox5");
            this.InputRegCbox5.DropDownAutoWidth = true;
            this.InputRegCbox5.DropDownStyle = Sunny.UI.UIDropDownStyle.DropDownList;
            this.InputRegCbox5.DropDownWidth = 70;
            this.InputRegCbox5.FillColor = Color.White;
            this.InputRegCbox5.FillColor2 = Color.FromArgb(248, 248, 248);
            this.InputRegCbox5.ItemHoverColor = Color.FromArgb(232, 232, 232);
            this.InputRegCbox5.ItemRectColor = Color.FromArgb(140, 140, 140);
            this.InputRegCbox5.ItemSelectBackColor = Color.FromArgb(140, 140, 140);
            this.InputRegCbox5.ItemSelectForeColor = Color.FromArgb(248, 248, 248);
            this.InputRegCbox5.Name = "InputRegCbox5";
            this.InputRegCbox5.RadiusSides = Sunny.UI.UICornerRadiusSides.None;
            this.InputRegCbox5.RectColor = Color.LightGray;
            this.InputRegCbox5.RectDisableColor = Color.LightGray;
            this.InputRegCbox5.Style = Sunny.UI.UIStyle.Custom;
            this.InputRegCbox5.StyleCustomMode = true;
            this.InputRegCbox5.TextAlignment = ContentAlignment.MiddleLeft;
            this.InputRegCbox5.Watermark = "";
            this.InputRegCbox5.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
            // 
            // uiPanel38
            // 
            resources.ApplyResources(this.uiPanel38, "uiPanel38");
            this.uiPanel38.FillColor = Color.White;
            this.uiPanel38.FillColor2 = Color.White;
            this.uiPanel38.Name = "uiPanel38";
            this.uiPanel38.RadiusSides = Sunny.UI.UICornerRadiusSides.None;
            this.uiPanel38.RectColor = Color.LightGray;
            this.uiPanel38.RectDisableColor = Color.LightGray;
            this.uiPanel38.RectSides = ToolStripStatusLabelBorderSides.None;
            this.uiPanel38.Style = Sunny.UI.UIStyle.Custom;
            this.uiPanel38.StyleCustomMode = true;
            this.uiPanel38.TextAlignment = ContentAlignment.MiddleCenter;
            this.uiPanel38.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
            // 
            // ConditionCbox5
            // 
            this.ConditionCbox5.DataSource = null;
            resources.ApplyResources(this.ConditionCbox5, "ConditionCbox5");
            this.ConditionCbox5.DropDownAutoWidth = true;
            this.ConditionCbox5.DropDownStyle = Sunny.UI.UIDropDownStyle.DropDownList;
            this.ConditionCbox5.DropDownWidth = 146;
            this.ConditionCbox5.FillColor = Color.White;
            this.ConditionCbox5.FillColor2 = Color.FromArgb(248, 248, 248);
            this.ConditionCbox5.ItemHoverColor = Color.FromArgb(232, 232, 232);
            this.ConditionCbox5.ItemRectColor = Color.FromArgb(140, 140, 140);
            this.ConditionCbox5.ItemSelectBackColor = Color.FromArgb(140, 140, 140);
            this.ConditionCbox5.ItemSelectForeColor = Color.FromArgb(248, 248, 248);
            this.ConditionCbox5.MaxDropDownItems = 9;
            this.ConditionCbox5.Name = "ConditionCbox5";
            this.ConditionCbox5.RadiusSides = Sunny.UI.UICornerRadiusSides.None;
            this.ConditionCbox5.RectColor = Color.LightGray;
            this.ConditionCbox5.RectDisableColor = Color.LightGray;
            this.ConditionCbox5.Style = Sunny.UI.UIStyle.Custom;
            this.ConditionCbox5.StyleCustomMode = true;
            this.ConditionCbox5.TextAlignment = ContentAlignment.MiddleLeft;
            this.ConditionCbox5.Watermark = "";
            this.ConditionCbox5.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
            this.ConditionCbox5.SelectedIndexChanged += new System.EventHandler(ConditionCbox5_SelectedIndexChanged);
            // 
            // EnCheckBox5
            // 
            this.EnCheckBox5.BackColor = Color.Transparent;
            this.EnCheckBox5.CheckBoxColor = Color.FromArgb(140, 140, 140);
            this.EnCheckBox5.Cursor = Cursors.Hand;
            resources.ApplyResources(this.EnCheckBox5, "EnCheckBox5");
            this.EnCheckBox5.Name = "EnCheckBox5";
            this.EnCheckBox5.Style = Sunny.UI.UIStyle.Gray;
            this.EnCheckBox5.StyleCustomMode = true;
            this.EnCheckBox5.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
            this.EnCheckBox5.Click += new System.EventHandler(EnCheckBox5_Click);
            // 
            // uiPanel39
            // 
            resources.ApplyResources(this.uiPanel39, "uiPanel39");
            this.uiPanel39.FillColor = Color.White;
            this.uiPanel39.FillColor2 = Color.White;
            this.uiPanel39.Name = "uiPanel39";
            this.uiPanel39.RadiusSides = Sunny.UI.UICornerRadiusSides.None;
            this.uiPanel39.RectColor = Color.FromArgb(140, 140, 140);
            this.uiPanel39.RectSides = ToolStripStatusLabelBorderSides.None;
            this.uiPanel39.Style = Sunny.UI.UIStyle.Custom;
            this.uiPanel39.StyleCustomMode = true;
            this.uiPanel39.TextAlignment = ContentAlignment.MiddleCenter;
            this.uiPanel39.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
            // 
            // ConditionItem6
            // 
            this.ConditionItem6.Controls.Add(this.Btn6);
            this.ConditionItem6.Controls.Add(this.uiPanel66);
            this.ConditionItem6.Controls.Add(this.panel6_5);
            this.ConditionItem6.Controls.Add(this.panel6_4);
            this.ConditionItem6.Controls.Add(this.panel6_3);
            this.ConditionItem6.Controls.Add(this.panel6_2);
            this.ConditionItem6.Controls.Add(this.panel6_1);
            this.ConditionItem6.Controls.Add(this.OutputActionCbox6);
            this.ConditionItem6.Controls.Add(this.uiPanel44);
            this.ConditionItem6.Controls.Add(this.OutputRegCbox6);
            this.ConditionItem6.Controls.Add(this.uiPanel45);
            this.ConditionItem6.Controls.Add(this.InputRegCbox6);
            this.ConditionItem6.Controls.Add(this.uiPanel46);
            this.ConditionItem6.Controls.Add(this.ConditionCbox6);
            this.ConditionItem6.Controls.Add(this.EnCheckBox6);
            resources.ApplyResources(this.ConditionItem6, "ConditionItem6");
            this.ConditionItem6.FillColor = Color.White;
            this.ConditionItem6.FillColor2 = Color.White;
            this.ConditionItem6.Name = "ConditionItem6";
            this.ConditionItem6.RadiusSides = Sunny.UI.UICornerRadiusSides.None;
            this.ConditionItem6.RectColor = Color.LightGray;
            this.ConditionItem6.RectDisableColor = Color.LightGray;
            this.ConditionItem6.Style = Sunny.UI.UIStyle.Custom;
            this.ConditionItem6.StyleCustomMode = true;
            this.ConditionItem6.TextAlignment = ContentAlignment.MiddleCenter;
            this.ConditionItem6.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
            // 
            // Btn6
            // 
            this.Btn6.BackColor = Color.White;
            this.Btn6.Cursor = Cursors.Hand;
            resources.ApplyResources(this.Btn6, "Btn6");
            this.Btn6.FillColor = Color.White;
            this.Btn6.FillColor2 = Color.White;
            this.Btn6.FillHoverColor = Color.FromArgb(38, 66, 149);
            this.Btn6.FillPressColor = Color.FromArgb(38, 66, 149);
            this.Btn6.FillSelectedColor = Color.FromArgb(38, 66, 149);
            this.Btn6.ForeColor = Color.FromArgb(38, 66, 149);
            this.Btn6.Name = "Btn6";
            this.Btn6.RadiusSides = Sunny.UI.UICornerRadiusSides.None;
            this.Btn6.RectColor = Color.FromArgb(38, 66, 149);
            this.Btn6.RectHoverColor = Color.FromArgb(38, 66, 149);
            this.Btn6.RectPressColor = Color.FromArgb(38, 66, 149);
            this.Btn6.RectSelectedColor = Color.FromArgb(38, 66, 149);
            this.Btn6.Style = Sunny.UI.UIStyle.Custom;
            this.Btn6.StyleCustomMode = true;
            this.Btn6.TipsFont = new System.Drawing.Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.Btn6.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
            this.Btn6.Click += new System.EventHandler(Btn6_Click);
            // 
            // uiPanel66
            // 
            resources.ApplyResources(this.uiPanel66, "uiPanel66");
            this.uiPanel66.FillColor = Color.FromArgb(248, 248, 248);
            this.uiPanel66.FillColor2 = Color.FromArgb(248, 248, 248);
            this.uiPanel66.Name = "uiPanel66";
            this.uiPanel66.RadiusSides = Sunny.UI.UICornerRadiusSides.None;
            this.uiPanel66.RectColor = Color.FromArgb(140, 140, 140);
            this.uiPanel66.RectSides = ToolStripStatusLabelBorderSides.None;
            this.uiPanel66.Style = Sunny.UI.UIStyle.Gray;
            this.uiPanel66.StyleCustomMode = true;
            this.uiPanel66.TextAlignment = ContentAlignment.MiddleCenter;
            this.uiPanel66.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
            // 
            // panel6_5
            // 
            this.panel6_5.Controls.Add(this.WeekCbox6);
            resources.ApplyResources(this.panel6_5, "panel6_5");
            this.panel6_5.Name = "panel6_5";
            // 
            // WeekCbox6
            // 
            this.WeekCbox6.BackColor = Color.White;
            checkBoxProperties2.ForeColor = System.Drawing.SystemColors.ControlText;
            this.WeekCbox6.CheckBoxProperties = checkBoxProperties2;
            this.WeekCbox6.DisplayMemberSingleItem = "";
            resources.ApplyResources(this.WeekCbox6, "WeekCbox6");
            this.WeekCbox6.DropDownStyle = ComboBoxStyle.DropDownList;
            this.WeekCbox6.FormattingEnabled = true;
            this.WeekCbox6.Name = "WeekCbox6";
            // 
            // panel6_4
            // 
            this.panel6_4.Controls.Add(this.TimePicker6);
            resources.ApplyResources(this.panel6_4, "panel6_4");
            this.panel6_4.Name = "panel6_4";
            // 
            // TimePicker6
            // 
            resources.ApplyResources(this.TimePicker6, "TimePicker6");
            this.TimePicker6.DropDownStyle = Sunny.UI.UIDropDownStyle.DropDownList;
            this.TimePicker6.FillColor = Color.White;
            this.TimePicker6.FillColor2 = Color.FromArgb(248, 248, 248);
            this.TimePicker6.MaxLength = 8;
            this.TimePicker6.Name = "TimePicker6";
            this.TimePicker6.RadiusSides = Sunny.UI.UICornerRadiusSides.None;
            this.TimePicker6.RectColor = Color.LightGray;
            this.TimePicker6.RectDisableColor = Color.LightGray;
            this.TimePicker6.Style = Sunny.UI.UIStyle.Custom;
            this.TimePicker6.StyleCustomMode = true;
            this.TimePicker6.SymbolDropDown = 61555;
            this.TimePicker6.SymbolNormal = 61555;
            this.TimePicker6.TextAlignment = ContentAlignment.MiddleLeft;
            this.TimePicker6.Value = new System.DateTime(2022, 12, 24, 9, 27, 17, 870);
            this.TimePicker6.Watermark = "";
            this.TimePicker6.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
            // 
            // panel6_3
            // 
            this.panel6_3.Controls.Add(this.DatePicker6);
            resources.ApplyResources(this.panel6_3, "panel6_3");
            this.panel6_3.Name = "panel6_3";
            // 
            // DatePicker6
            // 
            resources.ApplyResources(this.DatePicker6, "DatePicker6");
            this.DatePicker6.DropDownStyle = Sunny.UI.UIDropDownStyle.DropDownList;
            this.DatePicker6.FillColor = Color.White;
            this.DatePicker6.FillColor2 = Color.FromArgb(248, 248, 248);
            this.DatePicker6.MaxLength = 10;
            this.DatePicker6.Name = "DatePicker6";
            this.DatePicker6.RadiusSides = Sunny.UI.UICornerRadiusSides.None;
            this.DatePicker6.RectColor = Color.LightGray;
            this.DatePicker6.RectDisableColor = Color.LightGray;
            this.DatePicker6.Style = Sunny.UI.UIStyle.Custom;
            this.DatePicker6.StyleCustomMode = true;
            this.DatePicker6.SymbolDropDown = 61555;
            this.DatePicker6.SymbolNormal = 61555;
            this.DatePicker6.TextAlignment = ContentAlignment.MiddleLeft;
            this.DatePicker6.Value = new System.DateTime(2022, 12, 24, 9, 26, 15, 654);
            this.DatePicker6.Watermark = "";
            this.DatePicker6.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
            // 
            // panel6_2
            // 
            this.panel6_2.Controls.Add(this.Param2Tbox6);
            resources.ApplyResources(this.panel6_2, "panel6_2");
            this.panel6_2.Name = "panel6_2";
            // 
            // Param2Tbox6
            // 
            this.Param2Tbox6.ButtonFillColor = Color.FromArgb(140, 140, 140);
            this.Param2Tbox6.ButtonFillHoverColor = Color.FromArgb(163, 163, 163);
            this.Param2Tbox6.ButtonFillPressColor = Color.FromArgb(112, 112, 112);
            this.Param2Tbox6.ButtonRectColor = Color.FromArgb(140, 140, 140);
            this.Param2Tbox6.ButtonRectHoverColor = Color.FromArgb(163, 163, 163);
            this.Param2Tbox6.ButtonRectPressColor = Color.FromArgb(112, 112, 112);
            this.Param2Tbox6.Cursor = Cursors.IBeam;
            resources.ApplyResources(this.Param2Tbox6, "Param2Tbox6");
            this.Param2Tbox6.FillColor2 = Color.FromArgb(248, 248, 248);
            this.Param2Tbox6.MaxLength = 8;
            this.Param2Tbox6.Name = "Param2Tbox6";
            this.Param2Tbox6.RadiusSides = Sunny.UI.UICornerRadiusSides.None;
            this.Param2Tbox6.RectColor = Color.LightGray;
            this.Param2Tbox6.RectDisableColor = Color.LightGray;
            this.Param2Tbox6.ScrollBarColor = Color.FromArgb(140, 140, 140);
            this.Param2Tbox6.ShowText = false;
            this.Param2Tbox6.Style = Sunny.UI.UIStyle.Custom;
            this.Param2Tbox6.StyleCustomMode = true;
            this.Param2Tbox6.TextAlignment = ContentAlignment.MiddleLeft;
            this.Param2Tbox6.Watermark = "";
            this.Param2Tbox6.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
            // 
            // panel6_1
            // 
            this.panel6_1.Controls.Add(this.Param1Tbox6);
            resources.ApplyResources(this.panel6_1, "panel6_1");
            this.panel6_1.Name = "panel6_1";
            // 
            // Param1Tbox6
            // 
            this.Param1Tbox6.ButtonFillColor = Color.FromArgb(140, 140, 140);
            this.Param1Tbox6.ButtonFillHoverColor = Color.FromArgb(163, 163, 163);
            this.Param1Tbox6.ButtonFillPressColor = Color.FromArgb(112, 112, 112);
            this.Param1Tbox6.ButtonRectColor = Color.FromArgb(140, 140, 140);
            this.Param1Tbox6.ButtonRectHoverColor = Color.FromArgb(163, 163, 163);
            this.Param1Tbox6.ButtonRectPressColor = Color.FromArgb(112, 112, 112);
            this.Param1Tbox6.Cursor = Cursors.IBeam;
            resources.ApplyResources(this.Param1Tbox6, "Param1Tbox6");
            this.Param1Tbox6.FillColor2 = Color.FromArgb(248, 248, 248);
            this.Param1Tbox6.MaxLength = 8;
            this.Param1Tbox6.Name = "Param1Tbox6";
            this.Param1Tbox6.RadiusSides = Sunny.UI.UICornerRadiusSides.None;
            this.Param1Tbox6.RectColor = Color.LightGray;
            this.Param1Tbox6.RectDisableColor = Color.LightGray;
            this.Param1Tbox6.ScrollBarColor = Color.FromArgb(140, 140, 140);
            this.Param1Tbox6.ShowText = false;
            this.Param1Tbox6.Style = Sunny.UI.UIStyle.Custom;
            this.Param1Tbox6.StyleCustomMode = true;
            this.Param1Tbox6.TextAlignment = ContentAlignment.MiddleLeft;
            this.Param1Tbox6.Watermark = "";
            this.Param1Tbox6.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
            // 
            // OutputActionCbox6
            // 
            this.OutputActionCbox6.DataSource = null;
            resources.ApplyResources(this.OutputActionCbox6, "OutputActionCbox6");
            this.OutputActionCbox6.DropDownAutoWidth = true;
            this.OutputActionCbox6.DropDownStyle = Sunny.UI.UIDropDownStyle.DropDownList;
            this.OutputActionCbox6.DropDownWidth = 70;
            this.OutputActionCbox6.FillColor = Color.White;
            this.OutputActionCbox6.FillColor2 = Color.FromArgb(248, 248, 248);
            this.OutputActionCbox6.ItemHoverColor = Color.FromArgb(232, 232, 232);
            this.OutputActionCbox6.ItemRectColor = Color.FromArgb(140, 140, 140);
            this.OutputActionCbox6.ItemSelectBackColor = Color.FromArgb(140, 140, 140);
            this.OutputActionCbox6.ItemSelectForeColor = Color.FromArgb(248, 248, 248);
            this.OutputActionCbox6.Name = "OutputActionCbox6";
            this.OutputActionCbox6.RadiusSides = Sunny.UI.UICornerRadiusSides.None;
            this.OutputActionCbox6.RectColor = Color.LightGray;
            this.OutputActionCbox6.RectDisableColor = Color.LightGray;
            this.OutputActionCbox6.Style = Sunny.UI.UIStyle.Custom;
            this.OutputActionCbox6.StyleCustomMode = true;
            this.OutputActionCbox6.TextAlignment = ContentAlignment.MiddleLeft;
            this.OutputActionCbox6.Watermark = "";
            this.OutputActionCbox6.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
            // 
            // uiPanel44
            // 
            resources.ApplyResources(this.uiPanel44, "uiPanel44");
            this.uiPanel44.FillColor = Color.White;
            this.uiPanel44.FillColor2 = Color.White;
            this.uiPanel44.Name = "uiPanel44";
            this.uiPanel44.RadiusSides = Sunny.UI.UICornerRadiusSides.None;
            this.uiPanel44.RectColor = Color.LightGray;
            this.uiPanel44.RectDisableColor = Color.LightGray;
            this.uiPanel44.RectSides = ToolStripStatusLabelBorderSides.None;
            this.uiPanel44.Style = Sunny.UI.UIStyle.Custom;
            this.uiPanel44.StyleCustomMode = true;
            this.uiPanel44.TextAlignment = ContentAlignment.MiddleCenter;
            this.uiPanel44.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
            // 
            // OutputRegCbox6
            // 
            this.OutputRegCbox6.DataSource = null;
            resources.ApplyResources(this.OutputRegCbox6, "OutputRegCbox6");
            this.OutputRegCbox6.DropDownAutoWidth = true;
            this.OutputRegCbox6.DropDownStyle = Sunny.UI.UIDropDownStyle.DropDownList;
            this.OutputRegCbox6.DropDownWidth = 70;
            this.OutputRegCbox6.FillColor = Color.White;
            this.OutputRegCbox6.FillColor2 = Color.FromArgb(248, 248, 248);
            this.OutputRegCbox6.ItemHoverColor = Color.FromArgb(232, 232, 232);
            this.OutputRegCbox6.ItemRectColor = Color.FromArgb(140, 140, 140);
            this.OutputRegCbox6.ItemSelectBackColor = Color.FromArgb(140, 140, 140);
            this.OutputRegCbox6.ItemSelectForeColor = Color.FromArgb(248, 248, 248);
            this.OutputRegCbox6.Name = "OutputRegCbox6";
            this.OutputRegCbox6.RadiusSides = Sunny.UI.UICornerRadiusSides.None;
            this.OutputRegCbox6.RectColor = Color.LightGray;
            this.OutputRegCbox6.RectDisableColor = Color.LightGray;
            this.OutputRegCbox6.Style = Sunny.UI.UIStyle.Custom;
            this.OutputRegCbox6.StyleCustomMode = true;
            this.OutputRegCbox6.TextAlignment = ContentAlignment.MiddleLeft;
            this.OutputRegCbox6.Watermark = "";
            this.OutputRegCbox6.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
            // 
            // uiPanel45
            // 
            resources.ApplyResources(this.uiPanel45, "uiPanel45");
            this.uiPanel45.FillColor = Color.White;
            this.uiPanel45.FillColor2 = Color.White;
            this.uiPanel45.Name = "uiPanel45";
            this.uiPanel45.RadiusSides = Sunny.UI.UICornerRadiusSides.None;
            this.uiPanel45.RectColor = Color.LightGray;
            this.uiPanel45.RectDisableColor = Color.LightGray;
            this.uiPanel45.RectSides = ToolStripStatusLabelBorderSides.None;
            this.uiPanel45.Style = Sunny.UI.UIStyle.Custom;
            this.uiPanel45.StyleCustomMode = true;
            this.uiPanel45.TextAlignment = ContentAlignment.MiddleCenter;
            this.uiPanel45.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
            // 
            // InputRegCbox6
            // 
            this.InputRegCbox6.DataSource = null;
            resources.ApplyResources(this.InputRegCbox6, "InputRegCbox6");
            this.InputRegCbox6.DropDownAutoWidth = true;
            this.InputRegCbox6.DropDownStyle = Sunny.UI.UIDropDownStyle.DropDownList;
            this.InputRegCbox6.DropDownWidth = 70;
            this.InputRegCbox6.FillColor = Color.White;
            this.InputRegCbox6.FillColor2 = Color.FromArgb(248, 248, 248);
            this.InputRegCbox6.ItemHoverColor = Color.FromArgb(232, 232, 232);
            this.InputRegCbox6.ItemRectColor = Color.FromArgb(140, 140, 140);
            this.InputRegCbox6.ItemSelectBackColor = Color.FromArgb(140, 140, 140);
            this.InputRegCbox6.ItemSelectForeColor = Color.FromArgb(248, 248, 248);
            this.InputRegCbox6.Name = "InputRegCbox6";
            this.InputRegCbox6.RadiusSides = Sunny.UI.UICornerRadiusSides.None;
            this.InputRegCbox6.RectColor = Color.LightGray;
            this.InputRegCbox6.RectDisableColor = Color.LightGray;
            this.InputRegCbox6.Style = Sunny.UI.UIStyle.Custom;
            this.InputRegCbox6.StyleCustomMode = true;
            this.InputRegCbox6.TextAlignment = ContentAlignment.MiddleLeft;
            this.InputRegCbox6.Watermark = "";
            this.InputRegCbox6.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
            // 
            // uiPanel46
            // 
            resources.ApplyResources(this.uiPanel46, "uiPanel46");
            this.uiPanel46.FillColor = Color.White;
            this.uiPanel46.FillColor2 = Color.White;
            this.uiPanel46.Name = "uiPanel46";
            this.uiPanel46.RadiusSides = Sunny.UI.UICornerRadiusSides.None;
            this.uiPanel46.RectColor = Color.LightGray;
            this.uiPanel46.RectDisableColor = Color.LightGray;
            this.uiPanel46.RectSides = ToolStripStatusLabelBorderSides.None;
            this.uiPanel46.Style = Sunny.UI.UIStyle.Custom;
            this.uiPanel46.StyleCustomMode = true;
            this.uiPanel46.TextAlignment = ContentAlignment.MiddleCenter;
            this.uiPanel46.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
            // 
            // ConditionCbox6
            // 
            this.ConditionCbox6.DataSource = null;
            resources.ApplyResources(this.ConditionCbox6, "ConditionCbox6");
            this.ConditionCbox6.DropDownAutoWidth = true;
            this.ConditionCbox6.DropDownStyle = Sunny.UI.UIDropDownStyle.DropDownList;
            this.ConditionCbox6.DropDownWidth = 146;
            this.ConditionCbox6.FillColor = Color.White;
            this.ConditionCbox6.FillColor2 = Color.FromArgb(248, 248, 248);
            this.ConditionCbox6.ItemHoverColor = Color.FromArgb(232, 232, 232);
            this.ConditionCbox6.ItemRectColor = Color.FromArgb(140, 140, 140);
            this.ConditionCbox6.ItemSelectBackColor = Color.FromArgb(140, 140, 140);
            this.ConditionCbox6.ItemSelectForeColor = Color.FromArgb(248, 248, 248);
            this.ConditionCbox6.MaxDropDownItems = 9;
            this.ConditionCbox6.Name = "ConditionCbox6";
            this.ConditionCbox6.RadiusSides = Sunny.UI.UICornerRadiusSides.None;
            this.ConditionCbox6.RectColor = Color.LightGray;
            this.ConditionCbox6.RectDisableColor = Color.LightGray;
            this.ConditionCbox6.Style = Sunny.UI.UIStyle.Custom;
            this.ConditionCbox6.StyleCustomMode = true;
            this.ConditionCbox6.TextAlignment = ContentAlignment.MiddleLeft;
            this.ConditionCbox6.Watermark = "";
            this.ConditionCbox6.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
            this.ConditionCbox6.SelectedIndexChanged += new System.EventHandler(ConditionCbox6_SelectedIndexChanged);
            // 
            // EnCheckBox6
            // 
            this.EnCheckBox6.BackColor = Color.Transparent;
            this.EnCheckBox6.CheckBoxColor = Color.FromArgb(140, 140, 140);
            this.EnCheckBox6.Cursor = Cursors.Hand;
            resources.ApplyResources(this.EnCheckBox6, "EnCheckBox6");
            this.EnCheckBox6.Name = "EnCheckBox6";
            this.EnCheckBox6.Style = Sunny.UI.UIStyle.Gray;
            this.EnCheckBox6.StyleCustomMode = true;
            this.EnCheckBox6.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
            this.EnCheckBox6.Click += new System.EventHandler(EnCheckBox6_Click);
            // 
            // uiPanel47
            // 
            resources.ApplyResources(this.uiPanel47, "uiPanel47");
            this.uiPanel47.FillColor = Color.White;
            this.uiPanel47.FillColor2 = Color.White;
            this.uiPanel47.Name = "uiPanel47";
            this.uiPanel47.RadiusSides = Sunny.UI.UICornerRadiusSides.None;
            this.uiPanel47.RectColor = Color.FromArgb(140, 140, 140);
        }
    }
}
