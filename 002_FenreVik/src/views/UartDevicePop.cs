/*
 * Lists the devices that answer a serial scan in a two-column grid of address and name, and
 * reports a clicked row through selectCallBack. StartSearch empties the grid before a scan,
 * AddItem adds one row per reply frame as it arrives from the receive thread, and EquiNum gives
 * how many rows have been found so far.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using Common.tool;
using FenreVik.model;
using Sunny.UI;

namespace FenreVik.views
{
    /// <summary>
    /// 串口搜索到的设备列表（设备地址、设备名称），点选一行即选中该地址的设备
    /// </summary>
    public class UartDevicePop : UserControl
    {
        /// <summary>
        /// Set by the owner; while it is null, clicks on rows do nothing.
        /// </summary>
        public DevicePanel.SelectCallBack selectCallBack;
        private IContainer components;
        private DataGridViewTextBoxColumn DevID;
        private UIDataGridView DataGridView;
        private DataGridViewTextBoxColumn DevName;

        public UartDevicePop()
        {
            InitializeComponent();
            // Scan replies come in before the list is first shown, so the handle that AddItem's
            // Invoke needs is made here, on the UI thread that builds the panel.
            CreateHandle();
        }

        public void StartSearch()
        {
            // Unlike AddItem, this touches the grid directly, so it has to be called on the UI
            // thread.
            DataGridView.Rows.Clear();
        }

        //设备数量
        public int EquiNum()
        {
            return DataGridView.RowCount;
        }

        /// <summary>
        /// 添加一个设备
        /// </summary>
        /// <param name="frame">对扫描命令 03 10 88 00 10 的整帧回复：地址、功能码、字节数、32 字节设备名称、CRC</param>
        public void AddItem(byte[] frame)
        {
            // The address byte shows in decimal, so a device at 0x10 lists as 16; with frame[2] =
            // 32 the name is taken from bytes 3 to 34.
            string id = frame[0].ToString();
            // The name is UTF-8, zero-padded to the byte count in frame[2].
            string name = Utils.GetStrByBytes(Utils.bytesTrimEnd(frame.Skip(3).Take(frame[2]).ToArray()), Encoding.UTF8);
            // Replies come in on the serial receive thread, so the row is added on the grid's
            // UI thread.
            DataGridView.Invoke(new Action(() => { DataGridView.Rows.Add(id, name); }));
        }

        /// <summary>
        /// Wired to CellDoubleClick as well as CellClick, so a double click can report the same
        /// device more than once.
        /// </summary>
        private void DataGridView_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // Clicks on the column header give RowIndex -1 and are skipped.
            if (e.RowIndex >= 0 && e.RowIndex < DataGridView.Rows.Count)
            {
                // Cells are looked up by column Name, which InitializeComponent sets to "DevID"
                // and "DevName".
                var row = DataGridView.Rows[e.RowIndex];
                // A serial device has no IP or MAC; only the address is used.
                selectCallBack?.Invoke(new EquiInfo(null,
                    row.Cells["DevName"].Value.ToString(),
                    null,
                    row.Cells["DevID"].Value.ToString()));
            }
        }

        public void SwitchLanguage()
        {
            DevName.HeaderText = LangResx.Common.Title_DevName;
            DevID.HeaderText = LangResx.Common.Title_DevId;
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
            DataGridView = new UIDataGridView();
            DevID = new DataGridViewTextBoxColumn();
            DevName = new DataGridViewTextBoxColumn();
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
                DevID,
                DevName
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
            DataGridView.Size = new Size(240, 200);
            DataGridView.StripeOddColor = Color.FromArgb(248, 248, 248);
            DataGridView.Style = UIStyle.Custom;
            DataGridView.StyleCustomMode = true;
            DataGridView.TabIndex = 2;
            DataGridView.ZoomScaleRect = new Rectangle(0, 0, 0, 0);
            DataGridView.CellClick += DataGridView_CellClick;
            DataGridView.CellDoubleClick += DataGridView_CellClick;
            // 
            // DevID
            // 
            dataGridViewCellStyle6.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle6.Font = new Font("宋体", 7.5F);
            DevID.DefaultCellStyle = dataGridViewCellStyle6;
            DevID.FillWeight = 60F;
            DevID.HeaderText = "DevID";
            DevID.Name = "DevID";
            DevID.ReadOnly = true;
            DevID.SortMode = DataGridViewColumnSortMode.NotSortable;
            // 
            // DevName
            // 
            dataGridViewCellStyle7.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle7.Font = new Font("宋体", 7.5F);
            DevName.DefaultCellStyle = dataGridViewCellStyle7;
            DevName.FillWeight = 120F;
            DevName.HeaderText = "DevName";
            DevName.Name = "DevName";
            DevName.ReadOnly = true;
            DevName.SortMode = DataGridViewColumnSortMode.NotSortable;
            // 
            // UartDevicePop
            // 
            AutoScaleDimensions = new SizeF(6F, 12F);
            AutoScaleMode = AutoScaleMode.Font;
            BackColor = SystemColors.ActiveCaption;
            Controls.Add(DataGridView);
            Name = "UartDevicePop";
            Size = new Size(240, 200);
            ((ISupportInitialize)DataGridView).EndInit();
            ResumeLayout(false);
        }

        #endregion
    }
}
