/*
 * Builds and publishes the command for the fourth linkage rule row of the condition tab from that
 * row's checkbox, combo boxes, parameter text box, date/time pickers and week selector. When the
 * row is enabled, the selected condition picks a branch that validates its own inputs, maps combo
 * texts to codes through the view's shared dictionaries and packs up to four parameter bytes. The
 * results go into a 14-byte frame: a fixed six-byte prefix, four one-byte codes, then the four
 * parameter bytes. That frame is handed to EventbusHelper.SendEventbusData. Any failed check logs
 * a warning through EventbusHelper.LogMsg and returns without sending, and a disabled row sends
 * the prefix followed by eight zero bytes.
 */
using System;
using System.Windows.Forms;
using Common.tool;
using FenreVik.EventBus;
using FenreVik.model;
using FenreVik.tool;
using FenreVik.LangResx;
using HpEventBus;

namespace FenreVik.views.tabPage
{
    public partial class ConditionView : UserControl, IEventHandler<ModbusRevData>, ViewInterface
    {
        /// <summary>
        /// 开关4指令
        /// </summary>
        private void SendCmd4()
        {
            //开关打开生成指令  
            if (EnCheckBox4.Checked)
            {
                //联动条件
                int? Condition = Common.tool.Utils.GetDicValue(ConditionDic, ConditionCbox4.Text);
                // The condition text must map to a code in ConditionDic before anything is built,
                // so an empty or unknown selection stops here with a warning.
                if (Condition == null)
                {
                    EventbusHelper.LogMsg(new model.LogMsgItem(LangResx.Common.Warn_Condition_Select, MsgType.Warn));
                    return;
                }

                // The six leading bytes are the same for every frame this method sends, including
                // the all-zero frame of the disabled branch, and its last byte equals the eight
                // bytes that follow it.
                byte[] InitArr = new byte[] { 0x10, 0x00, 0x9A, 0x00, 0x04, 0x08 };

                ////输入寄存器类型
                int? InputRegType = 0;

                ////输出寄存器类型
                int? OutputRegType = 0;

                ////输出寄存器动作
                int? OutputAction = 1;

                ////联动条件
                int? ConditionType = 0;

                //联动参数
                byte[] param1 = new byte[2];
                //联动条件参数2
                byte[] param2 = new byte[2];
                //联动条件参数
                byte[] paramArr = new byte[4];

                // Each branch below overwrites the defaults above. A condition code not matched by
                // any case falls to default and is sent with input 0, output 0, action 1,
                // condition 0 and zero parameters.
                switch (Condition)
                {
                    case (int)ConditionEnum.DO正向跟随DI:
                    case (int)ConditionEnum.DO反向跟随DI:
                        #region DO跟随DI

                        #region 参数校验
                        if (String.IsNullOrEmpty(OutputRegCbox4.Text))
                        {
                            EventbusHelper.LogMsg(new model.LogMsgItem(LangResx.Common.Warn_Condition_Output_Reg, MsgType.Warn));
                            return;
                        }
                        #endregion

                        // Only the output register is checked in this branch. An input lookup that
                        // gives null is sent as 0 further down, and OutputAction is never read
                        // from the combo box here, so it keeps its default of 1.
                        InputRegType = Common.tool.Utils.GetDicValue(InputRegDic1, InputRegCbox4.Text);
                        OutputRegType = Common.tool.Utils.GetDicValue(OutputRegDic, OutputRegCbox4.Text);
                        ConditionType = Common.tool.Utils.GetDicValue(ConditionDic, ConditionCbox4.Text);
                        // DO-follows-DI rules carry no threshold, so all four parameter bytes
                        // are sent as zero.
                        param1 = new byte[2];
                        param2 = new byte[2];
                        paramArr = new byte[4];
                        #endregion

                        break;
                    case (int)ConditionEnum.大于或等于阈值:
                    case (int)ConditionEnum.小于或等于阈值:
                        #region 阈值

                        #region 参数校验
                        if (String.IsNullOrEmpty(Param1Tbox4.Text))
                        {
                            EventbusHelper.LogMsg(new model.LogMsgItem(LangResx.Common.Warn_Condition_Threshold_Empty, MsgType.Warn));
                            return;
                        }

                        // The emptiness check comes first so that an empty box gets its own
                        // message instead of the format message.
                        if(!InputUtil.IsDecimal(Param1Tbox4.Text))
                        {
                            EventbusHelper.LogMsg(new model.LogMsgItem(LangResx.Common.Warn_Condition_Threshold_Format, MsgType.Warn));
                            return;
                        }

                        if (String.IsNullOrEmpty(InputRegCbox4.Text))
                        {
                            EventbusHelper.LogMsg(new model.LogMsgItem(LangResx.Common.Warn_Condition_Input_Reg, MsgType.Warn));
                            return;
                        }

                        if (String.IsNullOrEmpty(OutputRegCbox4.Text))
                        {
                            EventbusHelper.LogMsg(new model.LogMsgItem(LangResx.Common.Warn_Condition_Output_Reg, MsgType.Warn));
                            return;
                        }

                        if (String.IsNullOrEmpty(OutputActionCbox4.Text))
                        {
                            EventbusHelper.LogMsg(new model.LogMsgItem(LangResx.Common.Warn_Condition_Output_Action, MsgType.Warn));
                            return;
                        }
                        #endregion

                        // Threshold rules look up the input type in InputRegDic3, not InputRegDic1
                        // or ButtonDic, so the same combo text can map to a different code
                        // depending on the condition chosen.
                        InputRegType = Common.tool.Utils.GetDicValue(InputRegDic3, InputRegCbox4.Text);
                        OutputRegType = Common.tool.Utils.GetDicValue(OutputRegDic, OutputRegCbox4.Text);
                        OutputAction = Common.tool.Utils.GetDicValue(ActionDic, OutputActionCbox4.Text);
                        ConditionType = Common.tool.Utils.GetDicValue(ConditionDic, ConditionCbox4.Text);

                        // The threshold is kept as hundredths: the value is multiplied by 100 and
                        // truncated toward zero, so "25.5" becomes 2550 and "-12.345" becomes
                        // -1234.
                        int param2Decimal = 0;
                        try
                        {
                            // The cast from decimal to int throws OverflowException when the
                            // scaled value leaves the int range, for example "30000000" gives
                            // 3,000,000,000.
                            param2Decimal = (int)Math.Truncate(Convert.ToDecimal(Param1Tbox4.Text) * 100);
                        }
                        catch
                        {
                            // The catch reports the range message that matches the input type. For
                            // an input type outside these three, the error is swallowed,
                            // param2Decimal stays 0 and no branch below sets param2, so the
                            // threshold bytes stay zero.
                            if (InputRegType == (int)ConditionCbox3InputRegEnum.温度)
                            {
                                EventbusHelper.LogMsg(new model.LogMsgItem(LangResx.Common.Warn_Condition_Temperature_Range, MsgType.Warn));
                                return;
                            }
                            else if (InputRegType == (int)ConditionCbox3InputRegEnum.电压 || InputRegType == (int)ConditionCbox3InputRegEnum.电压2)
                            {
                                EventbusHelper.LogMsg(new model.LogMsgItem(LangResx.Common.Warn_Condition_Voltage_Range, MsgType.Warn));
                                return;
                            }
                            else if (InputRegType == (int)ConditionCbox3InputRegEnum.电流 || InputRegType == (int)ConditionCbox3InputRegEnum.电流2)
                            {
                                EventbusHelper.LogMsg(new model.LogMsgItem(LangResx.Common.Warn_Condition_Electric_Range, MsgType.Warn));
                                return;
                            }
                        }

                        // Temperature accepts -100.00 to 200.00, which is -10000 to 20000 in
                        // hundredths. It is shifted by 10000 so the sent value is never negative:
                        // -100.00 is sent as 0, 25.50 as 12550, and 200.00 as 30000.
                        if (InputRegType == (int)ConditionCbox3InputRegEnum.温度)
                        {
                            if (param2Decimal > 20000 || param2Decimal < -10000)
                            {
                                EventbusHelper.LogMsg(new model.LogMsgItem(LangResx.Common.Warn_Condition_Temperature_Range, MsgType.Warn));
                                return;
                            }
                            else param2 = Common.tool.Utils.intToBytes(10000 + param2Decimal, 2);
                        }
                        else if (InputRegType == (int)ConditionCbox3InputRegEnum.电压 || InputRegType == (int)ConditionCbox3InputRegEnum.电压2)
                        {
                            // Voltage accepts 0 to 10.00 and is sent in thousandths, so 5.25
                            // becomes 525 and then 5250.
                            if (param2Decimal > 1000 || param2Decimal < 0)
                            {
                                EventbusHelper.LogMsg(new model.LogMsgItem(LangResx.Common.Warn_Condition_Voltage_Range, MsgType.Warn));
                                return;
                            }
                            else param2 = Common.tool.Utils.intToBytes(param2Decimal * 10, 2);
                        }
                        else if (InputRegType == (int)ConditionCbox3InputRegEnum.电流 || InputRegType == (int)ConditionCbox3InputRegEnum.电流2)
                        {
                            // Current accepts 0 to 20.00 and is sent in thousandths, so 12.3
                            // becomes 1230 and then 12300, with a maximum of 20000.
                            if (param2Decimal > 2000 || param2Decimal < 0)
                            {
                                EventbusHelper.LogMsg(new model.LogMsgItem(LangResx.Common.Warn_Condition_Electric_Range, MsgType.Warn));
                                return;
                            }
                            else param2 = Common.tool.Utils.intToBytes(param2Decimal * 10, 2);
                        }

                        // The second word of a threshold rule is always zero.
                        param1 = new byte[2];

                        // Threshold rules put the threshold first and the zero word second. This
                        // is the opposite of the timer branches, which put the duration first.
                        Array.Copy(param2, 0, paramArr, 0, param2.Length);
                        Array.Copy(param1, 0, paramArr, param2.Length, param1.Length);

                        #endregion

                        break;
                    case (int)ConditionEnum.按键:
                        #region 按键

                        #region 参数校验
                        if (String.IsNullOrEmpty(OutputRegCbox4.Text))
                        {
                            EventbusHelper.LogMsg(new model.LogMsgItem(LangResx.Common.Warn_Condition_Output_Reg, MsgType.Warn));
                            return;
                        }

                        if (String.IsNullOrEmpty(OutputActionCbox4.Text))
                        {
                            EventbusHelper.LogMsg(new model.LogMsgItem(LangResx.Common.Warn_Condition_Output_Action, MsgType.Warn));
                            return;
                        }
                        #endregion

                        // Button rules take the input code from ButtonDic and send no parameters.
                        // InputRegCbox4 is not checked for emptiness, and a null lookup is sent as
                        // 0.
                        InputRegType = Common.tool.Utils.GetDicValue(ButtonDic, InputRegCbox4.Text);
                        OutputRegType = Common.tool.Utils.GetDicValue(OutputRegDic, OutputRegCbox4.Text);
                        OutputAction = Common.tool.Utils.GetDicValue(ActionDic, OutputActionCbox4.Text);
                        ConditionType = Common.tool.Utils.GetDicValue(ConditionDic, ConditionCbox4.Text);
                        paramArr = new byte[4];                

                        #endregion

                        break;
                    case (int)ConditionEnum.定点任务单次执行:
                        #region 定点任务(单次执行)

                        #region 参数校验
                        if (String.IsNullOrEmpty(OutputRegCbox4.Text) )
                        {
                            EventbusHelper.LogMsg(new model.LogMsgItem(LangResx.Common.Warn_Condition_Output_Reg, MsgType.Warn));
                            return;
                        }


                        if (String.IsNullOrEmpty(OutputActionCbox4.Text) )
                        {
                            EventbusHelper.LogMsg(new model.LogMsgItem(LangResx.Common.Warn_Condition_Output_Action, MsgType.Warn));
                            return;
                        }
                        #endregion

                        // A one-shot task has no input register to choose, so a fixed code from
                        // ConditionCbox3InputRegEnum fills the input byte.
                        InputRegType = (int)ConditionCbox3InputRegEnum.DTU重启;
                        OutputRegType = Common.tool.Utils.GetDicValue(OutputRegDic, OutputRegCbox4.Text);
                        OutputAction = Common.tool.Utils.GetDicValue(ActionDic, OutputActionCbox4.Text);
                        ConditionType = Common.tool.Utils.GetDicValue(ConditionDic, ConditionCbox4.Text);


                        // The date comes from DatePicker4 and the time, down to the second, from
                        // TimePicker4. They are combined into one DateTime, converted to a
                        // timestamp and packed into the four parameter bytes.
                        paramArr = Common.tool.Utils.intTo4Bytes(Common.tool.Utils.GetTimeStamp(new DateTime(DatePicker4.Year, DatePicker4.Month, DatePicker4.Day, TimePicker4.Value.Hour,
                            TimePicker4.Value.Minute, TimePicker4.Value.Second)));

                        #endregion

                        break;
                    case (int)ConditionEnum.定点任务循环执行:
                        #region 周期

                        #region 参数校验
                        // A repeating weekly task needs at least one weekday selected, so a zero
                        // count from GetWeekCount stops the method.
                        if (GetWeekCount(WeekCbox4) == 0)
                        {
                            EventbusHelper.LogMsg(new model.LogMsgItem(LangResx.Common.Warn_Condition_Week, MsgType.Warn));
                            return;
                        }

                        if (String.IsNullOrEmpty(OutputRegCbox4.Text) )
                        {
                            EventbusHelper.LogMsg(new model.LogMsgItem(LangResx.Common.Warn_Condition_Output_Reg, MsgType.Warn));
                            return;
                        }


                        if (String.IsNullOrEmpty(OutputActionCbox4.Text))
                        {
                            EventbusHelper.LogMsg(new model.LogMsgItem(LangResx.Common.Warn_Condition_Output_Action, MsgType.Warn));
                            return;
                        }
                        #endregion

                        InputRegType = (int)ConditionCbox3InputRegEnum.周期;
                        OutputRegType = Common.tool.Utils.GetDicValue(OutputRegDic, OutputRegCbox4.Text);
                        OutputAction = Common.tool.Utils.GetDicValue(ActionDic, OutputActionCbox4.Text);
                        ConditionType = Common.tool.Utils.GetDicValue(ConditionDic, ConditionCbox4.Text);

                        // Each decimal time part is written with a "0x" prefix and parsed as hex,
                        // so its digits land in the two nibbles: hour 23 becomes 0x23 (35), and
                        // minute 5 becomes 0x05. All parts are at most 59, so they fit in a byte.
                        byte hour = (byte)(Convert.ToInt32("0x" + TimePicker4.Value.Hour, 16));
                        byte minute = (byte)(Convert.ToInt32("0x" + TimePicker4.Value.Minute, 16));
                        byte second = (byte)(Convert.ToInt32("0x" + TimePicker4.Value.Second, 16));
                        // The weekday selection is packed into one byte by BuildWeekByte. Together
                        // with the three time bytes, it fills exactly the four parameter bytes.
                        byte week = BuildWeekByte(WeekCbox4);

                        paramArr = new byte[]
                        {
                        hour,
                        minute,
                        second,
                        week,
                        };
                        #endregion

                        break;
                    case (int)ConditionEnum.周期任务定时执行:
                        #region 定时开关时间

                        #region 参数校验
                        if (String.IsNullOrEmpty(OutputRegCbox4.Text) )
                        {
                            EventbusHelper.LogMsg(new model.LogMsgItem(LangResx.Common.Warn_Condition_Output_Reg, MsgType.Warn));
                            return;
                        }

                        if (String.IsNullOrEmpty(OutputActionCbox4.Text) )
                        {
                            EventbusHelper.LogMsg(new model.LogMsgItem(LangResx.Common.Warn_Condition_Output_Action, MsgType.Warn));
                            return;
                        }

                        if (String.IsNullOrEmpty(Param1Tbox4.Text) )
                        {
                            EventbusHelper.LogMsg(new model.LogMsgItem(LangResx.Common.Warn_Condition_Param1, MsgType.Warn));
                            return;
                        }

                        // The duration must be a whole number from 1 to 65535 so that it fits the
                        // two bytes it is packed into. Text such as "1.5" or "abc" throws in
                        // Convert.ToInt32, and the catch reports it with the same range message.
                        int minute1 = 0;
                        try
                        {
                            minute1 = Convert.ToInt32(Param1Tbox4.Text);
                            if(minute1 > 65535 || minute1 < 1)
                            {
                                EventbusHelper.LogMsg(new model.LogMsgItem(LangResx.Common.Warn_Condition_Param1_Range, MsgType.Warn));
                                return;
                            }
                            
                        }
                        catch
                        {
                            EventbusHelper.LogMsg(new model.LogMsgItem(LangResx.Common.Warn_Condition_Param1_Range, MsgType.Warn));
                            return;
                        }
                        #endregion

                        // Both timer conditions send the same input code. Only ConditionType and
                        // the last two parameter bytes tell them apart.
                        InputRegType = (int)ConditionCbox3InputRegEnum.定时器;
                        OutputRegType = Common.tool.Utils.GetDicValue(OutputRegDic, OutputRegCbox4.Text);
                        OutputAction = Common.tool.Utils.GetDicValue(ActionDic, OutputActionCbox4.Text);
                        ConditionType = Common.tool.Utils.GetDicValue(ConditionDic, ConditionCbox4.Text);

                        //定时器时长
                        param1 = Common.tool.Utils.intToBytes(minute1, 2);
                        // The start hour and minute use the same digits-as-hex packing as the
                        // weekly task, so 08:30 becomes 0x08, 0x30. Seconds are not sent.
                        byte hour1 = (byte)(Convert.ToInt32("0x" + TimePicker4.Value.Hour, 16));
                        byte minute2 = (byte)(Convert.ToInt32("0x" + TimePicker4.Value.Minute, 16));
                        param2 = new byte[] { hour1, minute2 };

                        // The frame carries the duration in bytes 0 and 1 and the start hour and
                        // minute in bytes 2 and 3 of the parameters.
                        Array.Copy(param1, 0, paramArr, 0, param1.Length);
                        Array.Copy(param2, 0, paramArr, param1.Length, param2.Length);

                        #endregion

                        break;
                    case (int)ConditionEnum.周期任务立即执行:
                        #region 倒计时

                        #region 参数校验
                        if (String.IsNullOrEmpty(OutputRegCbox4.Text) )
                        {
                            EventbusHelper.LogMsg(new model.LogMsgItem(LangResx.Common.Warn_Condition_Output_Reg, MsgType.Warn));
                            return;
                        }

                        if (String.IsNullOrEmpty(OutputActionCbox4.Text) )
                        {
                            EventbusHelper.LogMsg(new model.LogMsgItem(LangResx.Common.Warn_Condition_Output_Action, MsgType.Warn));
                            return;
                        }

                        if (String.IsNullOrEmpty(Param1Tbox4.Text) )
                        {
                            EventbusHelper.LogMsg(new model.LogMsgItem(LangResx.Common.Warn_Condition_Param1, MsgType.Warn));
                            return;
                        }

                        // The countdown duration is checked exactly like the timed variant above:
                        // a whole number from 1 to 65535, with parse failures reported as range
                        // errors.
                        int minute3 = 0;
                        try
                        {
                            minute3 = Convert.ToInt32(Param1Tbox4.Text);
                            if (minute3 > 65535 || minute3 < 1)
                            {
                                EventbusHelper.LogMsg(new model.LogMsgItem(LangResx.Common.Warn_Condition_Param1_Range, MsgType.Warn));
                                return;
                            }

                        }
                        catch
                        {
                            EventbusHelper.LogMsg(new model.LogMsgItem(LangResx.Common.Warn_Condition_Param1_Range, MsgType.Warn));
                            return;
                        }
                        #endregion

                        InputRegType = (int)ConditionCbox3InputRegEnum.定时器;
                        OutputRegType = Common.tool.Utils.GetDicValue(OutputRegDic, OutputRegCbox4.Text);
                        OutputAction = Common.tool.Utils.GetDicValue(ActionDic, OutputActionCbox4.Text);
                        ConditionType = Common.tool.Utils.GetDicValue(ConditionDic, ConditionCbox4.Text);

                        //定时器时长
                        param1 = Common.tool.Utils.intToBytes(minute3, 2);
                        // The immediate variant has no start time. Its time slot is filled with
                        // 0xFF 0xFF instead of an hour and minute.
                        param2 = new byte[] { 0xff, 0xff };

                        Array.Copy(param1, 0, paramArr, 0, param1.Length);
                        Array.Copy(param2, 0, paramArr, param1.Length, param2.Length);

                        #endregion

                        break;
                    // An unmatched condition sends the frame built from the defaults declared
                    // before the switch.
                    default: break;
                }

                // The frame is the six-byte prefix, four single-byte codes at indexes 6 to 9, and
                // the four parameter bytes at indexes 10 to 13.
                byte[] sendB = new byte[14];
                Array.Copy(InitArr, 0, sendB, 0, InitArr.Length);
                // The parameters are copied at offset 10 (prefix length plus four), which leaves
                // room for the four codes. A paramArr longer than four bytes would make Array.Copy
                // throw ArgumentException.
                Array.Copy(paramArr, 0, sendB, InitArr.Length + 4, paramArr.Length);
                // A null input code is sent as 0. This covers lookups in the DO-follows-DI and
                // button branches that find nothing.
                sendB[6] = (byte)(InputRegType == null ? 0 : InputRegType);
                // The output, action and condition casts are made without a null check. Each must
                // hold a value by now, or the cast from int? throws InvalidOperationException.
                sendB[7] = (byte)OutputRegType;
                sendB[8] = (byte)OutputAction;
                sendB[9] = (byte)ConditionType;

                // The frame is only published here, after every check in the chosen branch has
                // passed.
                EventbusHelper.SendEventbusData(sendB);
            }
            else
            {
                // A disabled row sends the same prefix with all eight following bytes zero. So its
                // action byte is 0, unlike the default-case frame, which sends 1.
                EventbusHelper.SendEventbusData(new byte[] { 0x10, 0x00, 0x9A, 0x00, 0x04, 0x08, 0x00, 0x00, 0x00,
                0x00, 0x00, 0x00, 0x00, 0x00 });
            }
        }
    }
}
