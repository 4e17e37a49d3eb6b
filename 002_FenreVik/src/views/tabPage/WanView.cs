/*
 * Edits a device's WAN network settings (address mode, IP, netmask, gateway, DNS) by sending
 * Modbus register frames through the event bus, and fills the same controls from register replies.
 * BuildCmdList supplies the read requests for each register. Replies come back through
 * HandleEvent, which writes the values into the controls and into the cached text fields. Edits
 * are committed on Enter or on leaving a box: each Submit method checks the dotted-quad text,
 * sends a write frame only when it differs from the cache, and then updates the cache. The mode
 * combo box writes its register as soon as the selection changes.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Linq;
using Common.tool;

using FenreVik.tool;

using HpEventBus;
using FenreVik.EventBus;
using FenreVik.model;
using System.Text.RegularExpressions;
using FenreVik.LangResx;

namespace FenreVik.views.tabPage
{
    public partial class WanView : UserControl, IEventHandler<ModbusRevData>, ViewInterface
    {
        /// <summary>
        /// Holds the last value sent or received for each field; a Submit call compares the box
        /// text with its cache, so leaving an unchanged box sends nothing.
        /// </summary>
        private String WanIpTxt = "";
        private String WanNetmaskTxt = "";
        private String WanGatewayTxt = "";
        private String LanIpTxt = "";
        private String LanNetmaskTxt = "";
        private String DnsTxt = "";

        private static Dictionary<String, int> WorkModeDic = new Dictionary<string, int>()
        {
            { "Wan" , 1 },
            { "Lan" , 2 }
        };

        /// <summary>
        /// Maps the combo box text to the register value for the address mode; the keys fill the
        /// combo box, and the values are what is written and read back.
        /// </summary>
        private static Dictionary<String, int> IpModeDic = new Dictionary<string, int>()
        {
            { "DHCP" , 1 },
            { "Static" , 2 }
        };

        public WanView()
        {
            // The controls must exist before InitView binds the combo box items.
            InitializeComponent();
            InitView();
        }
        private void InitView()
        {
            // Only the keys are bound, so the combo text is later turned back into 1 or 2 through
            // IpModeDic.
            Utils.BindComboboxFromList(WanIpModeCbox, new List<String>(IpModeDic.Keys));
        }

        private void WanIpTbox_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter commits the typed value at once; otherwise the value is committed when focus
            // leaves the box.
            if (e.KeyCode == Keys.Control || e.KeyCode == Keys.Enter)
            {
                SubmitWanIp();
            }
        }

        private void WanIpTbox_Leave(object sender, EventArgs e)
        {
            SubmitWanIp();
        }
        private void WanIpModeCbox_SelectedIndexChanged(object sender, EventArgs e)
        {
            // SelectedIndex is -1 when nothing is selected, and no write is sent then.
            if (WanIpModeCbox.SelectedIndex >= 0)
            {
                int data = Utils.GetDicValue(IpModeDic, WanIpModeCbox.Text).Value;
                // Modbus write-multiple-registers frame: function 0x10, register 0x104A, one
                // register, two data bytes, then the mode as a 16-bit value with a zero high byte;
                // choosing "Static" sends 10 10 4A 00 01 02 00 02.
                EventbusHelper.SendEventbusData(new byte[] { 0x10, 0x10, 0x4A, 0x00, 0x01, 0x02, 0x00, (byte)data });
            }
        }
        private void WanNetMaskTbox_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Control || e.KeyCode == Keys.Enter)
            {
                SubmitWanNetMask();
            }
        }

        private void WanNetMaskTbox_Leave(object sender, EventArgs e)
        {
            SubmitWanNetMask();
        }

        private void WanGatewayTbox_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Control || e.KeyCode == Keys.Enter)
            {
                SubmitWanGateway();
            }
        }

        private void WanGatewayTbox_Leave(object sender, EventArgs e)
        {
            SubmitWanGateway();
        }

        private void LanIpTbox_KeyDown(object sender, KeyEventArgs e)
        {
        }

        private void LanIpTbox_Leave(object sender, EventArgs e)
        {
        }

        private void LanNetmaskTbox_KeyDown(object sender, KeyEventArgs e)
        {
        }

        private void LanNetmaskTbox_Leave(object sender, EventArgs e)
        {
        }

        private void DnsTbox_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Control || e.KeyCode == Keys.Enter)
            {
                SubmitDns();
            }
        }

        private void DnsTbox_Leave(object sender, EventArgs e)
        {
            SubmitDns();
        }

        private void SubmitWanIp()
        {
            // Empty text and text equal to the cache are skipped, so pressing Enter and then
            // leaving the box sends only one frame for one edit.
            if (!(WanIpTbox.Text.Length <= 0) && !WanIpTxt.Equals(WanIpTbox.Text))
            {
                try
                {
                    if (CheckIpFormat(WanIpTbox.Text))
                    {
                        // The cache is updated before the frame is built and sent, so a repeat
                        // commit of the same text is ignored from here on.
                        WanIpTxt = WanIpTbox.Text;
                        //10 10 4B 00 02 04 C0A80164
                        byte[] sendBytes = new byte[] { 0x10, 0x10, 0x4B, 0x00, 0x02, 0x04 };
                        byte[] bytes = GetIpBytes(WanIpTxt);
                        // Joins the six-byte header (function, register 0x104B, two registers,
                        // four data bytes) with the four address bytes into one ten-byte frame.
                        byte[] bytes2 = new byte[sendBytes.Length + bytes.Length];
                        System.Array.Copy(sendBytes, 0, bytes2, 0, sendBytes.Length);
                        System.Array.Copy(bytes, 0, bytes2, sendBytes.Length, bytes.Length);
                        Utils.PrintBytes(bytes2);
                        EventbusHelper.SendEventbusData(bytes2);
                    }
                    else
                    {
                        // Text that fails the format check leaves the cache untouched, so
                        // committing the same text again repeats this warning.
                        EventbusHelper.LogMsg(new LogMsgItem(LangResx.Common.Warn_Lan_Ip, MsgType.Warn));
                    }
                }
                catch
                {

                }

            }
        }

        /// <summary>
        /// Follows the same flow as SubmitWanIp for register 0x104D; the netmask uses the same
        /// dotted-quad check, so any four octets in range pass, not only contiguous masks.
        /// </summary>
        private void SubmitWanNetMask()
        {
            if (!(WanNetMaskTbox.Text.Length <= 0) && !WanNetmaskTxt.Equals(WanNetMaskTbox.Text))
            {
                try
                {
                    if (CheckIpFormat(WanNetMaskTbox.Text))
                    {
                        WanNetmaskTxt = WanNetMaskTbox.Text;
                        //10 10 4D 00 02 04 C0A80164
                        byte[] sendBytes = new byte[] { 0x10, 0x10, 0x4D, 0x00, 0x02, 0x04 };
                        byte[] bytes = GetIpBytes(WanNetmaskTxt);
                        byte[] bytes2 = new byte[sendBytes.Length + bytes.Length];
                        System.Array.Copy(sendBytes, 0, bytes2, 0, sendBytes.Length);
                        System.Array.Copy(bytes, 0, bytes2, sendBytes.Length, bytes.Length);
                        Utils.PrintBytes(bytes2);
                        EventbusHelper.SendEventbusData(bytes2);
                    }
                    else
                    {
                        EventbusHelper.LogMsg(new LogMsgItem(LangResx.Common.Warn_Lan_Netmask, MsgType.Warn));
                    }
                }
                catch
                {

                }

            }
        }

        /// <summary>
        /// Follows the same flow as SubmitWanIp for the gateway register 0x104F.
        /// </summary>
        private void SubmitWanGateway()
        {
            if (!(WanGatewayTbox.Text.Length <= 0) && !WanGatewayTxt.Equals(WanGatewayTbox.Text))
            {
                try
                {
                    if (CheckIpFormat(WanGatewayTbox.Text))
                    {
                        WanGatewayTxt = WanGatewayTbox.Text;
                        //10 10 4F 00 02 04 C0A80164
                        byte[] sendBytes = new byte[] { 0x10, 0x10, 0x4F, 0x00, 0x02, 0x04 };
                        byte[] bytes = GetIpBytes(WanGatewayTxt);
                        byte[] bytes2 = new byte[sendBytes.Length + bytes.Length];
                        System.Array.Copy(sendBytes, 0, bytes2, 0, sendBytes.Length);
                        System.Array.Copy(bytes, 0, bytes2, sendBytes.Length, bytes.Length);
                        Utils.PrintBytes(bytes2);
                        EventbusHelper.SendEventbusData(bytes2);
                    }
                    else
                    {
                        EventbusHelper.LogMsg(new LogMsgItem(LangResx.Common.Warn_Lan_Gateway, MsgType.Warn));
                    }
                }
                catch
                {

                }

            }
        }


        private void SubmitDns()
        {
            if (!(DnsTbox.Text.Length <= 0) && !DnsTxt.Equals(DnsTbox.Text))
            {
                try
                {
                    if (CheckIpFormat(DnsTbox.Text))
                    {
                        DnsTxt = DnsTbox.Text;
                        //10 10 51 00 02 04 07080809
                        byte[] sendBytes = new byte[] { 0x10, 0x10, 0x51, 0x00, 0x02, 0x04 };
                        byte[] bytes = GetIpBytes(DnsTxt);
                        byte[] bytes2 = new byte[sendBytes.Length + bytes.Length];
                        System.Array.Copy(sendBytes, 0, bytes2, 0, sendBytes.Length);
                        System.Array.Copy(bytes, 0, bytes2, sendBytes.Length, bytes.Length);
                        Utils.PrintBytes(bytes2);
                        EventbusHelper.SendEventbusData(bytes2);
                    }
                    else
                    {
                        EventbusHelper.LogMsg(new LogMsgItem(LangResx.Common.Warn_Lan_Dns, MsgType.Warn));
                    }
                }
                catch
                {

                }

            }
        }


        private bool CheckIpFormat(string ipStr)
        {
            Regex checkExp = new Regex("^(([0-9]|[1-9][0-9]|1[0-9]{2}|2[0-4][0-9]|25[0-5])\\.){3}([0-9]|[1-9][0-9]|1[0-9]{2}|2[0-4][0-9]|25[0-5])$");
            // Leading and trailing spaces are trimmed before matching, and an empty string is
            // rejected before the regex runs.
            return ipStr != "" && checkExp.IsMatch(ipStr.Trim()) ? true : false;
        }



        private byte[] GetIpBytes(String ipStr)
        {
            string[] strArr = ipStr.Split('.');
            byte[] byteArr = new byte[strArr.Length];
            for (int n = 0; n < strArr.Length; n++)
            {
                byteArr[n] = (byte)int.Parse(strArr[n]);
            }

            return byteArr;
        }
        /// <summary>
        /// Receives register replies from the event bus: CmdData identifies the register by its
        /// address bytes, and ModbusData holds the value bytes.
        /// </summary>
        public void HandleEvent(ModbusRevData eventData)
        {
            // BeginInvoke queues the update onto the control's UI thread, so the controls are
            // changed only on the thread that owns them.
            this.BeginInvoke(new Utils.UpdateDelegate(delegate ()
            {
                byte[] bytes = eventData.ModbusData;
                byte[] cmd = eventData.CmdData;
                if (cmd.Length == 0)
                {
                    return;
                }
                // Matches the register address high and low bytes, the same 0x10xx addresses
                // requested in BuildCmdList.
                if (cmd[0] == 0x10 && cmd[1] == 0x4A)
                {
                    int ip_mode = Utils.bytes2Int(bytes);
                    // The handler is detached while the selection is set from the reply, so
                    // showing the device's mode does not write it straight back.
                    WanIpModeCbox.SelectedIndexChanged -= WanIpModeCbox_SelectedIndexChanged;
                    Utils.SetComboboxDefFromDic(WanIpModeCbox, IpModeDic, ip_mode);
                    WanIpModeCbox.SelectedIndexChanged += WanIpModeCbox_SelectedIndexChanged;
                }
                else if (cmd[0] == 0x10 && cmd[1] == 0x4B)
                {
                    WanIpTbox.Text = String.Join(".", Array.ConvertAll(bytes, Convert.ToString));
                    WanIpTxt = WanIpTbox.Text;
                }
                else if (cmd[0] == 0x10 && cmd[1] == 0x4D)
                {
                    WanNetMaskTbox.Text = String.Join(".", Array.ConvertAll(bytes, Convert.ToString));
                    WanNetmaskTxt = WanNetMaskTbox.Text;
                }
                else if (cmd[0] == 0x10 && cmd[1] == 0x4F)
                {
                    WanGatewayTbox.Text = String.Join(".", Array.ConvertAll(bytes, Convert.ToString));
                    WanGatewayTxt = WanGatewayTbox.Text;
                }
                else if (cmd[0] == 0x10 && cmd[1] == 0x51)
                {
                    DnsTbox.Text = String.Join(".", Array.ConvertAll(bytes, Convert.ToString));
                    DnsTxt = DnsTbox.Text;
                }

            }));
        }


        /// <summary>
        /// Modbus read-holding-registers requests (function 0x03, register address, register
        /// count): one register for the mode and two for each four-byte address.
        /// </summary>
        public List<byte[]> BuildCmdList()
        {
            List<byte[]> cmdList = new List<byte[]>();
            cmdList.Add(new byte[] { 0x03, 0x10, 0x4A, 0x00, 0x01 });
            cmdList.Add(new byte[] { 0x03, 0x10, 0x4B, 0x00, 0x02 });
            cmdList.Add(new byte[] { 0x03, 0x10, 0x4D, 0x00, 0x02 });
            cmdList.Add(new byte[] { 0x03, 0x10, 0x4F, 0x00, 0x02 });
            cmdList.Add(new byte[] { 0x03, 0x10, 0x51, 0x00, 0x02 });
            return cmdList;
        }

        /// <summary>
        /// Reapplies the localized resources for WanView to this control's labels and controls
        /// after a language change.
        /// </summary>
        public void SwitchLanguage()
        {
            LanguageHelper.SwitchLanguage(this, typeof(WanView));
        }
    }
}
