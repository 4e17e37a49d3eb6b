/*
 * Turns the condition settings of one set of controls into a 14-byte command and hands it to
 * EventbusHelper.SendEventbusData. When the enable box is unchecked, it sends the same six-byte
 * prefix followed by eight zero bytes. When the box is checked, the selected condition type picks
 * a branch. That branch validates the fields it needs and fills the input register, output
 * register, action and condition bytes and a four-byte tail. Any failed check logs a warning
 * through EventbusHelper.LogMsg and returns without sending anything.
 */
namespace FenreVik.views.tabPage
{
    using Common.tool;
    using FenreVik.EventBus;
    using FenreVik.LangResx;
    using FenreVik.model;
    using FenreVik.tool;
    using HpEventBus;
    using System;
    using System.Windows.Forms;

    public partial class ConditionView : UserControl, IEventHandler<ModbusRevData>, ViewInterface
    {
        /// <summary>
        /// Reads EnCheckBox1, the condition, register and action combo boxes, Param1Tbox1,
        /// DatePicker1, TimePicker1 and WeekCbox1 at call time, so their current contents decide
        /// the frame; nothing is kept between calls.
        /// </summary>
        void SendCmd1()
        {
            if (EnCheckBox1.Checked)
            {
                // The condition type is looked up from ConditionCbox1's text in ConditionDic; a
                // null result means the text has no entry, so a warning is logged and no frame is
                // sent.
                int? conditionType = Utils.GetDicValue(ConditionDic, ConditionCbox1.Text);
                if (conditionType == null)
                {
                    EventbusHelper.LogMsg(new LogMsgItem(Common.Warn_Condition_Select, MsgType.Warn));
                    return;
                }
                // These six bytes fill data[0..5] in every enabled frame and also open the
                // disabled frame sent from the else branch.
                byte[] start_byte = new byte[] { 0x10, 0x00, 0x8E, 0x00, 0x04, 0x08 };

                // These defaults survive when conditionType matches no branch below: the input,
                // output and condition bytes stay 0, action stays 1 and the tail stays four zero
                // bytes.
                int? input_reg = 0;
                int? output_reg = 0;
                int? condition = 0;
                int? action = 1;
                byte[] thresholod_byte = new byte[2];
                byte[] param_byte = new byte[2];
                byte[] tail = new byte[4];

                // Types 1 and 2 send only register and condition bytes: the tail remains zero,
                // action keeps its default of 1, and the input register comes from InputRegDic1
                // rather than the InputRegDic3 used for types 3 and 4.
                if (conditionType == 1 || conditionType == 2)
                {
                    //1：温度高于X启动
                    //2：温度低于X启动
                    if (String.IsNullOrEmpty(OutputRegCbox1.Text))
                    {
                        EventbusHelper.LogMsg(new LogMsgItem(Common.Warn_Condition_Output_Reg, MsgType.Warn));
                        return;
                    }
                    input_reg = Utils.GetDicValue(InputRegDic1, InputRegCbox1.Text);
                    output_reg = Utils.GetDicValue(OutputRegDic, OutputRegCbox1.Text);
                    condition = Utils.GetDicValue(ConditionDic, ConditionCbox1.Text);

                    // These assignments give the same all-zero arrays the declarations already
                    // hold.
                    thresholod_byte = new byte[2];
                    param_byte = new byte[2];
                    tail = new byte[4];
                }
                else if (conditionType == 3 || conditionType == 4)
                {
                    //3：温度低于0℃开启动作，大于0℃关闭动作
                    //4：开关机时按设定动作
                    if (String.IsNullOrEmpty(Param1Tbox1.Text))
                    {
                        EventbusHelper.LogMsg(new LogMsgItem(Common.Warn_Condition_Threshold_Empty, MsgType.Warn));
                        return;
                    }
                    // The threshold text must be present and pass InputUtil.IsDecimal before the
                    // register and action selections are checked, so an empty threshold is
                    // reported first.
                    if (!InputUtil.IsDecimal(Param1Tbox1.Text))
                    {
                        EventbusHelper.LogMsg(new LogMsgItem(Common.Warn_Condition_Threshold_Format, MsgType.Warn));
                        return;
                    }
                    if (String.IsNullOrEmpty(InputRegCbox1.Text))
                    {
                        EventbusHelper.LogMsg(new LogMsgItem(Common.Warn_Condition_Input_Reg, MsgType.Warn));
                        return;
                    }
                    if (String.IsNullOrEmpty(OutputRegCbox1.Text))
                    {
                        EventbusHelper.LogMsg(new LogMsgItem(Common.Warn_Condition_Output_Reg, MsgType.Warn));
                        return;
                    }
                    if (String.IsNullOrEmpty(OutputActionCbox1.Text))
                    {
                        EventbusHelper.LogMsg(new LogMsgItem(Common.Warn_Condition_Output_Action, MsgType.Warn));
                        return;
                    }
                    // The input register chosen here decides which range check and scaling apply
                    // below: 0x50 is the temperature range, 0x58/0x59 the voltage range and
                    // 0x60/0x61 the Electric range.
                    input_reg = Utils.GetDicValue(InputRegDic3, InputRegCbox1.Text);
                    output_reg = Utils.GetDicValue(OutputRegDic, OutputRegCbox1.Text);
                    action = Utils.GetDicValue(ActionDic, OutputActionCbox1.Text);
                    condition = Utils.GetDicValue(ConditionDic, ConditionCbox1.Text);
                    int int_threshold = 0;
                    try
                    {
                        // The threshold is scaled to hundredths and truncated toward zero, so
                        // "25.567" becomes 2556 and "-3.219" becomes -321; text that
                        // Convert.ToDecimal rejects, or a product too large for int, lands in the
                        // catch.
                        int_threshold = (int)Math.Truncate(Convert.ToDecimal(Param1Tbox1.Text) * 100);
                    }
                    catch
                    {
                        // The catch reports the range warning matching the input register; for any
                        // other register it falls through with int_threshold still 0, none of the
                        // scaling branches below match, and the threshold bytes stay zero.
                        if (input_reg == 0x50)
                        {
                            EventbusHelper.LogMsg(new LogMsgItem(Common.Warn_Condition_Temperature_Range, MsgType.Warn));
                            return;
                        }
                        else if (input_reg == 0x58 || input_reg == 0x59)
                        {
                            EventbusHelper.LogMsg(new LogMsgItem(Common.Warn_Condition_Voltage_Range, MsgType.Warn));
                            return;
                        }
                        else if (input_reg == 0x60 || input_reg == 0x61)
                        {
                            EventbusHelper.LogMsg(new LogMsgItem(Common.Warn_Condition_Electric_Range, MsgType.Warn));
                            return;
                        }
                    }
                    // The temperature threshold must lie within -100.00 to 200.00 and is offset by
                    // 10000 so it is never negative. For example, 25.5 gives 2550 + 10000 = 12550,
                    // and -100 gives 0.
                    if (input_reg == 0x50)
                    {
                        if (int_threshold > 200 * 100 || int_threshold < -100 * 100)
                        {
                            EventbusHelper.LogMsg(new LogMsgItem(Common.Warn_Condition_Temperature_Range, MsgType.Warn));
                            return;
                        }
                        thresholod_byte = Utils.intToBytes(10000 + int_threshold, 2);
                    }
                    else if (input_reg == 0x58 || input_reg == 0x59)
                    {
                        // The voltage threshold must lie within 0.00 to 10.00 and is sent in
                        // thousandths: 5 becomes 500 and then 5000, and the maximum 10 becomes
                        // 10000.
                        if (int_threshold > 10 * 100 || int_threshold < 0)
                        {
                            EventbusHelper.LogMsg(new LogMsgItem(Common.Warn_Condition_Voltage_Range, MsgType.Warn));
                            return;
                        }
                        thresholod_byte = Utils.intToBytes(int_threshold * 10, 2);
                    }
                    else if (input_reg == 0x60 || input_reg == 0x61)
                    {
                        // The Electric threshold must lie within 0.00 to 20.00 and uses the same
                        // factor of ten: 20 becomes 2000 and then 20000, the largest value sent.
                        if (int_threshold > 20 * 100 || int_threshold < 0)
                        {
                            EventbusHelper.LogMsg(new LogMsgItem(Common.Warn_Condition_Electric_Range, MsgType.Warn));
                            return;
                        }
                        thresholod_byte = Utils.intToBytes(int_threshold * 10, 2);
                    }
                    // The tail holds the two threshold bytes first and two zero parameter bytes
                    // after them.
                    param_byte = new byte[2];//第五个启动参数不使用
                    Array.Copy(thresholod_byte, 0, tail, 0, thresholod_byte.Length);
                    Array.Copy(param_byte, 0, tail, thresholod_byte.Length, param_byte.Length);
                }
                else if (conditionType == 255)
                {
                    if (String.IsNullOrEmpty(OutputRegCbox1.Text))
                    {
                        EventbusHelper.LogMsg(new LogMsgItem(Common.Warn_Condition_Output_Reg, MsgType.Warn));
                        return;
                    }
                    if (String.IsNullOrEmpty(OutputActionCbox1.Text))
                    {
                        EventbusHelper.LogMsg(new LogMsgItem(Common.Warn_Condition_Output_Action, MsgType.Warn));
                        return;
                    }
                    // Type 255 takes its input register from ButtonDic; InputRegCbox1 is not
                    // checked for emptiness here as it is for types 3 and 4. The tail is all
                    // zeros.
                    input_reg = Utils.GetDicValue(ButtonDic, InputRegCbox1.Text);
                    output_reg = Utils.GetDicValue(OutputRegDic, OutputRegCbox1.Text);
                    action = Utils.GetDicValue(ActionDic, OutputActionCbox1.Text);
                    condition = Utils.GetDicValue(ConditionDic, ConditionCbox1.Text);
                    tail = new byte[4];
                }
                else if (conditionType == 5)
                {
                    //5：工作时间累计达到设定值后动作
                    if (String.IsNullOrEmpty(OutputRegCbox1.Text))
                    {
                        EventbusHelper.LogMsg(new LogMsgItem(Common.Warn_Condition_Output_Reg, MsgType.Warn));
                        return;
                    }
                    if (String.IsNullOrEmpty(OutputActionCbox1.Text))
                    {
                        EventbusHelper.LogMsg(new LogMsgItem(Common.Warn_Condition_Output_Action, MsgType.Warn));
                        return;
                    }
                    // Type 5 ignores the input register combo and always sends 0x68; the tail is
                    // the timestamp built from the picked date and the picked time of day,
                    // including seconds.
                    input_reg = 0x68;
                    output_reg = Utils.GetDicValue(OutputRegDic, OutputRegCbox1.Text);
                    action = Utils.GetDicValue(ActionDic, OutputActionCbox1.Text);
                    condition = Utils.GetDicValue(ConditionDic, ConditionCbox1.Text);
                    tail = Utils.intTo4Bytes(Utils.GetTimeStamp(new DateTime(DatePicker1.Year, DatePicker1.Month, DatePicker1.Day,
                        TimePicker1.Value.Hour, TimePicker1.Value.Minute, TimePicker1.Value.Second)));
                }
                else if (conditionType == 6)
                {
                    //6：没有运转时间达到设定值后动作
                    if (GetWeekCount(WeekCbox1) == 0)
                    {
                        EventbusHelper.LogMsg(new LogMsgItem(Common.Warn_Condition_Week, MsgType.Warn));
                        return;
                    }
                    if (String.IsNullOrEmpty(OutputRegCbox1.Text))
                    {
                        EventbusHelper.LogMsg(new LogMsgItem(Common.Warn_Condition_Output_Reg, MsgType.Warn));
                        return;
                    }
                    if (String.IsNullOrEmpty(OutputActionCbox1.Text))
                    {
                        EventbusHelper.LogMsg(new LogMsgItem(Common.Warn_Condition_Output_Action, MsgType.Warn));
                        return;
                    }
                    // Type 6 always sends input register 0x6B and requires at least one day to be
                    // counted in WeekCbox1.
                    input_reg = 0x6B;
                    output_reg = Utils.GetDicValue(OutputRegDic, OutputRegCbox1.Text);
                    action = Utils.GetDicValue(ActionDic, OutputActionCbox1.Text); ;
                    condition = Utils.GetDicValue(ConditionDic, ConditionCbox1.Text);
                    // Hour, minute and second are written as hex digits, so each decimal digit
                    // occupies one nibble. For example, hour 14 becomes "0x14", which parses to
                    // 0x14 (decimal 20), and minute 9 becomes 0x09.
                    byte hour = (byte)Convert.ToInt32("0x" + TimePicker1.Value.Hour, 16);
                    byte minute = (byte)Convert.ToInt32("0x" + TimePicker1.Value.Minute, 16);
                    byte second = (byte)Convert.ToInt32("0x" + TimePicker1.Value.Second, 16);
                    // The tail order is hour, minute, second, then the week byte from
                    // BuildWeekByte.
                    byte week_value = BuildWeekByte(WeekCbox1);
                    tail = new byte[] { hour, minute, second, week_value };
                }
                else if (conditionType == 7)
                {
                    // Types 7 and 8 both send input register 0x6C and put Param1 in the first two
                    // tail bytes; they differ only in the last two tail bytes.
                    if (String.IsNullOrEmpty(OutputRegCbox1.Text))
                    {
                        EventbusHelper.LogMsg(new LogMsgItem(Common.Warn_Condition_Output_Reg, MsgType.Warn));
                        return;
                    }
                    if (String.IsNullOrEmpty(OutputActionCbox1.Text))
                    {
                        EventbusHelper.LogMsg(new LogMsgItem(Common.Warn_Condition_Output_Action, MsgType.Warn));
                        return;
                    }
                    if (String.IsNullOrEmpty(Param1Tbox1.Text))
                    {
                        EventbusHelper.LogMsg(new LogMsgItem(Common.Warn_Condition_Param1, MsgType.Warn));
                        return;
                    }
                    int int_param1 = 0;
                    try
                    {
                        // Param1 must be a whole number from 1 to 65535 so it fits the two
                        // threshold bytes. Text such as "1.5" or "abc" makes Convert.ToInt32
                        // throw, and the catch then logs the same range warning as an out-of-range
                        // value.
                        int_param1 = Convert.ToInt32(Param1Tbox1.Text);
                        if (int_param1 > 65535 || int_param1 < 1)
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

                    input_reg = 0x6C;
                    output_reg = Utils.GetDicValue(OutputRegDic, OutputRegCbox1.Text);
                    action = Utils.GetDicValue(ActionDic, OutputActionCbox1.Text); ;
                    condition = Utils.GetDicValue(ConditionDic, ConditionCbox1.Text);

                    // The hour and minute use the same hex-digit encoding as type 6 and fill the
                    // last two tail bytes; seconds are not sent for type 7.
                    byte hour = (byte)Convert.ToInt32("0x" + TimePicker1.Value.Hour, 16);
                    byte minute = (byte)Convert.ToInt32("0x" + TimePicker1.Value.Minute, 16);

                    thresholod_byte = Utils.intToBytes(int_param1, 2);
                    param_byte = new byte[] { hour, minute };
                    Array.Copy(thresholod_byte, 0, tail, 0, thresholod_byte.Length);
                    Array.Copy(param_byte, 0, tail, thresholod_byte.Length, param_byte.Length);
                }
                else if (conditionType == 8)
                {
                    if (String.IsNullOrEmpty(OutputRegCbox1.Text))
                    {
                        EventbusHelper.LogMsg(new LogMsgItem(Common.Warn_Condition_Output_Reg, MsgType.Warn));
                        return;
                    }
                    if (String.IsNullOrEmpty(OutputActionCbox1.Text))
                    {
                        EventbusHelper.LogMsg(new LogMsgItem(Common.Warn_Condition_Output_Action, MsgType.Warn));
                        return;
                    }
                    if (String.IsNullOrEmpty(Param1Tbox1.Text))
                    {
                        EventbusHelper.LogMsg(new LogMsgItem(Common.Warn_Condition_Param1, MsgType.Warn));
                        return;
                    }
                    int int_param1 = 0;
                    try
                    {
                        int_param1 = Convert.ToInt32(Param1Tbox1.Text);
                        if (int_param1 > 65535 || int_param1 < 1)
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

                    input_reg = 0x6C;
                    output_reg = Utils.GetDicValue(OutputRegDic, OutputRegCbox1.Text);
                    action = Utils.GetDicValue(ActionDic, OutputActionCbox1.Text); ;
                    condition = Utils.GetDicValue(ConditionDic, ConditionCbox1.Text);
                    thresholod_byte = Utils.intToBytes(int_param1, 2);
                    // Type 8 fills the last two tail bytes with 0xFF 0xFF where type 7 puts a time
                    // of day.
                    param_byte = new byte[] { 0xFF, 0xFF };
                    Array.Copy(thresholod_byte, 0, tail, 0, thresholod_byte.Length);
                    Array.Copy(param_byte, 0, tail, thresholod_byte.Length, param_byte.Length);
                }


                // Frame layout: bytes 0–5 hold the prefix, byte 6 the input register, byte 7 the
                // output register, byte 8 the action, byte 9 the condition, and bytes 10–13 the
                // tail.
                byte[] data = new byte[14];
                Array.Copy(start_byte, 0, data, 0, start_byte.Length);
                // The tail starts at offset 6 + 4 = 10, right after the four single-byte fields
                // written next.
                Array.Copy(tail, 0, data, start_byte.Length + 4, tail.Length);
                // A null input register becomes 0 here, while the other three fields are cast
                // directly; each value is truncated to its low byte.
                data[6] = (byte)(input_reg ?? 0);
                data[7] = (byte)output_reg;
                data[8] = (byte)action;
                data[9] = (byte)condition;
                // The frame is sent only once every check for the chosen type has passed.
                EventbusHelper.SendEventbusData(data);
            }
            else
            {
                //不启动
                EventbusHelper.SendEventbusData(new byte[] { 0x10, 0x00, 0x8E, 0x00, 0x04, 0x08, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00 });
            }
        }
    }
}
