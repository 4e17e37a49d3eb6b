/*
 * Builds the 14-byte command for the sixth condition row of the condition view from that row's
 * controls, and publishes it through EventbusHelper.SendEventbusData. When the row is enabled, the
 * selected condition id picks a branch: the branch validates its inputs, logs a warning and stops
 * on the first failure, then fills the input register, output register, output action, condition
 * code and four optional bytes. When the row is disabled, the same six-byte header is sent with
 * eight zero bytes. Every check exits before anything is sent, so no frame goes out on invalid
 * input.
 */
using PresentationControls;
using Common.tool;
using FenreVik.EventBus;
using FenreVik.LangResx;
using FenreVik.model;
using FenreVik.tool;
using HpEventBus;
using Newtonsoft.Json;
using System;
using System.Threading;
using System.Windows.Forms;
using Sunny.UI;
using System.Resources;
using Timer = System.Timers.Timer;

namespace FenreVik.views.tabPage
{
    public partial class ConditionView : UserControl, ViewInterface,IEventHandler<ModbusRevData>
    {
        /// <summary>
        /// Reads only controls whose names end in 6 and the lookup dictionaries shared by the
        /// partial class, and returns nothing. Its only output is one SendEventbusData call or one
        /// warning through EventbusHelper.LogMsg.
        /// </summary>
        private void SendCmd6()
        {
            if (EnCheckBox6.Checked)
            {
                // The condition id comes from ConditionDic keyed by the combo text. A null result
                // stops the method with a warning, so the later comparisons all see a value.
                int? id = Common.tool.Utils.GetDicValue(ConditionDic, ConditionCbox6.Text);
                if (id == null){
                    EventbusHelper.LogMsg(new LogMsgItem(LangResx.Common.Warn_Condition_Select, MsgType.Warn));
                    return;
                }
                // These six bytes are the fixed header. They match the first six bytes of the
                // disabled-row frame, and the eight bytes after them make up the 14-byte frame.
                byte[] headBytes = { 0x10, 0, 0xA2, 0, 4, 8 };
                // These are defaults for an id that matches no branch: such a frame carries input
                // 0, output 0, action 1, condition 0 and zero optional bytes. Ids 1 and 2 also
                // keep action 1.
                int? inputReg = 0, outputReg = 0, outputAction = 1, condition = 0;
                byte[] param1 = new byte[2], param2 = new byte[2];
                byte[] optionalParam = new byte[4];
                // Ids 1 and 2 check only the output register. The input register comes from
                // InputRegDic1, and the optional bytes stay zero.
                if(id==1 || id == 2){
                    if (String.IsNullOrEmpty(OutputRegCbox6.Text)){
                        EventbusHelper.LogMsg(new LogMsgItem(LangResx.Common.Warn_Condition_Output_Reg, MsgType.Warn));
                        return;
                    }
                    inputReg = Common.tool.Utils.GetDicValue(InputRegDic1, InputRegCbox6.Text);
                    outputReg = Common.tool.Utils.GetDicValue(OutputRegDic, OutputRegCbox6.Text);
                    condition = Common.tool.Utils.GetDicValue(ConditionDic, ConditionCbox6.Text);
                    param1 = new byte[2];
                    param2 = new byte[2];
                    optionalParam = new byte[4];
                }else if (id == 3 || id == 4)
                {
                    // For ids 3 and 4, the threshold text is checked for emptiness and decimal
                    // format before the registers, so a bad threshold is reported first.
                    if (String.IsNullOrEmpty(Param1Tbox6.Text))
                    {
                        EventbusHelper.LogMsg(new LogMsgItem(LangResx.Common.Warn_Condition_Threshold_Empty, MsgType.Warn));
                        return;
                    }
                    if (!InputUtil.IsDecimal(Param1Tbox6.Text))
                    {
                        EventbusHelper.LogMsg(new LogMsgItem(LangResx.Common.Warn_Condition_Threshold_Format, MsgType.Warn));
                        return;
                    }
                    if (String.IsNullOrEmpty(InputRegCbox6.Text))
                    {
                        EventbusHelper.LogMsg(new LogMsgItem(LangResx.Common.Warn_Condition_Input_Reg, MsgType.Warn));
                        return;
                    }
                    if (String.IsNullOrEmpty(OutputRegCbox6.Text))
                    {
                        EventbusHelper.LogMsg(new LogMsgItem(LangResx.Common.Warn_Condition_Output_Reg, MsgType.Warn));
                        return;
                    }
                    if (String.IsNullOrEmpty(OutputActionCbox6.Text))
                    {
                        EventbusHelper.LogMsg(new LogMsgItem(LangResx.Common.Warn_Condition_Output_Action, MsgType.Warn));
                        return;
                    }
                    // Ids 3 and 4 look up the input register in InputRegDic3. The range checks
                    // below depend on that value being 80, 88, 89, 96 or 97.
                    inputReg = Common.tool.Utils.GetDicValue(InputRegDic3, InputRegCbox6.Text);
                    outputReg = Common.tool.Utils.GetDicValue(OutputRegDic, OutputRegCbox6.Text);
                    outputAction = Common.tool.Utils.GetDicValue(ActionDic, OutputActionCbox6.Text);
                    condition = Common.tool.Utils.GetDicValue(ConditionDic, ConditionCbox6.Text);
                    int IntParam1 = 0;
                    try
                    {
                        // Scales the threshold to hundredths and truncates toward zero. For
                        // example, "25.5" becomes 2550 and "-0.019" becomes -1.
                        IntParam1 = (int)Math.Truncate(Convert.ToDecimal(Param1Tbox6.Text) * 100);
                    }
                    catch
                    {
                        // A conversion failure, such as a value too large for int, gives a range
                        // warning only for the three known register groups. For any other input
                        // register IntParam1 stays 0 and param1 stays zero.
                        if(inputReg == 80){
                            EventbusHelper.LogMsg(new LogMsgItem(LangResx.Common.Warn_Condition_Temperature_Range, MsgType.Warn));
                            return;
                        }
                        if (inputReg == 88 || inputReg == 89)
                        {
                            EventbusHelper.LogMsg(new LogMsgItem(LangResx.Common.Warn_Condition_Voltage_Range, MsgType.Warn));
                            return;
                        }
                        if (inputReg == 96 || inputReg == 97)
                        {
                            EventbusHelper.LogMsg(new LogMsgItem(LangResx.Common.Warn_Condition_Electric_Range, MsgType.Warn));
                            return;
                        }
                    }
                    if (inputReg == 80)
                    {
                        // The allowed span is -10000..20000 hundredths. The offset of 10000 makes
                        // the stored value 0..30000, so it is never negative. For example, 25.5
                        // gives 2550 and is written as 12550.
                        if(IntParam1>20000 || IntParam1 < -10000)
                        {
                            EventbusHelper.LogMsg(new LogMsgItem(LangResx.Common.Warn_Condition_Temperature_Range, MsgType.Warn));
                            return;
                        }
                        param1 = Common.tool.Utils.intToBytes(10000+ IntParam1, 2);
                    }else if(inputReg == 89 || inputReg == 88)
                    {
                        // The allowed span is 0..1000 hundredths, and the value is stored ten
                        // times larger. For example, "5" gives 500, which is written as 5000 in
                        // two bytes.
                        if (IntParam1 > 1000 || IntParam1 < 0)
                        {
                            EventbusHelper.LogMsg(new LogMsgItem(LangResx.Common.Warn_Condition_Voltage_Range, MsgType.Warn));
                            return;
                        }
                        param1 = Common.tool.Utils.intToBytes(IntParam1*10, 2);
                    }
                    else if (inputReg == 97 || inputReg == 96)
                    {
                        // Same scheme as the previous group with a larger cap. For example, 2000
                        // hundredths is written as 20000.
                        if (IntParam1 > 2000 || IntParam1 < 0)
                        {
                            EventbusHelper.LogMsg(new LogMsgItem(LangResx.Common.Warn_Condition_Electric_Range, MsgType.Warn));
                            return;
                        }
                        param1 = Common.tool.Utils.intToBytes(IntParam1*10, 2);
                    }

                    // The threshold fills the first two optional bytes and the last two are zero.
                    // If the input register matched none of the groups, all four bytes are zero.
                    param2 = new byte[2];
                    Array.Copy(param1, 0, optionalParam, 0, param1.Length);
                    Array.Copy(param2, 0, optionalParam, param1.Length, param2.Length);
                }else if(id == 255)
                {
                    if (String.IsNullOrEmpty(OutputRegCbox6.Text))
                    {
                        EventbusHelper.LogMsg(new LogMsgItem(LangResx.Common.Warn_Condition_Output_Reg, MsgType.Warn));
                        return;
                    }
                    if (String.IsNullOrEmpty(OutputActionCbox6.Text))
                    {
                        EventbusHelper.LogMsg(new LogMsgItem(LangResx.Common.Warn_Condition_Output_Action, MsgType.Warn));
                        return;
                    }
                    inputReg = Common.tool.Utils.GetDicValue(ButtonDic, InputRegCbox6.Text);
                    outputReg = Common.tool.Utils.GetDicValue(OutputRegDic, OutputRegCbox6.Text);
                    outputAction = Common.tool.Utils.GetDicValue(ActionDic, OutputActionCbox6.Text);
                    condition = Common.tool.Utils.GetDicValue(ConditionDic, ConditionCbox6.Text);
                    optionalParam = new byte[4];
                }
                else if (id == 5)
                {
                    if (String.IsNullOrEmpty(OutputRegCbox6.Text))
                    {
                        EventbusHelper.LogMsg(new LogMsgItem(LangResx.Common.Warn_Condition_Output_Reg, MsgType.Warn));
                        return;
                    }
                    if (String.IsNullOrEmpty(OutputActionCbox6.Text))
                    {
                        EventbusHelper.LogMsg(new LogMsgItem(LangResx.Common.Warn_Condition_Output_Action, MsgType.Warn));
                        return;
                    }
                    // Id 5 uses a fixed input register. The date from DatePicker6 and the time of
                    // day from TimePicker6 are combined into one DateTime, and GetTimeStamp turns
                    // it into four optional bytes.
                    inputReg = 0x68;
                    outputReg = Common.tool.Utils.GetDicValue(OutputRegDic, OutputRegCbox6.Text);
                    outputAction = Common.tool.Utils.GetDicValue(ActionDic, OutputActionCbox6.Text);
                    condition = Common.tool.Utils.GetDicValue(ConditionDic, ConditionCbox6.Text);
                    optionalParam = Common.tool.Utils.intTo4Bytes(Common.tool.Utils.GetTimeStamp(new DateTime(DatePicker6.Year, DatePicker6.Month, DatePicker6.Day, TimePicker6.Value.Hour, TimePicker6.Value.Minute, TimePicker6.Value.Second)));
                }
                else if (id == 6)
                {
                    // Id 6 requires at least one weekday to be ticked in WeekCbox6 before the
                    // other checks run.
                    if (GetWeekCount(WeekCbox6)==0)
                    {
                        EventbusHelper.LogMsg(new LogMsgItem(LangResx.Common.Warn_Condition_Week, MsgType.Warn));
                        return;
                    }
                    if (String.IsNullOrEmpty(OutputRegCbox6.Text))
                    {
                        EventbusHelper.LogMsg(new LogMsgItem(LangResx.Common.Warn_Condition_Output_Reg, MsgType.Warn));
                        return;
                    }
                    if (String.IsNullOrEmpty(OutputActionCbox6.Text))
                    {
                        EventbusHelper.LogMsg(new LogMsgItem(LangResx.Common.Warn_Condition_Output_Action, MsgType.Warn));
                        return;
                    }
                    inputReg = 0x6B;
                    outputReg = Common.tool.Utils.GetDicValue(OutputRegDic, OutputRegCbox6.Text);
                    outputAction = Common.tool.Utils.GetDicValue(ActionDic, OutputActionCbox6.Text);
                    condition = Common.tool.Utils.GetDicValue(ConditionDic, ConditionCbox6.Text);
                    // Prefixing the decimal digits with "0x" and parsing them as base 16 stores
                    // each field as two-digit BCD. For example, hour 23 becomes 0x23, which is 35,
                    // and minute 5 becomes 0x05.
                    byte hour = (byte)Convert.ToInt32("0x" + TimePicker6.Value.Hour, 16);
                    byte min = (byte)Convert.ToInt32("0x" + TimePicker6.Value.Minute, 16);
                    byte sec = (byte)Convert.ToInt32("0x" + TimePicker6.Value.Second, 16);
                    // Gives the layout of the four optional bytes for id 6: BCD hour, minute and
                    // second, then the weekday byte from BuildWeekByte.
                    byte week = BuildWeekByte(WeekCbox6);
                    optionalParam = new byte[] { hour, min, sec, week };
                }
                else if(id == 7)
                {
                    if (String.IsNullOrEmpty(OutputRegCbox6.Text))
                    {
                        EventbusHelper.LogMsg(new LogMsgItem(LangResx.Common.Warn_Condition_Output_Reg, MsgType.Warn));
                        return;
                    }
                    if (String.IsNullOrEmpty(OutputActionCbox6.Text))
                    {
                        EventbusHelper.LogMsg(new LogMsgItem(LangResx.Common.Warn_Condition_Output_Action, MsgType.Warn));
                        return;
                    }
                    // Ids 7 and 8 both need the integer in Param1Tbox6.
                    if (String.IsNullOrEmpty(Param1Tbox6.Text))
                    {
                        EventbusHelper.LogMsg(new LogMsgItem(LangResx.Common.Warn_Condition_Param1, MsgType.Warn));
                        return;
                    }
                    int time = 0;
                    try
                    {
                        // Convert.ToInt32 rejects fractional or non-numeric text by throwing, and
                        // that case lands in the catch with the same range warning. Accepted
                        // values are 1..65535, so the value fits the two bytes written below.
                        time = Convert.ToInt32(Param1Tbox6.Text);
                        if (time > 0xFFFF || time < 1)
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
                    // Ids 7 and 8 share this input register and differ only in the last two
                    // optional bytes.
                    inputReg = 0x6C;
                    outputReg = Common.tool.Utils.GetDicValue(OutputRegDic, OutputRegCbox6.Text);
                    outputAction = Common.tool.Utils.GetDicValue(ActionDic, OutputActionCbox6.Text);
                    condition = Common.tool.Utils.GetDicValue(ConditionDic, ConditionCbox6.Text);
                    byte hour = (byte)Convert.ToInt32("0x" + TimePicker6.Value.Hour, 16);
                    byte min = (byte)Convert.ToInt32("0x" + TimePicker6.Value.Minute, 16);
                    param1 = Common.tool.Utils.intToBytes(time, 2);
                    // The count fills optional bytes 0-1 and the BCD hour and minute fill bytes
                    // 2-3. Both copies fit the 4-byte array created before the branches.
                    param2 = new byte[] {hour, min };
                    Array.Copy(param1, 0, optionalParam, 0, param1.Length);
                    Array.Copy(param2, 0, optionalParam, param1.Length, param2.Length);
                }
                else if (id == 8)
                {
                    if (String.IsNullOrEmpty(OutputRegCbox6.Text))
                    {
                        EventbusHelper.LogMsg(new LogMsgItem(LangResx.Common.Warn_Condition_Output_Reg, MsgType.Warn));
                        return;
                    }
                    if (String.IsNullOrEmpty(OutputActionCbox6.Text))
                    {
                        EventbusHelper.LogMsg(new LogMsgItem(LangResx.Common.Warn_Condition_Output_Action, MsgType.Warn));
                        return;
                    }
                    if (String.IsNullOrEmpty(Param1Tbox6.Text))
                    {
                        EventbusHelper.LogMsg(new LogMsgItem(LangResx.Common.Warn_Condition_Param1, MsgType.Warn));
                        return;
                    }
                    int time = 0;
                    try
                    {
                        time = Convert.ToInt32(Param1Tbox6.Text);
                        if (time > 0xFFFF || time < 1)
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
                    inputReg = 0x6C;
                    outputReg = Common.tool.Utils.GetDicValue(OutputRegDic, OutputRegCbox6.Text);
                    outputAction = Common.tool.Utils.GetDicValue(ActionDic, OutputActionCbox6.Text);
                    condition = Common.tool.Utils.GetDicValue(ConditionDic, ConditionCbox6.Text);
                    param1 = Common.tool.Utils.intToBytes(time, 2);
                    // Where id 7 puts the hour and minute, id 8 puts 0xFF 0xFF instead.
                    param2 = new byte[] { 0xFF, 0xFF };
                    Array.Copy(param1, 0, optionalParam, 0, param1.Length);
                    Array.Copy(param2, 0, optionalParam, param1.Length, param2.Length);
                }

                // Frame layout: bytes 0-5 are the header, 6 the input register, 7 the output
                // register, 8 the output action, 9 the condition code, and 10-13 the optional
                // parameter.
                byte[] cmd = new byte[14];
                Array.Copy(headBytes, 0, cmd, 0, headBytes.Length);
                // The offset is 6 + 4 = 10, which skips the four single-byte fields written next.
                Array.Copy(optionalParam, 0, cmd, headBytes.Length + 4, optionalParam.Length);
                // Only the input register has a null fallback to 0. The other three fields are
                // cast directly.
                cmd[6] = (byte)(inputReg == null ? 0 : inputReg);
                cmd[7] = (byte)outputReg;
                cmd[8] = (byte)outputAction;
                cmd[9] = (byte)condition;
                EventbusHelper.SendEventbusData(cmd);
            }
            else
            {
                // A disabled row sends the shared header with all eight payload bytes zero,
                // without reading any other control.
                byte[] cmd = { 0x10, 0, 0xA2, 0, 4, 8, 0, 0, 0, 0, 0, 0, 0, 0 };
                EventbusHelper.SendEventbusData(cmd);
            }
        }
    }
}
