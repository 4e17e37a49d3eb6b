namespace FenreVik.views.tabPage
{
    partial class ConditionView
    {
        #region 组件设计器生成的代码

        /// <summary> 
        /// 设计器支持所需的方法 - 不要修改
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponentPart4()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ConditionView));
            PresentationControls.CheckBoxProperties checkBoxProperties1 = new PresentationControls.CheckBoxProperties();
            PresentationControls.CheckBoxProperties checkBoxProperties2 = new PresentationControls.CheckBoxProperties();
            this.uiPanel47.RectSides = System.Windows.Forms.ToolStripStatusLabelBorderSides.None;
            this.uiPanel47.Style = Sunny.UI.UIStyle.Custom;
            this.uiPanel47.StyleCustomMode = true;
            this.uiPanel47.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.uiPanel47.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
            // 
            // ConditionItem7
            // 
            this.ConditionItem7.Controls.Add(this.Btn7);
            this.ConditionItem7.Controls.Add(this.uiPanel67);
            this.ConditionItem7.Controls.Add(this.panel7_5);
            this.ConditionItem7.Controls.Add(this.panel7_4);
            this.ConditionItem7.Controls.Add(this.panel7_3);
            this.ConditionItem7.Controls.Add(this.panel7_2);
            this.ConditionItem7.Controls.Add(this.panel7_1);
            this.ConditionItem7.Controls.Add(this.OutputActionCbox7);
            this.ConditionItem7.Controls.Add(this.uiPanel52);
            this.ConditionItem7.Controls.Add(this.OutputRegCbox7);
            this.ConditionItem7.Controls.Add(this.uiPanel53);
            this.ConditionItem7.Controls.Add(this.InputRegCbox7);
            this.ConditionItem7.Controls.Add(this.uiPanel54);
            this.ConditionItem7.Controls.Add(this.ConditionCbox7);
            this.ConditionItem7.Controls.Add(this.EnCheckBox7);
            resources.ApplyResources(this.ConditionItem7, "ConditionItem7");
            this.ConditionItem7.FillColor = System.Drawing.Color.White;
            this.ConditionItem7.FillColor2 = System.Drawing.Color.White;
            this.ConditionItem7.Name = "ConditionItem7";
            this.ConditionItem7.RadiusSides = Sunny.UI.UICornerRadiusSides.None;
            this.ConditionItem7.RectColor = System.Drawing.Color.LightGray;
            this.ConditionItem7.RectDisableColor = System.Drawing.Color.LightGray;
            this.ConditionItem7.Style = Sunny.UI.UIStyle.Custom;
            this.ConditionItem7.StyleCustomMode = true;
            this.ConditionItem7.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.ConditionItem7.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
            // 
            // Btn7
            // 
            this.Btn7.BackColor = System.Drawing.Color.White;
            this.Btn7.Cursor = System.Windows.Forms.Cursors.Hand;
            resources.ApplyResources(this.Btn7, "Btn7");
            this.Btn7.FillColor = System.Drawing.Color.White;
            this.Btn7.FillColor2 = System.Drawing.Color.White;
            this.Btn7.FillHoverColor = System.Drawing.Color.FromArgb(((int)(((byte)(38)))), ((int)(((byte)(66)))), ((int)(((byte)(149)))));
            this.Btn7.FillPressColor = System.Drawing.Color.FromArgb(((int)(((byte)(38)))), ((int)(((byte)(66)))), ((int)(((byte)(149)))));
            this.Btn7.FillSelectedColor = System.Drawing.Color.FromArgb(((int)(((byte)(38)))), ((int)(((byte)(66)))), ((int)(((byte)(149)))));
            this.Btn7.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(38)))), ((int)(((byte)(66)))), ((int)(((byte)(149)))));
            this.Btn7.Name = "Btn7";
            this.Btn7.RadiusSides = Sunny.UI.UICornerRadiusSides.None;
            this.Btn7.RectColor = System.Drawing.Color.FromArgb(((int)(((byte)(38)))), ((int)(((byte)(66)))), ((int)(((byte)(149)))));
            this.Btn7.RectHoverColor = System.Drawing.Color.FromArgb(((int)(((byte)(38)))), ((int)(((byte)(66)))), ((int)(((byte)(149)))));
            this.Btn7.RectPressColor = System.Drawing.Color.FromArgb(((int)(((byte)(38)))), ((int)(((byte)(66)))), ((int)(((byte)(149)))));
            this.Btn7.RectSelectedColor = System.Drawing.Color.FromArgb(((int)(((byte)(38)))), ((int)(((byte)(66)))), ((int)(((byte)(149)))));
            this.Btn7.Style = Sunny.UI.UIStyle.Custom;
            this.Btn7.StyleCustomMode = true;
            this.Btn7.TipsFont = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Btn7.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
            this.Btn7.Click += new System.EventHandler(Btn7_Click);
            // 
            // uiPanel67
            // 
            resources.ApplyResources(this.uiPanel67, "uiPanel67");
            this.uiPanel67.FillColor = System.Drawing.Color.FromArgb(((int)(((byte)(248)))), ((int)(((byte)(248)))), ((int)(((byte)(248)))));
            this.uiPanel67.FillColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(248)))), ((int)(((byte)(248)))), ((int)(((byte)(248)))));
            this.uiPanel67.Name = "uiPanel67";
            this.uiPanel67.RadiusSides = Sunny.UI.UICornerRadiusSides.None;
            this.uiPanel67.RectColor = System.Drawing.Color.FromArgb(((int)(((byte)(140)))), ((int)(((byte)(140)))), ((int)(((byte)(140)))));
            this.uiPanel67.RectSides = System.Windows.Forms.ToolStripStatusLabelBorderSides.None;
            this.uiPanel67.Style = Sunny.UI.UIStyle.Gray;
            this.uiPanel67.StyleCustomMode = true;
            this.uiPanel67.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.uiPanel67.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
            // 
            // panel7_5
            // 
            this.panel7_5.Controls.Add(this.WeekCbox7);
            resources.ApplyResources(this.panel7_5, "panel7_5");
            this.panel7_5.Name = "panel7_5";
            // 
            // WeekCbox7
            // 
            this.WeekCbox7.BackColor = System.Drawing.Color.White;
            checkBoxProperties1.ForeColor = System.Drawing.SystemColors.ControlText;
            this.WeekCbox7.CheckBoxProperties = checkBoxProperties1;
            this.WeekCbox7.DisplayMemberSingleItem = "";
            resources.ApplyResources(this.WeekCbox7, "WeekCbox7");
            this.WeekCbox7.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.WeekCbox7.FormattingEnabled = true;
            this.WeekCbox7.Name = "WeekCbox7";
            // 
            // panel7_4
            // 
            this.panel7_4.Controls.Add(this.TimePicker7);
            resources.ApplyResources(this.panel7_4, "panel7_4");
            this.panel7_4.Name = "panel7_4";
            // 
            // TimePicker7
            // 
            resources.ApplyResources(this.TimePicker7, "TimePicker7");
            this.TimePicker7.DropDownStyle = Sunny.UI.UIDropDownStyle.DropDownList;
            this.TimePicker7.FillColor = System.Drawing.Color.White;
            this.TimePicker7.FillColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(248)))), ((int)(((byte)(248)))), ((int)(((byte)(248)))));
            this.TimePicker7.MaxLength = 8;
            this.TimePicker7.Name = "TimePicker7";
            this.TimePicker7.RadiusSides = Sunny.UI.UICornerRadiusSides.None;
            this.TimePicker7.RectColor = System.Drawing.Color.LightGray;
            this.TimePicker7.RectDisableColor = System.Drawing.Color.LightGray;
            this.TimePicker7.Style = Sunny.UI.UIStyle.Custom;
            this.TimePicker7.StyleCustomMode = true;
            this.TimePicker7.SymbolDropDown = 61555;
            this.TimePicker7.SymbolNormal = 61555;
            this.TimePicker7.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.TimePicker7.Value = new System.DateTime(2022, 12, 24, 9, 27, 17, 870);
            this.TimePicker7.Watermark = "";
            this.TimePicker7.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
            // 
            // panel7_3
            // 
            this.panel7_3.Controls.Add(this.DatePicker7);
            resources.ApplyResources(this.panel7_3, "panel7_3");
            this.panel7_3.Name = "panel7_3";
            // 
            // DatePicker7
            // 
            resources.ApplyResources(this.DatePicker7, "DatePicker7");
            this.DatePicker7.DropDownStyle = Sunny.UI.UIDropDownStyle.DropDownList;
            this.DatePicker7.FillColor = System.Drawing.Color.White;
            this.DatePicker7.FillColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(248)))), ((int)(((byte)(248)))), ((int)(((byte)(248)))));
            this.DatePicker7.MaxLength = 10;
            this.DatePicker7.Name = "DatePicker7";
            this.DatePicker7.RadiusSides = Sunny.UI.UICornerRadiusSides.None;
            this.DatePicker7.RectColor = System.Drawing.Color.LightGray;
            this.DatePicker7.RectDisableColor = System.Drawing.Color.LightGray;
            this.DatePicker7.Style = Sunny.UI.UIStyle.Custom;
            this.DatePicker7.StyleCustomMode = true;
            this.DatePicker7.SymbolDropDown = 61555;
            this.DatePicker7.SymbolNormal = 61555;
            this.DatePicker7.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.DatePicker7.Value = new System.DateTime(2022, 12, 24, 9, 26, 15, 654);
            this.DatePicker7.Watermark = "";
            this.DatePicker7.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
            // 
            // panel7_2
            // 
            this.panel7_2.Controls.Add(this.Param2Tbox7);
            resources.ApplyResources(this.panel7_2, "panel7_2");
            this.panel7_2.Name = "panel7_2";
            // 
            // Param2Tbox7
            // 
            this.Param2Tbox7.ButtonFillColor = System.Drawing.Color.FromArgb(((int)(((byte)(140)))), ((int)(((byte)(140)))), ((int)(((byte)(140)))));
            this.Param2Tbox7.ButtonFillHoverColor = System.Drawing.Color.FromArgb(((int)(((byte)(163)))), ((int)(((byte)(163)))), ((int)(((byte)(163)))));
            this.Param2Tbox7.ButtonFillPressColor = System.Drawing.Color.FromArgb(((int)(((byte)(112)))), ((int)(((byte)(112)))), ((int)(((byte)(112)))));
            this.Param2Tbox7.ButtonRectColor = System.Drawing.Color.FromArgb(((int)(((byte)(140)))), ((int)(((byte)(140)))), ((int)(((byte)(140)))));
            this.Param2Tbox7.ButtonRectHoverColor = System.Drawing.Color.FromArgb(((int)(((byte)(163)))), ((int)(((byte)(163)))), ((int)(((byte)(163)))));
            this.Param2Tbox7.ButtonRectPressColor = System.Drawing.Color.FromArgb(((int)(((byte)(112)))), ((int)(((byte)(112)))), ((int)(((byte)(112)))));
            this.Param2Tbox7.Cursor = System.Windows.Forms.Cursors.IBeam;
            resources.ApplyResources(this.Param2Tbox7, "Param2Tbox7");
            this.Param2Tbox7.FillColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(248)))), ((int)(((byte)(248)))), ((int)(((byte)(248)))));
            this.Param2Tbox7.MaxLength = 8;
            this.Param2Tbox7.Name = "Param2Tbox7";
            this.Param2Tbox7.RadiusSides = Sunny.UI.UICornerRadiusSides.None;
            this.Param2Tbox7.RectColor = System.Drawing.Color.LightGray;
            this.Param2Tbox7.RectDisableColor = System.Drawing.Color.LightGray;
            this.Param2Tbox7.ScrollBarColor = System.Drawing.Color.FromArgb(((int)(((byte)(140)))), ((int)(((byte)(140)))), ((int)(((byte)(140)))));
            this.Param2Tbox7.ShowText = false;
            this.Param2Tbox7.Style = Sunny.UI.UIStyle.Custom;
            this.Param2Tbox7.StyleCustomMode = true;
            this.Param2Tbox7.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.Param2Tbox7.Watermark = "";
            this.Param2Tbox7.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
            // 
            // panel7_1
            // 
            this.panel7_1.Controls.Add(this.Param1Tbox7);
            resources.ApplyResources(this.panel7_1, "panel7_1");
            this.panel7_1.Name = "panel7_1";
            // 
            // Param1Tbox7
            // 
            this.Param1Tbox7.ButtonFillColor = System.Drawing.Color.FromArgb(((int)(((byte)(140)))), ((int)(((byte)(140)))), ((int)(((byte)(140)))));
            this.Param1Tbox7.ButtonFillHoverColor = System.Drawing.Color.FromArgb(((int)(((byte)(163)))), ((int)(((byte)(163)))), ((int)(((byte)(163)))));
            this.Param1Tbox7.ButtonFillPressColor = System.Drawing.Color.FromArgb(((int)(((byte)(112)))), ((int)(((byte)(112)))), ((int)(((byte)(112)))));
            this.Param1Tbox7.ButtonRectColor = System.Drawing.Color.FromArgb(((int)(((byte)(140)))), ((int)(((byte)(140)))), ((int)(((byte)(140)))));
            this.Param1Tbox7.ButtonRectHoverColor = System.Drawing.Color.FromArgb(((int)(((byte)(163)))), ((int)(((byte)(163)))), ((int)(((byte)(163)))));
            this.Param1Tbox7.ButtonRectPressColor = System.Drawing.Color.FromArgb(((int)(((byte)(112)))), ((int)(((byte)(112)))), ((int)(((byte)(112)))));
            this.Param1Tbox7.Cursor = System.Windows.Forms.Cursors.IBeam;
            resources.ApplyResources(this.Param1Tbox7, "Param1Tbox7");
            this.Param1Tbox7.FillColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(248)))), ((int)(((byte)(248)))), ((int)(((byte)(248)))));
            this.Param1Tbox7.MaxLength = 8;
            this.Param1Tbox7.Name = "Param1Tbox7";
            this.Param1Tbox7.RadiusSides = Sunny.UI.UICornerRadiusSides.None;
            this.Param1Tbox7.RectColor = System.Drawing.Color.LightGray;
            this.Param1Tbox7.RectDisableColor = System.Drawing.Color.LightGray;
            this.Param1Tbox7.ScrollBarColor = System.Drawing.Color.FromArgb(((int)(((byte)(140)))), ((int)(((byte)(140)))), ((int)(((byte)(140)))));
            this.Param1Tbox7.ShowText = false;
            this.Param1Tbox7.Style = Sunny.UI.UIStyle.Custom;
            this.Param1Tbox7.StyleCustomMode = true;
            this.Param1Tbox7.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.Param1Tbox7.Watermark = "";
            this.Param1Tbox7.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
            // 
            // OutputActionCbox7
            // 
            this.OutputActionCbox7.DataSource = null;
            resources.ApplyResources(this.OutputActionCbox7, "OutputActionCbox7");
            this.OutputActionCbox7.DropDownAutoWidth = true;
            this.OutputActionCbox7.DropDownStyle = Sunny.UI.UIDropDownStyle.DropDownList;
            this.OutputActionCbox7.DropDownWidth = 70;
            this.OutputActionCbox7.FillColor = System.Drawing.Color.White;
            this.OutputActionCbox7.FillColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(248)))), ((int)(((byte)(248)))), ((int)(((byte)(248)))));
            this.OutputActionCbox7.ItemHoverColor = System.Drawing.Color.FromArgb(((int)(((byte)(232)))), ((int)(((byte)(232)))), ((int)(((byte)(232)))));
            this.OutputActionCbox7.ItemRectColor = System.Drawing.Color.FromArgb(((int)(((byte)(140)))), ((int)(((byte)(140)))), ((int)(((byte)(140)))));
            this.OutputActionCbox7.ItemSelectBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(140)))), ((int)(((byte)(140)))), ((int)(((byte)(140)))));
            this.OutputActionCbox7.ItemSelectForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(248)))), ((int)(((byte)(248)))), ((int)(((byte)(248)))));
            this.OutputActionCbox7.Name = "OutputActionCbox7";
            this.OutputActionCbox7.RadiusSides = Sunny.UI.UICornerRadiusSides.None;
            this.OutputActionCbox7.RectColor = System.Drawing.Color.LightGray;
            this.OutputActionCbox7.RectDisableColor = System.Drawing.Color.LightGray;
            this.OutputActionCbox7.Style = Sunny.UI.UIStyle.Custom;
            this.OutputActionCbox7.StyleCustomMode = true;
            this.OutputActionCbox7.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.OutputActionCbox7.Watermark = "";
            this.OutputActionCbox7.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
            // 
            // uiPanel52
            // 
            resources.ApplyResources(this.uiPanel52, "uiPanel52");
            this.uiPanel52.FillColor = System.Drawing.Color.White;
            this.uiPanel52.FillColor2 = System.Drawing.Color.White;
            this.uiPanel52.Name = "uiPanel52";
            this.uiPanel52.RadiusSides = Sunny.UI.UICornerRadiusSides.None;
            this.uiPanel52.RectColor = System.Drawing.Color.LightGray;
            this.uiPanel52.RectDisableColor = System.Drawing.Color.LightGray;
            this.uiPanel52.RectSides = System.Windows.Forms.ToolStripStatusLabelBorderSides.None;
            this.uiPanel52.Style = Sunny.UI.UIStyle.Custom;
            this.uiPanel52.StyleCustomMode = true;
            this.uiPanel52.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.uiPanel52.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
            // 
            // OutputRegCbox7
            // 
            this.OutputRegCbox7.DataSource = null;
            resources.ApplyResources(this.OutputRegCbox7, "OutputRegCbox7");
            this.OutputRegCbox7.DropDownAutoWidth = true;
            this.OutputRegCbox7.DropDownStyle = Sunny.UI.UIDropDownStyle.DropDownList;
            this.OutputRegCbox7.DropDownWidth = 70;
            this.OutputRegCbox7.FillColor = System.Drawing.Color.White;
            this.OutputRegCbox7.FillColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(248)))), ((int)(((byte)(248)))), ((int)(((byte)(248)))));
            this.OutputRegCbox7.ItemHoverColor = System.Drawing.Color.FromArgb(((int)(((byte)(232)))), ((int)(((byte)(232)))), ((int)(((byte)(232)))));
            this.OutputRegCbox7.ItemRectColor = System.Drawing.Color.FromArgb(((int)(((byte)(140)))), ((int)(((byte)(140)))), ((int)(((byte)(140)))));
            this.OutputRegCbox7.ItemSelectBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(140)))), ((int)(((byte)(140)))), ((int)(((byte)(140)))));
            this.OutputRegCbox7.ItemSelectForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(248)))), ((int)(((byte)(248)))), ((int)(((byte)(248)))));
            this.OutputRegCbox7.Name = "OutputRegCbox7";
            this.OutputRegCbox7.RadiusSides = Sunny.UI.UICornerRadiusSides.None;
            this.OutputRegCbox7.RectColor = System.Drawing.Color.LightGray;
            this.OutputRegCbox7.RectDisableColor = System.Drawing.Color.LightGray;
            this.OutputRegCbox7.Style = Sunny.UI.UIStyle.Custom;
            this.OutputRegCbox7.StyleCustomMode = true;
            this.OutputRegCbox7.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.OutputRegCbox7.Watermark = "";
            this.OutputRegCbox7.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
            // 
            // uiPanel53
            // 
            resources.ApplyResources(this.uiPanel53, "uiPanel53");
            this.uiPanel53.FillColor = System.Drawing.Color.White;
            this.uiPanel53.FillColor2 = System.Drawing.Color.White;
            this.uiPanel53.Name = "uiPanel53";
            this.uiPanel53.RadiusSides = Sunny.UI.UICornerRadiusSides.None;
            this.uiPanel53.RectColor = System.Drawing.Color.LightGray;
            this.uiPanel53.RectDisableColor = System.Drawing.Color.LightGray;
            this.uiPanel53.RectSides = System.Windows.Forms.ToolStripStatusLabelBorderSides.None;
            this.uiPanel53.Style = Sunny.UI.UIStyle.Custom;
            this.uiPanel53.StyleCustomMode = true;
            this.uiPanel53.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.uiPanel53.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
            // 
            // InputRegCbox7
            // 
            this.InputRegCbox7.DataSource = null;
            resources.ApplyResources(this.InputRegCbox7, "InputRegCbox7");
            this.InputRegCbox7.DropDownAutoWidth = true;
            this.InputRegCbox7.DropDownStyle = Sunny.UI.UIDropDownStyle.DropDownList;
            this.InputRegCbox7.DropDownWidth = 70;
            this.InputRegCbox7.FillColor = System.Drawing.Color.White;
            this.InputRegCbox7.FillColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(248)))), ((int)(((byte)(248)))), ((int)(((byte)(248)))));
            this.InputRegCbox7.ItemHoverColor = System.Drawing.Color.FromArgb(((int)(((byte)(232)))), ((int)(((byte)(232)))), ((int)(((byte)(232)))));
            this.InputRegCbox7.ItemRectColor = System.Drawing.Color.FromArgb(((int)(((byte)(140)))), ((int)(((byte)(140)))), ((int)(((byte)(140)))));
            this.InputRegCbox7.ItemSelectBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(140)))), ((int)(((byte)(140)))), ((int)(((byte)(140)))));
            this.InputRegCbox7.ItemSelectForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(248)))), ((int)(((byte)(248)))), ((int)(((byte)(248)))));
            this.InputRegCbox7.Name = "InputRegCbox7";
            this.InputRegCbox7.RadiusSides = Sunny.UI.UICornerRadiusSides.None;
            this.InputRegCbox7.RectColor = System.Drawing.Color.LightGray;
            this.InputRegCbox7.RectDisableColor = System.Drawing.Color.LightGray;
            this.InputRegCbox7.Style = Sunny.UI.UIStyle.Custom;
            this.InputRegCbox7.StyleCustomMode = true;
            this.InputRegCbox7.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.InputRegCbox7.Watermark = "";
            this.InputRegCbox7.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
            // 
            // uiPanel54
            // 
            resources.ApplyResources(this.uiPanel54, "uiPanel54");
            this.uiPanel54.FillColor = System.Drawing.Color.White;
            this.uiPanel54.FillColor2 = System.Drawing.Color.White;
            this.uiPanel54.Name = "uiPanel54";
            this.uiPanel54.RadiusSides = Sunny.UI.UICornerRadiusSides.None;
            this.uiPanel54.RectColor = System.Drawing.Color.LightGray;
            this.uiPanel54.RectDisableColor = System.Drawing.Color.LightGray;
            this.uiPanel54.RectSides = System.Windows.Forms.ToolStripStatusLabelBorderSides.None;
            this.uiPanel54.Style = Sunny.UI.UIStyle.Custom;
            this.uiPanel54.StyleCustomMode = true;
            this.uiPanel54.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.uiPanel54.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
            // 
            // ConditionCbox7
            // 
            this.ConditionCbox7.DataSource = null;
            resources.ApplyResources(this.ConditionCbox7, "ConditionCbox7");
            this.ConditionCbox7.DropDownAutoWidth = true;
            this.ConditionCbox7.DropDownStyle = Sunny.UI.UIDropDownStyle.DropDownList;
            this.ConditionCbox7.DropDownWidth = 146;
            this.ConditionCbox7.FillColor = System.Drawing.Color.White;
            this.ConditionCbox7.FillColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(248)))), ((int)(((byte)(248)))), ((int)(((byte)(248)))));
            this.ConditionCbox7.ItemHoverColor = System.Drawing.Color.FromArgb(((int)(((byte)(232)))), ((int)(((byte)(232)))), ((int)(((byte)(232)))));
            this.ConditionCbox7.ItemRectColor = System.Drawing.Color.FromArgb(((int)(((byte)(140)))), ((int)(((byte)(140)))), ((int)(((byte)(140)))));
            this.ConditionCbox7.ItemSelectBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(140)))), ((int)(((byte)(140)))), ((int)(((byte)(140)))));
            this.ConditionCbox7.ItemSelectForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(248)))), ((int)(((byte)(248)))), ((int)(((byte)(248)))));
            this.ConditionCbox7.MaxDropDownItems = 9;
            this.ConditionCbox7.Name = "ConditionCbox7";
            this.ConditionCbox7.RadiusSides = Sunny.UI.UICornerRadiusSides.None;
            this.ConditionCbox7.RectColor = System.Drawing.Color.LightGray;
            this.ConditionCbox7.RectDisableColor = System.Drawing.Color.LightGray;
            this.ConditionCbox7.Style = Sunny.UI.UIStyle.Custom;
            this.ConditionCbox7.StyleCustomMode = true;
            this.ConditionCbox7.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.ConditionCbox7.Watermark = "";
            this.ConditionCbox7.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
            this.ConditionCbox7.SelectedIndexChanged += new System.EventHandler(ConditionCbox7_SelectedIndexChanged);
            // 
            // EnCheckBox7
            // 
            this.EnCheckBox7.BackColor = System.Drawing.Color.Transparent;
            this.EnCheckBox7.CheckBoxColor = System.Drawing.Color.FromArgb(((int)(((byte)(140)))), ((int)(((byte)(140)))), ((int)(((byte)(140)))));
            this.EnCheckBox7.Cursor = System.Windows.Forms.Cursors.Hand;
            resources.ApplyResources(this.EnCheckBox7, "EnCheckBox7");
            this.EnCheckBox7.Name = "EnCheckBox7";
            this.EnCheckBox7.Style = Sunny.UI.UIStyle.Gray;
            this.EnCheckBox7.StyleCustomMode = true;
            this.EnCheckBox7.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
            this.EnCheckBox7.Click += new System.EventHandler(EnCheckBox7_Click);
            // 
            // uiPanel55
            // 
            resources.ApplyResources(this.uiPanel55, "uiPanel55");
            this.uiPanel55.FillColor = System.Drawing.Color.White;
            this.uiPanel55.FillColor2 = System.Drawing.Color.White;
            this.uiPanel55.Name = "uiPanel55";
            this.uiPanel55.RadiusSides = Sunny.UI.UICornerRadiusSides.None;
            this.uiPanel55.RectColor = System.Drawing.Color.FromArgb(((int)(((byte)(140)))), ((int)(((byte)(140)))), ((int)(((byte)(140)))));
            this.uiPanel55.RectSides = System.Windows.Forms.ToolStripStatusLabelBorderSides.None;
            this.uiPanel55.Style = Sunny.UI.UIStyle.Custom;
            this.uiPanel55.StyleCustomMode = true;
            this.uiPanel55.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.uiPanel55.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
            // 
            // ConditionItem8
            // 
            this.ConditionItem8.Controls.Add(this.Btn8);
            this.ConditionItem8.Controls.Add(this.uiPanel68);
            this.ConditionItem8.Controls.Add(this.panel8_5);
            this.ConditionItem8.Controls.Add(this.panel8_4);
            this.ConditionItem8.Controls.Add(this.panel8_3);
            this.ConditionItem8.Controls.Add(this.panel8_2);
            this.ConditionItem8.Controls.Add(this.panel8_1);
            this.ConditionItem8.Controls.Add(this.OutputActionCbox8);
            this.ConditionItem8.Controls.Add(this.uiPanel60);
            this.ConditionItem8.Controls.Add(this.OutputRegCbox8);
            this.ConditionItem8.Controls.Add(this.uiPanel61);
            this.ConditionItem8.Controls.Add(this.InputRegCbox8);
            this.ConditionItem8.Controls.Add(this.uiPanel62);
            this.ConditionItem8.Controls.Add(this.ConditionCbox8);
            this.ConditionItem8.Controls.Add(this.EnCheckBox8);
            resources.ApplyResources(this.ConditionItem8, "ConditionItem8");
            this.ConditionItem8.FillColor = System.Drawing.Color.White;
            this.ConditionItem8.FillColor2 = System.Drawing.Color.White;
            this.ConditionItem8.Name = "ConditionItem8";
            this.ConditionItem8.RadiusSides = Sunny.UI.UICornerRadiusSides.None;
            this.ConditionItem8.RectColor = System.Drawing.Color.LightGray;
            this.ConditionItem8.RectDisableColor = System.Drawing.Color.LightGray;
            this.ConditionItem8.Style = Sunny.UI.UIStyle.Custom;
            this.ConditionItem8.StyleCustomMode = true;
            this.ConditionItem8.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.ConditionItem8.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
            // 
            // Btn8
            // 
            this.Btn8.BackColor = System.Drawing.Color.White;
            this.Btn8.Cursor = System.Windows.Forms.Cursors.Hand;
            resources.ApplyResources(this.Btn8, "Btn8");
            this.Btn8.FillColor = System.Drawing.Color.White;
            this.Btn8.FillColor2 = System.Drawing.Color.White;
            this.Btn8.FillHoverColor = System.Drawing.Color.FromArgb(((int)(((byte)(38)))), ((int)(((byte)(66)))), ((int)(((byte)(149)))));
            this.Btn8.FillPressColor = System.Drawing.Color.FromArgb(((int)(((byte)(38)))), ((int)(((byte)(66)))), ((int)(((byte)(149)))));
            this.Btn8.FillSelectedColor = System.Drawing.Color.FromArgb(((int)(((byte)(38)))), ((int)(((byte)(66)))), ((int)(((byte)(149)))));
            this.Btn8.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(38)))), ((int)(((byte)(66)))), ((int)(((byte)(149)))));
            this.Btn8.Name = "Btn8";
            this.Btn8.RadiusSides = Sunny.UI.UICornerRadiusSides.None;
            this.Btn8.RectColor = System.Drawing.Color.FromArgb(((int)(((byte)(38)))), ((int)(((byte)(66)))), ((int)(((byte)(149)))));
            this.Btn8.RectHoverColor = System.Drawing.Color.FromArgb(((int)(((byte)(38)))), ((int)(((byte)(66)))), ((int)(((byte)(149)))));
            this.Btn8.RectPressColor = System.Drawing.Color.FromArgb(((int)(((byte)(38)))), ((int)(((byte)(66)))), ((int)(((byte)(149)))));
            this.Btn8.RectSelectedColor = System.Drawing.Color.FromArgb(((int)(((byte)(38)))), ((int)(((byte)(66)))), ((int)(((byte)(149)))));
            this.Btn8.Style = Sunny.UI.UIStyle.Custom;
            this.Btn8.StyleCustomMode = true;
            this.Btn8.TipsFont = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Btn8.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
            this.Btn8.Click += new System.EventHandler(Btn8_Click);
            // 
            // uiPanel68
            // 
            resources.ApplyResources(this.uiPanel68, "uiPanel68");
            this.uiPanel68.FillColor = System.Drawing.Color.FromArgb(((int)(((byte)(248)))), ((int)(((byte)(248)))), ((int)(((byte)(248)))));
            this.uiPanel68.FillColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(248)))), ((int)(((byte)(248)))), ((int)(((byte)(248)))));
            this.uiPanel68.Name = "uiPanel68";
            this.uiPanel68.RadiusSides = Sunny.UI.UICornerRadiusSides.None;
            this.uiPanel68.RectColor = System.Drawing.Color.FromArgb(((int)(((byte)(140)))), ((int)(((byte)(140)))), ((int)(((byte)(140)))));
            this.uiPanel68.RectSides = System.Windows.Forms.ToolStripStatusLabelBorderSides.None;
            this.uiPanel68.Style = Sunny.UI.UIStyle.Gray;
            this.uiPanel68.StyleCustomMode = true;
            this.uiPanel68.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.uiPanel68.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
            // 
            // panel8_5
            // 
            this.panel8_5.Controls.Add(this.WeekCbox8);
            resources.ApplyResources(this.panel8_5, "panel8_5");
            this.panel8_5.Name = "panel8_5";
            // 
            // WeekCbox8
            // 
            this.WeekCbox8.BackColor = System.Drawing.Color.White;
            checkBoxProperties2.ForeColor = System.Drawing.SystemColors.ControlText;
            this.WeekCbox8.CheckBoxProperties = checkBoxProperties2;
            this.WeekCbox8.DisplayMemberSingleItem = "";
            resources.ApplyResources(this.WeekCbox8, "WeekCbox8");
            this.WeekCbox8.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.WeekCbox8.FormattingEnabled = true;
            this.WeekCbox8.Name = "WeekCbox8";
            // 
            // panel8_4
            // 
            this.panel8_4.Controls.Add(this.TimePicker8);
            resources.ApplyResources(this.panel8_4, "panel8_4");
            this.panel8_4.Name = "panel8_4";
            // 
            // TimePicker8
            // 
            resources.ApplyResources(this.TimePicker8, "TimePicker8");
            this.TimePicker8.DropDownStyle = Sunny.UI.UIDropDownStyle.DropDownList;
            this.TimePicker8.FillColor = System.Drawing.Color.White;
            this.TimePicker8.FillColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(248)))), ((int)(((byte)(248)))), ((int)(((byte)(248)))));
            this.TimePicker8.MaxLength = 8;
            this.TimePicker8.Name = "TimePicker8";
            this.TimePicker8.RadiusSides = Sunny.UI.UICornerRadiusSides.None;
            this.TimePicker8.RectColor = System.Drawing.Color.LightGray;
            this.TimePicker8.RectDisableColor = System.Drawing.Color.LightGray;
            this.TimePicker8.Style = Sunny.UI.UIStyle.Custom;
            this.TimePicker8.StyleCustomMode = true;
            this.TimePicker8.SymbolDropDown = 61555;
            this.TimePicker8.SymbolNormal = 61555;
            this.TimePicker8.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.TimePicker8.Value = new System.DateTime(2022, 12, 24, 9, 27, 17, 870);
            this.TimePicker8.Watermark = "";
            this.TimePicker8.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
            // 
            // panel8_3
            // 
            this.panel8_3.Controls.Add(this.DatePicker8);
            resources.ApplyResources(this.panel8_3, "panel8_3");
            this.panel8_3.Name = "panel8_3";
            // 
            // DatePicker8
            // 
            resources.ApplyResources(this.DatePicker8, "DatePicker8");
            this.DatePicker8.DropDownStyle = Sunny.UI.UIDropDownStyle.DropDownList;
            this.DatePicker8.FillColor = System.Drawing.Color.White;
            this.DatePicker8.FillColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(248)))), ((int)(((byte)(248)))), ((int)(((byte)(248)))));
            this.DatePicker8.MaxLength = 10;
            this.DatePicker8.Name = "DatePicker8";
            this.DatePicker8.RadiusSides = Sunny.UI.UICornerRadiusSides.None;
            this.DatePicker8.RectColor = System.Drawing.Color.LightGray;
            this.DatePicker8.RectDisableColor = System.Drawing.Color.LightGray;
            this.DatePicker8.Style = Sunny.UI.UIStyle.Custom;
            this.DatePicker8.StyleCustomMode = true;
            this.DatePicker8.SymbolDropDown = 61555;
            this.DatePicker8.SymbolNormal = 61555;
            this.DatePicker8.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.DatePicker8.Value = new System.DateTime(2022, 12, 24, 9, 26, 15, 654);
            this.DatePicker8.Watermark = "";
            this.DatePicker8.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
            // 
            // panel8_2
            // 
            this.panel8_2.Controls.Add(this.Param2Tbox8);
            resources.ApplyResources(this.panel8_2, "panel8_2");
            this.panel8_2.Name = "panel8_2";
            // 
            // Param2Tbox8
            // 
            this.Param2Tbox8.ButtonFillColor = System.Drawing.Color.FromArgb(((int)(((byte)(140)))), ((int)(((byte)(140)))), ((int)(((byte)(140)))));
            this.Param2Tbox8.ButtonFillHoverColor = System.Drawing.Color.FromArgb(((int)(((byte)(163)))), ((int)(((byte)(163)))), ((int)(((byte)(163)))));
            this.Param2Tbox8.ButtonFillPressColor = System.Drawing.Color.FromArgb(((int)(((byte)(112)))), ((int)(((byte)(112)))), ((int)(((byte)(112)))));
            this.Param2Tbox8.ButtonRectColor = System.Drawing.Color.FromArgb(((int)(((byte)(140)))), ((int)(((byte)(140)))), ((int)(((byte)(140)))));
            this.Param2Tbox8.ButtonRectHoverColor = System.Drawing.Color.FromArgb(((int)(((byte)(163)))), ((int)(((byte)(163)))), ((int)(((byte)(163)))));
            this.Param2Tbox8.ButtonRectPressColor = System.Drawing.Color.FromArgb(((int)(((byte)(112)))), ((int)(((byte)(112)))), ((int)(((byte)(112)))));
            this.Param2Tbox8.Cursor = System.Windows.Forms.Cursors.IBeam;
            resources.ApplyResources(this.Param2Tbox8, "Param2Tbox8");
            this.Param2Tbox8.FillColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(248)))), ((int)(((byte)(248)))), ((int)(((byte)(248)))));
            this.Param2Tbox8.MaxLength = 8;
            this.Param2Tbox8.Name = "Param2Tbox8";
            this.Param2Tbox8.RadiusSides = Sunny.UI.UICornerRadiusSides.None;
            this.Param2Tbox8.RectColor = System.Drawing.Color.LightGray;
            this.Param2Tbox8.RectDisableColor = System.Drawing.Color.LightGray;
            this.Param2Tbox8.ScrollBarColor = System.Drawing.Color.FromArgb(((int)(((byte)(140)))), ((int)(((byte)(140)))), ((int)(((byte)(140)))));
            this.Param2Tbox8.ShowText = false;
            this.Param2Tbox8.Style = Sunny.UI.UIStyle.Custom;
            this.Param2Tbox8.StyleCustomMode = true;
            this.Param2Tbox8.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.Param2Tbox8.Watermark = "";
            this.Param2Tbox8.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
            // 
            // panel8_1
            // 
            this.panel8_1.Controls.Add(this.Param1Tbox8);
            resources.ApplyResources(this.panel8_1, "panel8_1");
            this.panel8_1.Name = "panel8_1";
            // 
            // Param1Tbox8
            // 
            this.Param1Tbox8.ButtonFillColor = System.Drawing.Color.FromArgb(((int)(((byte)(140)))), ((int)(((byte)(140)))), ((int)(((byte)(140)))));
            this.Param1Tbox8.ButtonFillHoverColor = System.Drawing.Color.FromArgb(((int)(((byte)(163)))), ((int)(((byte)(163)))), ((int)(((byte)(163)))));
            this.Param1Tbox8.ButtonFillPressColor = System.Drawing.Color.FromArgb(((int)(((byte)(112)))), ((int)(((byte)(112)))), ((int)(((byte)(112)))));
            this.Param1Tbox8.ButtonRectColor = System.Drawing.Color.FromArgb(((int)(((byte)(140)))), ((int)(((byte)(140)))), ((int)(((byte)(140)))));
            this.Param1Tbox8.ButtonRectHoverColor = System.Drawing.Color.FromArgb(((int)(((byte)(163)))), ((int)(((byte)(163)))), ((int)(((byte)(163)))));
            this.Param1Tbox8.ButtonRectPressColor = System.Drawing.Color.FromArgb(((int)(((byte)(112)))), ((int)(((byte)(112)))), ((int)(((byte)(112)))));
            this.Param1Tbox8.Cursor = System.Windows.Forms.Cursors.IBeam;
            resources.ApplyResources(this.Param1Tbox8, "Param1Tbox8");
            this.Param1Tbox8.FillColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(248)))), ((int)(((byte)(248)))), ((int)(((byte)(248)))));
            this.Param1Tbox8.MaxLength = 8;
            this.Param1Tbox8.Name = "Param1Tbox8";
            this.Param1Tbox8.RadiusSides = Sunny.UI.UICornerRadiusSides.None;
            this.Param1Tbox8.RectColor = System.Drawing.Color.LightGray;
            this.Param1Tbox8.RectDisableColor = System.Drawing.Color.LightGray;
            this.Param1Tbox8.ScrollBarColor = System.Drawing.Color.FromArgb(((int)(((byte)(140)))), ((int)(((byte)(140)))), ((int)(((byte)(140)))));
            this.Param1Tbox8.ShowText = false;
            this.Param1Tbox8.Style = Sunny.UI.UIStyle.Custom;
            this.Param1Tbox8.StyleCustomMode = true;
            this.Param1Tbox8.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.Param1Tbox8.Watermark = "";
            this.Param1Tbox8.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
            // 
            // OutputActionCbox8
            // 
            this.OutputActionCbox8.DataSource = null;
            resources.ApplyResources(this.OutputActionCbox8, "OutputActionCbox8");
            this.OutputActionCbox8.DropDownAutoWidth = true;
            this.OutputActionCbox8.DropDownStyle = Sunny.UI.UIDropDownStyle.DropDownList;
            this.OutputActionCbox8.DropDownWidth = 70;
            this.OutputActionCbox8.FillColor = System.Drawing.Color.White;
            this.OutputActionCbox8.FillColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(248)))), ((int)(((byte)(248)))), ((int)(((byte)(248)))));
            this.OutputActionCbox8.ItemHoverColor = System.Drawing.Color.FromArgb(((int)(((byte)(232)))), ((int)(((byte)(232)))), ((int)(((byte)(232)))));
            this.OutputActionCbox8.ItemRectColor = System.Drawing.Color.FromArgb(((int)(((byte)(140)))), ((int)(((byte)(140)))), ((int)(((byte)(140)))));
            this.OutputActionCbox8.ItemSelectBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(140)))), ((int)(((byte)(140)))), ((int)(((byte)(140)))));
            this.OutputActionCbox8.ItemSelectForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(248)))), ((int)(((byte)(248)))), ((int)(((byte)(248)))));
            this.OutputActionCbox8.Name = "OutputActionCbox8";
            this.OutputActionCbox8.RadiusSides = Sunny.UI.UICornerRadiusSides.None;
            this.OutputActionCbox8.RectColor = System.Drawing.Color.LightGray;
            this.OutputActionCbox8.RectDisableColor = System.Drawing.Color.LightGray;
            this.OutputActionCbox8.Style = Sunny.UI.UIStyle.Custom;
            this.OutputActionCbox8.StyleCustomMode = true;
            this.OutputActionCbox8.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.OutputActionCbox8.Watermark = "";
            this.OutputActionCbox8.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
            // 
            // uiPanel60
            // 
            resources.ApplyResources(this.uiPanel60, "uiPanel60");
            this.uiPanel60.FillColor = System.Drawing.Color.White;
            this.uiPanel60.FillColor2 = System.Drawing.Color.White;
        }

        #endregion
    }
}
