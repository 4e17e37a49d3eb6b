/*
 * Builds and sends the fourteen-byte command for the second condition row of the condition view.
 * When its enable box is checked, SendCmd2 looks up the selected condition's code in ConditionDic
 * and checks the fields that condition needs. On the first missing or out-of-range value it logs a
 * warning through EventbusHelper.LogMsg and returns without sending. Otherwise it fills the input,
 * output, action and condition bytes plus a four-byte parameter block, and passes the array to
 * EventbusHelper.SendEventbusData. When the box is unchecked it sends the same six-byte header
 * followed by eight zero bytes.
 */
using System;
using System.Windows.Forms;
using FenreVik.LangResx;
using Sunny.UI;
using FenreVik.tool;
using Common.tool;
using FenreVik.EventBus;
using HpEventBus;
using PresentationControls;
using FenreVik.model;

namespace FenreVik.views.tabPage
{
    using Common = FenreVik.LangResx.Common;

    public partial class ConditionView : UserControl, IEventHandler<ModbusRevData>, ViewInterface
    {
        /// <summary>
        /// Reads only the row-2 controls (EnCheckBox2, ConditionCbox2, InputRegCbox2,
        /// OutputRegCbox2, OutputActionCbox2, Param1Tbox2, DatePicker2, TimePicker2, WeekCbox2) and
        /// the shared lookup dictionaries. It returns nothing: its result is either one byte array
        /// put on the event bus or one logged warning.
        /// </summary>
        private void SendCmd2()
        {
            if (EnCheckBox2.Checked)
            {
                // Condition text that has no entry in ConditionDic yields null, so nothing is sent
                // until a known condition is selected.
                if (Utils.GetDicValue(ConditionDic, ConditionCbox2.Text) == null)
                {
                    EventbusHelper.LogMsg(new LogMsgItem(Common.Warn_Condition_Select, model.MsgType.Warn));
                    return;
                }
                // This header is copied unchanged into cmd[0..5], and the eight bytes after it are
                // filled at the end of the method.
                Byte[] start = { 0x10, 0x00, 0x92, 0x00, 0x04, 0x08 };
                Byte[] cmd;
                // These are the values sent when the condition code matches none of the branches
                // below: input 0, output 0, action 1, condition 0 and four zero parameter bytes.
                int? input_id = 0;
                int? output_id = 0;
                int? action = 1;
                int? condition = 0;
                // p1 and p2 are the two-byte halves of the parameter block, and bytes is the block
                // itself that ends up in cmd[10..13].
                byte[] p1 = new byte[2];
                byte[] p2 = new byte[2];
                byte[] bytes = new byte[4];
                // Codes 1 and 2 need only an output register. The input register text is not
                // checked, so an empty or unknown entry gives a null input_id, which the assembly
                // step turns into 0. Action keeps its default of 1.
                if (Utils.GetDicValue(ConditionDic, ConditionCbox2.Text) == 1 || Utils.GetDicValue(ConditionDic, ConditionCbox2.Text) == 2)
                {   
                    if(string.IsNullOrEmpty(OutputRegCbox2.Text))
                    {
                        EventbusHelper.LogMsg(new LogMsgItem(Common.Warn_Condition_Output_Reg, MsgType.Warn));
                        return;
                    } 
                    input_id = Utils.GetDicValue(InputRegDic1, InputRegCbox2.Text);
                    output_id = Utils.GetDicValue(OutputRegDic, OutputRegCbox2.Text);
                    condition = Utils.GetDicValue(ConditionDic, ConditionCbox2.Text);
                    // Fresh zero arrays, so codes 1 and 2 send four zero parameter bytes.
                    p1 = new byte[2];
                    p2 = new byte[2];
                    bytes = new byte[4];
                } else if (Utils.GetDicValue(ConditionDic, ConditionCbox2.Text) == 3 || Utils.GetDicValue(ConditionDic, ConditionCbox2.Text) == 4)
                {
                    // Codes 3 and 4 compare an input against a threshold. The checks run in this
                    // order, so the first empty or malformed field decides which warning is shown.
                    if (string.IsNullOrEmpty(Param1Tbox2.Text))
                    {
                        EventbusHelper.LogMsg(new LogMsgItem(Common.Warn_Condition_Threshold_Empty, MsgType.Warn));
                        return;
                    }
                    if (!InputUtil.IsDecimal(Param1Tbox2.Text))
                    {
                        EventbusHelper.LogMsg(new LogMsgItem(Common.Warn_Condition_Threshold_Format, MsgType.Warn));
                        return;
                    }
                    if (string.IsNullOrEmpty(InputRegCbox2.Text))
                    {
                        EventbusHelper.LogMsg(new LogMsgItem(Common.Warn_Condition_Input_Reg, MsgType.Warn));
                        return;
                    }
                    if (string.IsNullOrEmpty(OutputRegCbox2.Text))
                    {
                        EventbusHelper.LogMsg(new LogMsgItem(Common.Warn_Condition_Output_Reg, MsgType.Warn));
                        return;
                    }
                    if (string.IsNullOrEmpty(OutputActionCbox2.Text))
                    {
                        EventbusHelper.LogMsg(new LogMsgItem(Common.Warn_Condition_Output_Action, MsgType.Warn));
                        return;
                    }
                    // Input ids come from InputRegDic3 here, not from InputRegDic1 as for codes 1
                    // and 2.
                    input_id = Utils.GetDicValue(InputRegDic3, InputRegCbox2.Text);
                    output_id = Utils.GetDicValue(OutputRegDic, OutputRegCbox2.Text);
                    action = Utils.GetDicValue(ActionDic, OutputActionCbox2.Text);
                    condition = Utils.GetDicValue(ConditionDic, ConditionCbox2.Text);
                    int threshold = 0;
                    try
                    {
                        // Scales the entered value by 100 and truncates toward zero. For example,
                        // "25.678" becomes 2567.8 and then 2567, and "-3.999" becomes -399.9 and
                        // then -399.
                        threshold = (int)Math.Truncate(Convert.ToDecimal(Param1Tbox2.Text) * 100);
                    }
                    catch
                    {
                        // This catch is reached when the scaled value does not fit in an int. For
                        // inputs 80, 88/89 and 96/97 it reports that input's range warning. For
                        // any other input the threshold stays 0 and the method continues.
                        if (input_id == 80)
                        {
                            EventbusHelper.LogMsg(new LogMsgItem(Common.Warn_Condition_Temperature_Range, MsgType.Warn));
                            return;
                        } else if (input_id == 88 || input_id == 89)
                        {
                            EventbusHelper.LogMsg(new LogMsgItem(Common.Warn_Condition_Voltage_Range, MsgType.Warn));
                            return;
                        }
                        else if (input_id == 96 || input_id == 97)
                        {
                            EventbusHelper.LogMsg(new LogMsgItem(Common.Warn_Condition_Electric_Range, MsgType.Warn));
                            return;
                        }
                    }
                    // Input 80 accepts -100.00 to 200.00 (scaled -10000 to 20000), and adding
                    // 10000 keeps the sent value non-negative. For example, 25.5 becomes 2550 and
                    // is sent as 12550; -100 is sent as 0 and 200 as 30000.
                    if (input_id == 80)
                    {
                        if (threshold > 20000 || threshold < -10000)
                        {
                            EventbusHelper.LogMsg(new LogMsgItem(Common.Warn_Condition_Temperature_Range, MsgType.Warn));
                            return;
                        }
                        p1 = Utils.intToBytes(10000 + threshold, 2);
                    } else if (input_id == 88 || input_id == 89)
                    {
                        // Inputs 88 and 89 accept 0 to 10.00, and multiplying the scaled value by
                        // ten gives 0 to 10000. For example, 3.3 becomes 330 and is sent as 3300.
                        if (threshold > 1000 || threshold < 0)
                        {
                            EventbusHelper.LogMsg(new LogMsgItem(Common.Warn_Condition_Voltage_Range, MsgType.Warn));
                            return;
                        }
                        p1 = Utils.intToBytes(threshold * 10, 2);
                    } else if (input_id == 96 || input_id == 97)
                    {
                        // Inputs 96 and 97 accept 0 to 20.00, and multiplying by ten gives 0 to
                        // 20000. For example, 12.34 becomes 1234 and is sent as 12340.
                        if (threshold > 2000 || threshold < 0)
                        {
                            EventbusHelper.LogMsg(new LogMsgItem(Common.Warn_Condition_Electric_Range, MsgType.Warn));
                            return;
                        }
                        p1 = Utils.intToBytes(threshold * 10, 2);
                    }
             
                    // With p2 zeroed, the threshold fills the first two bytes of the block and the
                    // last two stay zero. If input_id is none of the five handled ids, p1 keeps
                    // its two zero bytes.
                    p2 = new byte[2];
                    Array.Copy(p1, 0, bytes, 0, p1.Length);
                    Array.Copy(p2, 0, bytes, p1.Length, p2.Length);
                }
                else if (Utils.GetDicValue(ConditionDic, ConditionCbox2.Text) == 255)
                {   
                    // Code 255 takes its input id from ButtonDic and sends a zero parameter block.
                    // The input text is not validated here, and a null lookup becomes 0 in cmd[6].
                    if(string.IsNullOrEmpty(OutputRegCbox2.Text))
                    {
                        EventbusHelper.LogMsg(new LogMsgItem(Common.Warn_Condition_Output_Reg, MsgType.Warn));
                        return;
                    } 
                    if(string.IsNullOrEmpty(OutputActionCbox2.Text))
                    {
                        EventbusHelper.LogMsg(new LogMsgItem(Common.Warn_Condition_Output_Action, MsgType.Warn));
                        return;
                    }
                    input_id = Utils.GetDicValue(ButtonDic, InputRegCbox2.Text);
                    output_id = Utils.GetDicValue(OutputRegDic, OutputRegCbox2.Text);
                    action = Utils.GetDicValue(ActionDic, OutputActionCbox2.Text);
                    condition = Utils.GetDicValue(ConditionDic, ConditionCbox2.Text);
                    bytes = new byte[4];
                } else if (Utils.GetDicValue(ConditionDic, ConditionCbox2.Text) == 5)
                {   
                    if(string.IsNullOrEmpty(OutputRegCbox2.Text))
                    {
                        EventbusHelper.LogMsg(new LogMsgItem(Common.Warn_Condition_Output_Reg, MsgType.Warn));
                        return;
                    } 
                    if(string.IsNullOrEmpty(OutputActionCbox2.Text))
                    {
                        EventbusHelper.LogMsg(new LogMsgItem(Common.Warn_Condition_Output_Action, MsgType.Warn));
                        return;
                    }
                    // Code 5 uses the fixed input id 104. Its parameter block is the four-byte
                    // value of Utils.GetTimeStamp for the DatePicker2 date combined with the
                    // TimePicker2 time. The byte layout is whatever Utils.intTo4Bytes produces.
                    input_id = 104;
                    output_id = Utils.GetDicValue(OutputRegDic, OutputRegCbox2.Text);
                    action = Utils.GetDicValue(ActionDic, OutputActionCbox2.Text);
                    condition = Utils.GetDicValue(ConditionDic, ConditionCbox2.Text);
                    bytes = Utils.intTo4Bytes(Utils.GetTimeStamp(new DateTime(DatePicker2.Year, DatePicker2.Month, DatePicker2.Day, TimePicker2.Value.Hour, TimePicker2.Value.Minute, TimePicker2.Value.Second)));
                } else if (Utils.GetDicValue(ConditionDic, ConditionCbox2.Text) == 6)
                {   
                    // Code 6 needs at least one weekday ticked in WeekCbox2, checked before the
                    // output and action fields.
                    if (GetWeekCount(WeekCbox2) == 0)
                    {
                        EventbusHelper.LogMsg(new LogMsgItem(Common.Warn_Condition_Week, MsgType.Warn));
                        return;
                    } 
                    if (string.IsNullOrEmpty(OutputRegCbox2.Text))
                    {
                        EventbusHelper.LogMsg(new LogMsgItem(Common.Warn_Condition_Output_Reg, MsgType.Warn));
                        return;
                    }
                    if(string.IsNullOrEmpty(OutputActionCbox2.Text))
                    {
                        EventbusHelper.LogMsg(new LogMsgItem(Common.Warn_Condition_Output_Action, MsgType.Warn));
                        return;
                    }
                    input_id = 107;
                    output_id = Utils.GetDicValue(OutputRegDic, OutputRegCbox2.Text);
                    action = Utils.GetDicValue(ActionDic, OutputActionCbox2.Text);
                    condition = Utils.GetDicValue(ConditionDic, ConditionCbox2.Text);

                
                    // Prefixing "0x" and parsing in base 16 writes each decimal digit as a hex
                    // nibble. For example, hour 23 becomes "0x23", which is 0x23 (35); minute 5
                    // becomes 0x05. The largest value, 59, becomes 0x59, which still fits in a
                    // byte.
                    byte hour = (byte)Convert.ToInt32("0x" + TimePicker2.Value.Hour, 16);
                    byte minute = (byte)Convert.ToInt32("0x" + TimePicker2.Value.Minute, 16);
                    byte second = (byte)Convert.ToInt32("0x" + TimePicker2.Value.Second, 16);
                    // The block is hour, minute, second, then the weekday byte that BuildWeekByte
                    // makes from WeekCbox2, in that order.
                    byte week = BuildWeekByte(WeekCbox2);
                    bytes = new byte[4] { hour, minute, second, week };
                } else if (Utils.GetDicValue(ConditionDic, ConditionCbox2.Text) == 7)
                {
                    if (string.IsNullOrEmpty(OutputRegCbox2.Text))
                    {
                        EventbusHelper.LogMsg(new LogMsgItem(Common.Warn_Condition_Output_Reg, MsgType.Warn));
                        return;
                    }
                    if(string.IsNullOrEmpty(OutputActionCbox2.Text))
                    {
                        EventbusHelper.LogMsg(new LogMsgItem(Common.Warn_Condition_Output_Action, MsgType.Warn));
                        return;
                    }
                    // Code 7 needs a timer value; the range check below keeps it between 1 and
                    // 65535 so it fits the two bytes of p1.
                    if(string.IsNullOrEmpty(Param1Tbox2.Text))
                    {
                        EventbusHelper.LogMsg(new LogMsgItem(Common.Warn_Condition_Param1, MsgType.Warn));
                        return;
                    }
                    int timer = 0;
                    try
                    {
                        // Text that is not a whole number, such as "1.5", or that is too large for
                        // an int throws here. The catch logs the same range warning as an
                        // out-of-range value.
                        timer = Convert.ToInt32(Param1Tbox2.Text);
                        if (timer > 65535 || timer < 1)
                        {
                            EventbusHelper.LogMsg(new LogMsgItem(Common.Warn_Condition_Param1_Range, MsgType.Warn));
                            return;
                        }
                    }
                    catch
                    {
                        EventbusHelper.LogMsg(new LogMsgItem(Common.Warn_Condition_Param1_Range, MsgType.Warn));
                        return;
                    }
                
                    // Codes 7 and 8 share input id 108, and only the condition byte tells them
                    // apart.
                    input_id = 108;
                    output_id = Utils.GetDicValue(OutputRegDic, OutputRegCbox2.Text);
                    action = Utils.GetDicValue(ActionDic, OutputActionCbox2.Text);
                    condition = Utils.GetDicValue(ConditionDic, ConditionCbox2.Text);
                
                    // For code 7, p2 carries the hour and minute in the same digit-as-nibble form;
                    // seconds are not sent. For example, 08:30 gives 0x08 0x30.
                    byte hour = (byte)Convert.ToInt32("0x" + TimePicker2.Value.Hour, 16);
                    byte minute = (byte)Convert.ToInt32("0x" + TimePicker2.Value.Minute, 16);
                    p1 = Utils.intToBytes(timer, 2);
                    p2 = new byte[] { hour, minute };
                    Array.Copy(p1, 0, bytes, 0, p1.Length);
                    Array.Copy(p2, 0, bytes, p1.Length, p2.Length);
                } else if (Utils.GetDicValue(ConditionDic, ConditionCbox2.Text) == 8)
                {
                    if (string.IsNullOrEmpty(OutputRegCbox2.Text))
                    {
                        EventbusHelper.LogMsg(new LogMsgItem(Common.Warn_Condition_Output_Reg, MsgType.Warn));
                        return;
                    }
                    if(string.IsNullOrEmpty(OutputActionCbox2.Text))
                    {
                        EventbusHelper.LogMsg(new LogMsgItem(Common.Warn_Condition_Output_Action, MsgType.Warn));
                        return;
                    }
                    if(string.IsNullOrEmpty(Param1Tbox2.Text))
                    {
                        EventbusHelper.LogMsg(new LogMsgItem(Common.Warn_Condition_Param1, MsgType.Warn));
                        return;
                    }
                    int timer = 0;
                    try
                    {
                        timer = Convert.ToInt32(Param1Tbox2.Text);
                        if (timer > 65535 || timer < 1)
                        {
                            EventbusHelper.LogMsg(new LogMsgItem(Common.Warn_Condition_Param1_Range, MsgType.Warn));
                            return;
                        }
                    }
                    catch
                    {
                        EventbusHelper.LogMsg(new LogMsgItem(Common.Warn_Condition_Param1_Range, MsgType.Warn));
                        return;
                    }
                
                    input_id = 108;
                    output_id = Utils.GetDicValue(OutputRegDic, OutputRegCbox2.Text);
                    action = Utils.GetDicValue(ActionDic, OutputActionCbox2.Text);
                    condition = Utils.GetDicValue(ConditionDic, ConditionCbox2.Text);
                
                    p1 = Utils.intToBytes(timer, 2);
                    // Code 8 sends the same timer, but fills the last two bytes with 0xFF instead
                    // of a time.
                    p2 = new byte[] { 0xFF, 0xFF };
                    Array.Copy(p1, 0, bytes, 0, p1.Length);
                    Array.Copy(p2, 0, bytes, p1.Length, p2.Length);
                } 
                // Assembly order is header in cmd[0..5], the four id bytes in cmd[6..9], and the
                // parameter block at start.Length + 4, which is cmd[10..13].
                cmd = new byte[14];
                Array.Copy(start, 0, cmd, 0, start.Length);
                Array.Copy(bytes, 0, cmd, start.Length + 4, bytes.Length);
                // Only input_id is guarded against null, which becomes 0. Each byte cast keeps the
                // low eight bits of its value.
                cmd[6] = input_id == null ? (byte)0 : (byte)input_id;
                cmd[7] = (byte)output_id;
                cmd[8] = (byte)action;
                cmd[9] = (byte)condition;
                EventbusHelper.SendEventbusData(cmd);    
            }
            else
            {
                // A disabled row sends the same header followed by eight zero bytes, so input,
                // output, action, condition and parameters are all 0.
                EventbusHelper.SendEventbusData(new byte[] { 0x10, 0x00, 0x92, 0x00, 0x04, 0x08, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00 });
            }
        }

    }
}
