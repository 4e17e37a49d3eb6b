/*
 * Shows and edits an MCU's settings over Modbus: device name, serial parameters, work mode, state
 * holding, address and, for some models, a MAC. BuildCmdList supplies read requests. HandleEvent
 * receives the replies, moves them onto the UI thread and fills the controls according to the
 * register address. User edits go the other way: combobox changes and text-box Leave or key-up
 * handlers build write-multiple-registers frames and send them through EventbusHelper. While
 * replies or a language switch set selections, the matching SelectedIndexChanged handlers are
 * detached, so loading values does not send writes back to the device.
 */
using Common.enums;
using Common.tool;
using FenreVik.tool;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using static Common.tool.Utils;
using FenreVik.EventBus;
using FenreVik.model;
using HpEventBus;
using System.Text;
using System.Runtime.CompilerServices;


namespace FenreVik.views.tabPage
{
    public partial class MCUView : UserControl, IEventHandler<ModbusRevData>, ViewInterface
    {
        //状态
        private Dictionary<string, int> StateDic = new Dictionary<string, int> { { "一直保持", 1 }, { "重启保持，断电不保持", 2 },{ "不保持",3} };
        /// <summary>
        /// Combobox text is looked up here to get the register value. SwitchLanguage replaces both
        /// this dictionary and StateDic, so the keys always match the text currently shown.
        /// </summary>
        private Dictionary<string, int> ModeDic = new Dictionary<string, int> { { "主机", 1 }, { "从机", 2 } };
        /// <summary>
        /// modelId 3 or 0 shows the MAC field and adds the MAC read to BuildCmdList. Values 5 or 1
        /// hide it. Null or any other value keeps the designer's layout and skips the MAC read.
        /// </summary>
        private int? modelId;
        private int? sersorTypeId;
        //奇偶校验位
        public static Dictionary<string, int> UartParityDic = new Dictionary<string, int>
        {
            { "NONE", 0x00 },
            { "ODD", 0x01 },
           { "EVEN", 0x03 },
        };
        //停止位
        public static Dictionary<string, int> UartStopDic = new Dictionary<string, int>
        {
            { "1", 0x00 },
            { "2", 0x01 },
        };
        //数据位
        public static Dictionary<string, int> DataBitDic = new Dictionary<string, int>
        {
            { "7", 0x02 },
            { "8", 0x03 },
        };

        /// <summary>
        /// Holds the last MAC or address that was sent or read back. The submit methods compare
        /// against it so an unchanged value is not written again.
        /// </summary>
        private string MacTxt = "";//用来记录MAC文本
        private string AddressTxt = "";//用来记录地址文本


        /// <summary>
        /// modelId stays null here, so InitView leaves the MAC controls as the designer set them.
        /// </summary>
        public MCUView()
        {
            InitializeComponent();
            InitView();
        }

        public MCUView(int? modelId,int? sersorTypeId)
        {
            // These fields must be set before InitView, because InitView reads modelId to size the
            // panel.
            this.modelId = modelId;
            this.sersorTypeId= sersorTypeId;
            InitializeComponent();
            InitView();
        }


        private void InitView()
        {
            // The panel height changes with the MAC row: 214 without it and 250 with it.
            if (modelId == 5 || modelId == 1)
            {
                MacLabel.Visible = false;
                MacTbox.Visible = false;
                uiPanel1.Height = 214;
            }
            else if(modelId==3||modelId == 0)
            {
                MacLabel.Visible = true;
                MacTbox.Visible = true;
                uiPanel1.Height = 250;
            }
            //波特率
            Utils.BindComboboxFromEnumValue<BaudRate>(BaudRateCbox);
            Utils.BindComboboxFromList(DataBitCbox, new List<string>(DataBitDic.Keys));
            Utils.BindComboboxFromList(ParityBitCbox, new List<string>(UartParityDic.Keys));
            Utils.BindComboboxFromList(StopBitCbox, new List<string>(UartStopDic.Keys));
          

            // This binds the WorkMode and State comboboxes. It must run before any reply arrives,
            // because HandleEvent selects items from these lists.
            SwitchLanguage();

            //Address文本框只能输入数字
            InputUtil.InputOnlyNum(AddressTbox);


            // The four serial comboboxes are wired here in code, not in the designer. That way
            // HandleEvent can detach them as a group with UnbindEvent.
            BindEvent();


        }

        private void BindEvent()
        {
            DataBitCbox.SelectedIndexChanged += DataBitCbox_SelectedIndexChanged;
            ParityBitCbox.SelectedIndexChanged += ParityBitCbox_SelectedIndexChanged;
            StopBitCbox.SelectedIndexChanged += StopBitCbox_SelectedIndexChanged;
            BaudRateCbox.SelectedIndexChanged += BaudRateCbox_SelectedIndexChanged;
        }

        private void UnbindEvent()
        {
            DataBitCbox.SelectedIndexChanged -= DataBitCbox_SelectedIndexChanged;
            ParityBitCbox.SelectedIndexChanged -= ParityBitCbox_SelectedIndexChanged;
            StopBitCbox.SelectedIndexChanged -= StopBitCbox_SelectedIndexChanged;
            BaudRateCbox.SelectedIndexChanged -= BaudRateCbox_SelectedIndexChanged;
        }

        private void BaudRateCbox_SelectedIndexChanged(object sender, EventArgs e)
        {
            SubmitUartSettingParam();
        }

        private void ParityBitCbox_SelectedIndexChanged(object sender, EventArgs e)
        {
            SubmitUartSettingParam();
        }

        private void DataBitCbox_SelectedIndexChanged(object sender, EventArgs e)
        {
            SubmitUartSettingParam();
        }

        private void StopBitCbox_SelectedIndexChanged(object sender, EventArgs e)
        {
            SubmitUartSettingParam();
        }

        private void WorkModeCbox_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Index -1 means nothing is selected, so nothing is sent.
            if (WorkModeCbox.SelectedIndex >= 0)
            {
                int value = Utils.GetDicValue(ModeDic, WorkModeCbox.Text).Value;
                // The frame writes one register (0x0001, 2 bytes) at address 0x00B0, with the high
                // byte 0. Example: "Slave" maps to 2, giving 10 00 B0 00 01 02 00 02.
                byte[] bytes = { 0x10, 0x00, 0xB0, 0x00, 0x01, 0x02, 0x00, (byte)value };
                EventbusHelper.SendEventbusData(bytes);
            }
        }


        private void StateCbox_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (StateCbox.SelectedIndex >= 0)
            {
                int value = Utils.GetDicValue(StateDic, StateCbox.Text).Value;
                // This uses the same single-register layout as the work-mode write, at address
                // 0x00B6. The values are 1 to 3, taken from StateDic.
                byte[] bytes = { 0x10, 0x00, 0xB6, 0x00, 0x01, 0x02, 0x00, (byte)value };
                EventbusHelper.SendEventbusData(bytes);
            }
        }

        //串口设置 
        private void SubmitUartSettingParam()
        {
            if (BaudRateCbox.SelectedIndex >= 0)
            {
                // The baud rate is the numeric value of the BaudRate enum member named by the
                // selected item.
                int uartBaud = (int)Enum.Parse(typeof(BaudRate), (BaudRateCbox.SelectedItem).ToString());
                int? parity = Utils.GetDicValue(UartParityDic, ParityBitCbox.Text);
                int? dataBit = Utils.GetDicValue(DataBitDic, DataBitCbox.Text);
                int? stopBit = Utils.GetDicValue(UartStopDic, StopBitCbox.Text);
                // Each unmatched lookup falls back to a fixed value: parity 0x00, data bits 0x03,
                // stop bits 0x01.
                parity = parity == null ? 0x00 : parity;
                dataBit = dataBit == null ? 0x03 : dataBit;
                stopBit = stopBit == null ? 0x01 : stopBit;

                // The packed byte holds data bits in bits 0-1, stop bit in bit 2 and parity from
                // bit 3 up. Example: 8 data bits (0x03), stop "2" (0x01) and EVEN (0x03) give 0x03
                // | 0x04 | 0x18 = 0x1F.
                int c = (((dataBit & 0xFF) | ((stopBit & 0xFF) << 0x02)) | ((parity & 0xFF) << 0x03)).Value;

                // The frame writes two registers (four data bytes) at address 0x00AE, so it is 10
                // bytes long.
                byte[] cByte = { 0x10, 0x00, 0xAE, 0x00, 0x02, 0x04 };
                byte[] baudByte = Utils.intToBytes(uartBaud);
                byte[] cmdByte = new byte[10];
                Array.Copy(cByte, 0, cmdByte, 0, cByte.Length);
                Array.Copy(baudByte, 0, cmdByte, cByte.Length, baudByte.Length);

                // This runs after the baud bytes are copied in at index 6, so the packed byte
                // always ends up in the last slot and overwrites anything the baud copy put there.
                cmdByte[9] = (byte)c;
                Utils.PrintBytes(cmdByte);
                EventbusHelper.SendEventbusData(cmdByte);

            }

        }

        //设备名称
        private void SubmitEquiName()
        {
            if (EquiName.Text.Length > 0)
            {

                try
                {
                    // The frame writes 16 registers (0x20 = 32 bytes) at 0x1088. The 38-byte
                    // buffer is the 6-byte header plus 32 data bytes. Any unused tail stays zero.
                    byte[] cmd = { 0x10,0x10,0x88,0x00,0x10,0x20 };
                    byte[] targetBytes = Utils.GetBytesByStr(EquiName.Text, Encoding.GetEncoding("utf-8"));
                    byte[] destinationArray = new byte[38];
                    Array.Copy(cmd, 0, destinationArray, 0, cmd.Length);
                    // If the encoded name is longer than 32 bytes, Array.Copy throws, the empty
                    // catch swallows it, and nothing is sent. Unlike address and MAC, the name has
                    // no last-value check, so each Leave or key submit resends it.
                    Array.Copy(targetBytes, 0, destinationArray, cmd.Length, targetBytes.Length);
                    Utils.PrintBytes(destinationArray);
                    EventbusHelper.SendEventbusData(destinationArray);
                }
                catch
                {

                }
           
            }
        }

        //地址
        private void SubmitAddress()
        {
            if (AddressTbox.Text.Length > 0&& !AddressTxt.Equals(AddressTbox.Text))
            {
                try
                {
                    // The text is recorded before validation. An out-of-range or unparsable value
                    // is therefore not warned about or retried until the text changes. A parse
                    // failure ends in the empty catch.
                    AddressTxt = AddressTbox.Text;
                    int address= int.Parse(AddressTbox.Text);
                    if (address<1||address>253)
                    {
                        EventbusHelper.LogMsg(new LogMsgItem(LangResx.Common.Warn_MCU_Address, MsgType.Warn));
                        return;
                    }

                    // The frame writes one register at 0x00B1, holding the address as two bytes in
                    // an 8-byte frame.
                    byte[] cmd = { 0x10, 0x00, 0xB1, 0x00, 0x01, 0x02 };                   
                    byte[] targetBytes = Utils.intToBytes(int.Parse(AddressTbox.Text), 2);
                    byte[] destinationArray = new byte[8];
                    Array.Copy(cmd, 0, destinationArray, 0, cmd.Length);
                    Array.Copy(targetBytes, 0, destinationArray, cmd.Length, targetBytes.Length);
                    Utils.PrintBytes(destinationArray);
                    EventbusHelper.SendEventbusData(destinationArray);
                }
                catch
                {

                }


            }
        }


        /// <summary>
        /// MAC输入框
        /// </summary>
        private void SubmitMac()
        {
           
            if (MacTbox.Text.Length > 0 && !MacTxt.Equals(MacTbox.Text))
            {
                try
                {
                    // Twelve hex characters become six MAC bytes, written as three registers at
                    // 0x10F8. The frame is 6 header plus 6 data bytes = 12.
                    if (MacTbox.Text.Length == 12 && Utils.IsHexStr(MacTbox.Text))
                    {
                        // MacTxt is updated only on success, so invalid text warns again on every
                        // Leave or key submit.
                        MacTxt = MacTbox.Text;
                        byte[] cmd = { 0x10, 0x10, 0xF8, 0x00, 0x03, 0x06 };
                        byte[] targetBytes = Utils.ConvertHexToBytes(MacTxt);
                        byte[] destinationArray = new byte[12];
                        Array.Copy(cmd, 0, destinationArray, 0, cmd.Length);
                        Array.Copy(targetBytes, 0, destinationArray, cmd.Length, targetBytes.Length);
                        Utils.PrintBytes(destinationArray);
                        EventbusHelper.SendEventbusData(destinationArray);
                    }
                    else
                    {
                        EventbusHelper.LogMsg(new LogMsgItem(LangResx.Common.Warn_MCU_Mac, MsgType.Warn));
                    
                    }
                }
                catch
                {

                }


            }
        }




        private void EquiName_Leave(object sender, EventArgs e)
        {
            SubmitEquiName();
        }

        private void EquiName_KeyUp(object sender, KeyEventArgs e)
        {
            // Enter submits without waiting for focus to leave. Leave can then fire for the same
            // edit. The last-value check in SubmitAddress and SubmitMac stops a second send, but
            // SubmitEquiName sends again.
            if (e.KeyCode == Keys.Control || e.KeyCode == Keys.Return)
            {
                SubmitEquiName();
            }
        }

        private void AddressTbox_Leave(object sender, EventArgs e)
        {
            SubmitAddress();
        }

        private void AddressTbox_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Control || e.KeyCode == Keys.Return)
            {
                SubmitAddress();
            }
        }

 

        private void MacTbox_Leave(object sender, EventArgs e)
        {
            SubmitMac();
        }

        private void MacTbox_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Control || e.KeyCode == Keys.Return)
            {
                SubmitMac();
            }
        }



        private bool CheckMacFormat(string MacStr)
        {
            // (?in) makes the match case-insensitive and turns off implicit captures. The pattern
            // accepts exactly six pairs of hex digits with no separators.
            if (Regex.IsMatch(MacStr, "^(?in)([\\da-f]{2}){6}$"))
            {
                return  true;
            }
            else
            {
                return false;
            }
        }


        private byte[] GetMacBytes(string macStr)
        {
            // Splits on ':' or '-'. Each piece is parsed with int.Parse as a decimal number and
            // cast to byte, which keeps the low 8 bits. Example: "12-34" gives {12, 34}.
            string[] octets = macStr.Split(':', '-');
            byte[] macBytes = new byte[octets.Length];

            for (int i = 0; i < octets.Length; i++)
            {
                macBytes[i] = (byte)int.Parse(octets[i]);
            }

            return macBytes;
        }


        public void HandleEvent(ModbusRevData eventData)
        {   
            // BeginInvoke queues the work on the UI thread, so controls can be touched even if the
            // event arrives on another thread.
            this.BeginInvoke(new UpdateDelegate(() =>
            {
                byte[] getData = eventData.ModbusData;
                byte[] CmdBytes = eventData.CmdData;
                //设备名称
                if (CmdBytes.Length == 0) { return; }
                // The first two bytes of CmdData are matched against the register addresses that
                // BuildCmdList reads, for example 0x10 0x88 for the name.
                if (CmdBytes[0] == 0x10 && CmdBytes[1] == 0x88)
                {
                    EquiName.Text = Utils.GetStrByBytes(getData, Encoding.GetEncoding("utf-8"));
                }
                //串口参数

                else if (CmdBytes[0] == 0x00 && CmdBytes[1] == 0xAE)
                {
                    // The reply's first three bytes are read as the baud rate and the fourth as
                    // the byte packed in SubmitUartSettingParam. Example: 0x1F decodes to dataBit
                    // 3, stopBit 1 and parity 3.
                    int uartBaud = Utils.bytesToInt(getData.Take(3).ToArray());
                    byte c = getData[3];//获取串口复合参数：2位数据位、1位停止位、校验位
                    int dataBit = (c & 0x03);
                    int stopBit = (c >> 0x02) & 1;
                    int parity = (c >> 0x03);
                    
                    // Without detaching, each selection set here would fire SubmitUartSettingParam
                    // and write the just-read settings back to the device.
                    UnbindEvent();
                    Utils.SetComboboxDefFromEnumValue<BaudRate>(BaudRateCbox, uartBaud);
                    Utils.SetComboboxDefFromDic( ParityBitCbox, UartParityDic, parity);
                    Utils.SetComboboxDefFromDic(DataBitCbox, DataBitDic, dataBit);
                    Utils.SetComboboxDefFromDic(StopBitCbox, UartStopDic, stopBit);
                    BindEvent();

                }

                //工作模式
                else if (CmdBytes[0] == 0x00 && CmdBytes[1] == 0xB0)
                {
                    int mode = Utils.bytes2Int(getData);
                    // The handler is detached only while the selection is set, so showing the
                    // device's mode does not send a write.
                    WorkModeCbox.SelectedIndexChanged -= WorkModeCbox_SelectedIndexChanged;
                    Utils.SetComboboxDefFromDic(WorkModeCbox, ModeDic, mode);
                    WorkModeCbox.SelectedIndexChanged += WorkModeCbox_SelectedIndexChanged;

                }
                //状态保持
                else if (CmdBytes[0] == 0x00 && CmdBytes[1] == 0xB6)
                {
                    int state = Utils.bytes2Int(getData);
                    StateCbox.SelectedIndexChanged -= StateCbox_SelectedIndexChanged;
                    Utils.SetComboboxDefFromDic(StateCbox, StateDic, state);
                    StateCbox.SelectedIndexChanged += StateCbox_SelectedIndexChanged;

                }
                //地址
                else if (CmdBytes[0] == 0x00 && CmdBytes[1] == 0xB1)
                {
                    int address = Utils.bytes2Int(getData);
                    AddressTbox.Text = address.ToString();
                    // Recording the value just read means a later Leave without edits does not
                    // send it back.
                    AddressTxt = AddressTbox.Text;
              

                }

                //Mac(Modbus主机专用)
                else if (CmdBytes[0] == 0x10 && CmdBytes[1] == 0xF8)
                {
                    // BitConverter.ToString gives "00-1A-..." in uppercase. Removing the dashes
                    // yields the 12-character form that SubmitMac accepts.
                    MacTbox.Text = BitConverter.ToString(getData).Replace("-", "");
                    MacTxt = MacTbox.Text;
                }

            }));
        }

        public List<byte[]> BuildCmdList()
        {
            // Each entry is a Modbus read-holding-registers request: function 0x03, start address,
            // register count. The counts match the writes: 16 for name, 2 for serial settings and
            // 1 each for mode, state and address.
            List<byte[]> bytesList = new List<byte[]>
            {
                new byte[] { 0x03, 0x10, 0x88, 0x00, 0x10 },

                new byte[] { 0x03, 0x00, 0xAE, 0x00, 0x02 },

                new byte[] { 0x03, 0x00, 0xB0, 0x00, 0x01 },

                new byte[] { 0x03, 0x00, 0xB6, 0x00, 0x01 },

                new byte[] { 0x03, 0x00, 0xB1, 0x00, 0x01 }
            };

            if (modelId == 3||modelId==0)
            {
                // The MAC read (3 registers at 0x10F8) is added only for the models that show the
                // MAC field.
                bytesList.Add(new byte[] { 0x03, 0x10, 0xF8, 0x00, 0x03 });
            }

            return bytesList;
        }

   

        public void SwitchLanguage()
        {

            //多语言支持
            LanguageHelper.SwitchLanguage(this, typeof(MCUView));
            //状态
            if (LanguageHelper.GetLanguage() == "en")
            {
                // Both language versions declare their entries in the same value order. That is
                // why an index saved before rebinding still points to the same value afterwards.
                StateDic = new Dictionary<string, int> { { "Hode", 1 }, { "Hode after reset and don't hod after repower", 2 }, { "Don't hold", 3 }};
                ModeDic = new Dictionary<string, int> { { "Master", 1 }, { "Slave", 2 } };
            }
            else
            {
                StateDic = new Dictionary<string, int> { { "一直保持", 1 }, { "重启保持，断电不保持", 2 }, { "不保持", 3 } };
                ModeDic = new Dictionary<string, int> { { "主机", 1 }, { "从机", 2 } };
            }
            //切换语言后，重新绑定下拉框
            var WorkModeCboxSelectedIndex = WorkModeCbox.SelectedIndex;
            var StateCboxIndex = StateCbox.SelectedIndex;
            Utils.BindComboboxFromList(WorkModeCbox, new List<string>(ModeDic.Keys));
            Utils.BindComboboxFromList(StateCbox, new List<string>(StateDic.Keys));
            // The handlers are detached before restoring the selections, so a language change does
            // not send a mode or state write. This also replaces the designer's subscription
            // without attaching a second one.
            WorkModeCbox.SelectedIndexChanged -= WorkModeCbox_SelectedIndexChanged;
            StateCbox.SelectedIndexChanged -= StateCbox_SelectedIndexChanged;
            WorkModeCbox.SelectedIndex = WorkModeCboxSelectedIndex;
            StateCbox.SelectedIndex = StateCboxIndex;
            WorkModeCbox.SelectedIndexChanged += WorkModeCbox_SelectedIndexChanged;
            StateCbox.SelectedIndexChanged += StateCbox_SelectedIndexChanged;

        }

   

    }
}
