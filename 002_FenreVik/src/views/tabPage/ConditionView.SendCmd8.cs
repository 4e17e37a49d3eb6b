/*
 * Builds and sends the 14-byte command frame for the eighth condition slot from the controls whose
 * names end in 8: an enable checkbox, combo boxes, a threshold text box, and date, time and
 * weekday pickers. When the slot is enabled, the selected condition code chooses a branch. Each
 * branch validates its own inputs in a fixed order and, on the first failure, logs a warning and
 * returns without sending anything. Otherwise it fills four index values and four action bytes.
 * The frame is a fixed six-byte header, then input register, output register, action and condition
 * code at bytes 6 to 9, then the action bytes at 10 to 13. A disabled slot sends the same header
 * followed by eight zero bytes.
 */
using System;
using System.Windows.Forms;
using Sunny.UI;
using FenreVik.Properties;
using FenreVik.EventBus;
using FenreVik.model;
using Common.tool;
using FenreVik.tool;
using System.IO.Ports;
using HpEventBus;

namespace FenreVik.views.tabPage
{
    public partial class ConditionView : UserControl, IEventHandler<ModbusRevData>, ViewInterface
    {

        /// <summary>
        /// Reads the slot-8 controls at call time and keeps no state between calls, so each call
        /// sends at most one frame.
        /// </summary>
        private void SendCmd8()
        {
            if (EnCheckBox8.Checked)
            {
                // The condition combo text is mapped through ConditionDic to a code. A null result
                // means no usable selection, so the method warns and stops before building
                // anything.
                int? ConditionIndex = Utils.GetDicValue(ConditionDic, ConditionCbox8.Text);
                if (!ConditionIndex.HasValue)
                {
                    EventbusHelper.LogMsg(new LogMsgItem(LangResx.Common.Warn_Condition_Select, MsgType.Warn));
                    return;
                }
                // This header is shared with the disabled frame below. Its last byte, 8, equals
                // the number of bytes that follow it in the 14-byte frame: 4 index bytes plus 4
                // action bytes.
                byte[] headByte8 = new byte[6] { 0x10, 0x00, 0xAA, 0x00, 0x04, 0x08 };
                // These defaults are what gets sent when a branch leaves a value unset or the code
                // matches no branch: input and output index 0, action 1, condition 0, and four
                // zero action bytes.
                int? InputRegIndex = 0;
                int? OutputRegIndex = 0;
                int? ActionIndex = 1;
                int? ConditionCode = 0;
                byte[] Param1Byte = new byte[2];
                byte[] Param2Byte = new byte[2];
                byte[] actionBytes = new byte[4];

                // Conditions 1 and 2 carry no threshold. Only the output register is required, the
                // input index comes from InputRegDic1, ActionIndex keeps its default of 1, and the
                // action bytes stay zero.
                if (ConditionIndex == 1 || ConditionIndex == 2) {
                    if (string.IsNullOrEmpty(OutputRegCbox8.Text))
                    {
                        EventbusHelper.LogMsg(new LogMsgItem(LangResx.Common.Warn_Condition_Output_Reg, MsgType.Warn));
                        return;
                    }
                    InputRegIndex = Utils.GetDicValue(InputRegDic1, InputRegCbox8.Text);
                    OutputRegIndex = Utils.GetDicValue(OutputRegDic, OutputRegCbox8.Text);
                    ConditionCode = Utils.GetDicValue(ConditionDic, ConditionCbox8.Text);
                    Param1Byte = new byte[2];
                    Param2Byte = new byte[2];
                    actionBytes = new byte[4];
                }
                else if (ConditionIndex == 3 || ConditionIndex == 4) {
                    // Conditions 3 and 4 compare an input register against a decimal threshold.
                    // The checks run in this order: threshold present, threshold numeric, input
                    // register, output register, action. The first one that fails decides the
                    // warning.
                    if (string.IsNullOrEmpty(Param1Tbox8.Text))
                    {
                        EventbusHelper.LogMsg(new LogMsgItem(LangResx.Common.Warn_Condition_Threshold_Empty, MsgType.Warn));
                        return;
                    }
                    if (!InputUtil.IsDecimal(Param1Tbox8.Text))
                    {
                        EventbusHelper.LogMsg(new LogMsgItem(LangResx.Common.Warn_Condition_Threshold_Format, MsgType.Warn));
                        return;
                    }
                    if (string.IsNullOrEmpty(InputRegCbox8.Text))
                    {
                        EventbusHelper.LogMsg(new LogMsgItem(LangResx.Common.Warn_Condition_Input_Reg, MsgType.Warn));
                        return;
                    }
                    if (string.IsNullOrEmpty(OutputRegCbox8.Text))
                    {
                        EventbusHelper.LogMsg(new LogMsgItem(LangResx.Common.Warn_Condition_Output_Reg, MsgType.Warn));
                        return;
                    }
                    if (string.IsNullOrEmpty(OutputActionCbox8.Text))
                    {
                        EventbusHelper.LogMsg(new LogMsgItem(LangResx.Common.Warn_Condition_Output_Action, MsgType.Warn));
                        return;
                    }
                    // This branch looks the input register up in InputRegDic3, not the
                    // InputRegDic1 used by conditions 1 and 2.
                    InputRegIndex = Utils.GetDicValue(InputRegDic3, InputRegCbox8.Text);
                    OutputRegIndex = Utils.GetDicValue(OutputRegDic, OutputRegCbox8.Text);
                    ActionIndex = Utils.GetDicValue(ActionDic, OutputActionCbox8.Text);
                    ConditionCode = Utils.GetDicValue(ConditionDic, ConditionCbox8.Text);
                    int p1 = 0;
                    try
                    {
                        // The threshold is scaled by 100 and truncated toward zero, so "25.5"
                        // gives 2550 and "1.239" gives 123. A value too large for decimal, or
                        // whose scaled result does not fit an int, throws here.
                        p1 = (int)Math.Truncate(Convert.ToDecimal(Param1Tbox8.Text) * 100);
                    }
                    catch
                    {
                        // The catch reports the range warning that matches the selected register
                        // type. For any other register it falls through with p1 still 0.
                        if (InputRegIndex == 80)
                        {
                            EventbusHelper.LogMsg(new LogMsgItem(LangResx.Common.Warn_Condition_Temperature_Range, MsgType.Warn));
                            return;
                        }
                        else if (InputRegIndex == 88 || InputRegIndex == 89)
                        {
                            EventbusHelper.LogMsg(new LogMsgItem(LangResx.Common.Warn_Condition_Voltage_Range, MsgType.Warn));
                            return;
                        }
                        else if (InputRegIndex == 96 || InputRegIndex == 97)
                        {
                            EventbusHelper.LogMsg(new LogMsgItem(LangResx.Common.Warn_Condition_Electric_Range, MsgType.Warn));
                            return;
                        }
                    }

                    // Register 80 accepts -100.00 to 200.00 (p1 from -10000 to 20000). It is
                    // offset by 10000 so the sent value is never negative: 25.5 becomes 2550 +
                    // 10000 = 12550.
                    if (InputRegIndex == 80)
                    {
                        if (p1 > 20000 || p1 < -10000)
                        {
                            EventbusHelper.LogMsg(new LogMsgItem(LangResx.Common.Warn_Condition_Temperature_Range, MsgType.Warn));
                            return;
                        }
                        else
                        {
                            Param1Byte = Utils.intToBytes(10000 + p1, 2);
                        }
                    }
                    else if (InputRegIndex == 88 || InputRegIndex == 89)
                    {
                        // Registers 88 and 89 accept 0.00 to 10.00 and are sent as p1 × 10, so
                        // 5.25 gives 525 × 10 = 5250, with a maximum of 10000.
                        if (p1 > 1000 || p1 < 0)
                        {
                            EventbusHelper.LogMsg(new LogMsgItem(LangResx.Common.Warn_Condition_Voltage_Range, MsgType.Warn));
                            return;
                        }
                        else
                        {
                            Param1Byte = Utils.intToBytes(p1 * 10, 2);
                        }
                    }
                    else if (InputRegIndex == 96 || InputRegIndex == 97)
                    {
                        // Registers 96 and 97 accept 0.00 to 20.00, also sent as p1 × 10, up to
                        // 20000.
                        if (p1 > 2000 || p1 < 0)
                        {
                            EventbusHelper.LogMsg(new LogMsgItem(LangResx.Common.Warn_Condition_Electric_Range, MsgType.Warn));
                            return;
                        }
                        else
                        {
                            Param1Byte = Utils.intToBytes(p1 * 10, 2);
                        }
                    }

                    // For any other input register Param1Byte keeps its zero value. The encoded
                    // threshold fills action bytes 0–1, and bytes 2–3 are zero.
                    Param2Byte = new byte[2];
                    Array.Copy(Param1Byte, 0, actionBytes, 0, Param1Byte.Length);
                    Array.Copy(Param2Byte, 0, actionBytes, Param1Byte.Length, Param2Byte.Length);
                }
                else if (ConditionIndex == 255) {//按键
                    // Condition 255 takes its input index from ButtonDic. The input combo itself
                    // is not checked for empty text, and the action bytes are all zero.
                    if (string.IsNullOrEmpty(OutputRegCbox8.Text))
                    {
                        EventbusHelper.LogMsg(new LogMsgItem(LangResx.Common.Warn_Condition_Output_Reg, MsgType.Warn));
                        return;
                    }
                    if (string.IsNullOrEmpty(OutputActionCbox8.Text))
                    {
                        EventbusHelper.LogMsg(new LogMsgItem(LangResx.Common.Warn_Condition_Output_Action, MsgType.Warn));
                        return;
                    }

                    InputRegIndex = Utils.GetDicValue(ButtonDic, InputRegCbox8.Text);
                    OutputRegIndex = Utils.GetDicValue(OutputRegDic, OutputRegCbox8.Text);
                    ActionIndex = Utils.GetDicValue(ActionDic, OutputActionCbox8.Text);
                    ConditionCode = Utils.GetDicValue(ConditionDic, ConditionCbox8.Text);
                    actionBytes = new byte[4];
                }
                else if (ConditionIndex == 5)
                {
                    // Condition 5 uses the fixed input index 104. Its four action bytes come from
                    // GetTimeStamp and intTo4Bytes applied to the date picker's day combined with
                    // the time picker's time of day.
                    if (string.IsNullOrEmpty(OutputRegCbox8.Text))
                    {
                        EventbusHelper.LogMsg(new LogMsgItem(LangResx.Common.Warn_Condition_Output_Reg, MsgType.Warn));
                        return;
                    }
                    if (string.IsNullOrEmpty(OutputActionCbox8.Text))
                    {
                        EventbusHelper.LogMsg(new LogMsgItem(LangResx.Common.Warn_Condition_Output_Action, MsgType.Warn));
                        return;
                    }

                    InputRegIndex = 104;
                    OutputRegIndex = Utils.GetDicValue(OutputRegDic, OutputRegCbox8.Text);
                    ActionIndex = Utils.GetDicValue(ActionDic, OutputActionCbox8.Text);
                    ConditionCode = Utils.GetDicValue(ConditionDic, ConditionCbox8.Text);
                    actionBytes = Utils.intTo4Bytes(Utils.GetTimeStamp(new DateTime(DatePicker8.Year, DatePicker8.Month, DatePicker8.Day, TimePicker8.Value.Hour, TimePicker8.Value.Minute, TimePicker8.Value.Second)));
                }
                else if (ConditionIndex == 6)
                {//定时
                    // Condition 6 requires at least one weekday ticked in WeekCbox8. It uses the
                    // fixed input index 107.
                    if (GetWeekCount(WeekCbox8) == 0)
                    {
                        EventbusHelper.LogMsg(new LogMsgItem(LangResx.Common.Warn_Condition_Week, MsgType.Warn));
                        return;
                    }

                    if (string.IsNullOrEmpty(OutputRegCbox8.Text))
                    {
                        EventbusHelper.LogMsg(new LogMsgItem(LangResx.Common.Warn_Condition_Output_Reg, MsgType.Warn));
                        return;
                    }
                    if (string.IsNullOrEmpty(OutputActionCbox8.Text))
                    {
                        EventbusHelper.LogMsg(new LogMsgItem(LangResx.Common.Warn_Condition_Output_Action, MsgType.Warn));
                        return;
                    }

                    InputRegIndex = 107;
                    OutputRegIndex = Utils.GetDicValue(OutputRegDic, OutputRegCbox8.Text);
                    ActionIndex = Utils.GetDicValue(ActionDic, OutputActionCbox8.Text);
                    ConditionCode = Utils.GetDicValue(ConditionDic, ConditionCbox8.Text);
                    // Each time field is written as BCD: its decimal digits are parsed as hex, so
                    // 14:35:09 becomes the bytes 0x14, 0x35, 0x09. Convert.ToInt32 with base 16
                    // accepts the 0x prefix.
                    byte h = (byte)Convert.ToInt32("0x" + TimePicker8.Value.Hour.ToString(), 16);
                    byte m = (byte)Convert.ToInt32("0x" + TimePicker8.Value.Minute.ToString(), 16);
                    byte s = (byte)Convert.ToInt32("0x" + TimePicker8.Value.Second.ToString(), 16);
                    // The fourth action byte is the weekday selection built from WeekCbox8.
                    byte week = BuildWeekByte(WeekCbox8);
                    actionBytes = new byte[] { h, m, s, week };
                }
                else if (ConditionIndex == 7) {//重复
                    // Condition 7 needs a whole-number count from 1 to 65535 so that it fits the
                    // two bytes passed to intToBytes. Text such as "3.5" or "abc" makes
                    // Convert.ToInt32 throw and gets the same range warning.
                    if (string.IsNullOrEmpty(OutputRegCbox8.Text))
                    {
                        EventbusHelper.LogMsg(new LogMsgItem(LangResx.Common.Warn_Condition_Output_Reg, MsgType.Warn));
                        return;
                    }
                    if (string.IsNullOrEmpty(OutputActionCbox8.Text))
                    {
                        EventbusHelper.LogMsg(new LogMsgItem(LangResx.Common.Warn_Condition_Output_Action, MsgType.Warn));
                        return;
                    }
                    if (string.IsNullOrEmpty(Param1Tbox8.Text))
                    {
                        EventbusHelper.LogMsg(new LogMsgItem(LangResx.Common.Warn_Condition_Param1, MsgType.Warn));
                        return;
                    }
                    int p1 = 0;
                    try
                    {
                        p1 = Convert.ToInt32(Param1Tbox8.Text);
                        if (p1 > 65535 || p1 < 1)
                        {
                            EventbusHelper.LogMsg(new LogMsgItem(LangResx.Common.Warn_Condition_Param1_Range, MsgType.Warn));
                            return;
                        }
                    }
                    catch
                    {
                        EventbusHelper.LogMsg(new LogMsgItem(LangResx.Common.Warn_Condition_Param1_Range, MsgType.Warn));
                        return;
                    }

                    // Conditions 7 and 8 both use input index 108 and differ only in action bytes
                    // 2–3. Here those bytes hold the BCD hour and minute, for example 08:30 gives
                    // 0x08, 0x30.
                    InputRegIndex = 108;
                    OutputRegIndex = Utils.GetDicValue(OutputRegDic, OutputRegCbox8.Text);
                    ActionIndex = Utils.GetDicValue(ActionDic, OutputActionCbox8.Text);
                    ConditionCode = Utils.GetDicValue(ConditionDic, ConditionCbox8.Text);
                    byte h = (byte)Convert.ToInt32("0x" + TimePicker8.Value.Hour.ToString(), 16);
                    byte m = (byte)Convert.ToInt32("0x" + TimePicker8.Value.Minute.ToString(), 16);
                    Param1Byte = Utils.intToBytes(p1, 2);
                    Param2Byte = new byte[] { h, m };
                    Array.Copy(Param1Byte, 0, actionBytes, 0, Param1Byte.Length);
                    Array.Copy(Param2Byte, 0, actionBytes, Param1Byte.Length, Param2Byte.Length);
                }
                else if (ConditionIndex == 8) {
                    // Condition 8 runs the same checks and count range as condition 7.
                    if (string.IsNullOrEmpty(OutputRegCbox8.Text))
                    {
                        EventbusHelper.LogMsg(new LogMsgItem(LangResx.Common.Warn_Condition_Output_Reg, MsgType.Warn));
                        return;
                    }
                    if (string.IsNullOrEmpty(OutputActionCbox8.Text))
                    {
                        EventbusHelper.LogMsg(new LogMsgItem(LangResx.Common.Warn_Condition_Output_Action, MsgType.Warn));
                        return;
                    }
                    if (string.IsNullOrEmpty(Param1Tbox8.Text))
                    {
                        EventbusHelper.LogMsg(new LogMsgItem(LangResx.Common.Warn_Condition_Param1, MsgType.Warn));
                        return;
                    }
                    int p1 = 0;
                    try
                    {
                        p1 = Convert.ToInt32(Param1Tbox8.Text);
                        if (p1 > 65535 || p1 < 1)
                        {
                            EventbusHelper.LogMsg(new LogMsgItem(LangResx.Common.Warn_Condition_Param1_Range, MsgType.Warn));
                            return;
                        }
                    }
                    catch
                    {
                        EventbusHelper.LogMsg(new LogMsgItem(LangResx.Common.Warn_Condition_Param1_Range, MsgType.Warn));
                        return;
                    }

                    InputRegIndex = 108;
                    OutputRegIndex = Utils.GetDicValue(OutputRegDic, OutputRegCbox8.Text);
                    ActionIndex = Utils.GetDicValue(ActionDic, OutputActionCbox8.Text);
                    ConditionCode = Utils.GetDicValue(ConditionDic, ConditionCbox8.Text);
                    Param1Byte = Utils.intToBytes(p1, 2);
                    // 0xFF, 0xFF fills the two bytes that condition 7 uses for hour and minute.
                    Param2Byte = new byte[] { 0xFF, 0xFF };
                    Array.Copy(Param1Byte, 0, actionBytes, 0, Param1Byte.Length);
                    Array.Copy(Param2Byte, 0, actionBytes, Param1Byte.Length, Param2Byte.Length);
                }

                byte[] sendBytes = new byte[14];
                Array.Copy(headByte8, 0, sendBytes, 0, headByte8.Length);
                // The action bytes go at offset 6 + 4 = 10, which leaves bytes 6 to 9 for the four
                // index values written next.
                Array.Copy(actionBytes, 0, sendBytes, headByte8.Length + 4, actionBytes.Length);
                // Only the input index has a null guard, which writes it as 0. Each byte cast
                // keeps the low 8 bits, so 104, 107, 108 and 255 fit unchanged.
                sendBytes[6] = (byte)(InputRegIndex == null ? 0 : InputRegIndex.Value);
                sendBytes[7] = (byte)(OutputRegIndex.Value);
                sendBytes[8] = (byte)(ActionIndex.Value);
                sendBytes[9] = (byte)(ConditionCode.Value);

                EventbusHelper.SendEventbusData(sendBytes);

            }
            else
            {
                // Disabled slot: the same header followed by eight zero bytes, sent without
                // reading any other control.
                EventbusHelper.SendEventbusData(new byte[] { 0x10, 0x00, 0xAA, 0x00, 0x04, 0x08,
                0x00,0x00,0x00,0x00,
                0x00,0x00,0x00,0x00});
            }
        }

    }
}
