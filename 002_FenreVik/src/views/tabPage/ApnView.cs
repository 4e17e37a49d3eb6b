/*
 * Gives a WinForms page for editing three text fields (labelled APN address, user name and
 * password) and exchanging them as byte frames over an event bus. Leaving a box or pressing a
 * submit key calls that field's Submit method. The method compares the text with a cached copy,
 * builds a 28-byte frame and publishes it through EventbusHelper. HandleEvent takes incoming
 * ModbusRevData on the UI thread, picks the field from the second command byte, and writes the
 * decoded text into both the box and its cache. BuildCmdList supplies three five-byte frames that
 * use the same per-field selector bytes.
 */
namespace FenreVik.views.tabPage
{
    using Common.tool;
    using FenreVik.EventBus;
    using FenreVik.tool;
    using HpEventBus;
    using Sunny.UI;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Drawing;
    using System.Text;
    using System.Windows.Forms;

    /// <summary>
    /// Implements IEventHandler&lt;ModbusRevData&gt; so the event bus can deliver received data to
    /// HandleEvent, and ViewInterface through BuildCmdList.
    /// </summary>
    public class ApnView : UserControl, IEventHandler<ModbusRevData>, IEventHandler, ViewInterface
    {
        private IContainer components;
        private Panel panel1;
        private UIPanel uiPanel1;
        private UITextBox PasswordTbox;
        private UITextBox UserNameTbox;
        private UITextBox AddressTbox;
        private UILabel uiLabel4;
        private UILabel uiLabel3;
        private UILabel uiLabel2;
        /// <summary>
        /// Last value sent or received for each field. Each starts empty, so the first non-empty
        /// entry is always submitted and an unchanged value is skipped.
        /// </summary>
        private string ApnAddressTxt = "";
        private string ApnUserNameTxt = "";
        private string ApnPasswordTxt = "";

        public ApnView()
        {
            this.InitializeComponent();
        }

        private void AddressTbox_Leave(object sender, EventArgs e)
        {
            this.SubmitApnAddress();
        }

        private void AddressTbox_KeyDown(object sender, KeyEventArgs e)
        {
            // Submits when KeyCode is Return or equals Keys.Control; other keys do nothing here,
            // and the Leave handler covers focus loss.
            if (e.KeyCode == Keys.Control || e.KeyCode == Keys.Return)
            {
                this.SubmitApnAddress();
            }
        }

        private void UserNameTbox_Leave(object sender, EventArgs e)
        {
            this.SubmitApnUserName();
        }

        private void UserNameTbox_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Control || e.KeyCode == Keys.Return)
            {
                this.SubmitApnUserName();
            }
        }

        private void PasswordTbox_Leave(object sender, EventArgs e)
        {
            this.SubmitApnPassword();
        }

        private void PasswordTbox_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Control || e.KeyCode == Keys.Return)
            {
                this.SubmitApnPassword();
            }
        }

        private void SubmitApnAddress()
        {
            // Empty text is ignored, and text equal to the cache is not resent, so leaving an
            // untouched box sends nothing.
            if ((this.AddressTbox.Text.Length > 0) && !this.ApnAddressTxt.Equals(this.AddressTbox.Text))
            {
                // 22 matches the box's MaxLength and the payload room in the 28-byte frame, which
                // is 28 minus the 6-byte header.
                if (Utils.Text_Length(this.AddressTbox.Text) > 22)
                {
                    Console.WriteLine("输入内容过长");
                }
                else
                {
                    try
                    {
                        // 存储文本框数据
                        this.ApnAddressTxt = this.AddressTbox.Text;
                        // 设置命令码
                        byte[] temp_cmd = new byte[] { 0x10, 0x10, 0x00, 0x00, 0x0B, 0x16 };
                        // 获取字符串字节
                        byte[] post_name = Utils.GetBytesByStr(this.ApnAddressTxt, Encoding.GetEncoding("utf-8"));
                        // Fixed 28-byte frame with the header in bytes 0–5 and UTF-8 text from
                        // byte 6. Unused bytes stay zero: for example, "abc" fills bytes 6–8 and
                        // leaves bytes 9–27 as 0.
                        byte[] temp = new byte[28];
                        Array.Copy(temp_cmd, 0, temp, 0, temp_cmd.Length);
                        // If the encoded text is longer than 22 bytes, this copy throws, and the
                        // empty catch below drops the send without any message.
                        Array.Copy(post_name, 0, temp, temp_cmd.Length, post_name.Length);
                        Utils.PrintBytes(temp);
                        // 发布事件
                        EventbusHelper.SendEventbusData(temp);
                    }
                    catch
                    {
                    }
                }
            }
        }

        private void SubmitApnUserName()
        {
            if ((this.UserNameTbox.Text.Length > 0) && !this.ApnUserNameTxt.Equals(this.UserNameTbox.Text))
            {
                if (Utils.Text_Length(this.UserNameTbox.Text) > 22)
                {
                    Console.WriteLine("输入内容过长");
                }
                else
                {
                    try
                    {
                        // 存储文本框数据
                        this.ApnUserNameTxt = this.UserNameTbox.Text;
                        // 设置命令码
                        byte[] temp_cmd = new byte[] { 0x10, 0x10, 0x0B, 0x00, 0x0B, 0x16 };
                        // 获取字符串字节
                        byte[] post_name = Utils.GetBytesByStr(this.ApnUserNameTxt, Encoding.GetEncoding("utf-8"));
                        // Same layout as the address frame; only the third header byte differs
                        // (0x0B here). HandleEvent and BuildCmdList use that same value for this
                        // field.
                        byte[] temp = new byte[28];
                        Array.Copy(temp_cmd, 0, temp, 0, temp_cmd.Length);
                        Array.Copy(post_name, 0, temp, temp_cmd.Length, post_name.Length);
                        Utils.PrintBytes(temp);
                        // 发布事件
                        EventbusHelper.SendEventbusData(temp);
                    }
                    catch
                    {
                    }
                }
            }
        }

        private void SubmitApnPassword()
        {
            if ((this.PasswordTbox.Text.Length > 0) && !this.ApnPasswordTxt.Equals(this.PasswordTbox.Text))
            {
                if (Utils.Text_Length(this.PasswordTbox.Text) > 22)
                {
                    Console.WriteLine("输入内容过长");
                }
                else
                {
                    try
                    {
                        // 存储文本框数据
                        this.ApnPasswordTxt = this.PasswordTbox.Text;
                        // 设置命令码
                        byte[] temp_cmd = new byte[] { 0x10, 0x10, 0x16, 0x00, 0x0B, 0x16 };
                        // 获取字符串字节
                        byte[] post_name = Utils.GetBytesByStr(this.ApnPasswordTxt, Encoding.GetEncoding("utf-8"));
                        // Third header byte 0x16 selects the password field, matching
                        // HandleEvent's cmdData[1] check and BuildCmdList's third entry.
                        byte[] temp = new byte[28];
                        Array.Copy(temp_cmd, 0, temp, 0, temp_cmd.Length);
                        Array.Copy(post_name, 0, temp, temp_cmd.Length, post_name.Length);
                        Utils.PrintBytes(temp);
                        // 发布事件
                        EventbusHelper.SendEventbusData(temp);
                    }
                    catch
                    {
                    }
                }
            }
        }

        public void HandleEvent(ModbusRevData eventData)
        {
            // BeginInvoke queues the update onto the thread that owns the control, because the
            // text boxes must be changed there. The call returns without waiting for the update.
            this.BeginInvoke(new Utils.UpdateDelegate(delegate
            {
                byte[] modbusData = eventData.ModbusData;
                byte[] cmdData = eventData.CmdData;
                // cmdData[1] selects the field: 0x00 is address, 0x0B is user name and 0x16 is
                // password, the same values as the third byte of the frames built above. Any other
                // value changes nothing.
                if (cmdData.Length != 0)
                {
                    if ((cmdData[0] == 0x10) && (cmdData[1] == 0x00))
                    {
                        this.AddressTbox.Text = Utils.GetStrByBytes(modbusData, Encoding.GetEncoding("utf-8"));
                        // Copying the received text into the cache keeps the next Leave from
                        // sending the same value straight back.
                        ApnAddressTxt = AddressTbox.Text;
                    }
                    else if ((cmdData[0] == 0x10) && (cmdData[1] == 0x0B))
                    {
                        this.UserNameTbox.Text = Utils.GetStrByBytes(modbusData, Encoding.GetEncoding("utf-8"));
                        ApnUserNameTxt = UserNameTbox.Text;
                    }
                    else if ((cmdData[0] == 0x10) && (cmdData[1] == 0x16))
                    {
                        this.PasswordTbox.Text = Utils.GetStrByBytes(modbusData, Encoding.GetEncoding("utf-8"));
                        ApnPasswordTxt = PasswordTbox.Text;
                    }
                }
            }));
        }

        /// <summary>
        /// Returns one five-byte frame per field in address, user name, password order. Bytes 1–4
        /// repeat the submit headers' bytes 1–4, with a leading 0x03 in place of 0x10.
        /// </summary>
        public List<byte[]> BuildCmdList()
        {
            List<byte[]> list = new List<byte[]>();
            list.Add(new byte[] { 0x03, 0x10, 0x00, 0x00, 0x0B });
            list.Add(new byte[] { 0x03, 0x10, 0x0B, 0x00, 0x0B });
            list.Add(new byte[] { 0x03, 0x10, 0x16, 0x00, 0x0B });
            return list;
        }

        protected override void Dispose(bool disposing)
        {
            // Designer-held components are released only on an explicit Dispose, not during
            // finalization.
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Lays out a fill-docked panel holding a top-docked panel with three labelled text boxes.
        /// Each box is capped at 22 characters and wired to its KeyDown and Leave handlers.
        /// </summary>
        private void InitializeComponent()
        {
            this.panel1 = new Panel();
            this.uiPanel1 = new UIPanel();
            this.PasswordTbox = new UITextBox();
            this.UserNameTbox = new UITextBox();
            this.AddressTbox = new UITextBox();
            this.uiLabel4 = new UILabel();
            this.uiLabel3 = new UILabel();
            this.uiLabel2 = new UILabel();
            this.panel1.SuspendLayout();
            this.uiPanel1.SuspendLayout();
            base.SuspendLayout();
            this.panel1.Controls.Add(this.uiPanel1);
            this.panel1.Dock = DockStyle.Fill;
            this.panel1.Location = new Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Padding = new Padding(20);
            this.panel1.Size = new Size(700, 600);
            this.panel1.TabIndex = 0;
            this.uiPanel1.Controls.Add(this.PasswordTbox);
            this.uiPanel1.Controls.Add(this.UserNameTbox);
            this.uiPanel1.Controls.Add(this.AddressTbox);
            this.uiPanel1.Controls.Add(this.uiLabel4);
            this.uiPanel1.Controls.Add(this.uiLabel3);
            this.uiPanel1.Controls.Add(this.uiLabel2);
            this.uiPanel1.Dock = DockStyle.Top;
            this.uiPanel1.FillColor = Color.FromArgb(0xf8, 0xf8, 0xf8);
            this.uiPanel1.FillColor2 = Color.FromArgb(0xf8, 0xf8, 0xf8);
            this.uiPanel1.Font = new Font("微软雅黑", 12f, FontStyle.Regular, GraphicsUnit.Point, 0x86);
            this.uiPanel1.Location = new Point(20, 20);
            this.uiPanel1.Margin = new Padding(4, 5, 4, 5);
            this.uiPanel1.MinimumSize = new Size(1, 1);
            this.uiPanel1.Name = "uiPanel1";
            this.uiPanel1.RadiusSides = UICornerRadiusSides.None;
            this.uiPanel1.RectColor = Color.FromArgb(140, 140, 140);
            this.uiPanel1.Size = new Size(660, 138);
            this.uiPanel1.Style = UIStyle.Custom;
            this.uiPanel1.StyleCustomMode = true;
            this.uiPanel1.TabIndex = 0;
            this.uiPanel1.Text = null;
            this.uiPanel1.TextAlignment = ContentAlignment.MiddleCenter;
            this.uiPanel1.ZoomScaleRect = new Rectangle(0, 0, 0, 0);
            this.PasswordTbox.ButtonFillColor = Color.FromArgb(140, 140, 140);
            this.PasswordTbox.ButtonFillHoverColor = Color.FromArgb(0xa3, 0xa3, 0xa3);
            this.PasswordTbox.ButtonFillPressColor = Color.FromArgb(0x70, 0x70, 0x70);
            this.PasswordTbox.ButtonRectColor = Color.FromArgb(140, 140, 140);
            this.PasswordTbox.ButtonRectHoverColor = Color.FromArgb(0xa3, 0xa3, 0xa3);
            this.PasswordTbox.ButtonRectPressColor = Color.FromArgb(0x70, 0x70, 0x70);
            this.PasswordTbox.Cursor = Cursors.IBeam;
            this.PasswordTbox.FillColor2 = Color.FromArgb(0xf8, 0xf8, 0xf8);
            this.PasswordTbox.Font = new Font("微软雅黑", 12f, FontStyle.Regular, GraphicsUnit.Point, 0x86);
            this.PasswordTbox.Location = new Point(0xa2, 0x5e);
            this.PasswordTbox.Margin = new Padding(4, 5, 4, 5);
            this.PasswordTbox.MaxLength = 0x16;
            this.PasswordTbox.MinimumSize = new Size(1, 0x10);
            this.PasswordTbox.Name = "PasswordTbox";
            this.PasswordTbox.Padding = new Padding(5, 0, 5, 0);
            this.PasswordTbox.RadiusSides = UICornerRadiusSides.None;
            this.PasswordTbox.RectColor = Color.FromArgb(140, 140, 140);
            this.PasswordTbox.ScrollBarColor = Color.FromArgb(140, 140, 140);
            this.PasswordTbox.ShowText = false;
            this.PasswordTbox.Size = new Size(300, 0x1c);
            this.PasswordTbox.Style = UIStyle.Custom;
            this.PasswordTbox.StyleCustomMode = true;
            this.PasswordTbox.TabIndex = 0x20;
            this.PasswordTbox.TextAlignment = ContentAlignment.MiddleLeft;
            this.PasswordTbox.Watermark = "";
            this.PasswordTbox.ZoomScaleRect = new Rectangle(0, 0, 0, 0);
            this.PasswordTbox.KeyDown += new KeyEventHandler(this.PasswordTbox_KeyDown);
            this.PasswordTbox.Leave += new EventHandler(this.PasswordTbox_Leave);
            this.UserNameTbox.ButtonFillColor = Color.FromArgb(140, 140, 140);
            this.UserNameTbox.ButtonFillHoverColor = Color.FromArgb(0xa3, 0xa3, 0xa3);
            this.UserNameTbox.ButtonFillPressColor = Color.FromArgb(0x70, 0x70, 0x70);
            this.UserNameTbox.ButtonRectColor = Color.FromArgb(140, 140, 140);
            this.UserNameTbox.ButtonRectHoverColor = Color.FromArgb(0xa3, 0xa3, 0xa3);
            this.UserNameTbox.ButtonRectPressColor = Color.FromArgb(0x70, 0x70, 0x70);
            this.UserNameTbox.Cursor = Cursors.IBeam;
            this.UserNameTbox.FillColor2 = Color.FromArgb(0xf8, 0xf8, 0xf8);
            this.UserNameTbox.Font = new Font("微软雅黑", 12f, FontStyle.Regular, GraphicsUnit.Point, 0x86);
            this.UserNameTbox.Location = new Point(0xa2, 0x38);
            this.UserNameTbox.Margin = new Padding(4, 5, 4, 5);
            this.UserNameTbox.MaxLength = 0x16;
            this.UserNameTbox.MinimumSize = new Size(1, 0x10);
            this.UserNameTbox.Name = "UserNameTbox";
            this.UserNameTbox.Padding = new Padding(5, 0, 5, 0);
            this.UserNameTbox.RadiusSides = UICornerRadiusSides.None;
            this.UserNameTbox.RectColor = Color.FromArgb(140, 140, 140);
            this.UserNameTbox.ScrollBarColor = Color.FromArgb(140, 140, 140);
            this.UserNameTbox.ShowText = false;
            this.UserNameTbox.Size = new Size(300, 0x1c);
            this.UserNameTbox.Style = UIStyle.Custom;
            this.UserNameTbox.StyleCustomMode = true;
            this.UserNameTbox.TabIndex = 0x21;
            this.UserNameTbox.TextAlignment = ContentAlignment.MiddleLeft;
            this.UserNameTbox.Watermark = "";
            this.UserNameTbox.ZoomScaleRect = new Rectangle(0, 0, 0, 0);
            this.UserNameTbox.KeyDown += new KeyEventHandler(this.UserNameTbox_KeyDown);
            this.UserNameTbox.Leave += new EventHandler(this.UserNameTbox_Leave);
            this.AddressTbox.ButtonFillColor = Color.FromArgb(140, 140, 140);
            this.AddressTbox.ButtonFillHoverColor = Color.FromArgb(0xa3, 0xa3, 0xa3);
            this.AddressTbox.ButtonFillPressColor = Color.FromArgb(0x70, 0x70, 0x70);
            this.AddressTbox.ButtonRectColor = Color.FromArgb(140, 140, 140);
            this.AddressTbox.ButtonRectHoverColor = Color.FromArgb(0xa3, 0xa3, 0xa3);
            this.AddressTbox.ButtonRectPressColor = Color.FromArgb(0x70, 0x70, 0x70);
            this.AddressTbox.Cursor = Cursors.IBeam;
            this.AddressTbox.FillColor2 = Color.FromArgb(0xf8, 0xf8, 0xf8);
            this.AddressTbox.Font = new Font("微软雅黑", 12f, FontStyle.Regular, GraphicsUnit.Point, 0x86);
            this.AddressTbox.Location = new Point(0xa2, 0x12);
            this.AddressTbox.Margin = new Padding(4, 5, 4, 5);
            this.AddressTbox.MaxLength = 0x16;
            this.AddressTbox.MinimumSize = new Size(1, 0x10);
            this.AddressTbox.Name = "AddressTbox";
            this.AddressTbox.Padding = new Padding(5, 0, 5, 0);
            this.AddressTbox.RadiusSides = UICornerRadiusSides.None;
            this.AddressTbox.RectColor = Color.FromArgb(140, 140, 140);
            this.AddressTbox.ScrollBarColor = Color.FromArgb(140, 140, 140);
            this.AddressTbox.ShowText = false;
            this.AddressTbox.Size = new Size(300, 0x1c);
            this.AddressTbox.Style = UIStyle.Custom;
            this.AddressTbox.StyleCustomMode = true;
            this.AddressTbox.TabIndex = 0x1f;
            this.AddressTbox.TextAlignment = ContentAlignment.MiddleLeft;
            this.AddressTbox.Watermark = "";
            this.AddressTbox.ZoomScaleRect = new Rectangle(0, 0, 0, 0);
            this.AddressTbox.KeyDown += new KeyEventHandler(this.AddressTbox_KeyDown);
            this.AddressTbox.Leave += new EventHandler(this.AddressTbox_Leave);
            this.uiLabel4.BackColor = Color.Transparent;
            this.uiLabel4.Font = new Font("微软雅黑", 10f, FontStyle.Regular, GraphicsUnit.Point, 0x86);
            this.uiLabel4.Location = new Point(20, 0x61);
            this.uiLabel4.Name = "uiLabel4";
            this.uiLabel4.Size = new Size(0x87, 0x17);
            this.uiLabel4.Style = UIStyle.Custom;
            this.uiLabel4.StyleCustomMode = true;
            this.uiLabel4.TabIndex = 30;
            this.uiLabel4.Text = "APN-密码";
            this.uiLabel4.TextAlign = ContentAlignment.MiddleLeft;
            this.uiLabel4.ZoomScaleRect = new Rectangle(0, 0, 0, 0);
            this.uiLabel3.BackColor = Color.Transparent;
            this.uiLabel3.Font = new Font("微软雅黑", 10f, FontStyle.Regular, GraphicsUnit.Point, 0x86);
            this.uiLabel3.Location = new Point(20, 0x3b);
            this.uiLabel3.Name = "uiLabel3";
            this.uiLabel3.Size = new Size(0x87, 0x17);
            this.uiLabel3.Style = UIStyle.Custom;
            this.uiLabel3.StyleCustomMode = true;
            this.uiLabel3.TabIndex = 0x1d;
            this.uiLabel3.Text = "APN-用户名";
            this.uiLabel3.TextAlign = ContentAlignment.MiddleLeft;
            this.uiLabel3.ZoomScaleRect = new Rectangle(0, 0, 0, 0);
            this.uiLabel2.BackColor = Color.Transparent;
            this.uiLabel2.Font = new Font("微软雅黑", 10f, FontStyle.Regular, GraphicsUnit.Point, 0x86);
            this.uiLabel2.Location = new Point(20, 0x15);
            this.uiLabel2.Name = "uiLabel2";
            this.uiLabel2.Size = new Size(0x87, 0x17);
            this.uiLabel2.Style = UIStyle.Custom;
            this.uiLabel2.StyleCustomMode = true;
            this.uiLabel2.TabIndex = 0x1c;
            this.uiLabel2.Text = "APN-地址";
            this.uiLabel2.TextAlign = ContentAlignment.MiddleLeft;
            this.uiLabel2.ZoomScaleRect = new Rectangle(0, 0, 0, 0);
            base.AutoScaleMode = AutoScaleMode.None;
            base.Controls.Add(this.panel1);
            base.Name = "ApnView";
            base.Size = new Size(700, 600);
            this.panel1.ResumeLayout(false);
            this.uiPanel1.ResumeLayout(false);
            base.ResumeLayout(false);
        }
    }
}
