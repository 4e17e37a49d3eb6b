/*
 * Fills the eight rule slots of ConditionView from device replies that the event bus delivers.
 * HandleEvent queues one delegate on the UI thread. Inside it, the request bytes in CmdData choose
 * the slot, and the reply bytes in ModbusData supply the input, output, action, rule type and
 * type-specific values. Every slot block runs in the same order: detach the type combo's change
 * handler, select the type, switch the layout and enable or disable it, fill the fields for that
 * type, then re-attach the handler. All slots share the lookup tables ConditionDic, InputRegDic1,
 * InputRegDic3, ButtonDic, OutputRegDic and ActionDic, and a request that matches no slot changes
 * nothing.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Common.tool;
using HpEventBus;
using FenreVik.EventBus;
using FenreVik.tool;
using Newtonsoft.Json.Linq;

namespace FenreVik.views.tabPage
{
    public partial class ConditionView : UserControl, IEventHandler<ModbusRevData>, ViewInterface
    {
        /// <summary>
        /// Runs whenever the event bus delivers a device reply. BeginInvoke queues the update for
        /// the UI thread and returns without waiting, so controls are only touched on the thread
        /// that owns them. The control's window handle must already exist when it is called.
        /// </summary>
        public void HandleEvent(ModbusRevData eventData)
        {
            //在主线程执行更新数据
            this.BeginInvoke(new Utils.UpdateDelegate(() =>
            {
                // The reply carries the input selector in byte 0, the target output in byte 1, the
                // action in byte 2 and the rule type in byte 3. Bytes from 4 on depend on the
                // type. Types 5, 6 and 7 index up to byte 7, so their replies need at least 8
                // bytes.
                var revData = eventData.ModbusData; //返回的数据字节
                // The reply carries no slot number, so the request bytes in cmdData are the only
                // way to tell which of the eight slot blocks below these reply bytes belong to.
                var cmdData = eventData.CmdData; //查询的命令数据字节
                // An empty command cannot be matched to a rule slot, so the reply is ignored
                // before any byte is read.
                if (cmdData.Length <= 0)
                {
                    // This return leaves only the queued delegate, because HandleEvent has already
                    // gone back to the event bus. A request whose first byte is 0x00 must also
                    // have a second byte, because each test below then reads cmdData[1].
                    return;
                }

                // The second command byte picks which of the eight rule slots the reply is for.
                // The slots are 4 apart: slot n uses 0x8E + 4*(n-1), so slot 3 is 0x8E + 8 = 0x96
                // and slot 8 is 0xAA.
                if (cmdData[0] == 0x00 && cmdData[1] == 0x8E)
                {
                    // Bytes 0 to 3 are read before the handler is detached. A reply shorter than 4
                    // bytes therefore throws IndexOutOfRangeException here, while the handler is
                    // still attached and before any control has changed.
                    int ps1 = revData[0];
                    int ps2 = revData[1];
                    int ps3 = revData[2];
                    // Each byte widens to an int from 0 to 255, so the button type 255 is the
                    // largest code a reply can carry. The codes tested below match the
                    // ConditionEnum values.
                    int cond = revData[3];
                    // The handler is detached so that selecting the type from device data is not
                    // treated as a user change. Every path must reach the re-attach at the end of
                    // this block, or later user changes to this combo go unhandled.
                    ConditionCbox1.SelectedIndexChanged -= ConditionCbox1_SelectedIndexChanged;
                    // The combo must be set before SwitchView1, because SwitchView1 reads the
                    // combo's Text to choose the layout.
                    Utils.SetComboboxDefFromDic(ConditionCbox1, ConditionDic, cond, -1);
                    // The layout is switched first so the controls for this type are in place
                    // before their values are filled below.
                    SwitchView1(ConditionCbox1.Text);
                    // Type 0 means the rule is off. Any other value enables the rule's controls,
                    // including a type that no branch below handles.
                    if (cond == 0)
                    {
                        // The second chain below has no branch for type 0, so the slot's input,
                        // output, action, parameter and time fields keep whatever an earlier reply
                        // or the user left in them. They are now shown disabled.
                        EnCheckBox1.Checked = false;
                        EnableView1(false);
                    }
                    else
                    {
                        // Setting Checked raises CheckedChanged when the value actually changes.
                        // Only the type combo's handler is detached in this block, so any handlers
                        // on this checkbox, or on the other combos set below, still run.
                        EnCheckBox1.Checked = true;
                        EnableView1(true);
                    }

                    // Types 1 and 2 set only the input and output. The action combo keeps whatever
                    // it showed before.
                    if (cond == 1 || cond == 2)
                    {
                        // The follow types look the input code up in InputRegDic1, not
                        // InputRegDic3 or ButtonDic, and they never use ps3. They read only bytes
                        // 0 to 3, so a 4-byte reply is enough.
                        Utils.SetComboboxDefFromDic(InputRegCbox1, InputRegDic1, ps1);
                        Utils.SetComboboxDefFromDic(OutputRegCbox1, OutputRegDic, ps2);
                        // Both parameter boxes are emptied so numbers left by a threshold or
                        // periodic rule do not stay on screen for a type that has no parameters.
                        Param1Tbox1.Text = ""; //清空列表
                        Param2Tbox1.Text = ""; //清空列表
                    }
                    else if (cond == 3 || cond == 4)
                    {
                        // Threshold types read their input list from InputRegDic3, not
                        // InputRegDic1. The threshold is the 2-byte value at bytes 4–5, and how it
                        // is scaled depends on ps1.
                        Utils.SetComboboxDefFromDic(InputRegCbox1, InputRegDic3, ps1); //设置第一个输入
                        Utils.SetComboboxDefFromDic(OutputRegCbox1, OutputRegDic, ps2); //设置目标输入
                        // Every handled type sends ps2 through OutputRegDic. The threshold, button
                        // and timed types also send ps3 through ActionDic.
                        Utils.SetComboboxDefFromDic(OutputActionCbox1, ActionDic, ps3); //设置输出控制方式

                        // Here the raw value is offset by 10000 and then divided by 100, so raws
                        // below 10000 show as negative. For example, 12500 shows as 25 and 9000
                        // shows as -10. ToString uses the current culture, so the decimal
                        // separator follows the machine's locale.
                        if (ps1 == 0x50)
                        {
                            // 0x50 is 80, the value of 温度 in ConditionCbox3InputRegEnum. The later
                            // tests 0x58/0x59 and 0x60/0x61 are 88/89 and 96/97 in that enum.
                            Param1Tbox1.Text =
                                ((Utils.bytes2Int(revData.Skip(4).Take(2).ToArray()) - 10000) / 100.0).ToString() ?? "";
                        }
                        else if (ps1 == 0x58 || ps1 == 0x59)
                        {
                            // Here the raw value is divided by 1000 as a float. For example, 12345
                            // shows as 12.345.
                            Param1Tbox1.Text =
                                (Utils.bytes2Int(revData.Skip(4).Take(2).ToArray()) / 1000.0f).ToString() ?? "";
                        }
                        else if (ps1 == 0x60 || ps1 == 0x61)
                        {
                            // Same scaling as the branch above. Any other ps1 leaves Param1Tbox1
                            // holding its previous text.
                            Param1Tbox1.Text =
                                (Utils.bytes2Int(revData.Skip(4).Take(2).ToArray()) / 1000.0f).ToString() ?? "";
                        }

                        // The second box is cleared even when ps1 matched none of the three
                        // scalings, so in that case only Param1Tbox1 keeps its old text.
                        Param2Tbox1.Text = ""; //清空列表
                    }
                    else if (cond == 255)
                    {
                        // Type 255 takes its input from the button list, and no parameters apply
                        // to it.
                        Utils.SetComboboxDefFromDic(InputRegCbox1, ButtonDic, ps1); //设置第一个输入
                        Utils.SetComboboxDefFromDic(OutputRegCbox1, OutputRegDic, ps2); //设置目标输入
                        Utils.SetComboboxDefFromDic(OutputActionCbox1, ActionDic, ps3); //设置输出控制方式

                        // The button type reads nothing from byte 4 on, so both boxes are emptied
                        // and a 4-byte reply is enough for it.
                        Param1Tbox1.Text = ""; //清空列表
                        Param2Tbox1.Text = ""; //清空列表
                    }
                    else if (cond == 5)
                    {
                        // Type 5 sets no input combo and leaves both parameter boxes as they were,
                        // so text from a previously shown type stays in them.
                        Utils.SetComboboxDefFromDic(OutputRegCbox1, OutputRegDic, ps2); //设置目标输入
                        Utils.SetComboboxDefFromDic(OutputActionCbox1, ActionDic, ps3); //设置输出控制方式

                        // Bytes 4–7 form one 4-byte value that GetDateTime turns into a timestamp.
                        // The same DateTime goes to both pickers.
                        var date = Utils.GetDateTime(Utils.bytes4ToInt(revData.Skip(4).Take(4).ToArray()));
                        // DateTimePicker.Value throws ArgumentOutOfRangeException when the value
                        // lies outside the picker's MinDate to MaxDate range. An exception
                        // anywhere in this block leaves the type combo's handler detached, and it
                        // is raised on the UI thread rather than in HandleEvent's caller.
                        DatePicker1.Value = date;
                        TimePicker1.Value = date;
                    }
                    else if (cond == 6)
                    {
                        // Type 6 fills only TimePicker1 and WeekCbox1 from the reply. DatePicker1
                        // and both parameter boxes keep their earlier contents.
                        Utils.SetComboboxDefFromDic(OutputRegCbox1, OutputRegDic, ps2); //设置目标输入
                        Utils.SetComboboxDefFromDic(OutputActionCbox1, ActionDic, ps3); //设置输出控制方式
                        // Bytes 4, 5 and 6 give the hour, minute and second. They must fall in
                        // 0–23, 0–59 and 0–59, or the DateTime constructor throws
                        // ArgumentOutOfRangeException.
                        var h = Convert.ToInt32(Utils.GetByteStr(revData[4]));
                        var m = Convert.ToInt32(Utils.GetByteStr(revData[5]));
                        var s = Convert.ToInt32(Utils.GetByteStr(revData[6]));
                        // Only the time of day matters here. Today's date just fills the DateTime
                        // so the picker accepts it.
                        var time = DateTime.Now;
                        // For example, if bytes 4 to 6 yield 8, 30 and 0, the picker shows
                        // 08:30:00 on today's date. Convert.ToInt32 throws FormatException if
                        // GetByteStr returns text that is not a whole number.
                        var date = new DateTime(time.Year, time.Month, time.Day, h, m, s);
                        TimePicker1.Value = date;
                        // Byte 7 holds the weekday selection, which ParseWeekByte applies to the
                        // week combo.
                        ParseWeekByte(revData[7], WeekCbox1);
                    }
                    else if (cond == 7)
                    {
                        Utils.SetComboboxDefFromDic(OutputRegCbox1, OutputRegDic, ps2); //设置目标输入
                        Utils.SetComboboxDefFromDic(OutputActionCbox1, ActionDic, ps3); //设置输出控制方式

                        // For type 7, bytes 4–5 carry the parameter, so the hour and minute move
                        // to bytes 6 and 7. The hour must be 0–23 and the minute 0–59, or the
                        // constructor throws.
                        var h = Convert.ToInt32(Utils.GetByteStr(revData[6]));
                        var m = Convert.ToInt32(Utils.GetByteStr(revData[7]));
                        var time = DateTime.Now;
                        // The reply has no seconds for this type, so the current second is used.
                        var date = new DateTime(time.Year, time.Month, time.Day, h, m, time.Second);
                        // For example, hour 6 and minute 15 read when the clock's second is 42
                        // give 06:15:42, so two identical replies can show different seconds.
                        TimePicker1.Value = date;
                        // Unlike types 3 and 4, the 2-byte value here is shown unscaled. For
                        // example, a raw 300 shows as 300.
                        Param1Tbox1.Text =
                            (Utils.bytes2Int(revData.Skip(4).Take(2).ToArray()).ToString()) ?? ""; //设置高电平停留时间
                        // Type 7 uses only the first parameter box. DatePicker1 and the input
                        // combo are left as they were.
                        Param2Tbox1.Text = ""; //清空列表
                    }
                    else if (cond == 8)
                    {
                        // Type 8 touches neither picker nor the input combo, so TimePicker1 and
                        // DatePicker1 keep whatever an earlier reply set. It reads nothing past
                        // byte 5, so a 6-byte reply covers it.
                        Utils.SetComboboxDefFromDic(OutputRegCbox1, OutputRegDic, ps2); //设置目标输入
                        Utils.SetComboboxDefFromDic(OutputActionCbox1, ActionDic, ps3); //设置输出控制方式

                        // Type 8 has no time fields, only the unscaled 2-byte parameter at bytes
                        // 4–5.
                        Param1Tbox1.Text =
                            (Utils.bytes2Int(revData.Skip(4).Take(2).ToArray()).ToString()) ?? ""; //设置高电平停留时间
                        Param2Tbox1.Text = ""; //清空列表
                    }

                    // Re-attaches the handler removed at the start of this slot, so user changes
                    // are handled again.
                    ConditionCbox1.SelectedIndexChanged += ConditionCbox1_SelectedIndexChanged;
                }
                else if (cmdData[0] == 0x00 && cmdData[1] == 0x92)
                {
                    // Slot 2 uses the same byte layout and type branches as slot 1.
                    int ps1 = revData[0];
                    // The request byte for this slot is 0x92, which is 0x8E + 4.
                    int ps2 = revData[1];
                    int ps3 = revData[2];
                    int cond = revData[3];
                    // The handler is detached while the type is set from device data, and
                    // re-attached at the end of this block.
                    ConditionCbox2.SelectedIndexChanged -= ConditionCbox2_SelectedIndexChanged;
                    // If cond is not a key of ConditionDic, what ConditionCbox2 shows depends on
                    // SetComboboxDefFromDic. SwitchView2 then follows that text rather than cond.
                    Utils.SetComboboxDefFromDic(ConditionCbox2, ConditionDic, cond, -1);
                    // This must run after the combo is set, because it reads the combo's Text.
                    SwitchView2(ConditionCbox2.Text);
                    if (cond == 0)
                    {
                        EnCheckBox2.Checked = false;
                        // EnableView2 runs after SwitchView2, so it acts on the layout just chosen
                        // for this type.
                        EnableView2(false);
                    }
                    else
                    {
                        EnCheckBox2.Checked = true;
                        EnableView2(true);
                    }

                    // Types 1 and 2 leave the action combo unchanged.
                    if (cond == 1 || cond == 2)
                    {
                        Utils.SetComboboxDefFromDic(InputRegCbox2, InputRegDic1, ps1);
                        Utils.SetComboboxDefFromDic(OutputRegCbox2, OutputRegDic, ps2);
                        Param1Tbox2.Text = ""; //清空列表
                        Param2Tbox2.Text = ""; //清空列表
                    }
                    else if (cond == 3 || cond == 4)
                    {
                        Utils.SetComboboxDefFromDic(InputRegCbox2, InputRegDic3, ps1); //设置第一个输入
                        Utils.SetComboboxDefFromDic(OutputRegCbox2, OutputRegDic, ps2); //设置目标输入
                        Utils.SetComboboxDefFromDic(OutputActionCbox2, ActionDic, ps3); //设置输出控制方式

                        // Offset encoding: the value is (raw - 10000) / 100, so 12500 shows as 25
                        // and 9000 shows as -10.
                        if (ps1 == 0x50)
                        {
                            // For example, a raw 10050 gives 50 / 100.0 and shows as 0.5, and a
                            // raw 0 shows as -100.
                            Param1Tbox2.Text =
                                ((Utils.bytes2Int(revData.Skip(4).Take(2).ToArray()) - 10000) / 100.0).ToString() ?? "";
                        }
                        else if (ps1 == 0x58 || ps1 == 0x59)
                        {
                            // Integer division by 10 happens before the division by 100.0, so the
                            // last raw digit is dropped. For example, 12345 becomes 1234 and then
                            // shows as 12.34.
                            Param1Tbox2.Text =
                                (Utils.bytes2Int(revData.Skip(4).Take(2).ToArray()) / 10 / 100.0).ToString() ?? "";
                        }
                        else if (ps1 == 0x60 || ps1 == 0x61)
                        {
                            // Same scaling as the branch above. Any other ps1 leaves Param1Tbox2
                            // unchanged.
                            Param1Tbox2.Text =
                                (Utils.bytes2Int(revData.Skip(4).Take(2).ToArray()) / 10 / 100.0).ToString() ?? "";
                        }

                        // In both divided branches above, raws 0 to 9 show as 0, because dividing
                        // by 10 first leaves nothing for the division by 100.0.
                        Param2Tbox2.Text = ""; //清空列表
                    }
                    else if (cond == 255)
                    {
                        // Here ps1 goes to ButtonDic, so the same byte value that names an input
                        // register for types 1 to 4 names a button for type 255.
                        Utils.SetComboboxDefFromDic(InputRegCbox2, ButtonDic, ps1); //设置第一个输入
                        Utils.SetComboboxDefFromDic(OutputRegCbox2, OutputRegDic, ps2); //设置目标输入
                        Utils.SetComboboxDefFromDic(OutputActionCbox2, ActionDic, ps3); //设置输出控制方式

                        Param1Tbox2.Text = ""; //清空列表
                        Param2Tbox2.Text = ""; //清空列表
                    }
                    else if (cond == 5)
                    {
                        // Unlike type 6, type 5 takes its date part from the reply, so DatePicker2
                        // and TimePicker2 both show the one decoded timestamp.
                        Utils.SetComboboxDefFromDic(OutputRegCbox2, OutputRegDic, ps2); //设置目标输入
                        Utils.SetComboboxDefFromDic(OutputActionCbox2, ActionDic, ps3); //设置输出控制方式

                        // Bytes 4–7 form one 4-byte timestamp, and the same value feeds both the
                        // date and time pickers.
                        var date = Utils.GetDateTime(Utils.bytes4ToInt(revData.Skip(4).Take(4).ToArray()));
                        // Skip and Take do not throw on a short reply. With fewer than 8 bytes,
                        // bytes4ToInt simply receives a shorter array.
                        DatePicker2.Value = date;
                        TimePicker2.Value = date;
                    }
                    else if (cond == 6)
                    {
                        Utils.SetComboboxDefFromDic(OutputRegCbox2, OutputRegDic, ps2); //设置目标输入
                        Utils.SetComboboxDefFromDic(OutputActionCbox2, ActionDic, ps3); //设置输出控制方式

                        // In this slot the weekday byte is applied before the time is built. Byte
                        // 7 holds the weekday selection.
                        ParseWeekByte(revData[7], WeekCbox2);
                        // The hour, minute and second must be in range, or the DateTime
                        // constructor throws.
                        var h = Convert.ToInt32(Utils.GetByteStr(revData[4]));
                        var m = Convert.ToInt32(Utils.GetByteStr(revData[5]));
                        var s = Convert.ToInt32(Utils.GetByteStr(revData[6]));
                        var time = DateTime.Now;
                        // WeekCbox2 was already updated above, so it keeps the reply's weekday
                        // even if this constructor throws on an out-of-range hour, minute or
                        // second.
                        var date = new DateTime(time.Year, time.Month, time.Day, h, m, s);
                        TimePicker2.Value = date;
                    }
                    else if (cond == 7)
                    {
                        Utils.SetComboboxDefFromDic(OutputRegCbox2, OutputRegDic, ps2); //设置目标输入
                        Utils.SetComboboxDefFromDic(OutputActionCbox2, ActionDic, ps3); //设置输出控制方式

                        // Type 7 keeps its hour and minute in bytes 6–7 and its parameter in bytes
                        // 4–5. The seconds come from the current time.
                        var h = Convert.ToInt32(Utils.GetByteStr(revData[6]));
                        var m = Convert.ToInt32(Utils.GetByteStr(revData[7]));
                        var time = DateTime.Now;
                        var date = new DateTime(time.Year, time.Month, time.Day, h, m, time.Second);
                        TimePicker2.Value = date;
                        Param1Tbox2.Text =
                            (Utils.bytes2Int(revData.Skip(4).Take(2).ToArray()).ToString()) ?? ""; //设置高电平停留时间
                        Param2Tbox2.Text = ""; //清空列表
                    }
                    else if (cond == 8)
                    {
                        Utils.SetComboboxDefFromDic(OutputRegCbox2, OutputRegDic, ps2); //设置目标输入
                        Utils.SetComboboxDefFromDic(OutputActionCbox2, ActionDic, ps3); //设置输出控制方式

                        Param1Tbox2.Text =
                            (Utils.bytes2Int(revData.Skip(4).Take(2).ToArray()).ToString()) ?? ""; //设置高电平停留时间
                        Param2Tbox2.Text = ""; //清空列表
                    }

                    // Detaching with -= and re-attaching with += keeps exactly one subscription.
                    // Removing a handler that is not attached does nothing, but adding one twice
                    // would make ConditionCbox2_SelectedIndexChanged run twice for each user
                    // change.
                    ConditionCbox2.SelectedIndexChanged += ConditionCbox2_SelectedIndexChanged;
                }
                else if (cmdData[0] == 0x00 && cmdData[1] == 0x96)
                {
                    // Slot 3 has the same layout as slot 1. Only the control suffix and the
                    // command byte 0x96 differ.
                    int ps1 = revData[0];
                    int ps2 = revData[1];
                    int ps3 = revData[2];
                    int cond = revData[3];
                    // Detached here and re-attached at the end of this block.
                    ConditionCbox3.SelectedIndexChanged -= ConditionCbox3_SelectedIndexChanged;
                    Utils.SetComboboxDefFromDic(ConditionCbox3, ConditionDic, cond, -1);
                    // SwitchView3 receives the combo's text, so the display strings in
                    // ConditionDic and the strings SwitchView3 expects must stay in step for the
                    // right layout to appear.
                    SwitchView3(ConditionCbox3.Text);
                    if (cond == 0)
                    {
                        EnCheckBox3.Checked = false;
                        // A disabled slot keeps its type, layout and field values. Only
                        // EnCheckBox3 and the enabled state show that the rule is off.
                        EnableView3(false);
                    }
                    else
                    {
                        EnCheckBox3.Checked = true;
                        EnableView3(true);
                    }

                    if (cond == 1 || cond == 2)
                    {
                        Utils.SetComboboxDefFromDic(InputRegCbox3, InputRegDic1, ps1);
                        Utils.SetComboboxDefFromDic(OutputRegCbox3, OutputRegDic, ps2);
                        Param1Tbox3.Text = ""; //清空列表
                        Param2Tbox3.Text = ""; //清空列表
                    }
                    else if (cond == 3 || cond == 4)
                    {
                        Utils.SetComboboxDefFromDic(InputRegCbox3, InputRegDic3, ps1); //设置第一个输入
                        Utils.SetComboboxDefFromDic(OutputRegCbox3, OutputRegDic, ps2); //设置目标输入
                        Utils.SetComboboxDefFromDic(OutputActionCbox3, ActionDic, ps3); //设置输出控制方式

                        if (ps1 == 0x50)
                        {
                            // For example, a raw 7500 gives -2500 / 100.0 and shows as -25, and a
                            // raw 10000 shows as 0.
                            Param1Tbox3.Text =
                                ((Utils.bytes2Int(revData.Skip(4).Take(2).ToArray()) - 10000) / 100.0).ToString() ?? "";
                        }
                        else if (ps1 == 0x58 || ps1 == 0x59)
                        {
                            // The integer division by 10 drops the last raw digit, so 12345 shows
                            // as 12.34.
                            Param1Tbox3.Text =
                                (Utils.bytes2Int(revData.Skip(4).Take(2).ToArray()) / 10 / 100.0).ToString() ?? "";
                        }
                        else if (ps1 == 0x60 || ps1 == 0x61)
                        {
                            // For example, a raw 50000 becomes 5000 after dividing by 10 and shows
                            // as 50. This branch and the one above give the same text for the same
                            // raw.
                            Param1Tbox3.Text =
                                (Utils.bytes2Int(revData.Skip(4).Take(2).ToArray()) / 10 / 100.0).ToString() ?? "";
                        }

                        Param2Tbox3.Text = ""; //清空列表
                    }
                    else if (cond == 255)
                    {
                        Utils.SetComboboxDefFromDic(InputRegCbox3, ButtonDic, ps1); //设置第一个输入
                        Utils.SetComboboxDefFromDic(OutputRegCbox3, OutputRegDic, ps2); //设置目标输入
                        Utils.SetComboboxDefFromDic(OutputActionCbox3, ActionDic, ps3); //设置输出控制方式

                        Param1Tbox3.Text = ""; //清空列表
                        Param2Tbox3.Text = ""; //清空列表
                    }
                    else if (cond == 5)
                    {
                        Utils.SetComboboxDefFromDic(OutputRegCbox3, OutputRegDic, ps2); //设置目标输入
                        Utils.SetComboboxDefFromDic(OutputActionCbox3, ActionDic, ps3); //设置输出控制方式

                        // GetDateTime turns the 4-byte integer into the DateTime that both pickers
                        // show. The output and action combos are set first, so they change even if
                        // this conversion throws.
                        var date = Utils.GetDateTime(Utils.bytes4ToInt(revData.Skip(4).Take(4).ToArray()));
                        DatePicker3.Value = date;
                        TimePicker3.Value = date;
                    }
                    else if (cond == 6)
                    {
                        Utils.SetComboboxDefFromDic(OutputRegCbox3, OutputRegDic, ps2); //设置目标输入
                        Utils.SetComboboxDefFromDic(OutputActionCbox3, ActionDic, ps3); //设置输出控制方式

                        // Byte 7 holds the weekday selection. Bytes 4–6 hold the hour, minute and
                        // second.
                        ParseWeekByte(revData[7], WeekCbox3);
                        var h = Convert.ToInt32(Utils.GetByteStr(revData[4]));
                        var m = Convert.ToInt32(Utils.GetByteStr(revData[5]));
                        var s = Convert.ToInt32(Utils.GetByteStr(revData[6]));
                        var time = DateTime.Now;
                        // For example, bytes 4 to 6 yielding 23, 59 and 59 give 23:59:59 today,
                        // while a parsed hour of 24 makes the constructor throw.
                        var date = new DateTime(time.Year, time.Month, time.Day, h, m, s);
                        TimePicker3.Value = date;
                    }
                    else if (cond == 7)
                    {
                        Utils.SetComboboxDefFromDic(OutputRegCbox3, OutputRegDic, ps2); //设置目标输入
                        Utils.SetComboboxDefFromDic(OutputActionCbox3, ActionDic, ps3); //设置输出控制方式

                        // The hour and minute come from bytes 6–7 and the seconds from now. Bytes
                        // 4–5 go to the parameter box.
                        var h = Convert.ToInt32(Utils.GetByteStr(revData[6]));
                        var m = Convert.ToInt32(Utils.GetByteStr(revData[7]));
                        var time = DateTime.Now;
                        // Only TimePicker3 receives this value, so DatePicker3 keeps its earlier
                        // date for type 7.
                        var date = new DateTime(time.Year, time.Month, time.Day, h, m, time.Second);
                        TimePicker3.Value = date;
                        Param1Tbox3.Text =
                            (Utils.bytes2Int(revData.Skip(4).Take(2).ToArray()).ToString()) ?? ""; //设置高电平停留时间
                        Param2Tbox3.Text = ""; //清空列表
                    }
                    else if (cond == 8)
                    {
                        Utils.SetComboboxDefFromDic(OutputRegCbox3, OutputRegDic, ps2); //设置目标输入
                        Utils.SetComboboxDefFromDic(OutputActionCbox3, ActionDic, ps3); //设置输出控制方式

                        Param1Tbox3.Text =
                            (Utils.bytes2Int(revData.Skip(4).Take(2).ToArray()).ToString()) ?? ""; //设置高电平停留时间
                        Param2Tbox3.Text = ""; //清空列表
                    }

                    ConditionCbox3.SelectedIndexChanged += ConditionCbox3_SelectedIndexChanged;
                }
                else if (cmdData[0] == 0x00 && cmdData[1] == 0x9A)
                {
                    // Slot 4 has the same layout as slot 1. Only the control suffix and the
                    // command byte 0x9A differ.
                    int ps1 = revData[0];
                    // The request byte for this slot is 0x9A, which is 0x8E + 4*3.
                    int ps2 = revData[1];
                    int ps3 = revData[2];
                    int cond = revData[3];
                    // Detached here and re-attached at the end of this block.
                    ConditionCbox4.SelectedIndexChanged -= ConditionCbox4_SelectedIndexChanged;
                    Utils.SetComboboxDefFromDic(ConditionCbox4, ConditionDic, cond, -1);
                    SwitchView4(ConditionCbox4.Text);
                    if (cond == 0)
                    {
                        EnCheckBox4.Checked = false;
                        EnableView4(false);
                    }
                    else
                    {
                        EnCheckBox4.Checked = true;
                        EnableView4(true);
                    }

                    if (cond == 1 || cond == 2)
                    {
                        Utils.SetComboboxDefFromDic(InputRegCbox4, InputRegDic1, ps1);
                        Utils.SetComboboxDefFromDic(OutputRegCbox4, OutputRegDic, ps2);
                        Param1Tbox4.Text = ""; //清空列表
                        Param2Tbox4.Text = ""; //清空列表
                    }
                    else if (cond == 3 || cond == 4)
                    {
                        Utils.SetComboboxDefFromDic(InputRegCbox4, InputRegDic3, ps1); //设置第一个输入
                        Utils.SetComboboxDefFromDic(OutputRegCbox4, OutputRegDic, ps2); //设置目标输入
                        Utils.SetComboboxDefFromDic(OutputActionCbox4, ActionDic, ps3); //设置输出控制方式

                        if (ps1 == 0x50)
                        {
                            // For example, a raw 15000 gives 5000 / 100.0 and shows as 50.
                            Param1Tbox4.Text =
                                ((Utils.bytes2Int(revData.Skip(4).Take(2).ToArray()) - 10000) / 100.0).ToString() ?? "";
                        }
                        else if (ps1 == 0x58 || ps1 == 0x59)
                        {
                            // The integer division by 10 drops the last raw digit, so 12345 shows
                            // as 12.34.
                            Param1Tbox4.Text =
                                (Utils.bytes2Int(revData.Skip(4).Take(2).ToArray()) / 10 / 100.0).ToString() ?? "";
                        }
                        else if (ps1 == 0x60 || ps1 == 0x61)
                        {
                            // For example, a raw 2999 becomes 299 after dividing by 10 and shows
                            // as 2.99, where slot 1 shows 2.999 for the same raw.
                            Param1Tbox4.Text =
                                (Utils.bytes2Int(revData.Skip(4).Take(2).ToArray()) / 10 / 100.0).ToString() ?? "";
                        }

                        Param2Tbox4.Text = ""; //清空列表
                    }
                    else if (cond == 255)
                    {
                        Utils.SetComboboxDefFromDic(InputRegCbox4, ButtonDic, ps1); //设置第一个输入
                        Utils.SetComboboxDefFromDic(OutputRegCbox4, OutputRegDic, ps2); //设置目标输入
                        Utils.SetComboboxDefFromDic(OutputActionCbox4, ActionDic, ps3); //设置输出控制方式

                        Param1Tbox4.Text = ""; //清空列表
                        Param2Tbox4.Text = ""; //清空列表
                    }
                    else if (cond == 5)
                    {
                        Utils.SetComboboxDefFromDic(OutputRegCbox4, OutputRegDic, ps2); //设置目标输入
                        Utils.SetComboboxDefFromDic(OutputActionCbox4, ActionDic, ps3); //设置输出控制方式

                        var date = Utils.GetDateTime(Utils.bytes4ToInt(revData.Skip(4).Take(4).ToArray()));
                        DatePicker4.Value = date;
                        TimePicker4.Value = date;
                    }
                    else if (cond == 6)
                    {
                        Utils.SetComboboxDefFromDic(OutputRegCbox4, OutputRegDic, ps2); //设置目标输入
                        Utils.SetComboboxDefFromDic(OutputActionCbox4, ActionDic, ps3); //设置输出控制方式

                        ParseWeekByte(revData[7], WeekCbox4);
                        var h = Convert.ToInt32(Utils.GetByteStr(revData[4]));
                        var m = Convert.ToInt32(Utils.GetByteStr(revData[5]));
                        var s = Convert.ToInt32(Utils.GetByteStr(revData[6]));
                        var time = DateTime.Now;
                        // For example, bytes 4 to 6 yielding 0, 0 and 0 give midnight at the start
                        // of today.
                        var date = new DateTime(time.Year, time.Month, time.Day, h, m, s);
                        TimePicker4.Value = date;
                    }
                    else if (cond == 7)
                    {
                        Utils.SetComboboxDefFromDic(OutputRegCbox4, OutputRegDic, ps2); //设置目标输入
                        Utils.SetComboboxDefFromDic(OutputActionCbox4, ActionDic, ps3); //设置输出控制方式

                        // The hour must be 0–23 and the minute 0–59, or the constructor throws.
                        var h = Convert.ToInt32(Utils.GetByteStr(revData[6]));
                        var m = Convert.ToInt32(Utils.GetByteStr(revData[7]));
                        var time = DateTime.Now;
                        // For example, hour 12 and minute 0 give 12:00 with the current second,
                        // while a parsed minute of 60 makes the constructor throw.
                        var date = new DateTime(time.Year, time.Month, time.Day, h, m, time.Second);
                        TimePicker4.Value = date;
                        // No offset or divisor applies to this parameter, so a raw 1500 shows as
                        // 1500. The threshold branches would turn the same raw into a scaled
                        // number.
                        Param1Tbox4.Text =
                            (Utils.bytes2Int(revData.Skip(4).Take(2).ToArray()).ToString()) ?? ""; //设置高电平停留时间
                        Param2Tbox4.Text = ""; //清空列表
                    }
                    else if (cond == 8)
                    {
                        Utils.SetComboboxDefFromDic(OutputRegCbox4, OutputRegDic, ps2); //设置目标输入
                        Utils.SetComboboxDefFromDic(OutputActionCbox4, ActionDic, ps3); //设置输出控制方式

                        Param1Tbox4.Text =
                            (Utils.bytes2Int(revData.Skip(4).Take(2).ToArray()).ToString()) ?? ""; //设置高电平停留时间
                        Param2Tbox4.Text = ""; //清空列表
                    }

                    ConditionCbox4.SelectedIndexChanged += ConditionCbox4_SelectedIndexChanged;
                }
                else if (cmdData[0] == 0x00 && cmdData[1] == 0x9E)
                {
                    // Slot 5 has the same layout as slot 1. Only the control suffix and the
                    // command byte 0x9E differ.
                    int ps1 = revData[0];
                    // The request byte for this slot is 0x9E, which is 0x8E + 4*4.
                    int ps2 = revData[1];
                    int ps3 = revData[2];
                    int cond = revData[3];
                    // Detached here and re-attached at the end of this block.
                    ConditionCbox5.SelectedIndexChanged -= ConditionCbox5_SelectedIndexChanged;
                    Utils.SetComboboxDefFromDic(ConditionCbox5, ConditionDic, cond, -1);
                    SwitchView5(ConditionCbox5.Text);
                    if (cond == 0)
                    {
                        EnCheckBox5.Checked = false;
                        EnableView5(false);
                    }
                    else
                    {
                        EnCheckBox5.Checked = true;
                        EnableView5(true);
                    }

                    if (cond == 1 || cond == 2)
                    {
                        Utils.SetComboboxDefFromDic(InputRegCbox5, InputRegDic1, ps1);
                        Utils.SetComboboxDefFromDic(OutputRegCbox5, OutputRegDic, ps2);
                        Param1Tbox5.Text = ""; //清空列表
                        Param2Tbox5.Text = ""; //清空列表
                    }
                    else if (cond == 3 || cond == 4)
                    {
                        Utils.SetComboboxDefFromDic(InputRegCbox5, InputRegDic3, ps1); //设置第一个输入
                        Utils.SetComboboxDefFromDic(OutputRegCbox5, OutputRegDic, ps2); //设置目标输入
                        Utils.SetComboboxDefFromDic(OutputActionCbox5, ActionDic, ps3); //设置输出控制方式

                        if (ps1 == 0x50)
                        {
                            // For example, a raw 20000 gives 10000 / 100.0 and shows as 100.
                            Param1Tbox5.Text =
                                ((Utils.bytes2Int(revData.Skip(4).Take(2).ToArray()) - 10000) / 100.0).ToString() ?? "";
                        }
                        else if (ps1 == 0x58 || ps1 == 0x59)
                        {
                            // The integer division by 10 drops the last raw digit, so 12345 shows
                            // as 12.34.
                            Param1Tbox5.Text =
                                (Utils.bytes2Int(revData.Skip(4).Take(2).ToArray()) / 10 / 100.0).ToString() ?? "";
                        }
                        else if (ps1 == 0x60 || ps1 == 0x61)
                        {
                            Param1Tbox5.Text =
                                (Utils.bytes2Int(revData.Skip(4).Take(2).ToArray()) / 10 / 100.0).ToString() ?? "";
                        }

                        Param2Tbox5.Text = ""; //清空列表
                    }
                    else if (cond == 255)
                    {
                        Utils.SetComboboxDefFromDic(InputRegCbox5, ButtonDic, ps1); //设置第一个输入
                        Utils.SetComboboxDefFromDic(OutputRegCbox5, OutputRegDic, ps2); //设置目标输入
                        Utils.SetComboboxDefFromDic(OutputActionCbox5, ActionDic, ps3); //设置输出控制方式

                        Param1Tbox5.Text = ""; //清空列表
                        Param2Tbox5.Text = ""; //清空列表
                    }
                    else if (cond == 5)
                    {
                        Utils.SetComboboxDefFromDic(OutputRegCbox5, OutputRegDic, ps2); //设置目标输入
                        Utils.SetComboboxDefFromDic(OutputActionCbox5, ActionDic, ps3); //设置输出控制方式

                        // Here bytes 4 to 7 are decoded as one value, while type 6 reads the same
                        // positions as separate hour, minute, second and weekday fields, so their
                        // meaning depends on the type.
                        var date = Utils.GetDateTime(Utils.bytes4ToInt(revData.Skip(4).Take(4).ToArray()));
                        DatePicker5.Value = date;
                        TimePicker5.Value = date;
                    }
                    else if (cond == 6)
                    {
                        Utils.SetComboboxDefFromDic(OutputRegCbox5, OutputRegDic, ps2); //设置目标输入
                        Utils.SetComboboxDefFromDic(OutputActionCbox5, ActionDic, ps3); //设置输出控制方式

                        ParseWeekByte(revData[7], WeekCbox5);
                        var h = Convert.ToInt32(Utils.GetByteStr(revData[4]));
                        var m = Convert.ToInt32(Utils.GetByteStr(revData[5]));
                        var s = Convert.ToInt32(Utils.GetByteStr(revData[6]));
                        var time = DateTime.Now;
                        var date = new DateTime(time.Year, time.Month, time.Day, h, m, s);
                        TimePicker5.Value = date;
                    }
                    else if (cond == 7)
                    {
                        Utils.SetComboboxDefFromDic(OutputRegCbox5, OutputRegDic, ps2); //设置目标输入
                        Utils.SetComboboxDefFromDic(OutputActionCbox5, ActionDic, ps3); //设置输出控制方式

                        var h = Convert.ToInt32(Utils.GetByteStr(revData[6]));
                        var m = Convert.ToInt32(Utils.GetByteStr(revData[7]));
                        var time = DateTime.Now;
                        // time.Second always lies in 0 to 59, so only the hour and minute from the
                        // reply can make this constructor throw.
                        var date = new DateTime(time.Year, time.Month, time.Day, h, m, time.Second);
                        TimePicker5.Value = date;
                        Param1Tbox5.Text =
                            (Utils.bytes2Int(revData.Skip(4).Take(2).ToArray()).ToString()) ?? ""; //设置高电平停留时间
                        Param2Tbox5.Text = ""; //清空列表
                    }
                    else if (cond == 8)
                    {
                        Utils.SetComboboxDefFromDic(OutputRegCbox5, OutputRegDic, ps2); //设置目标输入
                        Utils.SetComboboxDefFromDic(OutputActionCbox5, ActionDic, ps3); //设置输出控制方式

                        Param1Tbox5.Text =
                            (Utils.bytes2Int(revData.Skip(4).Take(2).ToArray()).ToString()) ?? ""; //设置高电平停留时间
                        Param2Tbox5.Text = ""; //清空列表
                    }

                    ConditionCbox5.SelectedIndexChanged += ConditionCbox5_SelectedIndexChanged;
                }
                else if (cmdData[0] == 0x00 && cmdData[1] == 0xA2)
                {
                    // Slot 6 has the same layout as slot 1. Only the control suffix and the
                    // command byte 0xA2 differ.
                    int ps1 = revData[0];
                    // The request byte for this slot is 0xA2, which is 0x8E + 4*5.
                    int ps2 = revData[1];
                    int ps3 = revData[2];
                    int cond = revData[3];
                    // Detached here and re-attached at the end of this block.
                    ConditionCbox6.SelectedIndexChanged -= ConditionCbox6_SelectedIndexChanged;
                    Utils.SetComboboxDefFromDic(ConditionCbox6, ConditionDic, cond, -1);
                    SwitchView6(ConditionCbox6.Text);
                    if (cond == 0)
                    {
                        EnCheckBox6.Checked = false;
                        EnableView6(false);
                    }
                    else
                    {
                        EnCheckBox6.Checked = true;
                        EnableView6(true);
                    }

                    if (cond == 1 || cond == 2)
                    {
                        Utils.SetComboboxDefFromDic(InputRegCbox6, InputRegDic1, ps1);
                        Utils.SetComboboxDefFromDic(OutputRegCbox6, OutputRegDic, ps2);
                        Param1Tbox6.Text = ""; //清空列表
                        Param2Tbox6.Text = ""; //清空列表
                    }
                    else if (cond == 3 || cond == 4)
                    {
                        Utils.SetComboboxDefFromDic(InputRegCbox6, InputRegDic3, ps1); //设置第一个输入
                        Utils.SetComboboxDefFromDic(OutputRegCbox6, OutputRegDic, ps2); //设置目标输入
                        Utils.SetComboboxDefFromDic(OutputActionCbox6, ActionDic, ps3); //设置输出控制方式

                        if (ps1 == 0x50)
                        {
                            // For example, a raw 10001 gives 1 / 100.0 and shows as 0.01.
                            Param1Tbox6.Text =
                                ((Utils.bytes2Int(revData.Skip(4).Take(2).ToArray()) - 10000) / 100.0).ToString() ?? "";
                        }
                        else if (ps1 == 0x58 || ps1 == 0x59)
                        {
                            // The integer division by 10 drops the last raw digit, so 12345 shows
                            // as 12.34.
                            Param1Tbox6.Text =
                                (Utils.bytes2Int(revData.Skip(4).Take(2).ToArray()) / 10 / 100.0).ToString() ?? "";
                        }
                        else if (ps1 == 0x60 || ps1 == 0x61)
                        {
                            Param1Tbox6.Text =
                                (Utils.bytes2Int(revData.Skip(4).Take(2).ToArray()) / 10 / 100.0).ToString() ?? "";
                        }

                        Param2Tbox6.Text = ""; //清空列表
                    }
                    else if (cond == 255)
                    {
                        Utils.SetComboboxDefFromDic(InputRegCbox6, ButtonDic, ps1); //设置第一个输入
                        Utils.SetComboboxDefFromDic(OutputRegCbox6, OutputRegDic, ps2); //设置目标输入
                        Utils.SetComboboxDefFromDic(OutputActionCbox6, ActionDic, ps3); //设置输出控制方式

                        Param1Tbox6.Text = ""; //清空列表
                        Param2Tbox6.Text = ""; //清空列表
                    }
                    else if (cond == 5)
                    {
                        Utils.SetComboboxDefFromDic(OutputRegCbox6, OutputRegDic, ps2); //设置目标输入
                        Utils.SetComboboxDefFromDic(OutputActionCbox6, ActionDic, ps3); //设置输出控制方式

                        var date = Utils.GetDateTime(Utils.bytes4ToInt(revData.Skip(4).Take(4).ToArray()));
                        DatePicker6.Value = date;
                        TimePicker6.Value = date;
                    }
                    else if (cond == 6)
                    {
                        Utils.SetComboboxDefFromDic(OutputRegCbox6, OutputRegDic, ps2); //设置目标输入
                        Utils.SetComboboxDefFromDic(OutputActionCbox6, ActionDic, ps3); //设置输出控制方式

                        ParseWeekByte(revData[7], WeekCbox6);
                        var h = Convert.ToInt32(Utils.GetByteStr(revData[4]));
                        var m = Convert.ToInt32(Utils.GetByteStr(revData[5]));
                        var s = Convert.ToInt32(Utils.GetByteStr(revData[6]));
                        var time = DateTime.Now;
                        var date = new DateTime(time.Year, time.Month, time.Day, h, m, s);
                        TimePicker6.Value = date;
                    }
                    else if (cond == 7)
                    {
                        Utils.SetComboboxDefFromDic(OutputRegCbox6, OutputRegDic, ps2); //设置目标输入
                        Utils.SetComboboxDefFromDic(OutputActionCbox6, ActionDic, ps3); //设置输出控制方式

                        var h = Convert.ToInt32(Utils.GetByteStr(revData[6]));
                        var m = Convert.ToInt32(Utils.GetByteStr(revData[7]));
                        var time = DateTime.Now;
                        var date = new DateTime(time.Year, time.Month, time.Day, h, m, time.Second);
                        TimePicker6.Value = date;
                        Param1Tbox6.Text =
                            (Utils.bytes2Int(revData.Skip(4).Take(2).ToArray()).ToString()) ?? ""; //设置高电平停留时间
                        Param2Tbox6.Text = ""; //清空列表
                    }
                    else if (cond == 8)
                    {
                        Utils.SetComboboxDefFromDic(OutputRegCbox6, OutputRegDic, ps2); //设置目标输入
                        Utils.SetComboboxDefFromDic(OutputActionCbox6, ActionDic, ps3); //设置输出控制方式

                        Param1Tbox6.Text =
                            (Utils.bytes2Int(revData.Skip(4).Take(2).ToArray()).ToString()) ?? ""; //设置高电平停留时间
                        Param2Tbox6.Text = ""; //清空列表
                    }

                    ConditionCbox6.SelectedIndexChanged += ConditionCbox6_SelectedIndexChanged;
                }
                else if (cmdData[0] == 0x00 && cmdData[1] == 0xA6)
                {
                    // Slot 7 has the same layout as slot 1. Only the control suffix and the
                    // command byte 0xA6 differ.
                    int ps1 = revData[0];
                    // The request byte for this slot is 0xA6, which is 0x8E + 4*6.
                    int ps2 = revData[1];
                    int ps3 = revData[2];
                    int cond = revData[3];
                    // Detached here and re-attached at the end of this block.
                    ConditionCbox7.SelectedIndexChanged -= ConditionCbox7_SelectedIndexChanged;
                    Utils.SetComboboxDefFromDic(ConditionCbox7, ConditionDic, cond, -1);
                    SwitchView7(ConditionCbox7.Text);
                    if (cond == 0)
                    {
                        EnCheckBox7.Checked = false;
                        EnableView7(false);
                    }
                    else
                    {
                        EnCheckBox7.Checked = true;
                        EnableView7(true);
                    }

                    if (cond == 1 || cond == 2)
                    {
                        Utils.SetComboboxDefFromDic(InputRegCbox7, InputRegDic1, ps1);
                        Utils.SetComboboxDefFromDic(OutputRegCbox7, OutputRegDic, ps2);
                        Param1Tbox7.Text = ""; //清空列表
                        Param2Tbox7.Text = ""; //清空列表
                    }
                    else if (cond == 3 || cond == 4)
                    {
                        Utils.SetComboboxDefFromDic(InputRegCbox7, InputRegDic3, ps1); //设置第一个输入
                        Utils.SetComboboxDefFromDic(OutputRegCbox7, OutputRegDic, ps2); //设置目标输入
                        Utils.SetComboboxDefFromDic(OutputActionCbox7, ActionDic, ps3); //设置输出控制方式

                        if (ps1 == 0x50)
                        {
                            Param1Tbox7.Text =
                                ((Utils.bytes2Int(revData.Skip(4).Take(2).ToArray()) - 10000) / 100.0).ToString() ?? "";
                        }
                        else if (ps1 == 0x58 || ps1 == 0x59)
                        {
                            // The integer division by 10 drops the last raw digit, so 12345 shows
                            // as 12.34.
                            Param1Tbox7.Text =
                                (Utils.bytes2Int(revData.Skip(4).Take(2).ToArray()) / 10 / 100.0).ToString() ?? "";
                        }
                        else if (ps1 == 0x60 || ps1 == 0x61)
                        {
                            // For example, a raw 1234 becomes 123 after dividing by 10 and shows
                            // as 1.23.
                            Param1Tbox7.Text =
                                (Utils.bytes2Int(revData.Skip(4).Take(2).ToArray()) / 10 / 100.0).ToString() ?? "";
                        }

                        Param2Tbox7.Text = ""; //清空列表
                    }
                    else if (cond == 255)
                    {
                        Utils.SetComboboxDefFromDic(InputRegCbox7, ButtonDic, ps1); //设置第一个输入
                        Utils.SetComboboxDefFromDic(OutputRegCbox7, OutputRegDic, ps2); //设置目标输入
                        Utils.SetComboboxDefFromDic(OutputActionCbox7, ActionDic, ps3); //设置输出控制方式

                        Param1Tbox7.Text = ""; //清空列表
                        Param2Tbox7.Text = ""; //清空列表
                    }
                    else if (cond == 5)
                    {
                        Utils.SetComboboxDefFromDic(OutputRegCbox7, OutputRegDic, ps2); //设置目标输入
                        Utils.SetComboboxDefFromDic(OutputActionCbox7, ActionDic, ps3); //设置输出控制方式

                        var date = Utils.GetDateTime(Utils.bytes4ToInt(revData.Skip(4).Take(4).ToArray()));
                        DatePicker7.Value = date;
                        TimePicker7.Value = date;
                    }
                    else if (cond == 6)
                    {
                        Utils.SetComboboxDefFromDic(OutputRegCbox7, OutputRegDic, ps2); //设置目标输入
                        Utils.SetComboboxDefFromDic(OutputActionCbox7, ActionDic, ps3); //设置输出控制方式

                        ParseWeekByte(revData[7], WeekCbox7);
                        var h = Convert.ToInt32(Utils.GetByteStr(revData[4]));
                        var m = Convert.ToInt32(Utils.GetByteStr(revData[5]));
                        var s = Convert.ToInt32(Utils.GetByteStr(revData[6]));
                        var time = DateTime.Now;
                        var date = new DateTime(time.Year, time.Month, time.Day, h, m, s);
                        TimePicker7.Value = date;
                    }
                    else if (cond == 7)
                    {
                        Utils.SetComboboxDefFromDic(OutputRegCbox7, OutputRegDic, ps2); //设置目标输入
                        Utils.SetComboboxDefFromDic(OutputActionCbox7, ActionDic, ps3); //设置输出控制方式

                        var h = Convert.ToInt32(Utils.GetByteStr(revData[6]));
                        var m = Convert.ToInt32(Utils.GetByteStr(revData[7]));
                        var time = DateTime.Now;
                        var date = new DateTime(time.Year, time.Month, time.Day, h, m, time.Second);
                        TimePicker7.Value = date;
                        Param1Tbox7.Text =
                            (Utils.bytes2Int(revData.Skip(4).Take(2).ToArray()).ToString()) ?? ""; //设置高电平停留时间
                        Param2Tbox7.Text = ""; //清空列表
                    }
                    else if (cond == 8)
                    {
                        Utils.SetComboboxDefFromDic(OutputRegCbox7, OutputRegDic, ps2); //设置目标输入
                        Utils.SetComboboxDefFromDic(OutputActionCbox7, ActionDic, ps3); //设置输出控制方式

                        Param1Tbox7.Text =
                            (Utils.bytes2Int(revData.Skip(4).Take(2).ToArray()).ToString()) ?? ""; //设置高电平停留时间
                        Param2Tbox7.Text = ""; //清空列表
                    }

                    ConditionCbox7.SelectedIndexChanged += ConditionCbox7_SelectedIndexChanged;
                }
                else if (cmdData[0] == 0x00 && cmdData[1] == 0xAA)
                {
                    // Slot 8 is the last one, 0x8E + 4*7 = 0xAA, and has the same layout as slot
                    // 1.
                    int ps1 = revData[0];
                    // If the first request byte is not 0x00, or the second is a value such as 0x90
                    // between slot bytes or above 0xAA, no branch matches and the reply is
                    // dropped.
                    int ps2 = revData[1];
                    int ps3 = revData[2];
                    int cond = revData[3];
                    // Detached here and re-attached at the end of this block.
                    ConditionCbox8.SelectedIndexChanged -= ConditionCbox8_SelectedIndexChanged;
                    Utils.SetComboboxDefFromDic(ConditionCbox8, ConditionDic, cond, -1);
                    SwitchView8(ConditionCbox8.Text);
                    if (cond == 0)
                    {
                        EnCheckBox8.Checked = false;
                        EnableView8(false);
                    }
                    else
                    {
                        EnCheckBox8.Checked = true;
                        EnableView8(true);
                    }

                    if (cond == 1 || cond == 2)
                    {
                        Utils.SetComboboxDefFromDic(InputRegCbox8, InputRegDic1, ps1);
                        Utils.SetComboboxDefFromDic(OutputRegCbox8, OutputRegDic, ps2);
                        Param1Tbox8.Text = ""; //清空列表
                        Param2Tbox8.Text = ""; //清空列表
                    }
                    else if (cond == 3 || cond == 4)
                    {
                        Utils.SetComboboxDefFromDic(InputRegCbox8, InputRegDic3, ps1); //设置第一个输入
                        Utils.SetComboboxDefFromDic(OutputRegCbox8, OutputRegDic, ps2); //设置目标输入
                        Utils.SetComboboxDefFromDic(OutputActionCbox8, ActionDic, ps3); //设置输出控制方式

                        if (ps1 == 0x50)
                        {
                            Param1Tbox8.Text =
                                ((Utils.bytes2Int(revData.Skip(4).Take(2).ToArray()) - 10000) / 100.0).ToString() ?? "";
                        }
                        else if (ps1 == 0x58 || ps1 == 0x59)
                        {
                            // The integer division by 10 drops the last raw digit, so 12345 shows
                            // as 12.34.
                            Param1Tbox8.Text =
                                (Utils.bytes2Int(revData.Skip(4).Take(2).ToArray()) / 10 / 100.0).ToString() ?? "";
                        }
                        else if (ps1 == 0x60 || ps1 == 0x61)
                        {
                            Param1Tbox8.Text =
                                (Utils.bytes2Int(revData.Skip(4).Take(2).ToArray()) / 10 / 100.0).ToString() ?? "";
                        }

                        Param2Tbox8.Text = ""; //清空列表
                    }
                    else if (cond == 255)
                    {
                        Utils.SetComboboxDefFromDic(InputRegCbox8, ButtonDic, ps1); //设置第一个输入
                        Utils.SetComboboxDefFromDic(OutputRegCbox8, OutputRegDic, ps2); //设置目标输入
                        Utils.SetComboboxDefFromDic(OutputActionCbox8, ActionDic, ps3); //设置输出控制方式

                        Param1Tbox8.Text = ""; //清空列表
                        Param2Tbox8.Text = ""; //清空列表
                    }
                    else if (cond == 5)
                    {
                        Utils.SetComboboxDefFromDic(OutputRegCbox8, OutputRegDic, ps2); //设置目标输入
                        Utils.SetComboboxDefFromDic(OutputActionCbox8, ActionDic, ps3); //设置输出控制方式

                        var date = Utils.GetDateTime(Utils.bytes4ToInt(revData.Skip(4).Take(4).ToArray()));
                        DatePicker8.Value = date;
                        TimePicker8.Value = date;
                    }
                    else if (cond == 6)
                    {
                        Utils.SetComboboxDefFromDic(OutputRegCbox8, OutputRegDic, ps2); //设置目标输入
                        Utils.SetComboboxDefFromDic(OutputActionCbox8, ActionDic, ps3); //设置输出控制方式

                        // ParseWeekByte takes the target combo as an argument, so the one method
                        // decodes byte 7 for all eight week combos.
                        ParseWeekByte(revData[7], WeekCbox8);
                        var h = Convert.ToInt32(Utils.GetByteStr(revData[4]));
                        var m = Convert.ToInt32(Utils.GetByteStr(revData[5]));
                        var s = Convert.ToInt32(Utils.GetByteStr(revData[6]));
                        var time = DateTime.Now;
                        // The year, month and day come from a single DateTime.Now read, so they
                        // always form a valid date. Only h, m and s can make this constructor
                        // throw.
                        var date = new DateTime(time.Year, time.Month, time.Day, h, m, s);
                        TimePicker8.Value = date;
                    }
                    else if (cond == 7)
                    {
                        Utils.SetComboboxDefFromDic(OutputRegCbox8, OutputRegDic, ps2); //设置目标输入
                        Utils.SetComboboxDefFromDic(OutputActionCbox8, ActionDic, ps3); //设置输出控制方式

                        var h = Convert.ToInt32(Utils.GetByteStr(revData[6]));
                        var m = Convert.ToInt32(Utils.GetByteStr(revData[7]));
                        var time = DateTime.Now;
                        var date = new DateTime(time.Year, time.Month, time.Day, h, m, time.Second);
                        TimePicker8.Value = date;
                        Param1Tbox8.Text =
                            (Utils.bytes2Int(revData.Skip(4).Take(2).ToArray()).ToString()) ?? ""; //设置高电平停留时间
                        Param2Tbox8.Text = ""; //清空列表
                    }
                    else if (cond == 8)
                    {
                        Utils.SetComboboxDefFromDic(OutputRegCbox8, OutputRegDic, ps2); //设置目标输入
                        Utils.SetComboboxDefFromDic(OutputActionCbox8, ActionDic, ps3); //设置输出控制方式

                        Param1Tbox8.Text =
                            (Utils.bytes2Int(revData.Skip(4).Take(2).ToArray()).ToString()) ?? ""; //设置高电平停留时间
                        Param2Tbox8.Text = ""; //清空列表
                    }

                    // Restores user-change handling for slot 8.
                    ConditionCbox8.SelectedIndexChanged += ConditionCbox8_SelectedIndexChanged;
                }
            }));
        }
    }
}
