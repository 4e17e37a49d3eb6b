/*
 * Builds an editable settings panel for one report type: a proactive-report enable box,
 * report-type and trip-condition drop-downs, and change, minimum and maximum voltage fields. The
 * typed constructor must create the controls before relabelling and filling them. Edits in the
 * minimum, maximum and trip fields go to SubmitTripValue, and edits in the change field go to
 * SubmitChangeValue.
 */
using Common.tool;
using FenreVik.tool;
using Sunny.UI;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;

namespace FenreVik.views.reportviews
{
	public class VoltageReportView : UserControl
	{
		private FenreVik.views.tabPage.ReportType reportType;

		private IContainer components;

		private UIPanel uiPanel1;

		private UITextBox MaxValueTbox;

		private UITextBox MinValueTbox;

		private UITextBox ChangeValueTbox;

		private UILabel Label5;

		private UILabel Label4;

		private UILabel Label2;

		private UIComboBox ReportTypeCbox;

		private UILabel Label1;

		private UICheckBox EnCheckBox;

		private UIComboBox TripTypeCbox;

		private UILabel Label3;

		private string ChangeValueTxt = "";

		private string MinValueTxt = "";

		private string MaxValueTxt = "";

		/// <summary>
		/// Builds the controls only, so the labels keep their designer text and both drop-downs
		/// stay empty.
		/// </summary>
		public VoltageReportView()
		{
			InitializeComponent();
		}

		public VoltageReportView(FenreVik.views.tabPage.ReportType reportType)
		{
			this.reportType = reportType;
			// InitializeComponent has to run first, because InitView writes to controls that it
			// creates.
			InitializeComponent();
			InitView();
		}

		private void InitView()
		{
			// Each label's text is the report type's string form followed by a fixed suffix.
			EnCheckBox.Text = reportType.ToString() + "主动上报使能";
			Label1.Text = reportType.ToString() + "上报类型";
			Label2.Text = reportType.ToString() + "变化值(V)";
			Label3.Text = reportType.ToString() + "上报触发条件";
			Label4.Text = reportType.ToString() + "最低值(V)";
			Label5.Text = reportType.ToString() + "最高值(V)";
			Utils.BindComboboxFromList(ReportTypeCbox, new List<string>(Constant.ReportDic.Keys));
			Utils.BindComboboxFromList(TripTypeCbox, new List<string>(Constant.TripDic.Keys));
			// Selecting index 0 assumes both dictionaries supply at least one key.
			ReportTypeCbox.SelectedIndex = 0;
			TripTypeCbox.SelectedIndex = 0;
			EnCheckBox.Checked = false;
		}

		private void EnCheckBox_CheckedChanged(object sender, EventArgs e)
		{
			bool @checked = EnCheckBox.Checked;
		}

		private void ReportTypeCbox_SelectedIndexChanged(object sender, EventArgs e)
		{
			int selectedIndex = ReportTypeCbox.SelectedIndex;
		}

		private void TripTypeCbox_SelectedIndexChanged(object sender, EventArgs e)
		{
			// SelectedIndex is -1 when no item is chosen, and this guard skips submitting in that
			// case.
			if (TripTypeCbox.SelectedIndex >= 0)
			{
				SubmitTripValue();
			}
		}

		/// <summary>
		/// Leaving the box and pressing Return both go through the same submit call.
		/// </summary>
		private void ChangeValueTbox_Leave(object sender, EventArgs e)
		{
			SubmitChangeValue();
		}

		private void ChangeValueTbox_KeyDown(object sender, KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Control || e.KeyCode == Keys.Return)
			{
				SubmitChangeValue();
			}
		}

		private void MinValueTbox_Leave(object sender, EventArgs e)
		{
			SubmitTripValue();
		}

		private void MinValueTbox_KeyDown(object sender, KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Control || e.KeyCode == Keys.Return)
			{
				SubmitTripValue();
			}
		}

		private void MaxValueTbox_Leave(object sender, EventArgs e)
		{
			SubmitTripValue();
		}

		private void MaxValueTbox_KeyDown(object sender, KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Control || e.KeyCode == Keys.Return)
			{
				SubmitTripValue();
			}
		}

		private void SubmitChangeValue()
		{
		}

		private void SubmitTripValue()
		{
		}

		protected override void Dispose(bool disposing)
		{
			// Only managed disposal releases the designer's component container.
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			this.uiPanel1 = new Sunny.UI.UIPanel();
			this.TripTypeCbox = new Sunny.UI.UIComboBox();
			this.Label3 = new Sunny.UI.UILabel();
			this.MaxValueTbox = new Sunny.UI.UITextBox();
			this.MinValueTbox = new Sunny.UI.UITextBox();
			this.ChangeValueTbox = new Sunny.UI.UITextBox();
			this.Label5 = new Sunny.UI.UILabel();
			this.Label4 = new Sunny.UI.UILabel();
			this.Label2 = new Sunny.UI.UILabel();
			this.ReportTypeCbox = new Sunny.UI.UIComboBox();
			this.Label1 = new Sunny.UI.UILabel();
			this.EnCheckBox = new Sunny.UI.UICheckBox();
			this.uiPanel1.SuspendLayout();
			SuspendLayout();
			this.uiPanel1.BackColor = System.Drawing.Color.Transparent;
			this.uiPanel1.Controls.Add(this.TripTypeCbox);
			this.uiPanel1.Controls.Add(this.Label3);
			this.uiPanel1.Controls.Add(this.MaxValueTbox);
			this.uiPanel1.Controls.Add(this.MinValueTbox);
			this.uiPanel1.Controls.Add(this.ChangeValueTbox);
			this.uiPanel1.Controls.Add(this.Label5);
			this.uiPanel1.Controls.Add(this.Label4);
			this.uiPanel1.Controls.Add(this.Label2);
			this.uiPanel1.Controls.Add(this.ReportTypeCbox);
			this.uiPanel1.Controls.Add(this.Label1);
			this.uiPanel1.Controls.Add(this.EnCheckBox);
			this.uiPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.uiPanel1.FillColor = System.Drawing.Color.FromArgb(248, 248, 248);
			this.uiPanel1.FillColor2 = System.Drawing.Color.FromArgb(248, 248, 248);
			this.uiPanel1.Font = new System.Drawing.Font("微软雅黑", 12f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
			this.uiPanel1.Location = new System.Drawing.Point(0, 6);
			this.uiPanel1.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
			this.uiPanel1.MinimumSize = new System.Drawing.Size(1, 1);
			this.uiPanel1.Name = "uiPanel1";
			this.uiPanel1.Padding = new System.Windows.Forms.Padding(20, 20, 20, 0);
			this.uiPanel1.RadiusSides = Sunny.UI.UICornerRadiusSides.None;
			this.uiPanel1.RectColor = System.Drawing.Color.FromArgb(140, 140, 140);
			this.uiPanel1.Size = new System.Drawing.Size(700, 134);
			this.uiPanel1.Style = Sunny.UI.UIStyle.Gray;
			this.uiPanel1.StyleCustomMode = true;
			this.uiPanel1.TabIndex = 3;
			this.uiPanel1.Text = null;
			this.uiPanel1.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
			this.uiPanel1.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
			this.TripTypeCbox.DataSource = null;
			this.TripTypeCbox.DropDownStyle = Sunny.UI.UIDropDownStyle.DropDownList;
			this.TripTypeCbox.FillColor = System.Drawing.Color.White;
			this.TripTypeCbox.FillColor2 = System.Drawing.Color.FromArgb(248, 248, 248);
			this.TripTypeCbox.Font = new System.Drawing.Font("微软雅黑", 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
			this.TripTypeCbox.ItemHoverColor = System.Drawing.Color.FromArgb(232, 232, 232);
			this.TripTypeCbox.ItemRectColor = System.Drawing.Color.FromArgb(140, 140, 140);
			this.TripTypeCbox.ItemSelectBackColor = System.Drawing.Color.FromArgb(140, 140, 140);
			this.TripTypeCbox.ItemSelectForeColor = System.Drawing.Color.FromArgb(248, 248, 248);
			this.TripTypeCbox.Location = new System.Drawing.Point(145, 69);
			this.TripTypeCbox.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
			this.TripTypeCbox.MinimumSize = new System.Drawing.Size(63, 0);
			this.TripTypeCbox.Name = "TripTypeCbox";
			this.TripTypeCbox.Padding = new System.Windows.Forms.Padding(0, 0, 30, 2);
			this.TripTypeCbox.RadiusSides = Sunny.UI.UICornerRadiusSides.None;
			this.TripTypeCbox.RectColor = System.Drawing.Color.FromArgb(140, 140, 140);
			this.TripTypeCbox.Size = new System.Drawing.Size(150, 26);
			this.TripTypeCbox.Style = Sunny.UI.UIStyle.Gray;
			this.TripTypeCbox.StyleCustomMode = true;
			this.TripTypeCbox.TabIndex = 9;
			this.TripTypeCbox.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
			this.TripTypeCbox.Watermark = "";
			this.TripTypeCbox.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
			this.TripTypeCbox.SelectedIndexChanged += new System.EventHandler(TripTypeCbox_SelectedIndexChanged);
			this.Label3.BackColor = System.Drawing.Color.Transparent;
			this.Label3.Font = new System.Drawing.Font("微软雅黑", 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
			this.Label3.Location = new System.Drawing.Point(14, 71);
			this.Label3.Name = "Label3";
			this.Label3.Size = new System.Drawing.Size(124, 23);
			this.Label3.Style = Sunny.UI.UIStyle.Gray;
			this.Label3.StyleCustomMode = true;
			this.Label3.TabIndex = 10;
			this.Label3.Text = "电压上报触发条件";
			this.Label3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.Label3.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
			this.MaxValueTbox.ButtonFillColor = System.Drawing.Color.FromArgb(140, 140, 140);
			this.MaxValueTbox.ButtonFillHoverColor = System.Drawing.Color.FromArgb(163, 163, 163);
			this.MaxValueTbox.ButtonFillPressColor = System.Drawing.Color.FromArgb(112, 112, 112);
			this.MaxValueTbox.ButtonRectColor = System.Drawing.Color.FromArgb(140, 140, 140);
			this.MaxValueTbox.ButtonRectHoverColor = System.Drawing.Color.FromArgb(163, 163, 163);
			this.MaxValueTbox.ButtonRectPressColor = System.Drawing.Color.FromArgb(112, 112, 112);
			this.MaxValueTbox.Cursor = System.Windows.Forms.Cursors.IBeam;
			this.MaxValueTbox.FillColor2 = System.Drawing.Color.FromArgb(248, 248, 248);
			this.MaxValueTbox.Font = new System.Drawing.Font("微软雅黑", 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
			this.MaxValueTbox.Location = new System.Drawing.Point(458, 100);
			this.MaxValueTbox.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
			this.MaxValueTbox.MinimumSize = new System.Drawing.Size(1, 16);
			this.MaxValueTbox.Name = "MaxValueTbox";
			this.MaxValueTbox.RadiusSides = Sunny.UI.UICornerRadiusSides.None;
			this.MaxValueTbox.RectColor = System.Drawing.Color.FromArgb(140, 140, 140);
			this.MaxValueTbox.ScrollBarColor = System.Drawing.Color.FromArgb(140, 140, 140);
			this.MaxValueTbox.ShowText = false;
			this.MaxValueTbox.Size = new System.Drawing.Size(150, 26);
			this.MaxValueTbox.Style = Sunny.UI.UIStyle.Gray;
			this.MaxValueTbox.StyleCustomMode = true;
			this.MaxValueTbox.TabIndex = 4;
			this.MaxValueTbox.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
			this.MaxValueTbox.Watermark = "[0~20]";
			this.MaxValueTbox.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
			this.MaxValueTbox.KeyDown += new System.Windows.Forms.KeyEventHandler(MaxValueTbox_KeyDown);
			this.MaxValueTbox.Leave += new System.EventHandler(MaxValueTbox_Leave);
			this.MinValueTbox.ButtonFillColor = System.Drawing.Color.FromArgb(140, 140, 140);
			this.MinValueTbox.ButtonFillHoverColor = System.Drawing.Color.FromArgb(163, 163, 163);
			this.MinValueTbox.ButtonFillPressColor = System.Drawing.Color.FromArgb(112, 112, 112);
			this.MinValueTbox.ButtonRectColor = System.Drawing.Color.FromArgb(140, 140, 140);
			this.MinValueTbox.ButtonRectHoverColor = System.Drawing.Color.FromArgb(163, 163, 163);
			this.MinValueTbox.ButtonRectPressColor = System.Drawing.Color.FromArgb(112, 112, 112);
			this.MinValueTbox.Cursor = System.Windows.Forms.Cursors.IBeam;
			this.MinValueTbox.FillColor2 = System.Drawing.Color.FromArgb(248, 248, 248);
			this.MinValueTbox.Font = new System.Drawing.Font("微软雅黑", 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
			this.MinValueTbox.Location = new System.Drawing.Point(145, 100);
			this.MinValueTbox.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
			this.MinValueTbox.MinimumSize = new System.Drawing.Size(1, 16);
			this.MinValueTbox.Name = "MinValueTbox";
			this.MinValueTbox.RadiusSides = Sunny.UI.UICornerRadiusSides.None;
			this.MinValueTbox.RectColor = System.Drawing.Color.FromArgb(140, 140, 140);
			this.MinValueTbox.ScrollBarColor = System.Drawing.Color.FromArgb(140, 140, 140);
			this.MinValueTbox.ShowText = false;
			this.MinValueTbox.Size = new System.Drawing.Size(150, 26);
			this.MinValueTbox.Style = Sunny.UI.UIStyle.Gray;
			this.MinValueTbox.StyleCustomMode = true;
			this.MinValueTbox.TabIndex = 4;
			this.MinValueTbox.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
			this.MinValueTbox.Watermark = "[0~20]";
			this.MinValueTbox.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
			this.MinValueTbox.KeyDown += new System.Windows.Forms.KeyEventHandler(MinValueTbox_KeyDown);
			this.MinValueTbox.Leave += new System.EventHandler(MinValueTbox_Leave);
			this.ChangeValueTbox.ButtonFillColor = System.Drawing.Color.FromArgb(140, 140, 140);
			this.ChangeValueTbox.ButtonFillHoverColor = System.Drawing.Color.FromArgb(163, 163, 163);
			this.ChangeValueTbox.ButtonFillPressColor = System.Drawing.Color.FromArgb(112, 112, 112);
			this.ChangeValueTbox.ButtonRectColor = System.Drawing.Color.FromArgb(140, 140, 140);
			this.ChangeValueTbox.ButtonRectHoverColor = System.Drawing.Color.FromArgb(163, 163, 163);
			this.ChangeValueTbox.ButtonRectPressColor = System.Drawing.Color.FromArgb(112, 112, 112);
			this.ChangeValueTbox.Cursor = System.Windows.Forms.Cursors.IBeam;
			this.ChangeValueTbox.FillColor2 = System.Drawing.Color.FromArgb(248, 248, 248);
			this.ChangeValueTbox.Font = new System.Drawing.Font("微软雅黑", 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
			this.ChangeValueTbox.Location = new System.Drawing.Point(458, 37);
			this.ChangeValueTbox.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
			this.ChangeValueTbox.MinimumSize = new System.Drawing.Size(1, 16);
			this.ChangeValueTbox.Name = "ChangeValueTbox";
			this.ChangeValueTbox.RadiusSides = Sunny.UI.UICornerRadiusSides.None;
			this.ChangeValueTbox.RectColor = System.Drawing.Color.FromArgb(140, 140, 140);
			this.ChangeValueTbox.ScrollBarColor = System.Drawing.Color.FromArgb(140, 140, 140);
			this.ChangeValueTbox.ShowText = false;
			this.ChangeValueTbox.Size = new System.Drawing.Size(150, 26);
			this.ChangeValueTbox.Style = Sunny.UI.UIStyle.Gray;
			this.ChangeValueTbox.StyleCustomMode = true;
			this.ChangeValueTbox.TabIndex = 8;
			this.ChangeValueTbox.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
			this.ChangeValueTbox.Watermark = "[0~20]";
			this.ChangeValueTbox.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
			this.ChangeValueTbox.KeyDown += new System.Windows.Forms.KeyEventHandler(ChangeValueTbox_KeyDown);
			this.ChangeValueTbox.Leave += new System.EventHandler(ChangeValueTbox_Leave);
			this.Label5.BackColor = System.Drawing.Color.Transparent;
			this.Label5.Font = new System.Drawing.Font("微软雅黑", 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
			this.Label5.Location = new System.Drawing.Point(346, 102);
			this.Label5.Name = "Label5";
			this.Label5.Size = new System.Drawing.Size(105, 23);
			this.Label5.Style = Sunny.UI.UIStyle.Gray;
			this.Label5.StyleCustomMode = true;
			this.Label5.TabIndex = 7;
			this.Label5.Text = "电压最高值(V)";
			this.Label5.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.Label5.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
			this.Label4.BackColor = System.Drawing.Color.Transparent;
			this.Label4.Font = new System.Drawing.Font("微软雅黑", 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
			this.Label4.Location = new System.Drawing.Point(33, 102);
			this.Label4.Name = "Label4";
			this.Label4.Size = new System.Drawing.Size(105, 23);
			this.Label4.Style = Sunny.UI.UIStyle.Gray;
			this.Label4.StyleCustomMode = true;
			this.Label4.TabIndex = 6;
			this.Label4.Text = "电压最低值(V)";
			this.Label4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.Label4.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
			this.Label2.BackColor = System.Drawing.Color.Transparent;
			this.Label2.Font = new System.Drawing.Font("微软雅黑", 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
			this.Label2.Location = new System.Drawing.Point(346, 39);
			this.Label2.Name = "Label2";
			this.Label2.Size = new System.Drawing.Size(105, 23);
			this.Label2.Style = Sunny.UI.UIStyle.Gray;
			this.Label2.StyleCustomMode = true;
			this.Label2.TabIndex = 4;
			this.Label2.Text = "电压变化值(V)";
			this.Label2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.Label2.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
			this.ReportTypeCbox.DataSource = null;
			this.ReportTypeCbox.DropDownStyle = Sunny.UI.UIDropDownStyle.DropDownList;
			this.ReportTypeCbox.FillColor = System.Drawing.Color.White;
			this.ReportTypeCbox.FillColor2 = System.Drawing.Color.FromArgb(248, 248, 248);
			this.ReportTypeCbox.Font = new System.Drawing.Font("微软雅黑", 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
			this.ReportTypeCbox.ItemHoverColor = System.Drawing.Color.FromArgb(232, 232, 232);
			this.ReportTypeCbox.ItemRectColor = System.Drawing.Color.FromArgb(140, 140, 140);
			this.ReportTypeCbox.ItemSelectBackColor = System.Drawing.Color.FromArgb(140, 140, 140);
			this.ReportTypeCbox.ItemSelectForeColor = System.Drawing.Color.FromArgb(248, 248, 248);
			this.ReportTypeCbox.Location = new System.Drawing.Point(145, 38);
			this.ReportTypeCbox.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
			this.ReportTypeCbox.MinimumSize = new System.Drawing.Size(63, 0);
			this.ReportTypeCbox.Name = "ReportTypeCbox";
			this.ReportTypeCbox.Padding = new System.Windows.Forms.Padding(0, 0, 30, 2);
			this.ReportTypeCbox.RadiusSides = Sunny.UI.UICornerRadiusSides.None;
			this.ReportTypeCbox.RectColor = System.Drawing.Color.FromArgb(140, 140, 140);
			this.ReportTypeCbox.Size = new System.Drawing.Size(150, 26);
			this.ReportTypeCbox.Style = Sunny.UI.UIStyle.Gray;
			this.ReportTypeCbox.StyleCustomMode = true;
			this.ReportTypeCbox.TabIndex = 2;
			this.ReportTypeCbox.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
			this.ReportTypeCbox.Watermark = "";
			this.ReportTypeCbox.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
			this.ReportTypeCbox.SelectedIndexChanged += new System.EventHandler(ReportTypeCbox_SelectedIndexChanged);
			this.Label1.BackColor = System.Drawing.Color.Transparent;
			this.Label1.Font = new System.Drawing.Font("微软雅黑", 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
			this.Label1.Location = new System.Drawing.Point(33, 40);
			this.Label1.Name = "Label1";
			this.Label1.Size = new System.Drawing.Size(105, 23);
			this.Label1.Style = Sunny.UI.UIStyle.Gray;
			this.Label1.StyleCustomMode = true;
			this.Label1.TabIndex = 1;
			this.Label1.Text = "电压上报类型";
			this.Label1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.Label1.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
			this.EnCheckBox.BackColor = System.Drawing.Color.Transparent;
			this.EnCheckBox.CheckBoxColor = System.Drawing.Color.FromArgb(140, 140, 140);
			this.EnCheckBox.Cursor = System.Windows.Forms.Cursors.Hand;
			this.EnCheckBox.Font = new System.Drawing.Font("微软雅黑", 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
			this.EnCheckBox.Location = new System.Drawing.Point(20, 8);
			this.EnCheckBox.MinimumSize = new System.Drawing.Size(1, 1);
			this.EnCheckBox.Name = "EnCheckBox";
			this.EnCheckBox.Padding = new System.Windows.Forms.Padding(22, 0, 0, 0);
			this.EnCheckBox.Size = new System.Drawing.Size(150, 25);
			this.EnCheckBox.Style = Sunny.UI.UIStyle.Gray;
			this.EnCheckBox.StyleCustomMode = true;
			this.EnCheckBox.TabIndex = 0;
			this.EnCheckBox.Text = "电压主动上报使能";
			this.EnCheckBox.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
			this.EnCheckBox.CheckedChanged += new System.EventHandler(EnCheckBox_CheckedChanged);
			base.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.BackColor = System.Drawing.Color.Transparent;
			base.Controls.Add(this.uiPanel1);
			base.Name = "VoltageReportView";
			base.Padding = new System.Windows.Forms.Padding(0, 6, 0, 0);
			base.Size = new System.Drawing.Size(700, 140);
			this.uiPanel1.ResumeLayout(false);
			ResumeLayout(false);
		}
	}
}
