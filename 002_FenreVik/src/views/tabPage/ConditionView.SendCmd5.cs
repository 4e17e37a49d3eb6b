/*
 * Builds and sends the configuration frame for the condition row with suffix 5. When its enable
 * box is ticked, SendCmd5 reads the condition combo box and checks the controls that this
 * condition kind needs. It turns their selections into an input register, an output register, an
 * action, a condition code and a 4-byte value. Any missing or out-of-range entry logs a warning
 * through EventbusHelper.LogMsg and returns without sending. Otherwise the pieces are laid into a
 * 14-byte frame after a fixed 6-byte header and passed to EventbusHelper.SendEventbusData; an
 * unticked row sends the same header with zero data.
 */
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
        /// Keeps no state between calls: each call rebuilds the frame from the controls and the
        /// partial class's lookup dictionaries as they stand at that moment.
        /// </summary>
        private void SendCmd5()
        {
            // Unticked rows skip all validation and take the else branch at the end.
            if (EnCheckBox5.Checked)
            {
                // GetDicValue maps the displayed text to its number; a null result means no
                // condition was picked, which stops here.
                int? con_val = Utils.GetDicValue(ConditionDic, ConditionCbox5.Text);
                //验证条件
                if (con_val == null)
                {
                    EventbusHelper.LogMsg(new LogMsgItem(LangResx.Common.Warn_Condition_Select, MsgType.Warn));
                    return;
                }

                // The header has the shape of a Modbus write-multiple-registers request (function
                // 0x10, start 0x009E, 4 registers, 8 data bytes), so the frame is always 6 + 8 =
                // 14 bytes.
                byte[] data_heads = new byte[] { 0x10, 0x00, 0x9E, 0x00, 0x04, 0x08 };
                // These defaults stand when a branch skips a field: conditions 1 and 2 never look
                // up an action, so they send action 1, and a con_val matching no branch sends ireg
                // 0, oreg 0, action 1, con_action 0 with a zero value.
                int? ireg = 0;
                int? oreg = 0;
                int? action = 1;
                int? con_action = 0;
                // val becomes the last four of the eight data bytes; branches that build it
                // piecewise copy into this zeroed array, so bytes they do not write stay zero.
                byte[] val = new byte[4];

                if (con_val == 1 || con_val == 2)
                {
                    if (string.IsNullOrEmpty(OutputRegCbox5.Text))
                    {
                        EventbusHelper.LogMsg(new LogMsgItem(LangResx.Common.Warn_Condition_Output_Reg, MsgType.Warn));
                        return;
                    }

                    // Conditions 1 and 2 take the input register from InputRegDic1 and send an
                    // all-zero value.
                    ireg = Utils.GetDicValue(InputRegDic1, InputRegCbox5.Text);
                    oreg = Utils.GetDicValue(OutputRegDic, OutputRegCbox5.Text);
                    // Repeats the ConditionDic lookup, so con_action equals con_val in every
                    // branch.
                    con_action = Utils.GetDicValue(ConditionDic, ConditionCbox5.Text);
                    val = new byte[4];
                }
                else if (con_val == 3 || con_val == 4)
                {
                    if (string.IsNullOrEmpty(Param1Tbox5.Text))
                    {
                        EventbusHelper.LogMsg(new LogMsgItem(LangResx.Common.Warn_Condition_Threshold_Empty, MsgType.Warn));
                        return;
                    }
                    if (!InputUtil.IsDecimal(Param1Tbox5.Text))
                    {
                        EventbusHelper.LogMsg(new LogMsgItem(LangResx.Common.Warn_Condition_Threshold_Format, MsgType.Warn));
                        return;
                    }
                    if (string.IsNullOrEmpty(InputRegCbox5.Text))
                    {
                        EventbusHelper.LogMsg(new LogMsgItem(LangResx.Common.Warn_Condition_Input_Reg, MsgType.Warn));
                        return;
                    }
                    if (string.IsNullOrEmpty(OutputRegCbox5.Text))
                    {
                        EventbusHelper.LogMsg(new LogMsgItem(LangResx.Common.Warn_Condition_Output_Reg, MsgType.Warn));
                        return;
                    }
                    if (string.IsNullOrEmpty(OutputActionCbox5.Text))
                    {
                        EventbusHelper.LogMsg(new LogMsgItem(LangResx.Common.Warn_Condition_Output_Action, MsgType.Warn));
                        return;
                    }

                    // Threshold conditions take the input register from InputRegDic3, and that
                    // number picks which range check and scaling apply below.
                    ireg = Utils.GetDicValue(InputRegDic3, InputRegCbox5.Text);
                    oreg = Utils.GetDicValue(OutputRegDic, OutputRegCbox5.Text);
                    action = Utils.GetDicValue(ActionDic, OutputActionCbox5.Text);
                    con_action = Utils.GetDicValue(ConditionDic, ConditionCbox5.Text);
                    byte[] tmp_val = new byte[2];
                    //温度电压电流精度到小数点后两位
                    int param1 = 0;
                    //防止类型转溢出报错
                    try
                    {
                        // Scales to hundredths and truncates toward zero: "1.239" gives 123 and
                        // "-25.5" gives -2550. Text too large for decimal or int throws, and the
                        // catch reports the range warning for the selected register.
                        param1 = (int)Math.Truncate(Convert.ToDecimal(Param1Tbox5.Text) * 100m);
                    }
                    catch
                    {

                        // The catch warns and returns only for the three register groups checked
                        // below.
                        if (ireg == 80)
                        {
                            EventbusHelper.LogMsg(new LogMsgItem(LangResx.Common.Warn_Condition_Temperature_Range, MsgType.Warn));
                            return;
                        }
                        else if (ireg == 88 || ireg == 89)
                        {
                            EventbusHelper.LogMsg(new LogMsgItem(LangResx.Common.Warn_Condition_Voltage_Range, MsgType.Warn));
                            return;
                        }
                        else if (ireg == 96 || ireg == 97)
                        {
                            EventbusHelper.LogMsg(new LogMsgItem(LangResx.Common.Warn_Condition_Electric_Range, MsgType.Warn));
                            return;
                        }
                    }
                    if (ireg == 80)
                    {
                        //温度 -100.00~200.00
                        if (param1 > 20000 || param1 < -10000)
                        {
                            EventbusHelper.LogMsg(new LogMsgItem(LangResx.Common.Warn_Condition_Temperature_Range, MsgType.Warn));
                            return;
                        }
                        // Temperature is offset by 10000 so the sent number is never negative:
                        // -25.50 gives -2550 + 10000 = 7450. The allowed range -10000..20000
                        // becomes 0..30000, which fits in two bytes.
                        tmp_val = Utils.intToBytes(10000 + param1, 2);
                    }
                    else if (ireg == 88 || ireg == 89)
                    {
                        //电压
                        if (param1 > 1000 || param1 < 0)
                        {
                            EventbusHelper.LogMsg(new LogMsgItem(LangResx.Common.Warn_Condition_Voltage_Range, MsgType.Warn));
                            return;
                        }
                        // Voltage is limited to 0..1000 hundredths (0.00..10.00) and multiplied by
                        // 10, so it is sent in thousandths: "3.3" gives 330, then 3300.
                        tmp_val = Utils.intToBytes(param1 * 10, 2);
                    }
                    else if (ireg == 96 || ireg == 97)
                    {
                        //电流
                        if (param1 > 2000 || param1 < 0)
                        {
                            EventbusHelper.LogMsg(new LogMsgItem(LangResx.Common.Warn_Condition_Electric_Range, MsgType.Warn));
                            return;
                        }
                        // Current allows 0..2000 hundredths (0.00..20.00) and uses the same x10
                        // scaling, so 20.00 is sent as 20000.
                        tmp_val = Utils.intToBytes(param1 * 10, 2);
                    }
                    byte[] tail = new byte[2];
                    // The threshold fills the first two value bytes and the zero tail fills the
                    // last two.
                    Array.Copy(tmp_val, 0, val, 0, tmp_val.Length);
                    Array.Copy(tail, 0, val, tmp_val.Length, tail.Length);
                }
                else if (con_val == 255)
                {
                    //按键
                    if (string.IsNullOrEmpty(OutputRegCbox5.Text))
                    {
                        EventbusHelper.LogMsg(new LogMsgItem(LangResx.Common.Warn_Condition_Output_Reg, MsgType.Warn));
                        return;
                    }
                    if (string.IsNullOrEmpty(OutputActionCbox5.Text))
                    {
                        EventbusHelper.LogMsg(new LogMsgItem(LangResx.Common.Warn_Condition_Output_Action, MsgType.Warn));
                        return;
                    }

                    // Key conditions take the input register from ButtonDic. An unmatched entry
                    // leaves ireg null, which becomes 0 when the frame is built.
                    ireg = Utils.GetDicValue(ButtonDic, InputRegCbox5.Text);
                    oreg = Utils.GetDicValue(OutputRegDic, OutputRegCbox5.Text);
                    action = Utils.GetDicValue(ActionDic, OutputActionCbox5.Text);
                    con_action = Utils.GetDicValue(ConditionDic, ConditionCbox5.Text);
                    val = new byte[4];
                }
                else if (con_val == 5)
                {
                    //定时
                    if (string.IsNullOrEmpty(OutputRegCbox5.Text))
                    {
                        EventbusHelper.LogMsg(new LogMsgItem(LangResx.Common.Warn_Condition_Output_Reg, MsgType.Warn));
                        return;
                    }
                    if (string.IsNullOrEmpty(OutputActionCbox5.Text))
                    {
                        EventbusHelper.LogMsg(new LogMsgItem(LangResx.Common.Warn_Condition_Output_Action, MsgType.Warn));
                        return;
                    }

                    ireg = 104;//4E104
                    oreg = Utils.GetDicValue(OutputRegDic, OutputRegCbox5.Text);
                    action = Utils.GetDicValue(ActionDic, OutputActionCbox5.Text);
                    con_action = Utils.GetDicValue(ConditionDic, ConditionCbox5.Text);
                    // The date comes from DatePicker5 and the time of day from TimePicker5.
                    // GetTimeStamp turns them into one int, and intTo4Bytes fills all four value
                    // bytes with it.
                    int times = Utils.GetTimeStamp(new DateTime(DatePicker5.Year, DatePicker5.Month, DatePicker5.Day, TimePicker5.Value.Hour, TimePicker5.Value.Minute, TimePicker5.Value.Second));
                    val = Utils.intTo4Bytes(times);
                }
                else if (con_val == 6)
                {
                    //周期
                    if (GetWeekCount(WeekCbox5) == 0)
                    {
                        EventbusHelper.LogMsg(new LogMsgItem(LangResx.Common.Warn_Condition_Week, MsgType.Warn));
                        return;
                    }
                    if (string.IsNullOrEmpty(OutputRegCbox5.Text))
                    {
                        EventbusHelper.LogMsg(new LogMsgItem(LangResx.Common.Warn_Condition_Output_Reg, MsgType.Warn));
                        return;
                    }
                    if (string.IsNullOrEmpty(OutputActionCbox5.Text))
                    {
                        EventbusHelper.LogMsg(new LogMsgItem(LangResx.Common.Warn_Condition_Output_Action, MsgType.Warn));
                        return;
                    }

                    ireg = 107;//4E107
                    oreg = Utils.GetDicValue(OutputRegDic, OutputRegCbox5.Text);
                    action = Utils.GetDicValue(ActionDic, OutputActionCbox5.Text);
                    con_action = Utils.GetDicValue(ConditionDic, ConditionCbox5.Text);
                    //时间(3字节)+星期(1字节) 星期用7位二进制表示周一到周日是否勾选
                    byte h = (byte)Convert.ToInt32("0x" + TimePicker5.Value.Hour, 16);
                    // Each time field is written as its decimal digits read as hex: "0x" + 23
                    // parses as 0x23 = 35, so 23:45:07 becomes bytes 0x23, 0x45, 0x07, one decimal
                    // digit per nibble.
                    byte i = (byte)Convert.ToInt32("0x" + TimePicker5.Value.Minute, 16);
                    byte s = (byte)Convert.ToInt32("0x" + TimePicker5.Value.Second, 16);
                    // BuildWeekByte supplies the day mask; the GetWeekCount check above guarantees
                    // that at least one day is ticked.
                    byte w = BuildWeekByte(WeekCbox5);
                    val = new byte[] { h, i, s, w };
                }
                else if (con_val == 7)
                {
                    if (string.IsNullOrEmpty(OutputRegCbox5.Text))
                    {
                        EventbusHelper.LogMsg(new LogMsgItem(LangResx.Common.Warn_Condition_Output_Reg, MsgType.Warn));
                        return;
                    }
                    if (string.IsNullOrEmpty(OutputActionCbox5.Text))
                    {
                        EventbusHelper.LogMsg(new LogMsgItem(LangResx.Common.Warn_Condition_Output_Action, MsgType.Warn));
                        return;
                    }
                    if (string.IsNullOrEmpty(Param1Tbox5.Text))
                    {
                        EventbusHelper.LogMsg(new LogMsgItem(LangResx.Common.Warn_Condition_Param1, MsgType.Warn));
                        return;
                    }
                    int times = 0;
                    try
                    {
                        // Convert.ToInt32 throws for text that is not a whole number, such as
                        // "1.5", or that is beyond int range. Both cases reach the catch and get
                        // the same warning as 0 or 65536.
                        times = Convert.ToInt32(Param1Tbox5.Text);
                        if (times > 65535 || times < 1)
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

                    ireg = 108;//4E108
                    oreg = Utils.GetDicValue(OutputRegDic, OutputRegCbox5.Text);
                    action = Utils.GetDicValue(ActionDic, OutputActionCbox5.Text);
                    con_action = Utils.GetDicValue(ConditionDic, ConditionCbox5.Text);
                    byte h = (byte)Convert.ToInt32("0x" + TimePicker5.Value.Hour, 16);
                    byte i = (byte)Convert.ToInt32("0x" + TimePicker5.Value.Minute, 16);
                    // The count takes two bytes, followed by the hour and minute in the same
                    // digit-as-hex form as the weekly case.
                    byte[] tmp_val = Utils.intToBytes(times, 2);
                    byte[] tail = new byte[] { h, i };
                    Array.Copy(tmp_val, 0, val, 0, tmp_val.Length);
                    Array.Copy(tail, 0, val, tmp_val.Length, tail.Length);
                }
                else if (con_val == 8)
                {
                    //延时
                    if (string.IsNullOrEmpty(OutputRegCbox5.Text))
                    {
                        EventbusHelper.LogMsg(new LogMsgItem(LangResx.Common.Warn_Condition_Output_Reg, MsgType.Warn));
                        return;
                    }
                    if (string.IsNullOrEmpty(OutputActionCbox5.Text))
                    {
                        EventbusHelper.LogMsg(new LogMsgItem(LangResx.Common.Warn_Condition_Output_Action, MsgType.Warn));
                        return;
                    }
                    if (string.IsNullOrEmpty(Param1Tbox5.Text))
                    {
                        EventbusHelper.LogMsg(new LogMsgItem(LangResx.Common.Warn_Condition_Param1, MsgType.Warn));
                        return;
                    }
                    int times = 0;
                    try
                    {
                        times = Convert.ToInt32(Param1Tbox5.Text);
                        if (times > 65535 || times < 1)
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

                    ireg = 108;//4E108
                    oreg = Utils.GetDicValue(OutputRegDic, OutputRegCbox5.Text);
                    action = Utils.GetDicValue(ActionDic, OutputActionCbox5.Text);
                    con_action = Utils.GetDicValue(ConditionDic, ConditionCbox5.Text);
                    //时间(2字节)+星期(2字节)
                    byte[] tmp_val = Utils.intToBytes(times, 2);
                    // The last two bytes are filled with 0xFF instead of a time or a day mask.
                    byte[] week = new byte[] { 0xff, 0xff };
                    Array.Copy(tmp_val, 0, val, 0, tmp_val.Length);
                    Array.Copy(week, 0, val, tmp_val.Length, week.Length);
                }

                // Frame layout: bytes 0-5 are the header, 6 the input register, 7 the output
                // register, 8 the action, 9 the condition code and 10-13 the value.
                byte[] cmd = new byte[14];
                Array.Copy(data_heads, 0, cmd, 0, data_heads.Length);
                Array.Copy(val, 0, cmd, data_heads.Length + 4, val.Length);
                // Only ireg has a null guard; oreg, action and con_action must hold values here,
                // because casting a null int? throws InvalidOperationException. Each cast keeps
                // only the low byte, so numbers above 255 wrap.
                cmd[6] = ireg == null ? (byte)0 : (byte)ireg;
                cmd[7] = (byte)oreg;
                cmd[8] = (byte)action;
                cmd[9] = (byte)con_action;

                EventbusHelper.SendEventbusData(cmd);
            }
            else
            {
                // A disabled row still sends the full 14-byte frame, with all eight data bytes
                // zero.
                EventbusHelper.SendEventbusData(new byte[] { 0x10, 0x00, 0x9E, 0x00, 0x04, 0x08, 0, 0, 0, 0, 0, 0, 0, 0 });
            }
        }
    }
}
