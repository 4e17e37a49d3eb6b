/*
 * Builds and publishes the 14-byte register-write frame for condition slot 7 of the condition tab,
 * reading that slot's checkbox, combo boxes, text box and date and time pickers. The selected
 * condition code picks a branch. Each branch checks only the inputs that condition uses, turns
 * combo texts into numbers through the control's lookup dictionaries, and fills the four data
 * bytes. The first failed check logs a warning through EventbusHelper.LogMsg and returns without
 * sending. A finished frame goes out through EventbusHelper.SendEventbusData, and a disabled slot
 * sends the same header followed by eight zero bytes.
 */
using Common.tool;
using FenreVik.EventBus;
using FenreVik.model;
using FenreVik.tool;
using HpEventBus;
using System;
using System.Windows.Forms;

namespace FenreVik.views.tabPage
{
  public partial class ConditionView : UserControl, IEventHandler<ModbusRevData>, IEventHandler, ViewInterface
  {
    /// <summary>
    /// Frame layout: bytes 0-5 are the header, byte 6 is the input register code, byte 7 the output
    /// register code, byte 8 the action code, byte 9 the condition code, and bytes 10-13 the
    /// condition data.
    /// </summary>
    private void SendCmd7()
    {
      // An unchecked slot skips all validation and falls through to the all-zero payload send at
      // the end.
      if (this.EnCheckBox7.Checked)
      {
        // GetDicValue yields null when the combo text has no entry, and that is reported as no
        // condition selected.
        int? conditionValue = Utils.GetDicValue<int>(this.ConditionDic, this.ConditionCbox7.Text);
        if (!conditionValue.HasValue)
        {
          EventbusHelper.LogMsg(new LogMsgItem(LangResx.Common.Warn_Condition_Select, MsgType.Warn));
          return;
        }
        // The header follows the Modbus write-multiple-registers layout: function 16, start
        // address 0x00A6, 4 registers, then 8 data bytes, which makes 14 bytes in total.
        byte[] header = new byte[6] { 16, 0, 166, 0, 4, 8 };
        // These defaults stay in place for any branch that does not overwrite them, and for a
        // condition code outside the handled set: input 0, output 0, action 1, condition 0, and
        // four zero data bytes.
        int? inputReg = 0;
        int? outputReg = 0;
        int? action = 1;
        int? conditionCode = 0;
        byte[] paramBytes = new byte[2];
        byte[] extraBytes = new byte[2];
        byte[] dataBytes = new byte[4];
        int condition = conditionValue.Value;
        // Conditions 1 and 2 send no data bytes and never read the action combo, so action stays
        // 1. Their input code comes from InputRegDic1, and an empty input combo is not rejected; a
        // failed lookup becomes 0 through the null fallback at the end.
        if (condition == 1 || condition == 2)
        {
          if (string.IsNullOrEmpty(this.OutputRegCbox7.Text))
          {
            EventbusHelper.LogMsg(new LogMsgItem(LangResx.Common.Warn_Condition_Output_Reg, MsgType.Warn));
            return;
          }
          inputReg = Utils.GetDicValue<int>(this.InputRegDic1, this.InputRegCbox7.Text);
          outputReg = Utils.GetDicValue<int>(this.OutputRegDic, this.OutputRegCbox7.Text);
          conditionCode = Utils.GetDicValue<int>(this.ConditionDic, this.ConditionCbox7.Text);
          paramBytes = new byte[2];
          extraBytes = new byte[2];
          dataBytes = new byte[4];
        }
        else if (condition == 3 || condition == 4)
        {
          // Threshold conditions check, in order, that the text is present and decimal and that
          // the input, output and action combos are filled. The first failure stops the send.
          if (string.IsNullOrEmpty(this.Param1Tbox7.Text))
          {
            EventbusHelper.LogMsg(new LogMsgItem(LangResx.Common.Warn_Condition_Threshold_Empty, MsgType.Warn));
            return;
          }
          if (!InputUtil.IsDecimal(this.Param1Tbox7.Text))
          {
            EventbusHelper.LogMsg(new LogMsgItem(LangResx.Common.Warn_Condition_Threshold_Format, MsgType.Warn));
            return;
          }
          if (string.IsNullOrEmpty(this.InputRegCbox7.Text))
          {
            EventbusHelper.LogMsg(new LogMsgItem(LangResx.Common.Warn_Condition_Input_Reg, MsgType.Warn));
            return;
          }
          if (string.IsNullOrEmpty(this.OutputRegCbox7.Text))
          {
            EventbusHelper.LogMsg(new LogMsgItem(LangResx.Common.Warn_Condition_Output_Reg, MsgType.Warn));
            return;
          }
          if (string.IsNullOrEmpty(this.OutputActionCbox7.Text))
          {
            EventbusHelper.LogMsg(new LogMsgItem(LangResx.Common.Warn_Condition_Output_Action, MsgType.Warn));
            return;
          }
          // Here the input code is looked up in InputRegDic3 rather than InputRegDic1.
          inputReg = Utils.GetDicValue<int>(this.InputRegDic3, this.InputRegCbox7.Text);
          outputReg = Utils.GetDicValue<int>(this.OutputRegDic, this.OutputRegCbox7.Text);
          action = Utils.GetDicValue<int>(this.ActionDic, this.OutputActionCbox7.Text);
          conditionCode = Utils.GetDicValue<int>(this.ConditionDic, this.ConditionCbox7.Text);
          // The input register code picks the allowed range and the encoding of the threshold.
          bool isTemperature = inputReg == 80;
          bool isVoltage = inputReg == 88 || inputReg == 89;
          bool isElectric = inputReg == 96 || inputReg == 97;
          int threshold = 0;
          try
          {
            // The threshold is kept in hundredths and truncated toward zero: "25.567" gives 2556
            // and "-3.999" gives -399.
            threshold = (int) Math.Truncate(Convert.ToDecimal(this.Param1Tbox7.Text) * 100M);
          }
          catch
          {
            // A value too large for int lands here, and the warning matches the input kind. For
            // any other input code the catch falls through with threshold still 0.
            if (isTemperature)
            {
              EventbusHelper.LogMsg(new LogMsgItem(LangResx.Common.Warn_Condition_Temperature_Range, MsgType.Warn));
              return;
            }
            if (isVoltage)
            {
              EventbusHelper.LogMsg(new LogMsgItem(LangResx.Common.Warn_Condition_Voltage_Range, MsgType.Warn));
              return;
            }
            if (isElectric)
            {
              EventbusHelper.LogMsg(new LogMsgItem(LangResx.Common.Warn_Condition_Electric_Range, MsgType.Warn));
              return;
            }
          }
          if (isTemperature)
          {
            // Temperature accepts -100.00 to 200.00 and is sent with an offset of 10000, so the
            // encoded value is never negative: 25.5 gives 2550, sent as 12550, and -100 is sent as
            // 0.
            if (threshold > 20000 || threshold < -10000)
            {
              EventbusHelper.LogMsg(new LogMsgItem(LangResx.Common.Warn_Condition_Temperature_Range, MsgType.Warn));
              return;
            }
            paramBytes = Utils.intToBytes(10000 + threshold, 2);
          }
          else if (isVoltage)
          {
            // Inputs 88 and 89 accept 0.00 to 10.00 and are sent as threshold times 10: 3.3 gives
            // 330, sent as 3300.
            if (threshold > 1000 || threshold < 0)
            {
              EventbusHelper.LogMsg(new LogMsgItem(LangResx.Common.Warn_Condition_Voltage_Range, MsgType.Warn));
              return;
            }
            paramBytes = Utils.intToBytes(threshold * 10, 2);
          }
          else if (isElectric)
          {
            // Inputs 96 and 97 accept 0.00 to 20.00, also sent as threshold times 10: 12.5 gives
            // 1250, sent as 12500.
            if (threshold > 2000 || threshold < 0)
            {
              EventbusHelper.LogMsg(new LogMsgItem(LangResx.Common.Warn_Condition_Electric_Range, MsgType.Warn));
              return;
            }
            paramBytes = Utils.intToBytes(threshold * 10, 2);
          }
          // For any other input code paramBytes stays two zero bytes. Data bytes 0-1 carry the
          // encoded threshold and bytes 2-3 stay zero.
          extraBytes = new byte[2];
          Array.Copy(paramBytes, 0, dataBytes, 0, paramBytes.Length);
          Array.Copy(extraBytes, 0, dataBytes, paramBytes.Length, extraBytes.Length);
        }
        else if (condition == byte.MaxValue)
        {
          // Condition 255 takes its input code from ButtonDic using the input combo text, without
          // rejecting an empty combo, and sends four zero data bytes.
          if (string.IsNullOrEmpty(this.OutputRegCbox7.Text))
          {
            EventbusHelper.LogMsg(new LogMsgItem(LangResx.Common.Warn_Condition_Output_Reg, MsgType.Warn));
            return;
          }
          if (string.IsNullOrEmpty(this.OutputActionCbox7.Text))
          {
            EventbusHelper.LogMsg(new LogMsgItem(LangResx.Common.Warn_Condition_Output_Action, MsgType.Warn));
            return;
          }
          inputReg = Utils.GetDicValue<int>(this.ButtonDic, this.InputRegCbox7.Text);
          outputReg = Utils.GetDicValue<int>(this.OutputRegDic, this.OutputRegCbox7.Text);
          action = Utils.GetDicValue<int>(this.ActionDic, this.OutputActionCbox7.Text);
          conditionCode = Utils.GetDicValue<int>(this.ConditionDic, this.ConditionCbox7.Text);
          dataBytes = new byte[4];
        }
        else if (condition == 5)
        {
          if (string.IsNullOrEmpty(this.OutputRegCbox7.Text))
          {
            EventbusHelper.LogMsg(new LogMsgItem(LangResx.Common.Warn_Condition_Output_Reg, MsgType.Warn));
            return;
          }
          if (string.IsNullOrEmpty(this.OutputActionCbox7.Text))
          {
            EventbusHelper.LogMsg(new LogMsgItem(LangResx.Common.Warn_Condition_Output_Action, MsgType.Warn));
            return;
          }
          // Condition 5 uses the fixed input code 104 and needs only the output and action combos.
          inputReg = 104;
          outputReg = Utils.GetDicValue<int>(this.OutputRegDic, this.OutputRegCbox7.Text);
          action = Utils.GetDicValue<int>(this.ActionDic, this.OutputActionCbox7.Text);
          conditionCode = Utils.GetDicValue<int>(this.ConditionDic, this.ConditionCbox7.Text);
          // The date from DatePicker7 and the time of day from TimePicker7 are joined, turned into
          // a timestamp by GetTimeStamp, and packed into the four data bytes by intTo4Bytes.
          dataBytes = Utils.intTo4Bytes(Utils.GetTimeStamp(new DateTime(this.DatePicker7.Year, this.DatePicker7.Month, this.DatePicker7.Day, this.TimePicker7.Value.Hour, this.TimePicker7.Value.Minute, this.TimePicker7.Value.Second)));
        }
        else if (condition == 6)
        {
          // The weekly condition needs at least one day ticked in WeekCbox7, as counted by
          // GetWeekCount.
          if (this.GetWeekCount(this.WeekCbox7) == 0)
          {
            EventbusHelper.LogMsg(new LogMsgItem(LangResx.Common.Warn_Condition_Week, MsgType.Warn));
            return;
          }
          if (string.IsNullOrEmpty(this.OutputRegCbox7.Text))
          {
            EventbusHelper.LogMsg(new LogMsgItem(LangResx.Common.Warn_Condition_Output_Reg, MsgType.Warn));
            return;
          }
          if (string.IsNullOrEmpty(this.OutputActionCbox7.Text))
          {
            EventbusHelper.LogMsg(new LogMsgItem(LangResx.Common.Warn_Condition_Output_Action, MsgType.Warn));
            return;
          }
          // The weekly condition uses the fixed input code 107.
          inputReg = 107;
          outputReg = Utils.GetDicValue<int>(this.OutputRegDic, this.OutputRegCbox7.Text);
          action = Utils.GetDicValue<int>(this.ActionDic, this.OutputActionCbox7.Text);
          conditionCode = Utils.GetDicValue<int>(this.ConditionDic, this.ConditionCbox7.Text);
          // Each time field is sent as its decimal digits read as hex: hour 23 becomes "0x23",
          // which parses in base 16 to 35 (0x23), and 9 becomes 0x09. The largest value, 59, gives
          // 0x59, which still fits a byte.
          byte hour = (byte) Convert.ToInt32("0x" + this.TimePicker7.Value.Hour, 16);
          byte minute = (byte) Convert.ToInt32("0x" + this.TimePicker7.Value.Minute, 16);
          byte second = (byte) Convert.ToInt32("0x" + this.TimePicker7.Value.Second, 16);
          // The fourth data byte is the day mask built by BuildWeekByte from the same combo.
          byte week = this.BuildWeekByte(this.WeekCbox7);
          dataBytes = new byte[4]
          {
            hour,
            minute,
            second,
            week
          };
        }
        else if (condition == 7)
        {
          if (string.IsNullOrEmpty(this.OutputRegCbox7.Text))
          {
            EventbusHelper.LogMsg(new LogMsgItem(LangResx.Common.Warn_Condition_Output_Reg, MsgType.Warn));
            return;
          }
          if (string.IsNullOrEmpty(this.OutputActionCbox7.Text))
          {
            EventbusHelper.LogMsg(new LogMsgItem(LangResx.Common.Warn_Condition_Output_Action, MsgType.Warn));
            return;
          }
          if (string.IsNullOrEmpty(this.Param1Tbox7.Text))
          {
            EventbusHelper.LogMsg(new LogMsgItem(LangResx.Common.Warn_Condition_Param1, MsgType.Warn));
            return;
          }
          // The count must parse as an integer from 1 to 65535 so it fits two data bytes.
          // Non-integer text or int overflow lands in the catch with the same range warning.
          int val = 0;
          try
          {
            val = Convert.ToInt32(this.Param1Tbox7.Text);
            if (val > ushort.MaxValue || val < 1)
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
          // Conditions 7 and 8 share input code 108 and differ only in data bytes 2-3.
          inputReg = 108;
          outputReg = Utils.GetDicValue<int>(this.OutputRegDic, this.OutputRegCbox7.Text);
          action = Utils.GetDicValue<int>(this.ActionDic, this.OutputActionCbox7.Text);
          conditionCode = Utils.GetDicValue<int>(this.ConditionDic, this.ConditionCbox7.Text);
          byte hour = (byte) Convert.ToInt32("0x" + this.TimePicker7.Value.Hour, 16);
          byte minute = (byte) Convert.ToInt32("0x" + this.TimePicker7.Value.Minute, 16);
          paramBytes = Utils.intToBytes(val, 2);
          extraBytes = new byte[2]
          {
            hour,
            minute
          };
          // Data bytes 0-1 carry the count and bytes 2-3 carry the hour and minute. For 14:05 with
          // count 300, bytes 10-13 are intToBytes(300, 2) followed by 0x14, 0x05.
          Array.Copy(paramBytes, 0, dataBytes, 0, paramBytes.Length);
          Array.Copy(extraBytes, 0, dataBytes, paramBytes.Length, extraBytes.Length);
        }
        else if (condition == 8)
        {
          if (string.IsNullOrEmpty(this.OutputRegCbox7.Text))
          {
            EventbusHelper.LogMsg(new LogMsgItem(LangResx.Common.Warn_Condition_Output_Reg, MsgType.Warn));
            return;
          }
          if (string.IsNullOrEmpty(this.OutputActionCbox7.Text))
          {
            EventbusHelper.LogMsg(new LogMsgItem(LangResx.Common.Warn_Condition_Output_Action, MsgType.Warn));
            return;
          }
          if (string.IsNullOrEmpty(this.Param1Tbox7.Text))
          {
            EventbusHelper.LogMsg(new LogMsgItem(LangResx.Common.Warn_Condition_Param1, MsgType.Warn));
            return;
          }
          int val = 0;
          try
          {
            val = Convert.ToInt32(this.Param1Tbox7.Text);
            if (val > ushort.MaxValue || val < 1)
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
          outputReg = Utils.GetDicValue<int>(this.OutputRegDic, this.OutputRegCbox7.Text);
          action = Utils.GetDicValue<int>(this.ActionDic, this.OutputActionCbox7.Text);
          conditionCode = Utils.GetDicValue<int>(this.ConditionDic, this.ConditionCbox7.Text);
          paramBytes = Utils.intToBytes(val, 2);
          // 0xFF in both bytes takes the place of the hour and minute that condition 7 sends.
          extraBytes = new byte[2]
          {
            byte.MaxValue,
            byte.MaxValue
          };
          Array.Copy(paramBytes, 0, dataBytes, 0, paramBytes.Length);
          Array.Copy(extraBytes, 0, dataBytes, paramBytes.Length, extraBytes.Length);
        }
        // The header fills bytes 0-5, and the data goes to bytes 10-13: the header length of 6
        // plus the four code bytes.
        byte[] cmd = new byte[14];
        Array.Copy(header, 0, cmd, 0, header.Length);
        Array.Copy(dataBytes, 0, cmd, header.Length + 4, dataBytes.Length);
        // Each code is cast to byte, which keeps only its low 8 bits. Only inputReg has a null
        // fallback, so outputReg, action and conditionCode must hold values whenever a branch has
        // looked them up.
        cmd[6] = (byte) (inputReg ?? 0);
        cmd[7] = (byte) outputReg.Value;
        cmd[8] = (byte) action.Value;
        cmd[9] = (byte) conditionCode.Value;
        EventbusHelper.SendEventbusData(cmd);
        return;
      }
      // For a disabled slot the frame is the same header with all eight data bytes zero.
      EventbusHelper.SendEventbusData(new byte[14]
      {
        16,
        0,
        166,
        0,
        4,
        8,
        0,
        0,
        0,
        0,
        0,
        0,
        0,
        0
      });
    }
  }
}
