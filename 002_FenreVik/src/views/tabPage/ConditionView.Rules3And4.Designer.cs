namespace FenreVik.views.tabPage
{
    partial class ConditionView
    {
        private void InitializeComponentPart2() {
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ConditionView));
			PresentationControls.CheckBoxProperties checkBoxProperties1 = new PresentationControls.CheckBoxProperties();
			PresentationControls.CheckBoxProperties checkBoxProperties2 = new PresentationControls.CheckBoxProperties();
			//
			// uiPanel13
			//
			this.uiPanel13.RectDisableColor = System.Drawing.Color.LightGray;
			this.uiPanel13.RectSides = System.Windows.Forms.ToolStripStatusLabelBorderSides.None;
			this.uiPanel13.Style = Sunny.UI.UIStyle.Custom;
			this.uiPanel13.StyleCustomMode = true;
			this.uiPanel13.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
			this.uiPanel13.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
			//
			// OutputRegCbox2
			//
			this.OutputRegCbox2.DataSource = null;
			resources.ApplyResources(this.OutputRegCbox2, "OutputRegCbox2");
			this.OutputRegCbox2.DropDownAutoWidth = true;
			this.OutputRegCbox2.DropDownStyle = Sunny.UI.UIDropDownStyle.DropDownList;
			this.OutputRegCbox2.DropDownWidth = 70;
			this.OutputRegCbox2.FillColor = System.Drawing.Color.White;
			this.OutputRegCbox2.FillColor2 = System.Drawing.Color.FromArgb(248, 248, 248);
			this.OutputRegCbox2.ItemHoverColor = System.Drawing.Color.FromArgb(232, 232, 232);
			this.OutputRegCbox2.ItemRectColor = System.Drawing.Color.FromArgb(140, 140, 140);
			this.OutputRegCbox2.ItemSelectBackColor = System.Drawing.Color.FromArgb(140, 140, 140);
			this.OutputRegCbox2.ItemSelectForeColor = System.Drawing.Color.FromArgb(248, 248, 248);
			this.OutputRegCbox2.Name = "OutputRegCbox2";
			this.OutputRegCbox2.RadiusSides = Sunny.UI.UICornerRadiusSides.None;
			this.OutputRegCbox2.RectColor = System.Drawing.Color.LightGray;
			this.OutputRegCbox2.RectDisableColor = System.Drawing.Color.LightGray;
			this.OutputRegCbox2.Style = Sunny.UI.UIStyle.Custom;
			this.OutputRegCbox2.StyleCustomMode = true;
			this.OutputRegCbox2.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
			this.OutputRegCbox2.Watermark = "";
			this.OutputRegCbox2.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
			//
			// uiPanel14
			//
			resources.ApplyResources(this.uiPanel14, "uiPanel14");
			this.uiPanel14.FillColor = System.Drawing.Color.White;
			this.uiPanel14.FillColor2 = System.Drawing.Color.White;
			this.uiPanel14.Name = "uiPanel14";
			this.uiPanel14.RadiusSides = Sunny.UI.UICornerRadiusSides.None;
			this.uiPanel14.RectColor = System.Drawing.Color.LightGray;
			this.uiPanel14.RectDisableColor = System.Drawing.Color.LightGray;
			this.uiPanel14.RectSides = System.Windows.Forms.ToolStripStatusLabelBorderSides.None;
			this.uiPanel14.Style = Sunny.UI.UIStyle.Custom;
			this.uiPanel14.StyleCustomMode = true;
			this.uiPanel14.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
			this.uiPanel14.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
			//
			// InputRegCbox2
			//
			this.InputRegCbox2.DataSource = null;
			resources.ApplyResources(this.InputRegCbox2, "InputRegCbox2");
			this.InputRegCbox2.DropDownAutoWidth = true;
			this.InputRegCbox2.DropDownStyle = Sunny.UI.UIDropDownStyle.DropDownList;
			this.InputRegCbox2.DropDownWidth = 70;
			this.InputRegCbox2.FillColor = System.Drawing.Color.White;
			this.InputRegCbox2.FillColor2 = System.Drawing.Color.FromArgb(248, 248, 248);
			this.InputRegCbox2.ItemHoverColor = System.Drawing.Color.FromArgb(232, 232, 232);
			this.InputRegCbox2.ItemRectColor = System.Drawing.Color.FromArgb(140, 140, 140);
			this.InputRegCbox2.ItemSelectBackColor = System.Drawing.Color.FromArgb(140, 140, 140);
			this.InputRegCbox2.ItemSelectForeColor = System.Drawing.Color.FromArgb(248, 248, 248);
			this.InputRegCbox2.Name = "InputRegCbox2";
			this.InputRegCbox2.RadiusSides = Sunny.UI.UICornerRadiusSides.None;
			this.InputRegCbox2.RectColor = System.Drawing.Color.LightGray;
			this.InputRegCbox2.RectDisableColor = System.Drawing.Color.LightGray;
			this.InputRegCbox2.Style = Sunny.UI.UIStyle.Custom;
			this.InputRegCbox2.StyleCustomMode = true;
			this.InputRegCbox2.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
			this.InputRegCbox2.Watermark = "";
			this.InputRegCbox2.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
			//
			// uiPanel15
			//
			resources.ApplyResources(this.uiPanel15, "uiPanel15");
			this.uiPanel15.FillColor = System.Drawing.Color.White;
			this.uiPanel15.FillColor2 = System.Drawing.Color.White;
			this.uiPanel15.Name = "uiPanel15";
			this.uiPanel15.RadiusSides = Sunny.UI.UICornerRadiusSides.None;
			this.uiPanel15.RectColor = System.Drawing.Color.LightGray;
			this.uiPanel15.RectDisableColor = System.Drawing.Color.LightGray;
			this.uiPanel15.RectSides = System.Windows.Forms.ToolStripStatusLabelBorderSides.None;
			this.uiPanel15.Style = Sunny.UI.UIStyle.Custom;
			this.uiPanel15.StyleCustomMode = true;
			this.uiPanel15.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
			this.uiPanel15.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
			//
			// ConditionCbox2
			//
			this.ConditionCbox2.DataSource = null;
			resources.ApplyResources(this.ConditionCbox2, "ConditionCbox2");
			this.ConditionCbox2.DropDownAutoWidth = true;
			this.ConditionCbox2.DropDownStyle = Sunny.UI.UIDropDownStyle.DropDownList;
			this.ConditionCbox2.DropDownWidth = 146;
			this.ConditionCbox2.FillColor = System.Drawing.Color.White;
			this.ConditionCbox2.FillColor2 = System.Drawing.Color.FromArgb(248, 248, 248);
			this.ConditionCbox2.ItemHoverColor = System.Drawing.Color.FromArgb(232, 232, 232);
			this.ConditionCbox2.ItemRectColor = System.Drawing.Color.FromArgb(140, 140, 140);
			this.ConditionCbox2.ItemSelectBackColor = System.Drawing.Color.FromArgb(140, 140, 140);
			this.ConditionCbox2.ItemSelectForeColor = System.Drawing.Color.FromArgb(248, 248, 248);
			this.ConditionCbox2.MaxDropDownItems = 9;
			this.ConditionCbox2.Name = "ConditionCbox2";
			this.ConditionCbox2.RadiusSides = Sunny.UI.UICornerRadiusSides.None;
			this.ConditionCbox2.RectColor = System.Drawing.Color.LightGray;
			this.ConditionCbox2.RectDisableColor = System.Drawing.Color.LightGray;
			this.ConditionCbox2.Style = Sunny.UI.UIStyle.Custom;
			this.ConditionCbox2.StyleCustomMode = true;
			this.ConditionCbox2.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
			this.ConditionCbox2.Watermark = "";
			this.ConditionCbox2.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
			this.ConditionCbox2.SelectedIndexChanged += new System.EventHandler(this.ConditionCbox2_SelectedIndexChanged);
			//
			// EnCheckBox2
			//
			this.EnCheckBox2.BackColor = System.Drawing.Color.Transparent;
			this.EnCheckBox2.CheckBoxColor = System.Drawing.Color.FromArgb(140, 140, 140);
			this.EnCheckBox2.Cursor = System.Windows.Forms.Cursors.Hand;
			resources.ApplyResources(this.EnCheckBox2, "EnCheckBox2");
			this.EnCheckBox2.Name = "EnCheckBox2";
			this.EnCheckBox2.Style = Sunny.UI.UIStyle.Gray;
			this.EnCheckBox2.StyleCustomMode = true;
			this.EnCheckBox2.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
			this.EnCheckBox2.Click += new System.EventHandler(this.EnCheckBox2_Click);
			//
			// ConditionItem3
			//
			this.ConditionItem3.Controls.Add(this.Btn3);
			this.ConditionItem3.Controls.Add(this.uiPanel7);
			this.ConditionItem3.Controls.Add(this.panel3_5);
			this.ConditionItem3.Controls.Add(this.panel3_4);
			this.ConditionItem3.Controls.Add(this.panel3_3);
			this.ConditionItem3.Controls.Add(this.panel3_2);
			this.ConditionItem3.Controls.Add(this.panel3_1);
			this.ConditionItem3.Controls.Add(this.OutputActionCbox3);
			this.ConditionItem3.Controls.Add(this.uiPanel20);
			this.ConditionItem3.Controls.Add(this.OutputRegCbox3);
			this.ConditionItem3.Controls.Add(this.uiPanel21);
			this.ConditionItem3.Controls.Add(this.InputRegCbox3);
			this.ConditionItem3.Controls.Add(this.uiPanel22);
			this.ConditionItem3.Controls.Add(this.ConditionCbox3);
			this.ConditionItem3.Controls.Add(this.EnCheckBox3);
			resources.ApplyResources(this.ConditionItem3, "ConditionItem3");
			this.ConditionItem3.FillColor = System.Drawing.Color.White;
			this.ConditionItem3.FillColor2 = System.Drawing.Color.White;
			this.ConditionItem3.Name = "ConditionItem3";
			this.ConditionItem3.RadiusSides = Sunny.UI.UICornerRadiusSides.None;
			this.ConditionItem3.RectColor = System.Drawing.Color.LightGray;
			this.ConditionItem3.RectDisableColor = System.Drawing.Color.LightGray;
			this.ConditionItem3.Style = Sunny.UI.UIStyle.Custom;
			this.ConditionItem3.StyleCustomMode = true;
			this.ConditionItem3.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
			this.ConditionItem3.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
			//
			// Btn3
			//
			this.Btn3.BackColor = System.Drawing.Color.White;
			this.Btn3.Cursor = System.Windows.Forms.Cursors.Hand;
			resources.ApplyResources(this.Btn3, "Btn3");
			this.Btn3.FillColor = System.Drawing.Color.White;
			this.Btn3.FillColor2 = System.Drawing.Color.White;
			this.Btn3.FillHoverColor = System.Drawing.Color.FromArgb(38, 66, 149);
			this.Btn3.FillPressColor = System.Drawing.Color.FromArgb(38, 66, 149);
			this.Btn3.FillSelectedColor = System.Drawing.Color.FromArgb(38, 66, 149);
			this.Btn3.ForeColor = System.Drawing.Color.FromArgb(38, 66, 149);
			this.Btn3.Name = "Btn3";
			this.Btn3.RadiusSides = Sunny.UI.UICornerRadiusSides.None;
			this.Btn3.RectColor = System.Drawing.Color.FromArgb(38, 66, 149);
			this.Btn3.RectHoverColor = System.Drawing.Color.FromArgb(38, 66, 149);
			this.Btn3.RectPressColor = System.Drawing.Color.FromArgb(38, 66, 149);
			this.Btn3.RectSelectedColor = System.Drawing.Color.FromArgb(38, 66, 149);
			this.Btn3.Style = Sunny.UI.UIStyle.Custom;
			this.Btn3.StyleCustomMode = true;
			this.Btn3.TipsFont = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.Btn3.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
			this.Btn3.Click += new System.EventHandler(this.Btn3_Click);
			//
			// uiPanel7
			//
			resources.ApplyResources(this.uiPanel7, "uiPanel7");
			this.uiPanel7.FillColor = System.Drawing.Color.FromArgb(248, 248, 248);
			this.uiPanel7.FillColor2 = System.Drawing.Color.FromArgb(248, 248, 248);
			this.uiPanel7.Name = "uiPanel7";
			this.uiPanel7.RadiusSides = Sunny.UI.UICornerRadiusSides.None;
			this.uiPanel7.RectColor = System.Drawing.Color.FromArgb(140, 140, 140);
			this.uiPanel7.RectSides = System.Windows.Forms.ToolStripStatusLabelBorderSides.None;
			this.uiPanel7.Style = Sunny.UI.UIStyle.Gray;
			this.uiPanel7.StyleCustomMode = true;
			this.uiPanel7.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
			this.uiPanel7.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
			//
			// panel3_5
			//
			this.panel3_5.Controls.Add(this.WeekCbox3);
			resources.ApplyResources(this.panel3_5, "panel3_5");
			this.panel3_5.Name = "panel3_5";
			//
			// WeekCbox3
			//
			this.WeekCbox3.BackColor = System.Drawing.Color.White;
			checkBoxProperties1.ForeColor = System.Drawing.SystemColors.ControlText;
			this.WeekCbox3.CheckBoxProperties = checkBoxProperties1;
			this.WeekCbox3.DisplayMemberSingleItem = "";
			resources.ApplyResources(this.WeekCbox3, "WeekCbox3");
			this.WeekCbox3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.WeekCbox3.FormattingEnabled = true;
			this.WeekCbox3.Name = "WeekCbox3";
			//
			// panel3_4
			//
			this.panel3_4.Controls.Add(this.TimePicker3);
			resources.ApplyResources(this.panel3_4, "panel3_4");
			this.panel3_4.Name = "panel3_4";
			//
			// TimePicker3
			//
			resources.ApplyResources(this.TimePicker3, "TimePicker3");
			this.TimePicker3.DropDownStyle = Sunny.UI.UIDropDownStyle.DropDownList;
			this.TimePicker3.FillColor = System.Drawing.Color.White;
			this.TimePicker3.FillColor2 = System.Drawing.Color.FromArgb(248, 248, 248);
			this.TimePicker3.MaxLength = 8;
			this.TimePicker3.Name = "TimePicker3";
			this.TimePicker3.RadiusSides = Sunny.UI.UICornerRadiusSides.None;
			this.TimePicker3.RectColor = System.Drawing.Color.LightGray;
			this.TimePicker3.RectDisableColor = System.Drawing.Color.LightGray;
			this.TimePicker3.Style = Sunny.UI.UIStyle.Custom;
			this.TimePicker3.StyleCustomMode = true;
			this.TimePicker3.SymbolDropDown = 61555;
			this.TimePicker3.SymbolNormal = 61555;
			this.TimePicker3.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
			this.TimePicker3.Value = new System.DateTime(2022, 12, 24, 9, 27, 17, 870);
			this.TimePicker3.Watermark = "";
			this.TimePicker3.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
			//
			// panel3_3
			//
			this.panel3_3.Controls.Add(this.DatePicker3);
			resources.ApplyResources(this.panel3_3, "panel3_3");
			this.panel3_3.Name = "panel3_3";
			//
			// DatePicker3
			//
			resources.ApplyResources(this.DatePicker3, "DatePicker3");
			this.DatePicker3.DropDownStyle = Sunny.UI.UIDropDownStyle.DropDownList;
			this.DatePicker3.FillColor = System.Drawing.Color.White;
			this.DatePicker3.FillColor2 = System.Drawing.Color.FromArgb(248, 248, 248);
			this.DatePicker3.MaxLength = 10;
			this.DatePicker3.Name = "DatePicker3";
			this.DatePicker3.RadiusSides = Sunny.UI.UICornerRadiusSides.None;
			this.DatePicker3.RectColor = System.Drawing.Color.LightGray;
			this.DatePicker3.RectDisableColor = System.Drawing.Color.LightGray;
			this.DatePicker3.Style = Sunny.UI.UIStyle.Custom;
			this.DatePicker3.StyleCustomMode = true;
			this.DatePicker3.SymbolDropDown = 61555;
			this.DatePicker3.SymbolNormal = 61555;
			this.DatePicker3.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
			this.DatePicker3.Value = new System.DateTime(2022, 12, 24, 9, 26, 15, 654);
			this.DatePicker3.Watermark = "";
			this.DatePicker3.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
			//
			// panel3_2
			//
			this.panel3_2.Controls.Add(this.Param2Tbox3);
			resources.ApplyResources(this.panel3_2, "panel3_2");
			this.panel3_2.Name = "panel3_2";
			//
			// Param2Tbox3
			//
			this.Param2Tbox3.ButtonFillColor = System.Drawing.Color.FromArgb(140, 140, 140);
			this.Param2Tbox3.ButtonFillHoverColor = System.Drawing.Color.FromArgb(163, 163, 163);
			this.Param2Tbox3.ButtonFillPressColor = System.Drawing.Color.FromArgb(112, 112, 112);
			this.Param2Tbox3.ButtonRectColor = System.Drawing.Color.FromArgb(140, 140, 140);
			this.Param2Tbox3.ButtonRectHoverColor = System.Drawing.Color.FromArgb(163, 163, 163);
			this.Param2Tbox3.ButtonRectPressColor = System.Drawing.Color.FromArgb(112, 112, 112);
			this.Param2Tbox3.Cursor = System.Windows.Forms.Cursors.IBeam;
			resources.ApplyResources(this.Param2Tbox3, "Param2Tbox3");
			this.Param2Tbox3.FillColor2 = System.Drawing.Color.FromArgb(248, 248, 248);
			this.Param2Tbox3.MaxLength = 8;
			this.Param2Tbox3.Name = "Param2Tbox3";
			this.Param2Tbox3.RadiusSides = Sunny.UI.UICornerRadiusSides.None;
			this.Param2Tbox3.RectColor = System.Drawing.Color.LightGray;
			this.Param2Tbox3.RectDisableColor = System.Drawing.Color.LightGray;
			this.Param2Tbox3.ScrollBarColor = System.Drawing.Color.FromArgb(140, 140, 140);
			this.Param2Tbox3.ShowText = false;
			this.Param2Tbox3.Style = Sunny.UI.UIStyle.Custom;
			this.Param2Tbox3.StyleCustomMode = true;
			this.Param2Tbox3.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
			this.Param2Tbox3.Watermark = "";
			this.Param2Tbox3.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
			//
			// panel3_1
			//
			this.panel3_1.Controls.Add(this.Param1Tbox3);
			resources.ApplyResources(this.panel3_1, "panel3_1");
			this.panel3_1.Name = "panel3_1";
			//
			// Param1Tbox3
			//
			this.Param1Tbox3.ButtonFillColor = System.Drawing.Color.FromArgb(140, 140, 140);
			this.Param1Tbox3.ButtonFillHoverColor = System.Drawing.Color.FromArgb(163, 163, 163);
			this.Param1Tbox3.ButtonFillPressColor = System.Drawing.Color.FromArgb(112, 112, 112);
			this.Param1Tbox3.ButtonRectColor = System.Drawing.Color.FromArgb(140, 140, 140);
			this.Param1Tbox3.ButtonRectHoverColor = System.Drawing.Color.FromArgb(163, 163, 163);
			this.Param1Tbox3.ButtonRectPressColor = System.Drawing.Color.FromArgb(112, 112, 112);
			this.Param1Tbox3.Cursor = System.Windows.Forms.Cursors.IBeam;
			resources.ApplyResources(this.Param1Tbox3, "Param1Tbox3");
			this.Param1Tbox3.FillColor2 = System.Drawing.Color.FromArgb(248, 248, 248);
			this.Param1Tbox3.MaxLength = 8;
			this.Param1Tbox3.Name = "Param1Tbox3";
			this.Param1Tbox3.RadiusSides = Sunny.UI.UICornerRadiusSides.None;
			this.Param1Tbox3.RectColor = System.Drawing.Color.LightGray;
			this.Param1Tbox3.RectDisableColor = System.Drawing.Color.LightGray;
			this.Param1Tbox3.ScrollBarColor = System.Drawing.Color.FromArgb(140, 140, 140);
			this.Param1Tbox3.ShowText = false;
			this.Param1Tbox3.Style = Sunny.UI.UIStyle.Custom;
			this.Param1Tbox3.StyleCustomMode = true;
			this.Param1Tbox3.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
			this.Param1Tbox3.Watermark = "";
			this.Param1Tbox3.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
			//
			// OutputActionCbox3
			//
			this.OutputActionCbox3.DataSource = null;
			resources.ApplyResources(this.OutputActionCbox3, "OutputActionCbox3");
			this.OutputActionCbox3.DropDownAutoWidth = true;
			this.OutputActionCbox3.DropDownStyle = Sunny.UI.UIDropDownStyle.DropDownList;
			this.OutputActionCbox3.DropDownWidth = 70;
			this.OutputActionCbox3.FillColor = System.Drawing.Color.White;
			this.OutputActionCbox3.FillColor2 = System.Drawing.Color.FromArgb(248, 248, 248);
			this.OutputActionCbox3.ItemHoverColor = System.Drawing.Color.FromArgb(232, 232, 232);
			this.OutputActionCbox3.ItemRectColor = System.Drawing.Color.FromArgb(140, 140, 140);
			this.OutputActionCbox3.ItemSelectBackColor = System.Drawing.Color.FromArgb(140, 140, 140);
			this.OutputActionCbox3.ItemSelectForeColor = System.Drawing.Color.FromArgb(248, 248, 248);
			this.OutputActionCbox3.Name = "OutputActionCbox3";
			this.OutputActionCbox3.RadiusSides = Sunny.UI.UICornerRadiusSides.None;
			this.OutputActionCbox3.RectColor = System.Drawing.Color.LightGray;
			this.OutputActionCbox3.RectDisableColor = System.Drawing.Color.LightGray;
			this.OutputActionCbox3.Style = Sunny.UI.UIStyle.Custom;
			this.OutputActionCbox3.StyleCustomMode = true;
			this.OutputActionCbox3.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
			this.OutputActionCbox3.Watermark = "";
			this.OutputActionCbox3.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
			//
			// uiPanel20
			//
			resources.ApplyResources(this.uiPanel20, "uiPanel20");
			this.uiPanel20.FillColor = System.Drawing.Color.White;
			this.uiPanel20.FillColor2 = System.Drawing.Color.White;
			this.uiPanel20.Name = "uiPanel20";
			this.uiPanel20.RadiusSides = Sunny.UI.UICornerRadiusSides.None;
			this.uiPanel20.RectColor = System.Drawing.Color.LightGray;
			this.uiPanel20.RectDisableColor = System.Drawing.Color.LightGray;
			this.uiPanel20.RectSides = System.Windows.Forms.ToolStripStatusLabelBorderSides.None;
			this.uiPanel20.Style = Sunny.UI.UIStyle.Custom;
			this.uiPanel20.StyleCustomMode = true;
			this.uiPanel20.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
			this.uiPanel20.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
			//
			// OutputRegCbox3
			//
			this.OutputRegCbox3.DataSource = null;
			resources.ApplyResources(this.OutputRegCbox3, "OutputRegCbox3");
			this.OutputRegCbox3.DropDownAutoWidth = true;
			this.OutputRegCbox3.DropDownStyle = Sunny.UI.UIDropDownStyle.DropDownList;
			this.OutputRegCbox3.DropDownWidth = 70;
			this.OutputRegCbox3.FillColor = System.Drawing.Color.White;
			this.OutputRegCbox3.FillColor2 = System.Drawing.Color.FromArgb(248, 248, 248);
			this.OutputRegCbox3.ItemHoverColor = System.Drawing.Color.FromArgb(232, 232, 232);
			this.OutputRegCbox3.ItemRectColor = System.Drawing.Color.FromArgb(140, 140, 140);
			this.OutputRegCbox3.ItemSelectBackColor = System.Drawing.Color.FromArgb(140, 140, 140);
			this.OutputRegCbox3.ItemSelectForeColor = System.Drawing.Color.FromArgb(248, 248, 248);
			this.OutputRegCbox3.Name = "OutputRegCbox3";
			this.OutputRegCbox3.RadiusSides = Sunny.UI.UICornerRadiusSides.None;
			this.OutputRegCbox3.RectColor = System.Drawing.Color.LightGray;
			this.OutputRegCbox3.RectDisableColor = System.Drawing.Color.LightGray;
			this.OutputRegCbox3.Style = Sunny.UI.UIStyle.Custom;
			this.OutputRegCbox3.StyleCustomMode = true;
			this.OutputRegCbox3.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
			this.OutputRegCbox3.Watermark = "";
			this.OutputRegCbox3.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
			//
			// uiPanel21
			//
			resources.ApplyResources(this.uiPanel21, "uiPanel21");
			this.uiPanel21.FillColor = System.Drawing.Color.White;
			this.uiPanel21.FillColor2 = System.Drawing.Color.White;
			this.uiPanel21.Name = "uiPanel21";
			this.uiPanel21.RadiusSides = Sunny.UI.UICornerRadiusSides.None;
			this.uiPanel21.RectColor = System.Drawing.Color.LightGray;
			this.uiPanel21.RectDisableColor = System.Drawing.Color.LightGray;
			this.uiPanel21.RectSides = System.Windows.Forms.ToolStripStatusLabelBorderSides.None;
			this.uiPanel21.Style = Sunny.UI.UIStyle.Custom;
			this.uiPanel21.StyleCustomMode = true;
			this.uiPanel21.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
			this.uiPanel21.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
			//
			// InputRegCbox3
			//
			this.InputRegCbox3.DataSource = null;
			resources.ApplyResources(this.InputRegCbox3, "InputRegCbox3");
			this.InputRegCbox3.DropDownAutoWidth = true;
			this.InputRegCbox3.DropDownStyle = Sunny.UI.UIDropDownStyle.DropDownList;
			this.InputRegCbox3.DropDownWidth = 70;
			this.InputRegCbox3.FillColor = System.Drawing.Color.White;
			this.InputRegCbox3.FillColor2 = System.Drawing.Color.FromArgb(248, 248, 248);
			this.InputRegCbox3.ItemHoverColor = System.Drawing.Color.FromArgb(232, 232, 232);
			this.InputRegCbox3.ItemRectColor = System.Drawing.Color.FromArgb(140, 140, 140);
			this.InputRegCbox3.ItemSelectBackColor = System.Drawing.Color.FromArgb(140, 140, 140);
			this.InputRegCbox3.ItemSelectForeColor = System.Drawing.Color.FromArgb(248, 248, 248);
			this.InputRegCbox3.Name = "InputRegCbox3";
			this.InputRegCbox3.RadiusSides = Sunny.UI.UICornerRadiusSides.None;
			this.InputRegCbox3.RectColor = System.Drawing.Color.LightGray;
			this.InputRegCbox3.RectDisableColor = System.Drawing.Color.LightGray;
			this.InputRegCbox3.Style = Sunny.UI.UIStyle.Custom;
			this.InputRegCbox3.StyleCustomMode = true;
			this.InputRegCbox3.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
			this.InputRegCbox3.Watermark = "";
			this.InputRegCbox3.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
			//
			// uiPanel22
			//
			resources.ApplyResources(this.uiPanel22, "uiPanel22");
			this.uiPanel22.FillColor = System.Drawing.Color.White;
			this.uiPanel22.FillColor2 = System.Drawing.Color.White;
			this.uiPanel22.Name = "uiPanel22";
			this.uiPanel22.RadiusSides = Sunny.UI.UICornerRadiusSides.None;
			this.uiPanel22.RectColor = System.Drawing.Color.LightGray;
			this.uiPanel22.RectDisableColor = System.Drawing.Color.LightGray;
			this.uiPanel22.RectSides = System.Windows.Forms.ToolStripStatusLabelBorderSides.None;
			this.uiPanel22.Style = Sunny.UI.UIStyle.Custom;
			this.uiPanel22.StyleCustomMode = true;
			this.uiPanel22.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
			this.uiPanel22.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
			//
			// ConditionCbox3
			//
			this.ConditionCbox3.DataSource = null;
			resources.ApplyResources(this.ConditionCbox3, "ConditionCbox3");
			this.ConditionCbox3.DropDownAutoWidth = true;
			this.ConditionCbox3.DropDownStyle = Sunny.UI.UIDropDownStyle.DropDownList;
			this.ConditionCbox3.DropDownWidth = 146;
			this.ConditionCbox3.FillColor = System.Drawing.Color.White;
			this.ConditionCbox3.FillColor2 = System.Drawing.Color.FromArgb(248, 248, 248);
			this.ConditionCbox3.ItemHoverColor = System.Drawing.Color.FromArgb(232, 232, 232);
			this.ConditionCbox3.ItemRectColor = System.Drawing.Color.FromArgb(140, 140, 140);
			this.ConditionCbox3.ItemSelectBackColor = System.Drawing.Color.FromArgb(140, 140, 140);
			this.ConditionCbox3.ItemSelectForeColor = System.Drawing.Color.FromArgb(248, 248, 248);
			this.ConditionCbox3.MaxDropDownItems = 9;
			this.ConditionCbox3.Name = "ConditionCbox3";
			this.ConditionCbox3.RadiusSides = Sunny.UI.UICornerRadiusSides.None;
			this.ConditionCbox3.RectColor = System.Drawing.Color.LightGray;
			this.ConditionCbox3.RectDisableColor = System.Drawing.Color.LightGray;
			this.ConditionCbox3.Style = Sunny.UI.UIStyle.Custom;
			this.ConditionCbox3.StyleCustomMode = true;
			this.ConditionCbox3.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
			this.ConditionCbox3.Watermark = "";
			this.ConditionCbox3.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
			this.ConditionCbox3.SelectedIndexChanged += new System.EventHandler(this.ConditionCbox3_SelectedIndexChanged);
			//
			// EnCheckBox3
			//
			this.EnCheckBox3.BackColor = System.Drawing.Color.Transparent;
			this.EnCheckBox3.CheckBoxColor = System.Drawing.Color.FromArgb(140, 140, 140);
			this.EnCheckBox3.Cursor = System.Windows.Forms.Cursors.Hand;
			resources.ApplyResources(this.EnCheckBox3, "EnCheckBox3");
			this.EnCheckBox3.Name = "EnCheckBox3";
			this.EnCheckBox3.Style = Sunny.UI.UIStyle.Gray;
			this.EnCheckBox3.StyleCustomMode = true;
			this.EnCheckBox3.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
			this.EnCheckBox3.Click += new System.EventHandler(this.EnCheckBox3_Click);
			//
			// uiPanel23
			//
			resources.ApplyResources(this.uiPanel23, "uiPanel23");
			this.uiPanel23.FillColor = System.Drawing.Color.White;
			this.uiPanel23.FillColor2 = System.Drawing.Color.White;
			this.uiPanel23.Name = "uiPanel23";
			this.uiPanel23.RadiusSides = Sunny.UI.UICornerRadiusSides.None;
			this.uiPanel23.RectColor = System.Drawing.Color.FromArgb(140, 140, 140);
			this.uiPanel23.RectSides = System.Windows.Forms.ToolStripStatusLabelBorderSides.None;
			this.uiPanel23.Style = Sunny.UI.UIStyle.Custom;
			this.uiPanel23.StyleCustomMode = true;
			this.uiPanel23.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
			this.uiPanel23.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
			//
			// ConditionItem4
			//
			this.ConditionItem4.Controls.Add(this.Btn4);
			this.ConditionItem4.Controls.Add(this.uiPanel64);
			this.ConditionItem4.Controls.Add(this.panel4_5);
			this.ConditionItem4.Controls.Add(this.panel4_4);
			this.ConditionItem4.Controls.Add(this.panel4_3);
			this.ConditionItem4.Controls.Add(this.panel4_2);
			this.ConditionItem4.Controls.Add(this.panel4_1);
			this.ConditionItem4.Controls.Add(this.OutputActionCbox4);
			this.ConditionItem4.Controls.Add(this.uiPanel28);
			this.ConditionItem4.Controls.Add(this.OutputRegCbox4);
			this.ConditionItem4.Controls.Add(this.uiPanel29);
			this.ConditionItem4.Controls.Add(this.InputRegCbox4);
			this.ConditionItem4.Controls.Add(this.uiPanel30);
			this.ConditionItem4.Controls.Add(this.ConditionCbox4);
			this.ConditionItem4.Controls.Add(this.EnCheckBox4);
			resources.ApplyResources(this.ConditionItem4, "ConditionItem4");
			this.ConditionItem4.FillColor = System.Drawing.Color.White;
			this.ConditionItem4.FillColor2 = System.Drawing.Color.White;
			this.ConditionItem4.Name = "ConditionItem4";
			this.ConditionItem4.RadiusSides = Sunny.UI.UICornerRadiusSides.None;
			this.ConditionItem4.RectColor = System.Drawing.Color.LightGray;
			this.ConditionItem4.RectDisableColor = System.Drawing.Color.LightGray;
			this.ConditionItem4.Style = Sunny.UI.UIStyle.Custom;
			this.ConditionItem4.StyleCustomMode = true;
			this.ConditionItem4.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
			this.ConditionItem4.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
			//
			// Btn4
			//
			this.Btn4.BackColor = System.Drawing.Color.White;
			this.Btn4.Cursor = System.Windows.Forms.Cursors.Hand;
			resources.ApplyResources(this.Btn4, "Btn4");
			this.Btn4.FillColor = System.Drawing.Color.White;
			this.Btn4.FillColor2 = System.Drawing.Color.White;
			this.Btn4.FillHoverColor = System.Drawing.Color.FromArgb(38, 66, 149);
			this.Btn4.FillPressColor = System.Drawing.Color.FromArgb(38, 66, 149);
			this.Btn4.FillSelectedColor = System.Drawing.Color.FromArgb(38, 66, 149);
			this.Btn4.ForeColor = System.Drawing.Color.FromArgb(38, 66, 149);
			this.Btn4.Name = "Btn4";
			this.Btn4.RadiusSides = Sunny.UI.UICornerRadiusSides.None;
			this.Btn4.RectColor = System.Drawing.Color.FromArgb(38, 66, 149);
			this.Btn4.RectHoverColor = System.Drawing.Color.FromArgb(38, 66, 149);
			this.Btn4.RectPressColor = System.Drawing.Color.FromArgb(38, 66, 149);
			this.Btn4.RectSelectedColor = System.Drawing.Color.FromArgb(38, 66, 149);
			this.Btn4.Style = Sunny.UI.UIStyle.Custom;
			this.Btn4.StyleCustomMode = true;
			this.Btn4.TipsFont = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.Btn4.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
			this.Btn4.Click += new System.EventHandler(this.Btn4_Click);
			//
			// uiPanel64
			//
			resources.ApplyResources(this.uiPanel64, "uiPanel64");
			this.uiPanel64.FillColor = System.Drawing.Color.FromArgb(248, 248, 248);
			this.uiPanel64.FillColor2 = System.Drawing.Color.FromArgb(248, 248, 248);
			this.uiPanel64.Name = "uiPanel64";
			this.uiPanel64.RadiusSides = Sunny.UI.UICornerRadiusSides.None;
			this.uiPanel64.RectColor = System.Drawing.Color.FromArgb(140, 140, 140);
			this.uiPanel64.RectSides = System.Windows.Forms.ToolStripStatusLabelBorderSides.None;
			this.uiPanel64.Style = Sunny.UI.UIStyle.Gray;
			this.uiPanel64.StyleCustomMode = true;
			this.uiPanel64.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
			this.uiPanel64.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
			//
			// panel4_5
			//
			this.panel4_5.Controls.Add(this.WeekCbox4);
			resources.ApplyResources(this.panel4_5, "panel4_5");
			this.panel4_5.Name = "panel4_5";
			//
			// WeekCbox4
			//
			this.WeekCbox4.BackColor = System.Drawing.Color.White;
			checkBoxProperties2.ForeColor = System.Drawing.SystemColors.ControlText;
			this.WeekCbox4.CheckBoxProperties = checkBoxProperties2;
			this.WeekCbox4.DisplayMemberSingleItem = "";
			resources.ApplyResources(this.WeekCbox4, "WeekCbox4");
			this.WeekCbox4.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.WeekCbox4.FormattingEnabled = true;
			this.WeekCbox4.Name = "WeekCbox4";
			//
			// panel4_4
			//
			this.panel4_4.Controls.Add(this.TimePicker4);
			resources.ApplyResources(this.panel4_4, "panel4_4");
			this.panel4_4.Name = "panel4_4";
			//
			// TimePicker4
			//
			resources.ApplyResources(this.TimePicker4, "TimePicker4");
			this.TimePicker4.DropDownStyle = Sunny.UI.UIDropDownStyle.DropDownList;
			this.TimePicker4.FillColor = System.Drawing.Color.White;
			this.TimePicker4.FillColor2 = System.Drawing.Color.FromArgb(248, 248, 248);
			this.TimePicker4.MaxLength = 8;
			this.TimePicker4.Name = "TimePicker4";
			this.TimePicker4.RadiusSides = Sunny.UI.UICornerRadiusSides.None;
			this.TimePicker4.RectColor = System.Drawing.Color.LightGray;
			this.TimePicker4.RectDisableColor = System.Drawing.Color.LightGray;
			this.TimePicker4.Style = Sunny.UI.UIStyle.Custom;
			this.TimePicker4.StyleCustomMode = true;
			this.TimePicker4.SymbolDropDown = 61555;
			this.TimePicker4.SymbolNormal = 61555;
			this.TimePicker4.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
			this.TimePicker4.Value = new System.DateTime(2022, 12, 24, 9, 27, 17, 870);
			this.TimePicker4.Watermark = "";
			this.TimePicker4.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
			//
			// panel4_3
			//
			this.panel4_3.Controls.Add(this.DatePicker4);
			resources.ApplyResources(this.panel4_3, "panel4_3");
			this.panel4_3.Name = "panel4_3";
			//
			// DatePicker4
			//
			resources.ApplyResources(this.DatePicker4, "DatePicker4");
			this.DatePicker4.DropDownStyle = Sunny.UI.UIDropDownStyle.DropDownList;
			this.DatePicker4.FillColor = System.Drawing.Color.White;
			this.DatePicker4.FillColor2 = System.Drawing.Color.FromArgb(248, 248, 248);
			this.DatePicker4.MaxLength = 10;
			this.DatePicker4.Name = "DatePicker4";
			this.DatePicker4.RadiusSides = Sunny.UI.UICornerRadiusSides.None;
			this.DatePicker4.RectColor = System.Drawing.Color.LightGray;
			this.DatePicker4.RectDisableColor = System.Drawing.Color.LightGray;
			this.DatePicker4.Style = Sunny.UI.UIStyle.Custom;
			this.DatePicker4.StyleCustomMode = true;
			this.DatePicker4.SymbolDropDown = 61555;
			this.DatePicker4.SymbolNormal = 61555;
			this.DatePicker4.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
			this.DatePicker4.Value = new System.DateTime(2022, 12, 24, 9, 26, 15, 654);
			this.DatePicker4.Watermark = "";
			this.DatePicker4.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
			//
			// panel4_2
			//
			this.panel4_2.Controls.Add(this.Param2Tbox4);
			resources.ApplyResources(this.panel4_2, "panel4_2");
			this.panel4_2.Name = "panel4_2";
			//
			// Param2Tbox4
			//
			this.Param2Tbox4.ButtonFillColor = System.Drawing.Color.FromArgb(140, 140, 140);
			this.Param2Tbox4.ButtonFillHoverColor = System.Drawing.Color.FromArgb(163, 163, 163);
			this.Param2Tbox4.ButtonFillPressColor = System.Drawing.Color.FromArgb(112, 112, 112);
			this.Param2Tbox4.ButtonRectColor = System.Drawing.Color.FromArgb(140, 140, 140);
			this.Param2Tbox4.ButtonRectHoverColor = System.Drawing.Color.FromArgb(163, 163, 163);
			this.Param2Tbox4.ButtonRectPressColor = System.Drawing.Color.FromArgb(112, 112, 112);
			this.Param2Tbox4.Cursor = System.Windows.Forms.Cursors.IBeam;
			resources.ApplyResources(this.Param2Tbox4, "Param2Tbox4");
			this.Param2Tbox4.FillColor2 = System.Drawing.Color.FromArgb(248, 248, 248);
			this.Param2Tbox4.MaxLength = 8;
			this.Param2Tbox4.Name = "Param2Tbox4";
			this.Param2Tbox4.RadiusSides = Sunny.UI.UICornerRadiusSides.None;
			this.Param2Tbox4.RectColor = System.Drawing.Color.LightGray;
			this.Param2Tbox4.RectDisableColor = System.Drawing.Color.LightGray;
			this.Param2Tbox4.ScrollBarColor = System.Drawing.Color.FromArgb(140, 140, 140);
			this.Param2Tbox4.ShowText = false;
			this.Param2Tbox4.Style = Sunny.UI.UIStyle.Custom;
			this.Param2Tbox4.StyleCustomMode = true;
			this.Param2Tbox4.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
			this.Param2Tbox4.Watermark = "";
			this.Param2Tbox4.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
			//
			// panel4_1
			//
			this.panel4_1.Controls.Add(this.Param1Tbox4);
			resources.ApplyResources(this.panel4_1, "panel4_1");
			this.panel4_1.Name = "panel4_1";
			//
			// Param1Tbox4
			//
			this.Param1Tbox4.ButtonFillColor = System.Drawing.Color.FromArgb(140, 140, 140);
			this.Param1Tbox4.ButtonFillHoverColor = System.Drawing.Color.FromArgb(163, 163, 163);
			this.Param1Tbox4.ButtonFillPressColor = System.Drawing.Color.FromArgb(112, 112, 112);
			this.Param1Tbox4.ButtonRectColor = System.Drawing.Color.FromArgb(140, 140, 140);
			this.Param1Tbox4.ButtonRectHoverColor = System.Drawing.Color.FromArgb(163, 163, 163);
			this.Param1Tbox4.ButtonRectPressColor = System.Drawing.Color.FromArgb(112, 112, 112);
			this.Param1Tbox4.Cursor = System.Windows.Forms.Cursors.IBeam;
			resources.ApplyResources(this.Param1Tbox4, "Param1Tbox4");
			this.Param1Tbox4.FillColor2 = System.Drawing.Color.FromArgb(248, 248, 248);
			this.Param1Tbox4.MaxLength = 8;
			this.Param1Tbox4.Name = "Param1Tbox4";
			this.Param1Tbox4.RadiusSides = Sunny.UI.UICornerRadiusSides.None;
			this.Param1Tbox4.RectColor = System.Drawing.Color.LightGray;
			this.Param1Tbox4.RectDisableColor = System.Drawing.Color.LightGray;
			this.Param1Tbox4.ScrollBarColor = System.Drawing.Color.FromArgb(140, 140, 140);
			this.Param1Tbox4.ShowText = false;
			this.Param1Tbox4.Style = Sunny.UI.UIStyle.Custom;
			this.Param1Tbox4.StyleCustomMode = true;
			this.Param1Tbox4.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
			this.Param1Tbox4.Watermark = "";
			this.Param1Tbox4.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
			//
			// OutputActionCbox4
			//
			this.OutputActionCbox4.DataSource = null;
			resources.ApplyResources(this.OutputActionCbox4, "OutputActionCbox4");
			this.OutputActionCbox4.DropDownAutoWidth = true;
			this.OutputActionCbox4.DropDownStyle = Sunny.UI.UIDropDownStyle.DropDownList;
			this.OutputActionCbox4.DropDownWidth = 70;
			this.OutputActionCbox4.FillColor = System.Drawing.Color.White;
			this.OutputActionCbox4.FillColor2 = System.Drawing.Color.FromArgb(248, 248, 248);
			this.OutputActionCbox4.ItemHoverColor = System.Drawing.Color.FromArgb(232, 232, 232);
			this.OutputActionCbox4.ItemRectColor = System.Drawing.Color.FromArgb(140, 140, 140);
			this.OutputActionCbox4.ItemSelectBackColor = System.Drawing.Color.FromArgb(140, 140, 140);
			this.OutputActionCbox4.ItemSelectForeColor = System.Drawing.Color.FromArgb(248, 248, 248);
			this.OutputActionCbox4.Name = "OutputActionCbox4";
			this.OutputActionCbox4.RadiusSides = Sunny.UI.UICornerRadiusSides.None;
			this.OutputActionCbox4.RectColor = System.Drawing.Color.LightGray;
			this.OutputActionCbox4.RectDisableColor = System.Drawing.Color.LightGray;
			this.OutputActionCbox4.Style = Sunny.UI.UIStyle.Custom;
			this.OutputActionCbox4.StyleCustomMode = true;
			this.OutputActionCbox4.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
			this.OutputActionCbox4.Watermark = "";
			this.OutputActionCbox4.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
			//
			// uiPanel28
			//
			resources.ApplyResources(this.uiPanel28, "uiPanel28");
			this.uiPanel28.FillColor = System.Drawing.Color.White;
			this.uiPanel28.FillColor2 = System.Drawing.Color.White;
			this.uiPanel28.Name = "uiPanel28";
			this.uiPanel28.RadiusSides = Sunny.UI.UICornerRadiusSides.None;
			this.uiPanel28.RectColor = System.Drawing.Color.LightGray;
			this.uiPanel28.RectDisableColor = System.Drawing.Color.LightGray;
			this.uiPanel28.RectSides = System.Windows.Forms.ToolStripStatusLabelBorderSides.None;
			this.uiPanel28.Style = Sunny.UI.UIStyle.Custom;
			this.uiPanel28.StyleCustomMode = true;
			this.uiPanel28.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
			this.uiPanel28.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
			//
			// OutputRegCbox4
			//
			this.OutputRegCbox4.DataSource = null;
			resources.ApplyResources(this.OutputRegCbox4, "OutputRegCbox4");
			this.OutputRegCbox4.DropDownAutoWidth = true;
			this.OutputRegCbox4.DropDownStyle = Sunny.UI.UIDropDownStyle.DropDownList;
			this.OutputRegCbox4.DropDownWidth = 70;
			this.OutputRegCbox4.FillColor = System.Drawing.Color.White;
			this.OutputRegCbox4.FillColor2 = System.Drawing.Color.FromArgb(248, 248, 248);
			this.OutputRegCbox4.ItemHoverColor = System.Drawing.Color.FromArgb(232, 232, 232);
			this.OutputRegCbox4.ItemRectColor = System.Drawing.Color.FromArgb(140, 140, 140);
			this.OutputRegCbox4.ItemSelectBackColor = System.Drawing.Color.FromArgb(140, 140, 140);
			this.OutputRegCbox4.ItemSelectForeColor = System.Drawing.Color.FromArgb(248, 248, 248);
			this.OutputRegCbox4.Name = "OutputRegCbox4";
			this.OutputRegCbox4.RadiusSides = Sunny.UI.UICornerRadiusSides.None;
			this.OutputRegCbox4.RectColor = System.Drawing.Color.LightGray;
			this.OutputRegCbox4.RectDisableColor = System.Drawing.Color.LightGray;
			this.OutputRegCbox4.Style = Sunny.UI.UIStyle.Custom;
			this.OutputRegCbox4.StyleCustomMode = true;
			this.OutputRegCbox4.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
			this.OutputRegCbox4.Watermark = "";
			this.OutputRegCbox4.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
			//
			// uiPanel29
			//
			resources.ApplyResources(this.uiPanel29, "uiPanel29");
			this.uiPanel29.FillColor = System.Drawing.Color.White;
			this.uiPanel29.FillColor2 = System.Drawing.Color.White;
			this.uiPanel29.Name = "uiPanel29";
			this.uiPanel29.RadiusSides = Sunny.UI.UICornerRadiusSides.None;
			this.uiPanel29.RectColor = System.Drawing.Color.LightGray;
			this.uiPanel29.RectDisableColor = System.Drawing.Color.LightGray;
			this.uiPanel29.RectSides = System.Windows.Forms.ToolStripStatusLabelBorderSides.None;
			this.uiPanel29.Style = Sunny.UI.UIStyle.Custom;
			this.uiPanel29.StyleCustomMode = true;
			this.uiPanel29.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
			this.uiPanel29.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
			//
			// InputRegCbox4
			//
			this.InputRegCbox4.DataSource = null;
			resources.ApplyResources(this.InputRegCbox4, "InputRegCbox4");
			this.InputRegCbox4.DropDownAutoWidth = true;
			this.InputRegCbox4.DropDownStyle = Sunny.UI.UIDropDownStyle.DropDownList;
			this.InputRegCbox4.DropDownWidth = 70;
			this.InputRegCbox4.FillColor = System.Drawing.Color.White;
			this.InputRegCbox4.FillColor2 = System.Drawing.Color.FromArgb(248, 248, 248);
			this.InputRegCbox4.ItemHoverColor = System.Drawing.Color.FromArgb(232, 232, 232);
			this.InputRegCbox4.ItemRectColor = System.Drawing.Color.FromArgb(140, 140, 140);
			this.InputRegCbox4.ItemSelectBackColor = System.Drawing.Color.FromArgb(140, 140, 140);
			this.InputRegCbox4.ItemSelectForeColor = System.Drawing.Color.FromArgb(248, 248, 248);
			this.InputRegCbox4.Name = "InputRegCbox4";
			this.InputRegCbox4.RadiusSides = Sunny.UI.UICornerRadiusSides.None;
			this.InputRegCbox4.RectColor = System.Drawing.Color.LightGray;
			this.InputRegCbox4.RectDisableColor = System.Drawing.Color.LightGray;
			this.InputRegCbox4.Style = Sunny.UI.UIStyle.Custom;
			this.InputRegCbox4.StyleCustomMode = true;
			this.InputRegCbox4.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
			this.InputRegCbox4.Watermark = "";
			this.InputRegCbox4.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
			//
			// uiPanel30
			//
			resources.ApplyResources(this.uiPanel30, "uiPanel30");
		}
    }
}
