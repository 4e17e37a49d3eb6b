using System;
using System.Windows.Forms;
using Common.tool;
using FenreVik.EventBus;
using FenreVik.model;
using FenreVik.tool;
using HpEventBus;
using Sunny.UI;
using static Common.tool.Utils;

namespace FenreVik.views.tabPage
{
    public partial class SocketView
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 组件设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要修改
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SocketView));
            this.panel1 = new System.Windows.Forms.Panel();
            this.HeartPanel = new System.Windows.Forms.Panel();
            this.uiLabel15 = new Sunny.UI.UILabel();
            this.uiPanel2 = new Sunny.UI.UIPanel();
            this.TcpcHeartTimeTbox = new Sunny.UI.UITextBox();
            this.uiLabel12 = new Sunny.UI.UILabel();
            this.TcpcHeartCheckbox = new Sunny.UI.UICheckBox();
            this.TcpcHeartTypeCbox = new Sunny.UI.UIComboBox();
            this.uiLabel14 = new Sunny.UI.UILabel();
            this.TcpcHeartCustomTbox = new Sunny.UI.UITextBox();
            this.uiLabel13 = new Sunny.UI.UILabel();
            this.uiLabel11 = new Sunny.UI.UILabel();
            this.panel3 = new System.Windows.Forms.Panel();
            this.uiLabel16 = new Sunny.UI.UILabel();
            this.uiPanel3 = new Sunny.UI.UIPanel();
            this.SnPasswordTbox = new Sunny.UI.UITextBox();
            this.uiLabel10 = new Sunny.UI.UILabel();
            this.SnTbox = new Sunny.UI.UITextBox();
            this.uiLabel9 = new Sunny.UI.UILabel();
            this.WebTypeCbox = new Sunny.UI.UIComboBox();
            this.uiLabel7 = new Sunny.UI.UILabel();
            this.SendTypeCbox = new Sunny.UI.UIComboBox();
            this.RegCbox = new Sunny.UI.UIComboBox();
            this.RegTxtTbox = new Sunny.UI.UITextBox();
            this.uiLabel2 = new Sunny.UI.UILabel();
            this.uiLabel3 = new Sunny.UI.UILabel();
            this.uiLabel8 = new Sunny.UI.UILabel();
            this.panel4 = new System.Windows.Forms.Panel();
            this.uiLabel17 = new Sunny.UI.UILabel();
            this.uiPanel4 = new Sunny.UI.UIPanel();
            this.TcpTimeTbox = new Sunny.UI.UITextBox();
            this.uiLabel1 = new Sunny.UI.UILabel();
            this.ServerPortTbox = new Sunny.UI.UITextBox();
            this.ServerPortLabel = new Sunny.UI.UILabel();
            this.ClientPortTbox = new Sunny.UI.UITextBox();
            this.uiLabel5 = new Sunny.UI.UILabel();
            this.HostTbox = new Sunny.UI.UITextBox();
            this.uiLabel4 = new Sunny.UI.UILabel();
            this.panel2 = new System.Windows.Forms.Panel();
            this.panel5 = new System.Windows.Forms.Panel();
            this.panel1.SuspendLayout();
            this.HeartPanel.SuspendLayout();
            this.uiPanel2.SuspendLayout();
            this.panel3.SuspendLayout();
            this.uiPanel3.SuspendLayout();
            this.panel4.SuspendLayout();
            this.uiPanel4.SuspendLayout();
            this.panel2.SuspendLayout();
            this.panel5.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.White;
            this.panel1.Controls.Add(this.HeartPanel);
            this.panel1.Controls.Add(this.panel3);
            this.panel1.Controls.Add(this.panel4);
            resources.ApplyResources(this.panel1, "panel1");
            this.panel1.Name = "panel1";
            // 
            // HeartPanel
            // 
            this.HeartPanel.BackColor = System.Drawing.Color.White;
            this.HeartPanel.Controls.Add(this.uiLabel15);
            this.HeartPanel.Controls.Add(this.uiPanel2);
            resources.ApplyResources(this.HeartPanel, "HeartPanel");
            this.HeartPanel.Name = "HeartPanel";
            // 
            // uiLabel15
            // 
            this.uiLabel15.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(this.uiLabel15, "uiLabel15");
            this.uiLabel15.Name = "uiLabel15";
            this.uiLabel15.Style = Sunny.UI.UIStyle.Gray;
            this.uiLabel15.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
            // 
            // uiPanel2
            // 
            this.uiPanel2.BackColor = System.Drawing.Color.White;
            this.uiPanel2.Controls.Add(this.TcpcHeartTimeTbox);
            this.uiPanel2.Controls.Add(this.uiLabel12);
            this.uiPanel2.Controls.Add(this.TcpcHeartCheckbox);
            this.uiPanel2.Controls.Add(this.TcpcHeartTypeCbox);
            this.uiPanel2.Controls.Add(this.uiLabel14);
            this.uiPanel2.Controls.Add(this.TcpcHeartCustomTbox);
            this.uiPanel2.Controls.Add(this.uiLabel13);
            this.uiPanel2.Controls.Add(this.uiLabel11);
            resources.ApplyResources(this.uiPanel2, "uiPanel2");
            this.uiPanel2.FillColor = System.Drawing.Color.White;
            this.uiPanel2.FillColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(248)))), ((int)(((byte)(248)))), ((int)(((byte)(248)))));
            this.uiPanel2.Name = "uiPanel2";
            this.uiPanel2.RadiusSides = Sunny.UI.UICornerRadiusSides.None;
            this.uiPanel2.RectColor = System.Drawing.Color.LightGray;
            this.uiPanel2.RectDisableColor = System.Drawing.Color.LightGray;
            this.uiPanel2.Style = Sunny.UI.UIStyle.Custom;
            this.uiPanel2.StyleCustomMode = true;
            this.uiPanel2.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.uiPanel2.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
            // 
            // TcpcHeartTimeTbox
            // 
            this.TcpcHeartTimeTbox.ButtonFillColor = System.Drawing.Color.FromArgb(((int)(((byte)(140)))), ((int)(((byte)(140)))), ((int)(((byte)(140)))));
            this.TcpcHeartTimeTbox.ButtonFillHoverColor = System.Drawing.Color.FromArgb(((int)(((byte)(163)))), ((int)(((byte)(163)))), ((int)(((byte)(163)))));
            this.TcpcHeartTimeTbox.ButtonFillPressColor = System.Drawing.Color.FromArgb(((int)(((byte)(112)))), ((int)(((byte)(112)))), ((int)(((byte)(112)))));
            this.TcpcHeartTimeTbox.ButtonRectColor = System.Drawing.Color.FromArgb(((int)(((byte)(140)))), ((int)(((byte)(140)))), ((int)(((byte)(140)))));
            this.TcpcHeartTimeTbox.ButtonRectHoverColor = System.Drawing.Color.FromArgb(((int)(((byte)(163)))), ((int)(((byte)(163)))), ((int)(((byte)(163)))));
            this.TcpcHeartTimeTbox.ButtonRectPressColor = System.Drawing.Color.FromArgb(((int)(((byte)(112)))), ((int)(((byte)(112)))), ((int)(((byte)(112)))));
            this.TcpcHeartTimeTbox.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.TcpcHeartTimeTbox.FillColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(248)))), ((int)(((byte)(248)))), ((int)(((byte)(248)))));
            resources.ApplyResources(this.TcpcHeartTimeTbox, "TcpcHeartTimeTbox");
            this.TcpcHeartTimeTbox.MaxLength = 3;
            this.TcpcHeartTimeTbox.Name = "TcpcHeartTimeTbox";
            this.TcpcHeartTimeTbox.RadiusSides = Sunny.UI.UICornerRadiusSides.None;
            this.TcpcHeartTimeTbox.RectColor = System.Drawing.Color.LightGray;
            this.TcpcHeartTimeTbox.RectDisableColor = System.Drawing.Color.LightGray;
            this.TcpcHeartTimeTbox.ScrollBarColor = System.Drawing.Color.FromArgb(((int)(((byte)(140)))), ((int)(((byte)(140)))), ((int)(((byte)(140)))));
            this.TcpcHeartTimeTbox.ShowText = false;
            this.TcpcHeartTimeTbox.Style = Sunny.UI.UIStyle.Custom;
            this.TcpcHeartTimeTbox.StyleCustomMode = true;
            this.TcpcHeartTimeTbox.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.TcpcHeartTimeTbox.Watermark = "[1~600]";
            this.TcpcHeartTimeTbox.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
            this.TcpcHeartTimeTbox.KeyDown += new System.Windows.Forms.KeyEventHandler(this.TcpcHeartTimeTbox_KeyDown);
            this.TcpcHeartTimeTbox.Leave += new System.EventHandler(this.TcpcHeartTimeTbox_Leave);
            // 
            // uiLabel12
            // 
            this.uiLabel12.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.uiLabel12, "uiLabel12");
            this.uiLabel12.Name = "uiLabel12";
            this.uiLabel12.Style = Sunny.UI.UIStyle.Custom;
            this.uiLabel12.StyleCustomMode = true;
            this.uiLabel12.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
            // 
            // TcpcHeartCheckbox
            // 
            this.TcpcHeartCheckbox.CheckBoxColor = System.Drawing.Color.FromArgb(((int)(((byte)(140)))), ((int)(((byte)(140)))), ((int)(((byte)(140)))));
            this.TcpcHeartCheckbox.Cursor = System.Windows.Forms.Cursors.Hand;
            resources.ApplyResources(this.TcpcHeartCheckbox, "TcpcHeartCheckbox");
            this.TcpcHeartCheckbox.Name = "TcpcHeartCheckbox";
            this.TcpcHeartCheckbox.Style = Sunny.UI.UIStyle.Gray;
            this.TcpcHeartCheckbox.StyleCustomMode = true;
            this.TcpcHeartCheckbox.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
            this.TcpcHeartCheckbox.Click += new System.EventHandler(this.TcpcHeartCheckbox_Click);
            // 
            // TcpcHeartTypeCbox
            // 
            this.TcpcHeartTypeCbox.DataSource = null;
            this.TcpcHeartTypeCbox.DropDownAutoWidth = true;
            this.TcpcHeartTypeCbox.DropDownStyle = Sunny.UI.UIDropDownStyle.DropDownList;
            this.TcpcHeartTypeCbox.FillColor = System.Drawing.Color.White;
            this.TcpcHeartTypeCbox.FillColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(248)))), ((int)(((byte)(248)))), ((int)(((byte)(248)))));
            resources.ApplyResources(this.TcpcHeartTypeCbox, "TcpcHeartTypeCbox");
            this.TcpcHeartTypeCbox.ItemHoverColor = System.Drawing.Color.FromArgb(((int)(((byte)(232)))), ((int)(((byte)(232)))), ((int)(((byte)(232)))));
            this.TcpcHeartTypeCbox.ItemRectColor = System.Drawing.Color.FromArgb(((int)(((byte)(140)))), ((int)(((byte)(140)))), ((int)(((byte)(140)))));
            this.TcpcHeartTypeCbox.ItemSelectBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(140)))), ((int)(((byte)(140)))), ((int)(((byte)(140)))));
            this.TcpcHeartTypeCbox.ItemSelectForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(248)))), ((int)(((byte)(248)))), ((int)(((byte)(248)))));
            this.TcpcHeartTypeCbox.Name = "TcpcHeartTypeCbox";
            this.TcpcHeartTypeCbox.RadiusSides = Sunny.UI.UICornerRadiusSides.None;
            this.TcpcHeartTypeCbox.RectColor = System.Drawing.Color.LightGray;
            this.TcpcHeartTypeCbox.RectDisableColor = System.Drawing.Color.LightGray;
            this.TcpcHeartTypeCbox.Style = Sunny.UI.UIStyle.Custom;
            this.TcpcHeartTypeCbox.StyleCustomMode = true;
            this.TcpcHeartTypeCbox.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.TcpcHeartTypeCbox.Watermark = "";
            this.TcpcHeartTypeCbox.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
            this.TcpcHeartTypeCbox.SelectedIndexChanged += new System.EventHandler(this.TcpcHeartTypeCbox_SelectedIndexChanged);
            // 
            // uiLabel14
            // 
            this.uiLabel14.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.uiLabel14, "uiLabel14");
            this.uiLabel14.Name = "uiLabel14";
            this.uiLabel14.Style = Sunny.UI.UIStyle.Custom;
            this.uiLabel14.StyleCustomMode = true;
            this.uiLabel14.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
            // 
            // TcpcHeartCustomTbox
            // 
            this.TcpcHeartCustomTbox.ButtonFillColor = System.Drawing.Color.FromArgb(((int)(((byte)(140)))), ((int)(((byte)(140)))), ((int)(((byte)(140)))));
            this.TcpcHeartCustomTbox.ButtonFillHoverColor = System.Drawing.Color.FromArgb(((int)(((byte)(163)))), ((int)(((byte)(163)))), ((int)(((byte)(163)))));
            this.TcpcHeartCustomTbox.ButtonFillPressColor = System.Drawing.Color.FromArgb(((int)(((byte)(112)))), ((int)(((byte)(112)))), ((int)(((byte)(112)))));
            this.TcpcHeartCustomTbox.ButtonRectColor = System.Drawing.Color.FromArgb(((int)(((byte)(140)))), ((int)(((byte)(140)))), ((int)(((byte)(140)))));
            this.TcpcHeartCustomTbox.ButtonRectHoverColor = System.Drawing.Color.FromArgb(((int)(((byte)(163)))), ((int)(((byte)(163)))), ((int)(((byte)(163)))));
            this.TcpcHeartCustomTbox.ButtonRectPressColor = System.Drawing.Color.FromArgb(((int)(((byte)(112)))), ((int)(((byte)(112)))), ((int)(((byte)(112)))));
            this.TcpcHeartCustomTbox.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.TcpcHeartCustomTbox.FillColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(248)))), ((int)(((byte)(248)))), ((int)(((byte)(248)))));
            resources.ApplyResources(this.TcpcHeartCustomTbox, "TcpcHeartCustomTbox");
            this.TcpcHeartCustomTbox.MaxLength = 40;
            this.TcpcHeartCustomTbox.Name = "TcpcHeartCustomTbox";
            this.TcpcHeartCustomTbox.RadiusSides = Sunny.UI.UICornerRadiusSides.None;
            this.TcpcHeartCustomTbox.RectColor = System.Drawing.Color.LightGray;
            this.TcpcHeartCustomTbox.RectDisableColor = System.Drawing.Color.LightGray;
            this.TcpcHeartCustomTbox.ScrollBarColor = System.Drawing.Color.FromArgb(((int)(((byte)(140)))), ((int)(((byte)(140)))), ((int)(((byte)(140)))));
            this.TcpcHeartCustomTbox.ShowText = false;
            this.TcpcHeartCustomTbox.Style = Sunny.UI.UIStyle.Custom;
            this.TcpcHeartCustomTbox.StyleCustomMode = true;
            this.TcpcHeartCustomTbox.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.TcpcHeartCustomTbox.Watermark = "";
            this.TcpcHeartCustomTbox.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
            this.TcpcHeartCustomTbox.KeyDown += new System.Windows.Forms.KeyEventHandler(this.TcpcHeartCustomTbox_KeyDown);
            this.TcpcHeartCustomTbox.Leave += new System.EventHandler(this.TcpcHeartCustomTbox_Leave);
            // 
            // uiLabel13
            // 
            this.uiLabel13.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.uiLabel13, "uiLabel13");
            this.uiLabel13.Name = "uiLabel13";
            this.uiLabel13.Style = Sunny.UI.UIStyle.Custom;
            this.uiLabel13.StyleCustomMode = true;
            this.uiLabel13.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
            // 
            // uiLabel11
            // 
            this.uiLabel11.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.uiLabel11, "uiLabel11");
            this.uiLabel11.Name = "uiLabel11";
            this.uiLabel11.Style = Sunny.UI.UIStyle.Custom;
            this.uiLabel11.StyleCustomMode = true;
            this.uiLabel11.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
            // 
            // panel3
            // 
            this.panel3.BackColor = System.Drawing.Color.White;
            this.panel3.Controls.Add(this.uiLabel16);
            this.panel3.Controls.Add(this.uiPanel3);
            resources.ApplyResources(this.panel3, "panel3");
            this.panel3.Name = "panel3";
            // 
            // uiLabel16
            // 
            this.uiLabel16.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(this.uiLabel16, "uiLabel16");
            this.uiLabel16.Name = "uiLabel16";
            this.uiLabel16.Style = Sunny.UI.UIStyle.Gray;
            this.uiLabel16.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
            // 
            // uiPanel3
            // 
            this.uiPanel3.BackColor = System.Drawing.Color.White;
            this.uiPanel3.Controls.Add(this.SendTypeCbox);
            this.uiPanel3.Controls.Add(this.RegCbox);
            this.uiPanel3.Controls.Add(this.RegTxtTbox);
            this.uiPanel3.Controls.Add(this.uiLabel2);
            this.uiPanel3.Controls.Add(this.uiLabel3);
            this.uiPanel3.Controls.Add(this.uiLabel8);
            this.uiPanel3.Controls.Add(this.panel2);
            resources.ApplyResources(this.uiPanel3, "uiPanel3");
            this.uiPanel3.FillColor = System.Drawing.Color.White;
            this.uiPanel3.FillColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(248)))), ((int)(((byte)(248)))), ((int)(((byte)(248)))));
            this.uiPanel3.Name = "uiPanel3";
            this.uiPanel3.RadiusSides = Sunny.UI.UICornerRadiusSides.None;
            this.uiPanel3.RectColor = System.Drawing.Color.LightGray;
            this.uiPanel3.RectDisableColor = System.Drawing.Color.LightGray;
            this.uiPanel3.Style = Sunny.UI.UIStyle.Custom;
            this.uiPanel3.StyleCustomMode = true;
            this.uiPanel3.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.uiPanel3.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
            // 
            // SnPasswordTbox
            // 
            this.SnPasswordTbox.ButtonFillColor = System.Drawing.Color.FromArgb(((int)(((byte)(140)))), ((int)(((byte)(140)))), ((int)(((byte)(140)))));
            this.SnPasswordTbox.ButtonFillHoverColor = System.Drawing.Color.FromArgb(((int)(((byte)(163)))), ((int)(((byte)(163)))), ((int)(((byte)(163)))));
            this.SnPasswordTbox.ButtonFillPressColor = System.Drawing.Color.FromArgb(((int)(((byte)(112)))), ((int)(((byte)(112)))), ((int)(((byte)(112)))));
            this.SnPasswordTbox.ButtonRectColor = System.Drawing.Color.FromArgb(((int)(((byte)(140)))), ((int)(((byte)(140)))), ((int)(((byte)(140)))));
            this.SnPasswordTbox.ButtonRectHoverColor = System.Drawing.Color.FromArgb(((int)(((byte)(163)))), ((int)(((byte)(163)))), ((int)(((byte)(163)))));
            this.SnPasswordTbox.ButtonRectPressColor = System.Drawing.Color.FromArgb(((int)(((byte)(112)))), ((int)(((byte)(112)))), ((int)(((byte)(112)))));
            this.SnPasswordTbox.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.SnPasswordTbox.FillColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(248)))), ((int)(((byte)(248)))), ((int)(((byte)(248)))));
            resources.ApplyResources(this.SnPasswordTbox, "SnPasswordTbox");
            this.SnPasswordTbox.MaxLength = 8;
            this.SnPasswordTbox.Name = "SnPasswordTbox";
            this.SnPasswordTbox.RadiusSides = Sunny.UI.UICornerRadiusSides.None;
            this.SnPasswordTbox.RectColor = System.Drawing.Color.LightGray;
            this.SnPasswordTbox.RectDisableColor = System.Drawing.Color.LightGray;
            this.SnPasswordTbox.ScrollBarColor = System.Drawing.Color.FromArgb(((int)(((byte)(140)))), ((int)(((byte)(140)))), ((int)(((byte)(140)))));
            this.SnPasswordTbox.ShowText = false;
            this.SnPasswordTbox.Style = Sunny.UI.UIStyle.Custom;
            this.SnPasswordTbox.StyleCustomMode = true;
            this.SnPasswordTbox.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.SnPasswordTbox.Watermark = "";
            this.SnPasswordTbox.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
            this.SnPasswordTbox.KeyDown += new System.Windows.Forms.KeyEventHandler(this.SnPasswordTbox_KeyDown);
            this.SnPasswordTbox.Leave += new System.EventHandler(this.SnPasswordTbox_Leave);
            // 
            // uiLabel10
            // 
            this.uiLabel10.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.uiLabel10, "uiLabel10");
            this.uiLabel10.Name = "uiLabel10";
            this.uiLabel10.Style = Sunny.UI.UIStyle.Custom;
            this.uiLabel10.StyleCustomMode = true;
            this.uiLabel10.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
            // 
            // SnTbox
            // 
            this.SnTbox.ButtonFillColor = System.Drawing.Color.FromArgb(((int)(((byte)(140)))), ((int)(((byte)(140)))), ((int)(((byte)(140)))));
            this.SnTbox.ButtonFillHoverColor = System.Drawing.Color.FromArgb(((int)(((byte)(163)))), ((int)(((byte)(163)))), ((int)(((byte)(163)))));
            this.SnTbox.ButtonFillPressColor = System.Drawing.Color.FromArgb(((int)(((byte)(112)))), ((int)(((byte)(112)))), ((int)(((byte)(112)))));
            this.SnTbox.ButtonRectColor = System.Drawing.Color.FromArgb(((int)(((byte)(140)))), ((int)(((byte)(140)))), ((int)(((byte)(140)))));
            this.SnTbox.ButtonRectHoverColor = System.Drawing.Color.FromArgb(((int)(((byte)(163)))), ((int)(((byte)(163)))), ((int)(((byte)(163)))));
            this.SnTbox.ButtonRectPressColor = System.Drawing.Color.FromArgb(((int)(((byte)(112)))), ((int)(((byte)(112)))), ((int)(((byte)(112)))));
            this.SnTbox.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.SnTbox.FillColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(248)))), ((int)(((byte)(248)))), ((int)(((byte)(248)))));
            resources.ApplyResources(this.SnTbox, "SnTbox");
            this.SnTbox.MaxLength = 20;
            this.SnTbox.Name = "SnTbox";
            this.SnTbox.RadiusSides = Sunny.UI.UICornerRadiusSides.None;
            this.SnTbox.RectColor = System.Drawing.Color.LightGray;
            this.SnTbox.RectDisableColor = System.Drawing.Color.LightGray;
            this.SnTbox.ScrollBarColor = System.Drawing.Color.FromArgb(((int)(((byte)(140)))), ((int)(((byte)(140)))), ((int)(((byte)(140)))));
            this.SnTbox.ShowText = false;
            this.SnTbox.Style = Sunny.UI.UIStyle.Custom;
            this.SnTbox.StyleCustomMode = true;
            this.SnTbox.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.SnTbox.Watermark = "";
            this.SnTbox.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
            this.SnTbox.KeyDown += new System.Windows.Forms.KeyEventHandler(this.SnTbox_KeyDown);
            this.SnTbox.Leave += new System.EventHandler(this.SnTbox_Leave);
            // 
            // uiLabel9
            // 
            this.uiLabel9.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.uiLabel9, "uiLabel9");
            this.uiLabel9.Name = "uiLabel9";
            this.uiLabel9.Style = Sunny.UI.UIStyle.Custom;
            this.uiLabel9.StyleCustomMode = true;
            this.uiLabel9.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
            // 
            // WebTypeCbox
            // 
            this.WebTypeCbox.DataSource = null;
            this.WebTypeCbox.DropDownAutoWidth = true;
            this.WebTypeCbox.DropDownStyle = Sunny.UI.UIDropDownStyle.DropDownList;
            this.WebTypeCbox.FillColor = System.Drawing.Color.White;
            this.WebTypeCbox.FillColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(248)))), ((int)(((byte)(248)))), ((int)(((byte)(248)))));
            resources.ApplyResources(this.WebTypeCbox, "WebTypeCbox");
            this.WebTypeCbox.ItemHoverColor = System.Drawing.Color.FromArgb(((int)(((byte)(232)))), ((int)(((byte)(232)))), ((int)(((byte)(232)))));
            this.WebTypeCbox.ItemRectColor = System.Drawing.Color.FromArgb(((int)(((byte)(140)))), ((int)(((byte)(140)))), ((int)(((byte)(140)))));
            this.WebTypeCbox.ItemSelectBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(140)))), ((int)(((byte)(140)))), ((int)(((byte)(140)))));
            this.WebTypeCbox.ItemSelectForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(248)))), ((int)(((byte)(248)))), ((int)(((byte)(248)))));
            this.WebTypeCbox.Name = "WebTypeCbox";
            this.WebTypeCbox.RadiusSides = Sunny.UI.UICornerRadiusSides.None;
            this.WebTypeCbox.RectColor = System.Drawing.Color.LightGray;
            this.WebTypeCbox.RectDisableColor = System.Drawing.Color.LightGray;
            this.WebTypeCbox.Style = Sunny.UI.UIStyle.Custom;
            this.WebTypeCbox.StyleCustomMode = true;
            this.WebTypeCbox.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.WebTypeCbox.Watermark = "";
            this.WebTypeCbox.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
            this.WebTypeCbox.SelectedIndexChanged += new System.EventHandler(this.WebTypeCbox_SelectedIndexChanged);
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
            // SendTypeCbox
            // 
            this.SendTypeCbox.DataSource = null;
            this.SendTypeCbox.DropDownAutoWidth = true;
            this.SendTypeCbox.DropDownStyle = Sunny.UI.UIDropDownStyle.DropDownList;
            this.SendTypeCbox.FillColor = System.Drawing.Color.White;
            this.SendTypeCbox.FillColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(248)))), ((int)(((byte)(248)))), ((int)(((byte)(248)))));
            resources.ApplyResources(this.SendTypeCbox, "SendTypeCbox");
            this.SendTypeCbox.ItemHoverColor = System.Drawing.Color.FromArgb(((int)(((byte)(232)))), ((int)(((byte)(232)))), ((int)(((byte)(232)))));
            this.SendTypeCbox.ItemRectColor = System.Drawing.Color.FromArgb(((int)(((byte)(140)))), ((int)(((byte)(140)))), ((int)(((byte)(140)))));
            this.SendTypeCbox.ItemSelectBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(140)))), ((int)(((byte)(140)))), ((int)(((byte)(140)))));
            this.SendTypeCbox.ItemSelectForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(248)))), ((int)(((byte)(248)))), ((int)(((byte)(248)))));
            this.SendTypeCbox.Name = "SendTypeCbox";
            this.SendTypeCbox.RadiusSides = Sunny.UI.UICornerRadiusSides.None;
            this.SendTypeCbox.RectColor = System.Drawing.Color.LightGray;
            this.SendTypeCbox.RectDisableColor = System.Drawing.Color.LightGray;
            this.SendTypeCbox.Style = Sunny.UI.UIStyle.Custom;
            this.SendTypeCbox.StyleCustomMode = true;
            this.SendTypeCbox.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.SendTypeCbox.Watermark = "";
            this.SendTypeCbox.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
            this.SendTypeCbox.SelectedIndexChanged += new System.EventHandler(this.SendTypeCbox_SelectedIndexChanged);
            // 
            // RegCbox
            // 
            this.RegCbox.DataSource = null;
            this.RegCbox.DropDownAutoWidth = true;
            this.RegCbox.DropDownStyle = Sunny.UI.UIDropDownStyle.DropDownList;
            this.RegCbox.FillColor = System.Drawing.Color.White;
            this.RegCbox.FillColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(248)))), ((int)(((byte)(248)))), ((int)(((byte)(248)))));
            resources.ApplyResources(this.RegCbox, "RegCbox");
            this.RegCbox.ItemHoverColor = System.Drawing.Color.FromArgb(((int)(((byte)(232)))), ((int)(((byte)(232)))), ((int)(((byte)(232)))));
            this.RegCbox.ItemRectColor = System.Drawing.Color.FromArgb(((int)(((byte)(140)))), ((int)(((byte)(140)))), ((int)(((byte)(140)))));
            this.RegCbox.ItemSelectBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(140)))), ((int)(((byte)(140)))), ((int)(((byte)(140)))));
            this.RegCbox.ItemSelectForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(248)))), ((int)(((byte)(248)))), ((int)(((byte)(248)))));
            this.RegCbox.Name = "RegCbox";
            this.RegCbox.RadiusSides = Sunny.UI.UICornerRadiusSides.None;
            this.RegCbox.RectColor = System.Drawing.Color.LightGray;
            this.RegCbox.RectDisableColor = System.Drawing.Color.LightGray;
            this.RegCbox.Style = Sunny.UI.UIStyle.Custom;
            this.RegCbox.StyleCustomMode = true;
            this.RegCbox.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.RegCbox.Watermark = "";
            this.RegCbox.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
            this.RegCbox.SelectedIndexChanged += new System.EventHandler(this.RegCbox_SelectedIndexChanged);
            // 
            // RegTxtTbox
            // 
            this.RegTxtTbox.ButtonFillColor = System.Drawing.Color.FromArgb(((int)(((byte)(140)))), ((int)(((byte)(140)))), ((int)(((byte)(140)))));
            this.RegTxtTbox.ButtonFillHoverColor = System.Drawing.Color.FromArgb(((int)(((byte)(163)))), ((int)(((byte)(163)))), ((int)(((byte)(163)))));
            this.RegTxtTbox.ButtonFillPressColor = System.Drawing.Color.FromArgb(((int)(((byte)(112)))), ((int)(((byte)(112)))), ((int)(((byte)(112)))));
            this.RegTxtTbox.ButtonRectColor = System.Drawing.Color.FromArgb(((int)(((byte)(140)))), ((int)(((byte)(140)))), ((int)(((byte)(140)))));
            this.RegTxtTbox.ButtonRectHoverColor = System.Drawing.Color.FromArgb(((int)(((byte)(163)))), ((int)(((byte)(163)))), ((int)(((byte)(163)))));
            this.RegTxtTbox.ButtonRectPressColor = System.Drawing.Color.FromArgb(((int)(((byte)(112)))), ((int)(((byte)(112)))), ((int)(((byte)(112)))));
            this.RegTxtTbox.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.RegTxtTbox.FillColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(248)))), ((int)(((byte)(248)))), ((int)(((byte)(248)))));
            resources.ApplyResources(this.RegTxtTbox, "RegTxtTbox");
            this.RegTxtTbox.MaxLength = 40;
            this.RegTxtTbox.Name = "RegTxtTbox";
            this.RegTxtTbox.RadiusSides = Sunny.UI.UICornerRadiusSides.None;
            this.RegTxtTbox.RectColor = System.Drawing.Color.LightGray;
            this.RegTxtTbox.RectDisableColor = System.Drawing.Color.LightGray;
            this.RegTxtTbox.ScrollBarColor = System.Drawing.Color.FromArgb(((int)(((byte)(140)))), ((int)(((byte)(140)))), ((int)(((byte)(140)))));
            this.RegTxtTbox.ShowText = false;
            this.RegTxtTbox.Style = Sunny.UI.UIStyle.Custom;
            this.RegTxtTbox.StyleCustomMode = true;
            this.RegTxtTbox.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.RegTxtTbox.Watermark = "";
            this.RegTxtTbox.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
            this.RegTxtTbox.KeyDown += new System.Windows.Forms.KeyEventHandler(this.RegTxtTbox_KeyDown);
            this.RegTxtTbox.Leave += new System.EventHandler(this.RegTxtTbox_Leave);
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
            // uiLabel8
            // 
            this.uiLabel8.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.uiLabel8, "uiLabel8");
            this.uiLabel8.Name = "uiLabel8";
            this.uiLabel8.Style = Sunny.UI.UIStyle.Custom;
            this.uiLabel8.StyleCustomMode = true;
            this.uiLabel8.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
            // 
            // panel4
            // 
            this.panel4.BackColor = System.Drawing.Color.White;
            this.panel4.Controls.Add(this.uiLabel17);
            this.panel4.Controls.Add(this.uiPanel4);
            resources.ApplyResources(this.panel4, "panel4");
            this.panel4.Name = "panel4";
            // 
            // uiLabel17
            // 
            this.uiLabel17.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(this.uiLabel17, "uiLabel17");
            this.uiLabel17.Name = "uiLabel17";
            this.uiLabel17.Style = Sunny.UI.UIStyle.Gray;
            this.uiLabel17.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
            // 
            // uiPanel4
            // 
            this.uiPanel4.BackColor = System.Drawing.Color.White;
            this.uiPanel4.Controls.Add(this.TcpTimeTbox);
            this.uiPanel4.Controls.Add(this.uiLabel1);
            this.uiPanel4.Controls.Add(this.ServerPortTbox);
            this.uiPanel4.Controls.Add(this.ServerPortLabel);
            this.uiPanel4.Controls.Add(this.ClientPortTbox);
            this.uiPanel4.Controls.Add(this.uiLabel5);
            this.uiPanel4.Controls.Add(this.HostTbox);
            this.uiPanel4.Controls.Add(this.uiLabel4);
            resources.ApplyResources(this.uiPanel4, "uiPanel4");
            this.uiPanel4.FillColor = System.Drawing.Color.White;
            this.uiPanel4.FillColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(248)))), ((int)(((byte)(248)))), ((int)(((byte)(248)))));
            this.uiPanel4.Name = "uiPanel4";
            this.uiPanel4.RadiusSides = Sunny.UI.UICornerRadiusSides.None;
            this.uiPanel4.RectColor = System.Drawing.Color.LightGray;
            this.uiPanel4.RectDisableColor = System.Drawing.Color.LightGray;
            this.uiPanel4.Style = Sunny.UI.UIStyle.Custom;
            this.uiPanel4.StyleCustomMode = true;
            this.uiPanel4.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.uiPanel4.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
            // 
            // TcpTimeTbox
            // 
            this.TcpTimeTbox.ButtonFillColor = System.Drawing.Color.FromArgb(((int)(((byte)(140)))), ((int)(((byte)(140)))), ((int)(((byte)(140)))));
            this.TcpTimeTbox.ButtonFillHoverColor = System.Drawing.Color.FromArgb(((int)(((byte)(163)))), ((int)(((byte)(163)))), ((int)(((byte)(163)))));
            this.TcpTimeTbox.ButtonFillPressColor = System.Drawing.Color.FromArgb(((int)(((byte)(112)))), ((int)(((byte)(112)))), ((int)(((byte)(112)))));
            this.TcpTimeTbox.ButtonRectColor = System.Drawing.Color.FromArgb(((int)(((byte)(140)))), ((int)(((byte)(140)))), ((int)(((byte)(140)))));
            this.TcpTimeTbox.ButtonRectHoverColor = System.Drawing.Color.FromArgb(((int)(((byte)(163)))), ((int)(((byte)(163)))), ((int)(((byte)(163)))));
            this.TcpTimeTbox.ButtonRectPressColor = System.Drawing.Color.FromArgb(((int)(((byte)(112)))), ((int)(((byte)(112)))), ((int)(((byte)(112)))));
            this.TcpTimeTbox.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.TcpTimeTbox.FillColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(248)))), ((int)(((byte)(248)))), ((int)(((byte)(248)))));
            resources.ApplyResources(this.TcpTimeTbox, "TcpTimeTbox");
            this.TcpTimeTbox.MaxLength = 3;
            this.TcpTimeTbox.Name = "TcpTimeTbox";
            this.TcpTimeTbox.RadiusSides = Sunny.UI.UICornerRadiusSides.None;
            this.TcpTimeTbox.RectColor = System.Drawing.Color.LightGray;
            this.TcpTimeTbox.RectDisableColor = System.Drawing.Color.LightGray;
            this.TcpTimeTbox.ScrollBarColor = System.Drawing.Color.FromArgb(((int)(((byte)(140)))), ((int)(((byte)(140)))), ((int)(((byte)(140)))));
            this.TcpTimeTbox.ShowText = false;
            this.TcpTimeTbox.Style = Sunny.UI.UIStyle.Custom;
            this.TcpTimeTbox.StyleCustomMode = true;
            this.TcpTimeTbox.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.TcpTimeTbox.Watermark = "[1~600]";
            this.TcpTimeTbox.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
            this.TcpTimeTbox.KeyDown += new System.Windows.Forms.KeyEventHandler(this.TcpTimeTbox_KeyDown);
            this.TcpTimeTbox.Leave += new System.EventHandler(this.TcpTimeTbox_Leave);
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
            // ServerPortTbox
            // 
            this.ServerPortTbox.ButtonFillColor = System.Drawing.Color.FromArgb(((int)(((byte)(140)))), ((int)(((byte)(140)))), ((int)(((byte)(140)))));
            this.ServerPortTbox.ButtonFillHoverColor = System.Drawing.Color.FromArgb(((int)(((byte)(163)))), ((int)(((byte)(163)))), ((int)(((byte)(163)))));
            this.ServerPortTbox.ButtonFillPressColor = System.Drawing.Color.FromArgb(((int)(((byte)(112)))), ((int)(((byte)(112)))), ((int)(((byte)(112)))));
            this.ServerPortTbox.ButtonRectColor = System.Drawing.Color.FromArgb(((int)(((byte)(140)))), ((int)(((byte)(140)))), ((int)(((byte)(140)))));
            this.ServerPortTbox.ButtonRectHoverColor = System.Drawing.Color.FromArgb(((int)(((byte)(163)))), ((int)(((byte)(163)))), ((int)(((byte)(163)))));
            this.ServerPortTbox.ButtonRectPressColor = System.Drawing.Color.FromArgb(((int)(((byte)(112)))), ((int)(((byte)(112)))), ((int)(((byte)(112)))));
            this.ServerPortTbox.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.ServerPortTbox.FillColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(248)))), ((int)(((byte)(248)))), ((int)(((byte)(248)))));
            resources.ApplyResources(this.ServerPortTbox, "ServerPortTbox");
            this.ServerPortTbox.MaxLength = 5;
            this.ServerPortTbox.Name = "ServerPortTbox";
            this.ServerPortTbox.RadiusSides = Sunny.UI.UICornerRadiusSides.None;
            this.ServerPortTbox.RectColor = System.Drawing.Color.LightGray;
            this.ServerPortTbox.RectDisableColor = System.Drawing.Color.LightGray;
            this.ServerPortTbox.ScrollBarColor = System.Drawing.Color.FromArgb(((int)(((byte)(140)))), ((int)(((byte)(140)))), ((int)(((byte)(140)))));
            this.ServerPortTbox.ShowText = false;
            this.ServerPortTbox.Style = Sunny.UI.UIStyle.Custom;
            this.ServerPortTbox.StyleCustomMode = true;
            this.ServerPortTbox.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.ServerPortTbox.Watermark = "[1~65535]";
            this.ServerPortTbox.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
            this.ServerPortTbox.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ServerPortTbox_KeyDown);
            this.ServerPortTbox.Leave += new System.EventHandler(this.ServerPortTbox_Leave);
            // 
            // ServerPortLabel
            // 
            this.ServerPortLabel.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.ServerPortLabel, "ServerPortLabel");
            this.ServerPortLabel.Name = "ServerPortLabel";
            this.ServerPortLabel.Style = Sunny.UI.UIStyle.Custom;
            this.ServerPortLabel.StyleCustomMode = true;
            this.ServerPortLabel.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
            // 
            // ClientPortTbox
            // 
            this.ClientPortTbox.ButtonFillColor = System.Drawing.Color.FromArgb(((int)(((byte)(140)))), ((int)(((byte)(140)))), ((int)(((byte)(140)))));
            this.ClientPortTbox.ButtonFillHoverColor = System.Drawing.Color.FromArgb(((int)(((byte)(163)))), ((int)(((byte)(163)))), ((int)(((byte)(163)))));
            this.ClientPortTbox.ButtonFillPressColor = System.Drawing.Color.FromArgb(((int)(((byte)(112)))), ((int)(((byte)(112)))), ((int)(((byte)(112)))));
            this.ClientPortTbox.ButtonRectColor = System.Drawing.Color.FromArgb(((int)(((byte)(140)))), ((int)(((byte)(140)))), ((int)(((byte)(140)))));
            this.ClientPortTbox.ButtonRectHoverColor = System.Drawing.Color.FromArgb(((int)(((byte)(163)))), ((int)(((byte)(163)))), ((int)(((byte)(163)))));
            this.ClientPortTbox.ButtonRectPressColor = System.Drawing.Color.FromArgb(((int)(((byte)(112)))), ((int)(((byte)(112)))), ((int)(((byte)(112)))));
            this.ClientPortTbox.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.ClientPortTbox.FillColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(248)))), ((int)(((byte)(248)))), ((int)(((byte)(248)))));
            resources.ApplyResources(this.ClientPortTbox, "ClientPortTbox");
            this.ClientPortTbox.MaxLength = 5;
            this.ClientPortTbox.Name = "ClientPortTbox";
            this.ClientPortTbox.RadiusSides = Sunny.UI.UICornerRadiusSides.None;
            this.ClientPortTbox.RectColor = System.Drawing.Color.LightGray;
            this.ClientPortTbox.RectDisableColor = System.Drawing.Color.LightGray;
            this.ClientPortTbox.ScrollBarColor = System.Drawing.Color.FromArgb(((int)(((byte)(140)))), ((int)(((byte)(140)))), ((int)(((byte)(140)))));
            this.ClientPortTbox.ShowText = false;
            this.ClientPortTbox.Style = Sunny.UI.UIStyle.Custom;
            this.ClientPortTbox.StyleCustomMode = true;
            this.ClientPortTbox.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.ClientPortTbox.Watermark = "[1~65535]";
            this.ClientPortTbox.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
            this.ClientPortTbox.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ClientPortTbox_KeyDown);
            this.ClientPortTbox.Leave += new System.EventHandler(this.ClientPortTbox_Leave);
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
            // HostTbox
            // 
            this.HostTbox.ButtonFillColor = System.Drawing.Color.FromArgb(((int)(((byte)(140)))), ((int)(((byte)(140)))), ((int)(((byte)(140)))));
            this.HostTbox.ButtonFillHoverColor = System.Drawing.Color.FromArgb(((int)(((byte)(163)))), ((int)(((byte)(163)))), ((int)(((byte)(163)))));
            this.HostTbox.ButtonFillPressColor = System.Drawing.Color.FromArgb(((int)(((byte)(112)))), ((int)(((byte)(112)))), ((int)(((byte)(112)))));
            this.HostTbox.ButtonRectColor = System.Drawing.Color.FromArgb(((int)(((byte)(140)))), ((int)(((byte)(140)))), ((int)(((byte)(140)))));
            this.HostTbox.ButtonRectHoverColor = System.Drawing.Color.FromArgb(((int)(((byte)(163)))), ((int)(((byte)(163)))), ((int)(((byte)(163)))));
            this.HostTbox.ButtonRectPressColor = System.Drawing.Color.FromArgb(((int)(((byte)(112)))), ((int)(((byte)(112)))), ((int)(((byte)(112)))));
            this.HostTbox.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.HostTbox.FillColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(248)))), ((int)(((byte)(248)))), ((int)(((byte)(248)))));
            resources.ApplyResources(this.HostTbox, "HostTbox");
            this.HostTbox.MaxLength = 64;
            this.HostTbox.Name = "HostTbox";
            this.HostTbox.RadiusSides = Sunny.UI.UICornerRadiusSides.None;
            this.HostTbox.RectColor = System.Drawing.Color.LightGray;
            this.HostTbox.RectDisableColor = System.Drawing.Color.LightGray;
            this.HostTbox.ScrollBarColor = System.Drawing.Color.FromArgb(((int)(((byte)(140)))), ((int)(((byte)(140)))), ((int)(((byte)(140)))));
            this.HostTbox.ShowText = false;
            this.HostTbox.Style = Sunny.UI.UIStyle.Custom;
            this.HostTbox.StyleCustomMode = true;
            this.HostTbox.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.HostTbox.Watermark = "";
            this.HostTbox.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
            this.HostTbox.KeyDown += new System.Windows.Forms.KeyEventHandler(this.HostTbox_KeyDown);
            this.HostTbox.Leave += new System.EventHandler(this.HostTbox_Leave);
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
            // panel2
            // 
            this.panel2.Controls.Add(this.uiLabel7);
            this.panel2.Controls.Add(this.WebTypeCbox);
            this.panel2.Controls.Add(this.panel5);
            resources.ApplyResources(this.panel2, "panel2");
            this.panel2.Name = "panel2";
            // 
            // panel5
            // 
            this.panel5.Controls.Add(this.SnPasswordTbox);
            this.panel5.Controls.Add(this.uiLabel9);
            this.panel5.Controls.Add(this.SnTbox);
            this.panel5.Controls.Add(this.uiLabel10);
            resources.ApplyResources(this.panel5, "panel5");
            this.panel5.Name = "panel5";
            // 
            // SocketView
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.panel1);
            this.Name = "SocketView";
            resources.ApplyResources(this, "$this");
            this.panel1.ResumeLayout(false);
            this.HeartPanel.ResumeLayout(false);
            this.uiPanel2.ResumeLayout(false);
            this.panel3.ResumeLayout(false);
            this.uiPanel3.ResumeLayout(false);
            this.panel4.ResumeLayout(false);
            this.uiPanel4.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.panel5.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private Panel panel1;
        private UIComboBox RegCbox;
        private UITextBox RegTxtTbox;
        private UILabel uiLabel2;
        private UILabel uiLabel3;
        private UILabel uiLabel8;
        private UIPanel uiPanel3;
        private UIPanel uiPanel4;
        private UITextBox ServerPortTbox;
        private UILabel ServerPortLabel;
        private UITextBox ClientPortTbox;
        private UILabel uiLabel5;
        private UITextBox HostTbox;
        private UILabel uiLabel4;
        private Panel panel3;
        private UILabel uiLabel16;
        private Panel panel4;
        private UILabel uiLabel17;
        private UITextBox TcpTimeTbox;
        private UILabel uiLabel1;
        private UIComboBox SendTypeCbox;
        private UILabel uiLabel7;
        private UIComboBox WebTypeCbox;
        private UITextBox SnTbox;
        private UILabel uiLabel9;
        private UITextBox SnPasswordTbox;
        private UILabel uiLabel10;
        private Panel HeartPanel;
        private UILabel uiLabel15;
        private UIPanel uiPanel2;
        private UICheckBox TcpcHeartCheckbox;
        private UIComboBox TcpcHeartTypeCbox;
        private UILabel uiLabel14;
        private UITextBox TcpcHeartCustomTbox;
        private UILabel uiLabel13;
        private UILabel uiLabel11;
        private UITextBox TcpcHeartTimeTbox;
        private UILabel uiLabel12;
        private Panel panel2;
        private Panel panel5;
    }
}
