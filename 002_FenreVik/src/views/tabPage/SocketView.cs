/*
 * Lets the user edit the device's socket settings (registration type, send type, host, client and
 * server port, TCP time, SN and SN password, cloud type, heartbeat) and also shows what the device
 * reports back. Each edit is turned into a write frame and handed to
 * EventbusHelper.SendEventbusData; BuildCmdList supplies the matching read frames; HandleEvent
 * receives the replies and fills the controls. The third byte of each frame (0x43, 0xCE, 0xBA,
 * 0x55 and so on) is the key that links a write, its read request and the HandleEvent branch for
 * the same setting. String fields cache the last value sent or received so that an unchanged box
 * is not written again. The RegTypeChange, WebTypeChange, TcpHeartChange and TcpHeartTypeChange
 * helpers show, hide, enable and disable panels from the current combo box indices.
 */
using System;
using System.Collections.Generic;
using System.Text;
using Common.tool;
using FenreVik.EventBus;
using FenreVik.model;
using FenreVik.tool;
using HpEventBus;

namespace FenreVik.views.tabPage
{
    /// <summary>
    /// Socket页面
    /// </summary>
    public partial class SocketView : System.Windows.Forms.UserControl, IEventHandler<ModbusRevData>, ViewInterface
    {
        /// <summary>
        /// Maps the text shown in RegCbox to the byte written for it. The field is static, so
        /// SwitchLanguage replacing it in one instance changes it for every SocketView.
        /// </summary>
        private static Dictionary<String, int> RegTypeDic = new Dictionary<string, int>
        {
            {"透传云",1 },
            {"MAC",2 },
            {"自定义",3 },
            {"关闭",4 },
        };

        /// <summary>
        /// Display text to value for SendTypeCbox. It is static and shared in the same way as
        /// RegTypeDic.
        /// </summary>
        private static Dictionary<string, int> SendTypeDic = new Dictionary<string, int>
        {
            {"连接时发送",1 },
            {"随数据发送",2 },
            {"都发送",3 },
        };

        /// <summary>
        /// Display text to value for WebTypeCbox. The values are not 0..n (here 3 and 2), so the
        /// combo index cannot stand in for the value: the value is always looked up by text.
        /// </summary>
        private Dictionary<String, int> WebTypeDic = new Dictionary<string, int>
        {
            {"Mac",3 },
            {"SN",2 }
        };

        /// <summary>
        /// Display text to value for TcpcHeartTypeCbox. Its order must match the index checks in
        /// TcpHeartTypeChange, where index 0 is the MAC-style entry and index 1 is the custom one.
        /// </summary>
        private Dictionary<string, int> TcpHeartTypeDic = new Dictionary<string, int>
        {
            {"MAC",2 },
            {"自定义",3 },
        };

        /// <summary>
        /// The last value sent to or received from the device for each text box. Submit methods
        /// compare against these so that leaving a box without changing it sends nothing.
        /// </summary>
        private string RegTxt = "";
        private string HostTxt = "";
        private string ClientPortTxt = "";
        private string ServerPortTxt = "";

        private string SnTxt = "";
        private string SnPasswordTxt = "";

        private string TcpTimeTxt = "";

        private string TcpcHeartTimeTxt = "";

        private string TcpcHeartCustomTxt = "";

        /// <summary>
        /// Chooses which controls, dictionaries and read commands apply. Only the values 1, 5, 3
        /// and 0 are handled; null or any other value leaves the defaults in place.
        /// </summary>
        private int? modelId;
        private int? sersorTypeId;

        /// <summary>
        /// With this constructor modelId stays null, so InitView matches no model branch: the
        /// server port controls keep their designer visibility and SwitchLanguage replaces only
        /// SendTypeDic.
        /// </summary>
        public SocketView()
        {
            InitializeComponent();
            InitView();
        }

        public SocketView(int? modelId, int? sersorTypeId)
        {
            // The ids are stored before InitializeComponent and InitView run, because InitView and
            // SwitchLanguage read modelId to pick controls and dictionaries.
            this.modelId = modelId;
            this.sersorTypeId = sersorTypeId;
            InitializeComponent();
            InitView();
        }

        /// <summary>
        /// Sets up the page once the designer controls exist. It must run after InitializeComponent
        /// because every control it touches is created there.
        /// </summary>
        private void InitView()
        {
            // Models 1 and 5 have no server port: the label and box are hidden, and BuildCmdList
            // also leaves out the 0x76 read for them.
            if (modelId == 1 || modelId == 5)
            {
                ServerPortLabel.Visible = false;
                ServerPortTbox.Visible = false;
            }
            else if (modelId == 3 || modelId == 0)
            {
                // Only models 3 and 0 show the server port and get its input limit.
                ServerPortLabel.Visible = true;
                ServerPortTbox.Visible = true;
                // The box is limited to 0..65535 and 5 digits, but SubmitServerPort sends only
                // 1..65535 and logs a warning for 0.
                InputUtil.TextBoxMinMaxNum(ServerPortTbox, 0, 65535, 5);
            }

            // Binds the combo boxes from the dictionaries. This must happen before any selection
            // change can call GetDicValue on their text.
            SwitchLanguage();

            // The port box is limited to 5 digits and the two time boxes to 3 digits, which
            // matches the MaxLength values set in the designer.
            InputUtil.TextBoxMinMaxNum(ClientPortTbox, 0, 65535, 5);
            InputUtil.TextBoxMinMaxNum(TcpTimeTbox, 0, 600, 3);
            InputUtil.TextBoxMinMaxNum(TcpcHeartTimeTbox, 0, 600, 3);

            //禁止中文
            InputUtil.InputNotHanzi(RegTxtTbox);
            InputUtil.InputNotHanzi(TcpcHeartCustomTbox);
            // Starts the heartbeat controls in the state that matches the checkbox.
            TcpHeartChange();
        }

        /// <summary>
        /// Fires on user selection. HandleEvent and SwitchLanguage detach this handler while they
        /// set the index themselves, so only a change the user makes sends a write.
        /// </summary>
        private void RegCbox_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (RegCbox.SelectedIndex >= 0)
            {
                RegTypeChange();
                // The value is looked up by the displayed text, not by index, so the byte stays
                // correct whichever language's dictionary is bound.
                var value = Utils.GetDicValue(RegTypeDic, RegCbox.Text).Value;
                // An 8-byte frame whose last two bytes carry the value. For example "自定义" maps to
                // 3, so the frame ends 0x00, 0x03; only the low 8 bits of the value fit.
                EventbusHelper.SendEventbusData(new byte[] { 0x10, 0x10, 0x43, 0x00, 0x01, 0x02, 0x00, (byte)value });
            }
        }


        /// <summary>
        /// Same pattern as RegCbox but with key 0xCE. A selection change does not change any other
        /// control here.
        /// </summary>
        private void SendTypeCbox_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (SendTypeCbox.SelectedIndex >= 0)
            {
                var value = Utils.GetDicValue(SendTypeDic, SendTypeCbox.Text).Value;
                EventbusHelper.SendEventbusData(new byte[] { 0x10, 0x10, 0xCE, 0x00, 0x01, 0x02, 0x00, (byte)value });
            }
        }

        private void RegTxtTbox_Leave(object sender, EventArgs e)
        {
            SubmitRegTxt();
        }

        /// <summary>
        /// Each KeyDown handler commits on Return or on the Control key; other keys only edit the
        /// text, and the value is sent when the box loses focus.
        /// </summary>
        private void RegTxtTbox_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyCode == System.Windows.Forms.Keys.Control || e.KeyCode == System.Windows.Forms.Keys.Return)
            {
                SubmitRegTxt();
            }
        }

        private void HostTbox_Leave(object sender, EventArgs e)
        {
            SubmitHost();
        }


        private void HostTbox_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyCode == System.Windows.Forms.Keys.Control || e.KeyCode == System.Windows.Forms.Keys.Return)
            {
                SubmitHost();
            }
        }

        private void ClientPortTbox_Leave(object sender, EventArgs e)
        {
            SubmitClientPort();
        }

        private void ClientPortTbox_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyCode == System.Windows.Forms.Keys.Control || e.KeyCode == System.Windows.Forms.Keys.Return)
            {
                SubmitClientPort();
            }
        }


        private void ServerPortTbox_Leave(object sender, EventArgs e)
        {
            SubmitServerPort();
        }


        private void ServerPortTbox_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyCode == System.Windows.Forms.Keys.Control || e.KeyCode == System.Windows.Forms.Keys.Return)
            {
                SubmitServerPort();
            }
        }

        /// <summary>
        /// Writes the registration text. Empty text is never sent, and neither is text equal to the
        /// cached RegTxt.
        /// </summary>
        private void SubmitRegTxt()
        {
            if (RegTxtTbox.Text.Length > 0 && !RegTxt.Equals(RegTxtTbox.Text))
            {
                try
                {
                    // The cache is updated before the frame is built, so the next Leave with the
                    // same text sends nothing.
                    RegTxt = RegTxtTbox.Text;

                    // The header ends with a count of 0x14 (20) and a byte count of 0x28 (40 = 2 ×
                    // 20). The frame is the 6 header bytes plus 40 body bytes, 46 in all.
                    var headerData = new byte[] { 0x10, 0x10, 0xba, 0x00, 0x14, 0x28 };
                    var bodyData = Utils.GetBytesByStr(RegTxt, Encoding.GetEncoding("utf-8"));
                    // Bytes past the encoded text stay zero, so shorter text is zero-padded: "abc"
                    // fills 3 bytes and the other 37 stay 0.
                    var sendData = new byte[46];

                    Array.Copy(headerData, 0, sendData, 0, headerData.Length);
                    // If the encoded text is longer than the 40 bytes after the header, Array.Copy
                    // throws and the empty catch drops the frame.
                    Array.Copy(bodyData, 0, sendData, headerData.Length, bodyData.Length);

                    Utils.PrintBytes(sendData);

                    // Only queues the frame with the event bus helper; the reply, if any, arrives
                    // later through HandleEvent.
                    EventbusHelper.SendEventbusData(sendData);
                }
                catch
                {
                }
            }
        }

        /// <summary>
        /// Same as SubmitRegTxt for the host box, with a larger body.
        /// </summary>
        private void SubmitHost()
        {
            if (HostTbox.Text.Length > 0 && !HostTxt.Equals(HostTbox.Text))
            {
                try
                {
                    HostTxt = HostTbox.Text;

                    // Count 0x20 (32) and byte count 0x40 (64), so the frame is 6 + 64 = 70 bytes,
                    // which fits the box's 64-character MaxLength when each character encodes as
                    // one byte.
                    var headerData = new byte[] { 0x10, 0x10, 0x55, 0x00, 0x20, 0x40 };
                    var bodyData = Utils.GetBytesByStr(HostTxt, Encoding.GetEncoding("utf-8"));
                    var sendData = new byte[70];

                    Array.Copy(headerData, 0, sendData, 0, headerData.Length);
                    Array.Copy(bodyData, 0, sendData, headerData.Length, bodyData.Length);

                    Utils.PrintBytes(sendData);

                    EventbusHelper.SendEventbusData(sendData);
                }
                catch
                {
                }
            }
        }

        /// <summary>
        /// Writes the client port after checking its range. Text that int.Parse cannot read throws,
        /// and the empty catch drops it without a warning.
        /// </summary>
        private void SubmitClientPort()
        {
            if (ClientPortTbox.Text.Length > 0 && !ClientPortTxt.Equals(ClientPortTbox.Text))
            {
                try
                {
                    // The parse happens before the cache is updated, so a rejected value leaves
                    // ClientPortTxt unchanged and the box is checked again the next time.
                    int i = int.Parse(ClientPortTbox.Text);
                    // Only 1..65535 are sent. For example 0 reaches the else branch and logs a
                    // warning, and nothing is sent.
                    if (i > 0 && i <= 65535)
                    {
                        ClientPortTxt = ClientPortTbox.Text;

                        // Count 1 and byte count 2, so the frame is 6 + 2 = 8 bytes.
                        var headerData = new byte[] { 0x10, 0x10, 0x75, 0x00, 0x01, 0x02 };
                        var bodyData = Utils.intToBytes(i, 2);
                        // Positions 6 and 7 take the two bytes Utils.intToBytes returns for the
                        // port.
                        var sendData = new byte[8];

                        Array.Copy(headerData, 0, sendData, 0, headerData.Length);
                        Array.Copy(bodyData, 0, sendData, headerData.Length, bodyData.Length);

                        Utils.PrintBytes(sendData);

                        EventbusHelper.SendEventbusData(sendData);
                    }
                    else
                    {
                        // The warning goes to the log through the event bus; the box keeps the
                        // rejected text.
                        EventbusHelper.LogMsg(new LogMsgItem(LangResx.Common.Warn_Socket_ClientPort, MsgType.Warn));
                    }
                }
                catch
                {
                }
            }
        }

        /// <summary>
        /// Same checks and frame layout as SubmitClientPort, with key 0x76. It can only be reached
        /// while the server port box is visible.
        /// </summary>
        private void SubmitServerPort()
        {
            if (ServerPortTbox.Text.Length > 0 && !ServerPortTxt.Equals(ServerPortTbox.Text))
            {
                try
                {
                    int i = int.Parse(ServerPortTbox.Text);
                    if (i > 0 && i <= 65535)
                    {
                        ServerPortTxt = ServerPortTbox.Text;


                        // Differs from the client port frame only in the third byte, 0x76, which
                        // HandleEvent also uses to route the reply.
                        var headerData = new byte[] { 0x10, 0x10, 0x76, 0x00, 0x01, 0x02 };
                        var bodyData = Utils.intToBytes(i, 2);
                        var sendData = new byte[8];

                        Array.Copy(headerData, 0, sendData, 0, headerData.Length);
                        Array.Copy(bodyData, 0, sendData, headerData.Length, bodyData.Length);

                        Utils.PrintBytes(sendData);

                        EventbusHelper.SendEventbusData(sendData);
                    }
                    else
                    {
                        EventbusHelper.LogMsg(new LogMsgItem(LangResx.Common.Warn_Socket_ServerPort, MsgType.Warn));
                    }
                }
                catch
                {
                }
            }
        }


        /// <summary>
        /// Receives device replies. It dispatches on cmdData[0] and cmdData[1] and decodes
        /// modbusData as an integer or a UTF-8 string, depending on the setting.
        /// </summary>
        public void HandleEvent(ModbusRevData eventData)
        {
            // The event may come from a non-UI thread, so the whole update is posted to the
            // control's UI thread with BeginInvoke.
            BeginInvoke(new Utils.UpdateDelegate(() =>
            {
                var modbusData = eventData.ModbusData;
                var cmdData = eventData.CmdData;
                // An empty cmdData is ignored, and so is any key not listed below.
                if (cmdData.Length > 0)
                {
                    // Each branch pairs with a write key above; for example 0x43 is the
                    // registration type written by RegCbox_SelectedIndexChanged.
                    if (cmdData[0] == 0x10 && cmdData[1] == 0x43)
                    {
                        int value = Utils.bytes2Int(modbusData);
                        // The handler is removed while the index is set from the device value, so
                        // showing the reply does not send the same value back as a new write.
                        RegCbox.SelectedIndexChanged -= new EventHandler(RegCbox_SelectedIndexChanged);
                        Utils.SetComboboxDefFromDic(RegCbox, RegTypeDic, value);
                        RegCbox.SelectedIndexChanged += new EventHandler(RegCbox_SelectedIndexChanged);

                        // Called by hand because the detached handler would otherwise have
                        // refreshed the panels.
                        RegTypeChange();
                    }
                    else if (cmdData[0] == 0x10 && cmdData[1] == 0xCE)
                    {
                        int value = Utils.bytes2Int(modbusData);
                        SendTypeCbox.SelectedIndexChanged -= new EventHandler(SendTypeCbox_SelectedIndexChanged);
                        Utils.SetComboboxDefFromDic(SendTypeCbox, SendTypeDic, value);
                        SendTypeCbox.SelectedIndexChanged += new EventHandler(SendTypeCbox_SelectedIndexChanged);
                    }
                    else if (cmdData[0] == 0x10 && cmdData[1] == 0xBA)
                    {
                        // Setting the cache together with the text means a later Leave on this box
                        // sends nothing unless the user changes it.
                        RegTxtTbox.Text = Utils.GetStrByBytes(modbusData, Encoding.GetEncoding("utf-8"));
                        RegTxt = RegTxtTbox.Text;
                    }
                    else if (cmdData[0] == 0x10 && cmdData[1] == 0x55)
                    {
                        HostTbox.Text = Utils.GetStrByBytes(modbusData, Encoding.GetEncoding("utf-8"));
                        HostTxt = HostTbox.Text;
                    }
                    else if (cmdData[0] == 0x10 && cmdData[1] == 0x75)
                    {
                        // Numbers are shown as decimal text, for example two bytes giving 8080
                        // appear as "8080".
                        ClientPortTbox.Text = Utils.bytes2Int(modbusData) + "";
                        ClientPortTxt = ClientPortTbox.Text;
                    }
                    else if (cmdData[0] == 0x10 && cmdData[1] == 0x76)
                    {
                        ServerPortTbox.Text = Utils.bytes2Int(modbusData) + "";
                        ServerPortTxt = ServerPortTbox.Text;
                    }
                    else if (cmdData[0] == 0x10 && cmdData[1] == 0xCF)
                    {
                        TcpTimeTbox.Text = Utils.bytes2Int(modbusData) + "";
                        TcpTimeTxt = TcpTimeTbox.Text;
                    }
                    else if (cmdData[0] == 0x10 && cmdData[1] == 0xD0)
                    {
                        SnTbox.Text = Utils.GetStrByBytes(modbusData, Encoding.GetEncoding("utf-8"));
                        SnTxt = SnTbox.Text;
                    }
                    else if (cmdData[0] == 0x10 && cmdData[1] == 0xDA)
                    {
                        SnPasswordTbox.Text = Utils.GetStrByBytes(modbusData, Encoding.GetEncoding("utf-8"));
                        SnPasswordTxt = SnPasswordTbox.Text;
                    }
                    else if (cmdData[0] == 0x10 && cmdData[1] == 0xE0)
                    {
                        // Same detach, set, reattach pattern as the registration type, then the SN
                        // panel is refreshed.
                        int value = Utils.bytes2Int(modbusData);
                        WebTypeCbox.SelectedIndexChanged -= new EventHandler(WebTypeCbox_SelectedIndexChanged);
                        Utils.SetComboboxDefFromDic(WebTypeCbox, WebTypeDic, value);
                        WebTypeCbox.SelectedIndexChanged += new EventHandler(WebTypeCbox_SelectedIndexChanged);

                        WebTypeChange();
                    }
                    else if (cmdData[0] == 0x10 && cmdData[1] == 0xE1)
                    {
                        // Any value other than 1 counts as off.
                        bool boolValue = Utils.bytes2Int(modbusData) == 1;
                        // The checkbox and the dependent controls change only when the reported
                        // state differs from what is shown.
                        if (TcpcHeartCheckbox.Checked != boolValue)
                        {
                            TcpcHeartCheckbox.Checked = boolValue;
                            TcpHeartChange();
                        }
                    }
                    else if (cmdData[0] == 0x10 && cmdData[1] == 0xE2)
                    {
                        // Sets the heartbeat type without echoing a write, then updates which
                        // heartbeat inputs are enabled.
                        int value = Utils.bytes2Int(modbusData);
                        TcpcHeartTypeCbox.SelectedIndexChanged -= new EventHandler(TcpcHeartTypeCbox_SelectedIndexChanged);
                        Utils.SetComboboxDefFromDic(TcpcHeartTypeCbox, TcpHeartTypeDic, value);
                        TcpcHeartTypeCbox.SelectedIndexChanged += new EventHandler(TcpcHeartTypeCbox_SelectedIndexChanged);

                        TcpHeartTypeChange();
                    }
                    else if (cmdData[0] == 0x10 && cmdData[1] == 0xE3)
                    {
                        TcpcHeartTimeTbox.Text = Utils.bytes2Int(modbusData) + "";
                        TcpcHeartTimeTxt = TcpcHeartTimeTbox.Text;
                    }
                    else if (cmdData[0] == 0x10 && cmdData[1] == 0xE4)
                    {
                        TcpcHeartCustomTbox.Text = Utils.GetStrByBytes(modbusData, Encoding.GetEncoding("utf-8"));
                        TcpcHeartCustomTxt = TcpcHeartCustomTbox.Text;
                    }
                }
            }));
        }

        /// <summary>
        /// Returns the read requests for every setting this page shows. Each entry holds the same
        /// third byte and the same count as the matching write; for example 0xBA asks for 0x14
        /// (20), as SubmitRegTxt writes 20.
        /// </summary>
        public List<byte[]> BuildCmdList()
        {
            List<byte[]> list = new List<byte[]>();

            // Single-count reads for the combo and numeric settings; their replies are handled by
            // the integer branches of HandleEvent.
            list.Add(new byte[] { 0x03, 0x10, 0x43, 0x00, 0x01 });
            list.Add(new byte[] { 0x03, 0x10, 0xCE, 0x00, 0x01 });
            // String settings ask for the same counts their writes use: 0x14, 0x20, 0x0A and 0x04.
            list.Add(new byte[] { 0x03, 0x10, 0xBA, 0x00, 0x14 });
            list.Add(new byte[] { 0x03, 0x10, 0x55, 0x00, 0x20 });
            list.Add(new byte[] { 0x03, 0x10, 0x75, 0x00, 0x01 });
            list.Add(new byte[] { 0x03, 0x10, 0xCF, 0x00, 0x01 });
            list.Add(new byte[] { 0x03, 0x10, 0xD0, 0x00, 0x0A });
            list.Add(new byte[] { 0x03, 0x10, 0xDA, 0x00, 0x04 });
            list.Add(new byte[] { 0x03, 0x10, 0xE0, 0x00, 0x01 });
            list.Add(new byte[] { 0x03, 0x10, 0xE1, 0x00, 0x01 });
            list.Add(new byte[] { 0x03, 0x10, 0xE2, 0x00, 0x01 });
            list.Add(new byte[] { 0x03, 0x10, 0xE3, 0x00, 0x01 });
            list.Add(new byte[] { 0x03, 0x10, 0xE4, 0x00, 0x14 });

            // The server port read is added only for the models where InitView shows the server
            // port box.
            if (modelId == 3 || modelId == 0)
            {
                list.Add(new byte[] { 0x03, 0x10, 0x76, 0x00, 0x01 });
            }

            return list;
        }

        private void TcpTimeTbox_Leave(object sender, EventArgs e)
        {
            SubmitTcpTime();
        }

        private void TcpTimeTbox_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyCode == System.Windows.Forms.Keys.Control || e.KeyCode == System.Windows.Forms.Keys.Return)
            {
                SubmitTcpTime();
            }
        }

        private void SnTbox_Leave(object sender, EventArgs e)
        {
            SubmitSN();
        }

        private void SnTbox_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyCode == System.Windows.Forms.Keys.Control || e.KeyCode == System.Windows.Forms.Keys.Return)
            {
                SubmitSN();
            }
        }

        private void SnPasswordTbox_Leave(object sender, EventArgs e)
        {
            SubmitSnPassword();
        }

        private void SnPasswordTbox_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyCode == System.Windows.Forms.Keys.Control || e.KeyCode == System.Windows.Forms.Keys.Return)
            {
                SubmitSnPassword();
            }
        }

        private void TcpcHeartTimeTbox_Leave(object sender, EventArgs e)
        {
            SubmitTcpcHeartTime();
        }

        private void TcpcHeartTimeTbox_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyCode == System.Windows.Forms.Keys.Control || e.KeyCode == System.Windows.Forms.Keys.Return)
            {
                SubmitTcpcHeartTime();
            }
        }

        private void TcpcHeartCustomTbox_Leave(object sender, EventArgs e)
        {
            SubmitTcpcHeartCustom();
        }

        private void TcpcHeartCustomTbox_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyCode == System.Windows.Forms.Keys.Control || e.KeyCode == System.Windows.Forms.Keys.Return)
            {
                SubmitTcpcHeartCustom();
            }
        }

        /// <summary>
        /// Sends the new checkbox state first, then enables or disables the heartbeat inputs to
        /// match.
        /// </summary>
        private void TcpcHeartCheckbox_Click(object sender, EventArgs e)
        {
            SubmitTcpcHeart();
            TcpHeartChange();
        }

        /// <summary>
        /// Unlike RegCbox, there is no SelectedIndex check here; SubmitWebType makes that check
        /// itself.
        /// </summary>
        private void WebTypeCbox_SelectedIndexChanged(object sender, EventArgs e)
        {
            SubmitWebType();
            WebTypeChange();
        }

        /// <summary>
        /// Sends the new type, then updates the time and custom boxes, which depend on it.
        /// </summary>
        private void TcpcHeartTypeCbox_SelectedIndexChanged(object sender, EventArgs e)
        {
            SubmitTcpcHeartType();
            TcpHeartTypeChange();
        }

        /// <summary>
        /// Writes the TCP time with the same checks as the ports, but the range is 1..600.
        /// </summary>
        private void SubmitTcpTime()
        {
            if (TcpTimeTbox.Text.Length > 0 && !TcpTimeTxt.Equals(TcpTimeTbox.Text))
            {
                try
                {
                    int i = int.Parse(TcpTimeTbox.Text);
                    // For example 600 is sent, while 0 and 700 log Warn_Socket_TcpTime and send
                    // nothing.
                    if (i > 0 && i <= 600)
                    {
                        TcpTimeTxt = TcpTimeTbox.Text;

                        var headerData = new byte[] { 0x10, 0x10, 0xCF, 0x00, 0x01, 0x02 };
                        var bodyData = Utils.intToBytes(i, 2);
                        var sendData = new byte[8];

                        Array.Copy(headerData, 0, sendData, 0, headerData.Length);
                        Array.Copy(bodyData, 0, sendData, headerData.Length, bodyData.Length);

                        Utils.PrintBytes(sendData);

                        EventbusHelper.SendEventbusData(sendData);
                    }
                    else
                    {
                        EventbusHelper.LogMsg(new LogMsgItem(LangResx.Common.Warn_Socket_TcpTime, MsgType.Warn));
                    }
                }
                catch
                {
                }
            }
        }

        /// <summary>
        /// Sends the cloud type only when an item is selected; index -1 sends nothing.
        /// </summary>
        private void SubmitWebType()
        {
            if (WebTypeCbox.SelectedIndex >= 0)
            {
                var value = Utils.GetDicValue(WebTypeDic, WebTypeCbox.Text).Value;
                // The byte is the dictionary value, not the index: "Mac" sends 3 and "SN" sends 2.
                EventbusHelper.SendEventbusData(new byte[] { 0x10, 0x10, 0xE0, 0x00, 0x01, 0x02, 0x00, (byte)value });
            }
        }

        /// <summary>
        /// Writes the SN text using the same caching and padding as SubmitRegTxt.
        /// </summary>
        private void SubmitSN()
        {
            if (SnTbox.Text.Length > 0 && !SnTxt.Equals(SnTbox.Text))
            {
                try
                {
                    SnTxt = SnTbox.Text;

                    // Count 0x0A (10) and byte count 0x14 (20), so the frame is 6 + 20 = 26 bytes,
                    // enough for the box's 20-character MaxLength when each character encodes as
                    // one byte.
                    var headerData = new byte[] { 0x10, 0x10, 0xD0, 0x00, 0x0A, 0x14 };
                    var bodyData = Utils.GetBytesByStr(SnTxt, Encoding.GetEncoding("utf-8"));
                    var sendData = new byte[26];

                    Array.Copy(headerData, 0, sendData, 0, headerData.Length);
                    Array.Copy(bodyData, 0, sendData, headerData.Length, bodyData.Length);

                    Utils.PrintBytes(sendData);

                    EventbusHelper.SendEventbusData(sendData);
                }
                catch
                {
                }
            }
        }

        /// <summary>
        /// Writes the SN password using the same caching and padding as the other string fields.
        /// </summary>
        private void SubmitSnPassword()
        {
            if (SnPasswordTbox.Text.Length > 0 && !SnPasswordTxt.Equals(SnPasswordTbox.Text))
            {
                try
                {
                    SnPasswordTxt = SnPasswordTbox.Text;

                    // Count 4 and byte count 8, so the frame is 6 + 8 = 14 bytes, which matches
                    // the 8-character MaxLength.
                    var headerData = new byte[] { 0x10, 0x10, 0xDA, 0x00, 0x04, 0x08 };
                    var bodyData = Utils.GetBytesByStr(SnPasswordTxt, Encoding.GetEncoding("utf-8"));
                    var sendData = new byte[14];

                    Array.Copy(headerData, 0, sendData, 0, headerData.Length);
                    Array.Copy(bodyData, 0, sendData, headerData.Length, bodyData.Length);

                    Utils.PrintBytes(sendData);

                    EventbusHelper.SendEventbusData(sendData);
                }
                catch
                {
                }
            }
        }

        /// <summary>
        /// Always sends the current checked state, with no cache, so each click produces a write.
        /// </summary>
        private void SubmitTcpcHeart()
        {
            // Checked gives 1 and unchecked gives 0, the same mapping HandleEvent reads back for
            // 0xE1.
            int value = TcpcHeartCheckbox.Checked ? 1 : 0;
            EventbusHelper.SendEventbusData(new byte[] { 0x10, 0x10, 0xE1, 0x00, 0x01, 0x02, 0x00, (byte)value });
        }

        /// <summary>
        /// Writes the heartbeat interval with range 1..600 and the same parse and warn handling as
        /// SubmitTcpTime.
        /// </summary>
        private void SubmitTcpcHeartTime()
        {
            if (TcpcHeartTimeTbox.Text.Length > 0 && !TcpcHeartTimeTxt.Equals(TcpcHeartTimeTbox.Text))
            {
                try
                {
                    int i = int.Parse(TcpcHeartTimeTbox.Text);
                    if (i > 0 && i <= 600)
                    {
                        TcpcHeartTimeTxt = TcpcHeartTimeTbox.Text;

                        var headerData = new byte[] { 0x10, 0x10, 0xE3, 0x00, 0x01, 0x02 };
                        var bodyData = Utils.intToBytes(i, 2);
                        var sendData = new byte[8];

                        Array.Copy(headerData, 0, sendData, 0, headerData.Length);
                        Array.Copy(bodyData, 0, sendData, headerData.Length, bodyData.Length);

                        Utils.PrintBytes(sendData);

                        EventbusHelper.SendEventbusData(sendData);
                    }
                    else
                    {
                        EventbusHelper.LogMsg(new LogMsgItem(LangResx.Common.Warn_Socket_TcpcHeartTime, MsgType.Warn));
                    }
                }
                catch
                {
                }
            }
        }

        /// <summary>
        /// Sends the heartbeat type's dictionary value when a selection exists.
        /// </summary>
        private void SubmitTcpcHeartType()
        {
            if (TcpcHeartTypeCbox.SelectedIndex >= 0)
            {
                var value = Utils.GetDicValue(TcpHeartTypeDic, TcpcHeartTypeCbox.Text).Value;
                EventbusHelper.SendEventbusData(new byte[] { 0x10, 0x10, 0xE2, 0x00, 0x01, 0x02, 0x00, (byte)value });
            }
        }

        /// <summary>
        /// Writes the custom heartbeat text using the same 46-byte layout as SubmitRegTxt, with key
        /// 0xE4.
        /// </summary>
        private void SubmitTcpcHeartCustom()
        {
            if (TcpcHeartCustomTbox.Text.Length > 0 && !TcpcHeartCustomTxt.Equals(TcpcHeartCustomTbox.Text))
            {
                try
                {
                    TcpcHeartCustomTxt = TcpcHeartCustomTbox.Text;

                    // The 0x14 and 0x28 counts match the 0xE4 read request in BuildCmdList.
                    var headerData = new byte[] { 0x10, 0x10, 0xE4, 0x00, 0x14, 0x28 };
                    var bodyData = Utils.GetBytesByStr(TcpcHeartCustomTxt, Encoding.GetEncoding("utf-8"));
                    var sendData = new byte[46];

                    Array.Copy(headerData, 0, sendData, 0, headerData.Length);
                    Array.Copy(bodyData, 0, sendData, headerData.Length, bodyData.Length);

                    Utils.PrintBytes(sendData);

                    EventbusHelper.SendEventbusData(sendData);
                }
                catch
                {
                }
            }
        }

        /// <summary>
        /// Shows or hides the cloud panel and the heartbeat panel according to RegCbox's index. It
        /// relies on the dictionary order: cloud, then MAC or IMEI, then custom, then closed.
        /// </summary>
        private void RegTypeChange()
        {
            // Index -1 matches no branch and leaves visibility as it was; the two calls at the end
            // still run.
            if (RegCbox.SelectedIndex == 0)//透传云
            {
                panel2.Visible = true;

                WebTypeCbox.Enabled = true;

                HeartPanel.Visible = false;

            }
            else if (RegCbox.SelectedIndex == 1)//Mac
            {
                SendTypeCbox.Enabled = true;

                HeartPanel.Visible = true;

                panel2.Visible = false;

            }
            else if (RegCbox.SelectedIndex == 2)//自定义
            {
                SendTypeCbox.Enabled = true;

                HeartPanel.Visible = true;

                panel2.Visible = false;
            }
            else if (RegCbox.SelectedIndex == 3)//关闭
            {
                // With registration closed, the send type cannot be changed, but the heartbeat
                // panel stays visible.
                SendTypeCbox.Enabled = false;
                HeartPanel.Visible = true;

                panel2.Visible = false;
            }

            //执行切换
            WebTypeChange();

            //执行切换
            TcpHeartChange();
        }

        /// <summary>
        /// Enables the SN and password boxes only when the cloud registration type and the SN entry
        /// are both selected.
        /// </summary>
        private void WebTypeChange()
        {
            // panel5's visibility is changed only inside this branch. When another registration
            // type is chosen, panel2 is already hidden, which takes panel5 with it.
            if (RegCbox.SelectedIndex == 0)//透传云
            {
                if (WebTypeCbox.SelectedIndex == 0)//Mac
                {
                    SnTbox.Enabled = false;

                    SnPasswordTbox.Enabled = false;

                    panel5.Visible = false;
                }
                else if (WebTypeCbox.SelectedIndex == 1)//SN
                {
                    SnTbox.Enabled = true;

                    SnPasswordTbox.Enabled = true;

                    panel5.Visible = true;
                }
            }
            else
            {
                // Outside the cloud type, both SN boxes are disabled even if WebTypeCbox still
                // shows SN.
                SnTbox.Enabled = false;

                SnPasswordTbox.Enabled = false;
            }
        }

        /// <summary>
        /// Sets all three heartbeat inputs from the checkbox, then TcpHeartTypeChange narrows this
        /// down by type. The order matters because the second call overrides the first for the time
        /// and custom boxes.
        /// </summary>
        private void TcpHeartChange()
        {
            if (TcpcHeartCheckbox.Checked)//开启心跳开关
            {
                TcpcHeartTypeCbox.Enabled = true;

                TcpcHeartTimeTbox.Enabled = true;

                TcpcHeartCustomTbox.Enabled = true;
            }
            else
            {
                TcpcHeartTypeCbox.Enabled = false;

                TcpcHeartTimeTbox.Enabled = false;

                TcpcHeartCustomTbox.Enabled = false;
            }

            //校验其他项是否启用
            TcpHeartTypeChange();
        }


        /// <summary>
        /// 校验其他项是否启用
        /// </summary>
        private void TcpHeartTypeChange()
        {
            // For example, with the checkbox on: type index 0 leaves only the type combo enabled,
            // and type index 1 enables all three inputs. Index -1 keeps the state TcpHeartChange
            // set.
            if (TcpcHeartCheckbox.Checked)//开启心跳开关
            {
                if (TcpcHeartTypeCbox.SelectedIndex == 0)//MAC
                {
                    TcpcHeartTimeTbox.Enabled = false;

                    TcpcHeartCustomTbox.Enabled = false;
                }
                else if (TcpcHeartTypeCbox.SelectedIndex == 1)//自定义
                {
                    TcpcHeartTimeTbox.Enabled = true;

                    TcpcHeartCustomTbox.Enabled = true;
                }
            }
            else
            {
                TcpcHeartTimeTbox.Enabled = false;

                TcpcHeartCustomTbox.Enabled = false;
            }

        }

        /// <summary>
        /// 根据Modbus的类型 去设置字典
        /// </summary>
        private void SetDicByModel()
        {
            if (LanguageHelper.GetLanguage() == "en")
            {
                if (modelId == 1 || modelId == 5)
                {
                    WebTypeDic = new Dictionary<string, int>
                    {
                        {"IMEI",0 },
                        {"SN",2 },
                    };

                    TcpHeartTypeDic = new Dictionary<string, int>
                    {
                        {"IMEI",2 },
                        {"Self-defining",3 },
                    };
                }
                else if (modelId == 3 || modelId == 0)
                {
                    WebTypeDic = new Dictionary<string, int>
                    {
                        {"Mac",3 },
                        {"SN",2 }
                    };

                    TcpHeartTypeDic = new Dictionary<string, int>
                    {
                        {"IMEI",2 },
                        {"Self-defining",3 },
                    };
                }
            }
            else
            {
                if (modelId == 1 || modelId == 5)
                {
                    WebTypeDic = new Dictionary<string, int>
                    {
                        {"IMEI",0 },
                        {"SN",2 },
                    };

                    TcpHeartTypeDic = new Dictionary<string, int>
                    {
                        {"IMEI",2 },
                        {"自定义",3 },
                    };
                }
                else if (modelId == 3 || modelId == 0)
                {
                    WebTypeDic = new Dictionary<string, int>
                    {
                        {"Mac",3 },
                        {"SN",2 }
                    };

                    TcpHeartTypeDic = new Dictionary<string, int>
                    {
                        {"IMEI",2 },
                        {"自定义",3 },
                    };
                }
            }
        }

        /// <summary>
        /// Reloads the translated texts and rebuilds the combo dictionaries for the current
        /// language and model, while keeping each combo's selected position.
        /// </summary>
        public void SwitchLanguage()
        {
            // Runs first so that the control texts are in the new language before the combo lists
            // are rebound.
            LanguageHelper.SwitchLanguage(this, typeof(SocketView));

            // SendTypeDic depends only on the language. The other three dictionaries also depend
            // on modelId and keep their previous contents when modelId matches no branch.
            if (LanguageHelper.GetLanguage() == "en")
            {
                SendTypeDic = new Dictionary<string, int>
                {
                    {"Connected for the first time",1 },
                    {"Send data every time",2 },
                    {"Both send",3 },
                };
                // Models 1 and 5 use IMEI entries where models 3 and 0 use MAC. The values stay
                // the same, except in WebTypeDic, where IMEI maps to 0 while Mac maps to 3.
                if (modelId == 1 || modelId == 5)
                {
                    RegTypeDic = new Dictionary<string, int>
                    {
                        {"HP-Cloud",1 },
                        {"IMEI",2 },
                        {"Self-defining",3 },
                        {"Close",4 },
                    };

                    WebTypeDic = new Dictionary<string, int>
                    {
                        {"IMEI",0 },
                        {"SN",2 }
                    };

                    TcpHeartTypeDic = new Dictionary<string, int>
                    {
                        {"IMEI",2 },
                        {"Self-defining",3 },
                    };
                }
                else if (modelId == 3 || modelId == 0)
                {
                    RegTypeDic = new Dictionary<string, int>
                    {
                        {"HP-Cloud",1 },
                        {"Mac",2 },
                        {"Self-defining",3 },
                        {"Close",4 },
                    };

                    WebTypeDic = new Dictionary<string, int>
                    {
                        {"Mac",3 },
                        {"SN",2 }
                    };

                    TcpHeartTypeDic = new Dictionary<string, int>
                    {
                        {"Mac",2 },
                        {"Self-defining",3 },
                    };
                }
            }
            else
            {
                SendTypeDic = new Dictionary<string, int>
                {
                    {"连接时发送",1 },
                    {"随数据发送",2 },
                    {"都发送",3 },
                };

                if (modelId == 1 || modelId == 5)
                {
                    RegTypeDic = new Dictionary<string, int>
                    {
                        {"透传云",1 },
                        {"IMEI",2 },
                        {"自定义",3 },
                        {"关闭",4 },
                    };

                    WebTypeDic = new Dictionary<string, int>
                    {
                        {"IMEI",0 },
                        {"SN",2 }
                    };

                    TcpHeartTypeDic = new Dictionary<string, int>
                    {
                        {"IMEI",2 },
                        {"自定义",3 },
                    };
                }
                else if (modelId == 3 || modelId == 0)
                {
                    RegTypeDic = new Dictionary<string, int>
                    {
                        {"透传云",1 },
                        {"MAC",2 },
                        {"自定义",3 },
                        {"关闭",4 },
                    };

                    WebTypeDic = new Dictionary<string, int>
                    {
                        {"Mac",3 },
                        {"SN",2 }
                    };

                    TcpHeartTypeDic = new Dictionary<string, int>
                    {
                        {"Mac",2 },
                        {"自定义",3 },
                    };
                }

            }
            // The indices are saved because rebinding the lists resets the selection. They are
            // restored by position, which works because each language keeps its entries in the
            // same order.
            var regCboxIndex = RegCbox.SelectedIndex;
            var sendTypeCboxIndex = SendTypeCbox.SelectedIndex;
            var heartCboxIndex = TcpcHeartTypeCbox.SelectedIndex;
            var webCboxIndex = WebTypeCbox.SelectedIndex;

            // New key lists are bound from the rebuilt dictionaries, so the displayed text matches
            // what GetDicValue will look up.
            Utils.BindComboboxFromList(RegCbox, new List<string>(RegTypeDic.Keys));
            Utils.BindComboboxFromList(SendTypeCbox, new List<string>(SendTypeDic.Keys));
            Utils.BindComboboxFromList(TcpcHeartTypeCbox, new List<string>(TcpHeartTypeDic.Keys));
            Utils.BindComboboxFromList(WebTypeCbox, new List<string>(WebTypeDic.Keys));

            // The handlers are detached so that restoring the indices below does not send four
            // write frames to the device.
            RegCbox.SelectedIndexChanged -= new EventHandler(RegCbox_SelectedIndexChanged);
            SendTypeCbox.SelectedIndexChanged -= new EventHandler(SendTypeCbox_SelectedIndexChanged);
            TcpcHeartTypeCbox.SelectedIndexChanged -= new EventHandler(TcpcHeartTypeCbox_SelectedIndexChanged);
            WebTypeCbox.SelectedIndexChanged -= new EventHandler(WebTypeCbox_SelectedIndexChanged);

            // An index of -1, meaning nothing was selected, is restored as no selection.
            RegCbox.SelectedIndex = regCboxIndex;
            SendTypeCbox.SelectedIndex = sendTypeCboxIndex;
            TcpcHeartTypeCbox.SelectedIndex = heartCboxIndex;
            WebTypeCbox.SelectedIndex = webCboxIndex;

            // The handlers are reattached so that later user selections send writes again.
            RegCbox.SelectedIndexChanged += new EventHandler(RegCbox_SelectedIndexChanged);
            SendTypeCbox.SelectedIndexChanged += new EventHandler(SendTypeCbox_SelectedIndexChanged);
            TcpcHeartTypeCbox.SelectedIndexChanged += new EventHandler(TcpcHeartTypeCbox_SelectedIndexChanged);
            WebTypeCbox.SelectedIndexChanged += new EventHandler(WebTypeCbox_SelectedIndexChanged);
        }
    }
}
