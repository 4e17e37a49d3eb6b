/*
 * A WinForms control that edits a slope and an offset for one of five calibration types, chosen by
 * AdjustType. Submit checks that both values fit 0..65535. If either differs from the last sent or
 * received value, it builds a 10-byte Modbus write-multiple-registers request (function 0x10, two
 * registers, four data bytes) with no device address or CRC and publishes it on the event bus.
 * Received ModbusRevData events are matched to the item by register address, and the returned
 * values fill the boxes.
 */
using Common.tool;
using FenreVik.EventBus;
using FenreVik.LangResx;
using FenreVik.model;
using FenreVik.tool;
using HpEventBus;
using Newtonsoft.Json.Linq;
using Sunny.UI;
using System;
using System.Linq;
using System.Windows.Forms;

namespace FenreVik.views.adjustviews
{
    using Common = FenreVik.LangResx.Common;

    public partial class AdjustItem : UserControl, IEventHandler<ModbusRevData>
    {
        /// <summary>
        /// SlopeTxt and OffsetTxt hold the values last sent or last read back; Submit sends only
        /// when a box differs from them.
        /// </summary>
        private AdjustType adjustType;
        private string SlopeTxt = "";
        private string OffsetTxt = "";

        /// <summary>
        /// This constructor leaves adjustType at its default and skips InitView, so no title is set
        /// and no input filter is applied.
        /// </summary>
        public AdjustItem()
        {
            InitializeComponent();
        }

        public AdjustItem(AdjustType adjustType)
        {
            this.adjustType = adjustType;
            InitializeComponent();
            // InitView must run after InitializeComponent, because it writes to the controls
            // created there.
            InitView();
        }

        private void InitView()
        {
            // A type matching none of these branches keeps the title text loaded from resources.
            if (adjustType == AdjustType.Adjust_Temperature)
            {
                TitleLable.Text = Common.Adjust_Temperature + Common.Self_calibration;
            }
            else if (adjustType == AdjustType.Adjust_Electricity1)
            {
                TitleLable.Text = Common.Adjust_Electricity1 + Common.Self_calibration;
            }
            else if (adjustType == AdjustType.Adjust_Electricity2)
            {
                TitleLable.Text = Common.Adjust_Electricity2 + Common.Self_calibration;
            }
            else if (adjustType == AdjustType.Adjust_Voltmeter1)
            {
                TitleLable.Text = Common.Adjust_Voltmeter1 + Common.Self_calibration;
            }
            else if (adjustType == AdjustType.Adjust_Voltmeter2)
            {
                TitleLable.Text = Common.Adjust_Voltmeter2 + Common.Self_calibration;
            }
            InputUtil.InputOnlyNum(SlopeTbox);
            InputUtil.InputOnlyNum(OffsetTbox);
        }

        private void SubmitBtn_Click(object sender, EventArgs e)
        {
            if (SlopeTbox.Text.Length == 0||OffsetTbox.Text.Length == 0)
            {
                // English puts the type name after "calibration parameters"; other languages put
                // it between the two phrases and end with " .".
                if (LanguageHelper.GetLanguage() == "en")
                {
                    EventbusHelper.LogMsg(new LogMsgItem(Common.Msg_Please_enter_a_complete + Common.Msg_Calibration_parameters + GetItemTypeName(), MsgType.Warn));
                    return;
                }
                EventbusHelper.LogMsg(new LogMsgItem(Common.Msg_Please_enter_a_complete + GetItemTypeName() + Common.Msg_Calibration_parameters+" .", MsgType.Warn));                
                return;
            }
            // The boxes allow at most 5 characters, so values up to 99999 can parse. The range
            // check below rejects anything that cannot fit two bytes, such as 70000.
            int Slope = int.Parse(SlopeTbox.Text);
            int Offset = int.Parse(OffsetTbox.Text);
            if (Slope<0||Slope>65535)
            {
                EventbusHelper.LogMsg(new LogMsgItem(Common.Msg_Adjust_Slope_Scope, MsgType.Warn));
                return;
            }
            if (Offset < 0 || Offset > 65535)
            {
                EventbusHelper.LogMsg(new LogMsgItem(Common.Msg_Adjust_Offset_Scope, MsgType.Warn));
                return;
            }
            // Resubmitting unchanged values sends nothing.
            if (OffsetTxt != OffsetTbox.Text || SlopeTxt != SlopeTbox.Text)
            {
                OffsetTxt = OffsetTbox.Text;
                SlopeTxt = SlopeTbox.Text;
                // If adjustType matches no branch, the six header bytes stay zero.
                byte[] addrp = new byte[6];
                byte[] temp1 = Utils.intToBytes(int.Parse(SlopeTxt), 2);
                byte[] temp2 = Utils.intToBytes(int.Parse(OffsetTxt), 2);
                byte[] dardB = new byte[10];

                if (adjustType==AdjustType.Adjust_Temperature)
                {
                    // Header bytes: function 0x10, start register high and low (here 0x00B7),
                    // register count 0x0002, data byte count 0x04. Only the start register differs
                    // between types.
                    addrp = new byte[] { 0x10, 0, 0xb7, 0x00, 0x02, 0x04 };
                }
                else if (adjustType == AdjustType.Adjust_Electricity1)
                {
                    addrp = new byte[] { 0x10, 0, 0xd7, 0x00, 0x02, 0x04 };
                }
                else if (adjustType == AdjustType.Adjust_Electricity2)
                {
                    addrp = new byte[] { 0x10, 0, 0xd9, 0x00, 0x02, 0x04 };
                }
                else if (adjustType == AdjustType.Adjust_Voltmeter1)
                {
                    addrp = new byte[] { 0x10, 0, 0xc7, 0x00, 0x02, 0x04 };
                }
                else if (adjustType == AdjustType.Adjust_Voltmeter2)
                {
                    addrp = new byte[] { 0x10, 0, 0xc9, 0x00, 0x02, 0x04 };
                }
                // Resulting layout: bytes 0–5 the header, 6–7 the slope, 8–9 the offset.
                Array.Copy(addrp, 0, dardB, 0, addrp.Length);
                Array.Copy(temp1, 0, dardB, addrp.Length, temp1.Length);
                Array.Copy(temp2, 0, dardB, addrp.Length + temp1.Length, temp2.Length);
                Utils.PrintBytes(dardB);
                EventbusHelper.SendEventbusData(dardB);
            }
        }

        /// <summary>
        /// Every instance that receives an event checks it, so each item keeps only replies
        /// addressed to its own start register.
        /// </summary>
        public void HandleEvent(ModbusRevData eventData)
        {
            // BeginInvoke queues the update onto the control's UI thread, because WinForms
            // controls must be changed there. It returns without waiting.
            this.BeginInvoke(new Utils.UpdateDelegate(() =>
            {
                byte[] buf = eventData.ModbusData;
                byte[] cmdBuf = eventData.CmdData;
                if (cmdBuf.Length != 0)
                {

                    // CmdData bytes 0–1 are compared with the start-register bytes this item
                    // sends, such as 0x00 0xB7 for temperature.
                    if (adjustType == AdjustType.Adjust_Temperature && cmdBuf[0] == 0 && cmdBuf[1] == 0xb7)
                    {
                        // The first two data bytes are read as the slope and the next two as the
                        // offset, the same order Submit writes them.
                        int slopevalue = Utils.bytes2Int(buf.Take(2).ToArray());
                        int offsetvalue = Utils.bytes2Int(buf.Skip(2).Take(2).ToArray());
                        OffsetTbox.Text = offsetvalue + "";
                        SlopeTbox.Text = slopevalue + "";
                        // Caching the shown values means a Submit right after a read-back sends
                        // nothing until the user edits a box.
                        OffsetTxt = OffsetTbox.Text;
                        SlopeTxt = SlopeTbox.Text;
                    }
                    else if (adjustType == AdjustType.Adjust_Electricity1 && cmdBuf[0] == 0 && cmdBuf[1] == 0xd7)
                    {
                        int slopevalue = Utils.bytes2Int(buf.Take(2).ToArray());
                        int offsetvalue = Utils.bytes2Int(buf.Skip(2).Take(2).ToArray());
                        OffsetTbox.Text = offsetvalue + "";
                        SlopeTbox.Text = slopevalue + "";
                        OffsetTxt = OffsetTbox.Text;
                        SlopeTxt = SlopeTbox.Text;
                    }
                    else if (adjustType == AdjustType.Adjust_Electricity2 && cmdBuf[0] == 0 && cmdBuf[1] == 0xd9)
                    {
                        int slopevalue = Utils.bytes2Int(buf.Take(2).ToArray());
                        int offsetvalue = Utils.bytes2Int(buf.Skip(2).Take(2).ToArray());
                        OffsetTbox.Text = offsetvalue + "";
                        SlopeTbox.Text = slopevalue + "";
                        OffsetTxt = OffsetTbox.Text;
                        SlopeTxt = SlopeTbox.Text;
                    }
                    else if (adjustType == AdjustType.Adjust_Voltmeter1 && cmdBuf[0] == 0 && cmdBuf[1] == 0xc7)
                    {
                        int slopevalue = Utils.bytes2Int(buf.Take(2).ToArray());
                        int offsetvalue = Utils.bytes2Int(buf.Skip(2).Take(2).ToArray());
                        OffsetTbox.Text = offsetvalue + "";
                        SlopeTbox.Text = slopevalue + "";
                        OffsetTxt = OffsetTbox.Text;
                        SlopeTxt = SlopeTbox.Text;
                    }
                    else if (adjustType == AdjustType.Adjust_Voltmeter2 && cmdBuf[0] == 0 && cmdBuf[1] == 0xc9)
                    {
                        int slopevalue = Utils.bytes2Int(buf.Take(2).ToArray());
                        int offsetvalue = Utils.bytes2Int(buf.Skip(2).Take(2).ToArray());
                        OffsetTbox.Text = offsetvalue + "";
                        SlopeTbox.Text = slopevalue + "";
                        OffsetTxt = OffsetTbox.Text;
                        SlopeTxt = SlopeTbox.Text;
                    }
                }
            }));
        }

        public void SwitchLanguage()
        {
            LanguageHelper.SwitchLanguage(this, typeof(AdjustItem));
            // The title is rebuilt after the resource pass so it shows this item's type in the new
            // language.
            TitleLable.Text = GetItemTypeName() + Common.Self_calibration;
        }

        /// <summary>
        /// Any value other than the four listed, Adjust_Temperature included, falls through to the
        /// temperature name.
        /// </summary>
        private string GetItemTypeName()
        {
            if (adjustType == AdjustType.Adjust_Electricity1)
            {
                return Common.Adjust_Electricity1;
            }
            else if (adjustType == AdjustType.Adjust_Electricity2)
            {
                return Common.Adjust_Electricity2;
            }
            else if (adjustType == AdjustType.Adjust_Voltmeter1)
            {
                return Common.Adjust_Voltmeter1;
            }
            else if (adjustType == AdjustType.Adjust_Voltmeter2)
            {
                return Common.Adjust_Voltmeter2;
            }
            return Common.Adjust_Temperature;
        }

    }
}
