/*
 * Builds and sends the 14-byte command for the third condition row of this view, from the row's
 * enable checkbox, combo boxes, parameter text box and date and time pickers. SendCmd3 maps the
 * selected condition through ConditionDic, checks the fields that condition needs, and sets four
 * one-byte fields: input register, output register, action and condition. It also builds a
 * four-byte parameter. A failed check logs a warning through EventbusHelper.LogMsg and returns
 * without sending. The finished buffer goes out through EventbusHelper.SendEventbusData; if the
 * row is unchecked, the same header goes out with eight zero bytes.
 */
#pragma warning disable IDE1006 // 命名样式
using System;
using System.Windows.Forms;
using Common.tool;
using FenreVik.EventBus;
using FenreVik.model;
using FenreVik.tool;
using HpEventBus;

namespace FenreVik.views.tabPage
{
    public partial class ConditionView : UserControl, IEventHandler<ModbusRevData>, ViewInterface
    {

        /// <summary>
        /// Sends one buffer per call when every check passes, and nothing when one fails. It reads
        /// only row-3 controls and the shared lookup dictionaries, and it changes no field of the
        /// view.
        /// </summary>
        private void SendCmd3()
        {
            if (EnCheckBox3.Checked)
            {
                // The combo text is mapped to a nullable number, and every branch below is chosen
                // by that number. A value that matches no branch leaves the defaults set just
                // below, so the four fields go out as 0, 0, 1, 0 with a zero parameter.
                var condition = Utils.GetDicValue(ConditionDic, ConditionCbox3.Text);
                if (condition == null)
                {
                    EventbusHelper.LogMsg(new LogMsgItem(LangResx.Common.Warn_Condition_Select, MsgType.Warn));
                    return;
                }

                // This six-byte prefix becomes bytes 0 to 5 of every buffer sent, both here and in
                // the unchecked branch below.
                var paramBs = new byte[] { 0x10, 0x00, 0x96, 0x00, 0x04, 0x08 };
                int? inputReg = 0;
                int? outputReg = 0;
                // Action starts at 1, and the condition 1 and 2 branch never sets it, so those
                // conditions always send action 1.
                int? action = 1;
                int? conditionItem = 0;

                byte[] b_threshold = new byte[] { 0x00, 0x00 };
                byte[] b_temp = new byte[2];
                byte[] paramByte = new byte[4];

                // Only the output register is required for these conditions. The input register
                // comes from InputRegDic1, and the four parameter bytes stay zero.
                if (condition == 1 || condition == 2) //温度
                {
                    if (string.IsNullOrEmpty(OutputRegCbox3.Text))
                    {
                        EventbusHelper.LogMsg(new LogMsgItem(LangResx.Common.Warn_Condition_Output_Reg, MsgType.Warn));
                        return;
                    }

                    inputReg = Utils.GetDicValue(InputRegDic1, InputRegCbox3.Text);
                    outputReg = Utils.GetDicValue(OutputRegDic, OutputRegCbox3.Text);
                    // Same lookup as the one at the top of the method, so conditionItem always
                    // equals condition.
                    conditionItem = Utils.GetDicValue(ConditionDic, ConditionCbox3.Text);
                    b_threshold = new byte[] { 0x00, 0x00 };
                    b_temp = new byte[2];
                    paramByte = new byte[4];
                }
                else if (condition == 3 || condition == 4)
                {
                    // The threshold must be non-empty and pass InputUtil.IsDecimal before any
                    // conversion is tried.
                    if (string.IsNullOrEmpty(Param1Tbox3.Text))
                    {
                        EventbusHelper.LogMsg(new LogMsgItem(LangResx.Common.Warn_Condition_Threshold_Empty, MsgType.Warn));
                        return;
                    }
                    if (!InputUtil.IsDecimal(Param1Tbox3.Text))
                    {
                        EventbusHelper.LogMsg(new LogMsgItem(LangResx.Common.Warn_Condition_Threshold_Format, MsgType.Warn));
                        return;
                    }
                    if (string.IsNullOrEmpty(InputRegCbox3.Text))
                    {
                        EventbusHelper.LogMsg(new LogMsgItem(LangResx.Common.Warn_Condition_Input_Reg, MsgType.Warn));
                        return;
                    }
                    if (string.IsNullOrEmpty(OutputRegCbox3.Text))
                    {
                        EventbusHelper.LogMsg(new LogMsgItem(LangResx.Common.Warn_Condition_Output_Reg, MsgType.Warn));
                        return;
                    }
                    if (string.IsNullOrEmpty(OutputActionCbox3.Text))
                    {
                        EventbusHelper.LogMsg(new LogMsgItem(LangResx.Common.Warn_Condition_Output_Action, MsgType.Warn));
                        return;
                    }
                    // Threshold conditions take their input register from InputRegDic3. The
                    // scaling and range check below depend on whether that register is 80, 88/89
                    // or 96/97.
                    inputReg = Utils.GetDicValue(InputRegDic3, InputRegCbox3.Text);
                    outputReg = Utils.GetDicValue(OutputRegDic, OutputRegCbox3.Text);
                    action = Utils.GetDicValue(ActionDic, OutputActionCbox3.Text);
                    conditionItem = Utils.GetDicValue(ConditionDic, ConditionCbox3.Text);
                    var temp = 0;
                    try
                    {
                        // Keeps two decimal places as an integer. For example, "25.567" becomes
                        // 2556.7 and is truncated to 2556, and "-3.999" becomes -399. A decimal
                        // too large for int makes the cast throw, which lands in the catch.
                        temp = (int)Math.Truncate(Convert.ToDecimal(Param1Tbox3.Text) * 100);
                    }
                    catch
                    {
                        // A failed conversion is reported as that register's range warning. For
                        // any other register, temp stays 0 and the method goes on.
                        if (inputReg == 80)
                        {
                            EventbusHelper.LogMsg(new LogMsgItem(LangResx.Common.Warn_Condition_Temperature_Range, MsgType.Warn));
                            return;
                        }
                        else if (inputReg == 88 || inputReg == 89)
                        {
                            EventbusHelper.LogMsg(new LogMsgItem(LangResx.Common.Warn_Condition_Voltage_Range, MsgType.Warn));
                            return;
                        }
                        else if (inputReg == 96 || inputReg == 97)
                        {
                            EventbusHelper.LogMsg(new LogMsgItem(LangResx.Common.Warn_Condition_Electric_Range, MsgType.Warn));
                            return;
                        }
                    }

                    // Scaled limits of -10000 to 20000 mean -100.00 to 200.00, with both ends
                    // allowed.
                    if (inputReg == 80) //温度范围为-100到200度
                    {
                        if (temp > 20000 || temp < -10000)
                        {
                            EventbusHelper.LogMsg(new LogMsgItem(LangResx.Common.Warn_Condition_Temperature_Range, MsgType.Warn));
                            return;
                        }
                        else
                        {
                            // Offsets by 10000 so the value is never negative in two bytes. For
                            // example, -100.00 → -10000 → 0, 25.5 → 2550 → 12550, and 200.00 →
                            // 20000 → 30000.
                            b_threshold = Utils.intToBytes((10000 + temp), 2);
                        }
                    }
                    else if (inputReg == 88 || inputReg == 89)
                    {
                        // Scaled limits 0 to 1000 mean 0.00 to 10.00.
                        if (temp > 1000 || temp < 0)
                        {
                            EventbusHelper.LogMsg(new LogMsgItem(LangResx.Common.Warn_Condition_Voltage_Range, MsgType.Warn));
                            return;
                        }
                        else
                        {
                            // Multiplying by 10 gives thousandths. For example, 3.3 → 330 → 3300,
                            // and the top value 10.00 → 10000.
                            b_threshold = Utils.intToBytes((temp * 10), 2);
                        }
                    }
                    else if (inputReg == 96 || inputReg == 97)
                    {
                        // Scaled limits 0 to 2000 mean 0.00 to 20.00.
                        if (temp > 2000 || temp < 0)
                        {
                            EventbusHelper.LogMsg(new LogMsgItem(LangResx.Common.Warn_Condition_Electric_Range, MsgType.Warn));
                            return;
                        }
                        else
                        {
                            // For example, 12.34 → 1234 → 12340; the top value 20.00 gives 20000,
                            // which still fits in two bytes.
                            b_threshold = Utils.intToBytes((temp * 10), 2);
                        }
                    }
                    // For an input register outside the three groups, b_threshold keeps its
                    // initial zeros. Either way the parameter is two threshold bytes followed by
                    // two zero bytes.
                    b_temp = new byte[2];
                    Array.Copy(b_threshold, 0, paramByte, 0, b_threshold.Length);
                    Array.Copy(b_temp, 0, paramByte, b_threshold.Length, b_temp.Length);
                }
                else if (condition == 255) //按键条件
                {
                    if (string.IsNullOrEmpty(OutputRegCbox3.Text))
                    {
                        EventbusHelper.LogMsg(new LogMsgItem(LangResx.Common.Warn_Condition_Output_Reg, MsgType.Warn));
                        return;
                    }
                    if (string.IsNullOrEmpty(OutputActionCbox3.Text))
                    {
                        EventbusHelper.LogMsg(new LogMsgItem(LangResx.Common.Warn_Condition_Output_Action, MsgType.Warn));
                        return;
                    }
                    // Key conditions map the input combo through ButtonDic instead of a register
                    // dictionary, and send an all-zero parameter.
                    inputReg = Utils.GetDicValue(ButtonDic, InputRegCbox3.Text);
                    outputReg = Utils.GetDicValue(OutputRegDic, OutputRegCbox3.Text);
                    action = Utils.GetDicValue(ActionDic, OutputActionCbox3.Text);
                    conditionItem = Utils.GetDicValue(ConditionDic, ConditionCbox3.Text);
                    paramByte = new byte[] { 0x00, 0x00, 0x00, 0x00 };
                }
                else if (condition == 5) //时间条件
                {
                    if (string.IsNullOrEmpty(OutputRegCbox3.Text))
                    {
                        EventbusHelper.LogMsg(new LogMsgItem(LangResx.Common.Warn_Condition_Output_Reg, MsgType.Warn));
                        return;
                    }
                    if (string.IsNullOrEmpty(OutputActionCbox3.Text))
                    {
                        EventbusHelper.LogMsg(new LogMsgItem(LangResx.Common.Warn_Condition_Output_Action, MsgType.Warn));
                        return;
                    }
                    // The time condition uses a fixed input register and ignores the input
                    // register combo.
                    inputReg = 104;
                    outputReg = Utils.GetDicValue(OutputRegDic, OutputRegCbox3.Text);
                    action = Utils.GetDicValue(ActionDic, OutputActionCbox3.Text);
                    conditionItem = Utils.GetDicValue(ConditionDic, ConditionCbox3.Text);
                    // Joins the date picker's calendar date with the time picker's clock time,
                    // then sends the timestamp from Utils.GetTimeStamp as four bytes.
                    paramByte = Utils.intTo4Bytes(Utils.GetTimeStamp(new DateTime(DatePicker3.Year, DatePicker3.Month,
                        DatePicker3.Day, TimePicker3.Value.Hour, TimePicker3.Value.Minute, TimePicker3.Value.Second)));
                }
                else if (condition == 6) //周
                {
                    // At least one weekday must be selected in WeekCbox3; GetWeekCount returning 0
                    // rejects the command.
                    if (GetWeekCount(WeekCbox3) == 0)
                    {
                        EventbusHelper.LogMsg(new LogMsgItem(LangResx.Common.Warn_Condition_Week, MsgType.Warn));
                        return;
                    }
                    if (string.IsNullOrEmpty(OutputRegCbox3.Text))
                    {
                        EventbusHelper.LogMsg(new LogMsgItem(LangResx.Common.Warn_Condition_Output_Reg, MsgType.Warn));
                        return;
                    }
                    if (string.IsNullOrEmpty(OutputActionCbox3.Text))
                    {
                        EventbusHelper.LogMsg(new LogMsgItem(LangResx.Common.Warn_Condition_Output_Action, MsgType.Warn));
                        return;
                    }
                    inputReg = 107;
                    outputReg = Utils.GetDicValue(OutputRegDic, OutputRegCbox3.Text);
                    action = Utils.GetDicValue(ActionDic, OutputActionCbox3.Text);
                    conditionItem = Utils.GetDicValue(ConditionDic, ConditionCbox3.Text);
                    // Reads the decimal digits as hexadecimal, so each byte holds two decimal
                    // digits in its two nibbles. For example, hour 23 → "0x23" → 0x23 (35), and
                    // hour 9 → "0x9" → 0x09.
                    var h = (byte)Convert.ToInt32("0x" + (TimePicker3.Value.Hour), 16);
                    var m = (byte)Convert.ToInt32("0x" + (TimePicker3.Value.Minute), 16);
                    var c = (byte)Convert.ToInt32("0x" + (TimePicker3.Value.Second), 16);
                    // The parameter is hour, minute and second in that digit form, followed by the
                    // weekday byte from BuildWeekByte.
                    var w = BuildWeekByte(WeekCbox3);
                    paramByte = new byte[] { h, m, c, w };
                }
                else if (condition == 7) //时间持续 小时：分钟
                {
                    if (string.IsNullOrEmpty(OutputRegCbox3.Text))
                    {
                        EventbusHelper.LogMsg(new LogMsgItem(LangResx.Common.Warn_Condition_Output_Reg, MsgType.Warn));
                        return;
                    }
                    if (string.IsNullOrEmpty(OutputActionCbox3.Text))
                    {
                        EventbusHelper.LogMsg(new LogMsgItem(LangResx.Common.Warn_Condition_Output_Action, MsgType.Warn));
                        return;
                    }
                    if (string.IsNullOrEmpty(Param1Tbox3.Text))
                    {
                        EventbusHelper.LogMsg(new LogMsgItem(LangResx.Common.Warn_Condition_Param1, MsgType.Warn));
                        return;
                    }

                    var hour = 0;
                    try
                    {
                        // Convert.ToInt32 rejects text with a fraction such as "1.5", and the
                        // catch reports that as a range warning. Only whole numbers from 1 to
                        // 65535 pass, which fits the two bytes used below.
                        hour = Convert.ToInt32(Param1Tbox3.Text);
                        if (hour > 65535 || hour < 1)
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

                    inputReg = 108;
                    outputReg = Utils.GetDicValue(OutputRegDic, OutputRegCbox3.Text);
                    action = Utils.GetDicValue(ActionDic, OutputActionCbox3.Text);
                    conditionItem = Utils.GetDicValue(ConditionDic, ConditionCbox3.Text);
                    var h = (byte)Convert.ToInt32("0x" + (TimePicker3.Value.Hour), 16);
                    var m = (byte)Convert.ToInt32("0x" + (TimePicker3.Value.Minute), 16);
                    // The parameter is the two-byte count, then the time picker's hour and minute
                    // in the same digit form as the week condition. For example, 12 with 08:30
                    // gives intToBytes(12) followed by 0x08, 0x30.
                    b_threshold = Utils.intToBytes(hour, 2);
                    b_temp = new byte[] { h, m };
                    Array.Copy(b_threshold, 0, paramByte, 0, b_threshold.Length);
                    Array.Copy(b_temp, 0, paramByte, b_threshold.Length, b_temp.Length);
                }
                else if (condition == 8)
                {
                    if (string.IsNullOrEmpty(OutputRegCbox3.Text))
                    {
                        EventbusHelper.LogMsg(new LogMsgItem(LangResx.Common.Warn_Condition_Output_Reg, MsgType.Warn));
                        return;
                    }
                    if (string.IsNullOrEmpty(OutputActionCbox3.Text))
                    {
                        EventbusHelper.LogMsg(new LogMsgItem(LangResx.Common.Warn_Condition_Output_Action, MsgType.Warn));
                        return;
                    }
                    if (string.IsNullOrEmpty(Param1Tbox3.Text))
                    {
                        EventbusHelper.LogMsg(new LogMsgItem(LangResx.Common.Warn_Condition_Param1, MsgType.Warn));
                        return;
                    }

                    var hour = 0;
                    try
                    {
                        hour = Convert.ToInt32(Param1Tbox3.Text);
                        if (hour > 65535 || hour < 1)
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

                    // Condition 8 uses the same input register as condition 7. It differs only in
                    // the last two parameter bytes.
                    inputReg = 108;
                    outputReg = Utils.GetDicValue(OutputRegDic, OutputRegCbox3.Text);
                    action = Utils.GetDicValue(ActionDic, OutputActionCbox3.Text);
                    conditionItem = Utils.GetDicValue(ConditionDic, ConditionCbox3.Text);
                    b_threshold = Utils.intToBytes(hour, 2);
                    // 0xFF in both time bytes takes the place of the hour and minute that
                    // condition 7 sends.
                    b_temp = new byte[] { 0xff, 0xff };
                    Array.Copy(b_threshold, 0, paramByte, 0, b_threshold.Length);
                    Array.Copy(b_temp, 0, paramByte, b_threshold.Length, b_temp.Length);
                }


                // The buffer is laid out as header 0–5, input register 6, output register 7,
                // action 8, condition 9, and parameter 10–13.
                var bps = new byte[14];
                Array.Copy(paramBs, 0, bps, 0, paramBs.Length);
                // The offset paramBs.Length + 4 = 10 skips the four one-byte fields written just
                // below.
                Array.Copy(paramByte, 0, bps, paramBs.Length + 4, paramByte.Length);
                // Only the input register has a fallback of 0 when its lookup returned null. Each
                // field is cast to byte, so a value above 255 keeps only its low eight bits.
                bps[6] = ((byte)(inputReg == null ? 0 : inputReg));
                bps[7] = ((byte)outputReg);
                bps[8] = ((byte)action);
                bps[9] = ((byte)conditionItem);
                EventbusHelper.SendEventbusData(bps);
            }
            else
            {
                // An unchecked row sends the same six-byte header with all eight following bytes
                // zero. That is the layout of the checked case with every field and the parameter
                // at zero.
                EventbusHelper.SendEventbusData(new byte[] { 0x10, 0x00, 0x96, 0x00, 0x04, 0x08, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00 });
            }
        }
    }
}
