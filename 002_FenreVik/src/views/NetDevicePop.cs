/*
 * Shows network devices in a read-only grid and reports the clicked row through a callback.
 * Callers clear the grid with StartSearch, then pass each reply string to AddItem, which adds the
 * row on the control's own thread through Invoke. A click or double-click on a data row builds an
 * EquiInfo from that row's four cells and passes it to selectCallBack, if one is set.
 * SwitchLanguage replaces the designer's literal column headers with localized text.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Resources;
using System.Windows.Forms;
using FenreVik.LangResx;
using FenreVik.model;
using Sunny.UI;

namespace FenreVik.views
{
    public class NetDevicePop : UserControl
    {
        public DevicePanel.SelectCallBack selectCallBack;
        private IContainer components;
        private DataGridViewTextBoxColumn DevID;
        private UIDataGridView DataGridView;
        private DataGridViewTextBoxColumn DevIP;
        private DataGridViewTextBoxColumn DevMAC;
        private DataGridViewTextBoxColumn DevName;
        private int SelectIndex = -1;

        public NetDevicePop()
        {
            InitializeComponent();
            // Search replies come in before the list is first shown: AddItem's Invoke needs the handle.
            CreateHandle();
        }

        public void StartSearch()
        {
            DataGridView.Rows.Clear();
        }

        public void EndSearch()
        {
        }

        //设备数量
        public int EquiNum()
        {
            return DataGridView.RowCount;
        }

        public void AddItem(string ItemStr)
        {
            string[] Items = ItemStr.Split(',');
            // A string without exactly four comma-separated fields is dropped without notice.
            if (Items.Length == 4)
            {
                // Fields are reordered to match the column order IP, Name, MAC, ID: "a,b,c,d"
                // fills IP=a, Name=c, MAC=b, ID=d.
                var newItem = new object[] { Items[0], Items[2], Items[1], Items[3] };
                DataGridView.Invoke(new Action(() => { DataGridView.Rows.Add(newItem); }));
            }
        }

        private void DataGridView_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // Clicking a header gives row index -1, which this check excludes.
            if (e.RowIndex >= 0 && e.RowIndex < DataGridView.Rows.Count)
            {
                var row = DataGridView.Rows[e.RowIndex];
                // Cells are read by column name, so reordering the columns does not change what is
                // passed.
                selectCallBack?.Invoke(new EquiInfo(row.Cells["DevIP"].Value.ToString(),
                    row.Cells["DevName"].Value.ToString(),
                    row.Cells["DevMAC"].Value.ToString(),
                    row.Cells["DevID"].Value.ToString()));
            }
        }

        public void SwitchLanguage()
        {
            DevName.HeaderText = LangResx.Common.Title_DevName;
            DevID.HeaderText = LangResx.Common.Title_DevId;
            DevMAC.HeaderText = LangResx.Common.Title_DevMac;
            DevIP.HeaderText = LangResx.Common.Title_DevIp;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
                components.Dispose();
            base.Dispose(disposing);
        }

        #region 组件设计器生成的代码

        /// <summary>
        ///     设计器支持所需的方法 - 不要修改
        ///     使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle3 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle4 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle5 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle6 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle7 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle8 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle9 = new DataGridViewCellStyle();
            DataGridView = new UIDataGridView();
            DevIP = new DataGridViewTextBoxColumn();
            DevName = new DataGridViewTextBoxColumn();
            DevMAC = new DataGridViewTextBoxColumn();
            DevID = new DataGridViewTextBoxColumn();
            ((ISupportInitialize)DataGridView).BeginInit();
            SuspendLayout();
            // 
            // DataGridView
            // 
            DataGridView.AllowUserToAddRows = false;
            DataGridView.AllowUserToResizeColumns = false;
            DataGridView.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.BackColor = Color.FromArgb(248, 248, 248);
            DataGridView.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            DataGridView.BackgroundColor = Color.FromArgb(248, 248, 248);
            DataGridView.BorderStyle = BorderStyle.None;
            DataGridView.CellBorderStyle = DataGridViewCellBorderStyle.None;
            DataGridView.ColumnHeadersBorderStyle = DataGridViewHeaderBorderStyle.None;
            dataGridViewCellStyle2.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = Color.FromArgb(244, 249, 255);
            dataGridViewCellStyle2.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, 134);
            dataGridViewCellStyle2.ForeColor = Color.FromArgb(38, 66, 149);
            dataGridViewCellStyle2.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = DataGridViewTriState.True;
            DataGridView.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            DataGridView.ColumnHeadersHeight = 26;
            DataGridView.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            DataGridView.Columns.AddRange(new DataGridViewColumn[]
            {
                DevIP,
                DevName,
                DevMAC,
                DevID
            });
            dataGridViewCellStyle3.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle3.BackColor = SystemColors.Window;
            dataGridViewCellStyle3.Font = new Font("微软雅黑", 10F);
            dataGridViewCellStyle3.ForeColor = Color.FromArgb(38, 66, 149);
            dataGridViewCellStyle3.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = DataGridViewTriState.False;
            DataGridView.DefaultCellStyle = dataGridViewCellStyle3;
            DataGridView.EnableHeadersVisualStyles = false;
            DataGridView.Font = new Font("微软雅黑", 12F, FontStyle.Regular, GraphicsUnit.Point, 134);
            DataGridView.GridColor = Color.FromArgb(80, 160, 255);
            DataGridView.Location = new Point(0, 0);
            DataGridView.MultiSelect = false;
            DataGridView.Name = "DataGridView";
            DataGridView.ReadOnly = true;
            DataGridView.RectColor = SystemColors.Control;
            DataGridView.RowHeadersBorderStyle = DataGridViewHeaderBorderStyle.None;
            dataGridViewCellStyle4.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle4.BackColor = Color.FromArgb(235, 243, 255);
            dataGridViewCellStyle4.Font = new Font("微软雅黑", 9F);
            dataGridViewCellStyle4.ForeColor = Color.FromArgb(48, 48, 48);
            dataGridViewCellStyle4.SelectionBackColor = Color.White;
            dataGridViewCellStyle4.SelectionForeColor = Color.White;
            dataGridViewCellStyle4.WrapMode = DataGridViewTriState.True;
            DataGridView.RowHeadersDefaultCellStyle = dataGridViewCellStyle4;
            DataGridView.RowHeadersVisible = false;
            DataGridView.RowHeadersWidth = 30;
            DataGridView.RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            dataGridViewCellStyle5.BackColor = Color.White;
            dataGridViewCellStyle5.Font = new Font("微软雅黑", 9F);
            DataGridView.RowsDefaultCellStyle = dataGridViewCellStyle5;
            DataGridView.RowTemplate.Height = 23;
            DataGridView.ScrollBarRectColor = Color.FromArgb(224, 224, 224);
            DataGridView.ScrollBars = ScrollBars.Vertical;
            DataGridView.SelectedIndex = -1;
            DataGridView.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            DataGridView.ShowCellToolTips = false;
            DataGridView.ShowEditingIcon = false;
            DataGridView.ShowRowErrors = false;
            DataGridView.Size = new Size(400, 200);
            DataGridView.StripeOddColor = Color.FromArgb(248, 248, 248);
            DataGridView.Style = UIStyle.Custom;
            DataGridView.StyleCustomMode = true;
            DataGridView.TabIndex = 2;
            DataGridView.ZoomScaleRect = new Rectangle(0, 0, 0, 0);
            DataGridView.CellClick += DataGridView_CellClick;
            DataGridView.CellDoubleClick += DataGridView_CellClick;
            // 
            // DevIP
            // 
            dataGridViewCellStyle6.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle6.Font = new Font("宋体", 7.5F);
            DevIP.DefaultCellStyle = dataGridViewCellStyle6;
            DevIP.FillWeight = 90F;
            DevIP.HeaderText = "DevIP";
            DevIP.Name = "DevIP";
            DevIP.ReadOnly = true;
            DevIP.SortMode = DataGridViewColumnSortMode.NotSortable;
            // 
            // DevName
            // 
            dataGridViewCellStyle7.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle7.Font = new Font("宋体", 7.5F);
            DevName.DefaultCellStyle = dataGridViewCellStyle7;
            DevName.FillWeight = 90F;
            DevName.HeaderText = "DevName";
            DevName.Name = "DevName";
            DevName.ReadOnly = true;
            DevName.SortMode = DataGridViewColumnSortMode.NotSortable;
            // 
            // DevMAC
            // 
            dataGridViewCellStyle8.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle8.Font = new Font("宋体", 7.5F);
            DevMAC.DefaultCellStyle = dataGridViewCellStyle8;
            DevMAC.FillWeight = 90F;
            DevMAC.HeaderText = "DevMAC";
            DevMAC.Name = "DevMAC";
            DevMAC.ReadOnly = true;
            DevMAC.SortMode = DataGridViewColumnSortMode.NotSortable;
            // 
            // DevID
            // 
            dataGridViewCellStyle9.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle9.Font = new Font("宋体", 7.5F);
            DevID.DefaultCellStyle = dataGridViewCellStyle9;
            DevID.FillWeight = 89F;
            DevID.HeaderText = "DevID";
            DevID.Name = "DevID";
            DevID.ReadOnly = true;
            DevID.SortMode = DataGridViewColumnSortMode.NotSortable;
            // 
            // NetDevicePop
            // 
            AutoScaleDimensions = new SizeF(6F, 12F);
            AutoScaleMode = AutoScaleMode.Font;
            BackColor = SystemColors.ActiveCaption;
            Controls.Add(DataGridView);
            Name = "NetDevicePop";
            Size = new Size(400, 200);
            ((ISupportInitialize)DataGridView).EndInit();
            ResumeLayout(false);
        }

        #endregion
    }
}
