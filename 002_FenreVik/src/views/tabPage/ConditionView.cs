/*
 * Lets the user set up eight numbered rule rows, each pairing a condition type with input and
 * output register choices, an output action and parameters, and hands a row to SendCmdN when its
 * button is clicked or its enable box is cleared. The dictionaries below map the display text of
 * the options to numeric codes, and the DI and DO tables are resized from modelId while the view
 * is being built. Both constructors run InitializeComponent, then InitView, which puts every row
 * into its disabled, cleared layout. After that each row follows the same path: its enable
 * checkbox calls EnableViewN, a change of condition calls SwitchViewN with the chosen text, and
 * its button calls SendCmdN.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using HpEventBus;
using FenreVik.EventBus;
using Common.tool;
using FenreVik.model;
using Sunny.UI;
using FenreVik.tool;
using Newtonsoft.Json;
using PresentationControls;

namespace FenreVik.views.tabPage
{
    public partial class ConditionView : UserControl, IEventHandler<ModbusRevData>, ViewInterface
    {
        /// <summary>
        /// Picks the size of the DI and DO tables in InitView: 0 or 1 gives eight entries each, 3
        /// or 5 gives four, and null or any other value keeps the four-entry defaults from the
        /// field initializers.
        /// </summary>
        private int? modelId;
        /// <summary>
        /// Set only by the second constructor; the parameterless constructor leaves it null.
        /// </summary>
        private int? sersorTypeId;

        /// <summary>
        /// Designer container for the components created in InitializeComponent.
        /// </summary>
        private IContainer components;
        /// <summary>
        /// Each row N owns EnCheckBoxN, ConditionCboxN, InputRegCboxN, OutputRegCboxN,
        /// OutputActionCboxN, Param1TboxN, Param2TboxN, DatePickerN, TimePickerN, WeekCboxN, BtnN
        /// and panelN_1 to panelN_5, and the methods ending in N touch only that row's set.
        /// </summary>
        private UILabel uiLabel1;
        private Panel panel1;
        private UILabel uiLabel2;
        private UILabel uiLabel3;
        private UILabel uiLabel4;
        private UILabel uiLabel6;
        private UILabel uiLabel5;
        private UILabel uiLabel7;
        private UIPanel ConditionItem1;
        private UICheckBox EnCheckBox1;
        private UIComboBox ConditionCbox1;
        private UIComboBox OutputRegCbox1;
        private UIPanel uiPanel3;
        private UIComboBox InputRegCbox1;
        private UIPanel uiPanel2;
        private UIPanel uiPanel4;
        private UIComboBox OutputActionCbox1;
        private UIPanel uiPanel8;
        private UIPanel ConditionItem2;
        private UIComboBox OutputActionCbox2;
        private UIPanel uiPanel13;
        private UIComboBox OutputRegCbox2;
        private UIPanel uiPanel14;
        private UIComboBox InputRegCbox2;
        private UIPanel uiPanel15;
        private UIComboBox ConditionCbox2;
        private UICheckBox EnCheckBox2;
        private UIPanel ConditionItem3;
        private UIComboBox OutputActionCbox3;
        private UIPanel uiPanel20;
        private UIComboBox OutputRegCbox3;
        private UIPanel uiPanel21;
        private UIComboBox InputRegCbox3;
        private UIPanel uiPanel22;
        private UIComboBox ConditionCbox3;
        private UICheckBox EnCheckBox3;
        private UIPanel uiPanel23;
        private UIPanel ConditionItem4;
        private UIComboBox OutputActionCbox4;
        private UIPanel uiPanel28;
        private UIComboBox OutputRegCbox4;
        private UIPanel uiPanel29;
        private UIComboBox InputRegCbox4;
        private UIPanel uiPanel30;
        private UIComboBox ConditionCbox4;
        private UICheckBox EnCheckBox4;
        private UIPanel uiPanel31;
        private UIPanel ConditionItem5;
        private UIComboBox OutputActionCbox5;
        private UIPanel uiPanel36;
        private UIComboBox OutputRegCbox5;
        private UIPanel uiPanel37;
        private UIComboBox InputRegCbox5;
        private UIPanel uiPanel38;
        private UIComboBox ConditionCbox5;
        private UICheckBox EnCheckBox5;
        private UIPanel uiPanel39;
        private UIPanel ConditionItem6;
        private UIComboBox OutputActionCbox6;
        private UIPanel uiPanel44;
        private UIComboBox OutputRegCbox6;
        private UIPanel uiPanel45;
        private UIComboBox InputRegCbox6;
        private UIPanel uiPanel46;
        private UIComboBox ConditionCbox6;
        private UICheckBox EnCheckBox6;
        private UIPanel uiPanel47;
        private UIPanel ConditionItem7;
        private UIComboBox OutputActionCbox7;
        private UIPanel uiPanel52;
        private UIComboBox OutputRegCbox7;
        private UIPanel uiPanel53;
        private UIComboBox InputRegCbox7;
        private UIPanel uiPanel54;
        private UIComboBox ConditionCbox7;
        private UICheckBox EnCheckBox7;
        private UIPanel uiPanel55;
        private UIPanel ConditionItem8;
        private UIComboBox OutputActionCbox8;
        private UIPanel uiPanel60;
        private UIComboBox OutputRegCbox8;
        private UIPanel uiPanel61;
        private UIComboBox InputRegCbox8;
        private UIPanel uiPanel62;
        private UIComboBox ConditionCbox8;
        private UICheckBox EnCheckBox8;
        private UIPanel uiPanel63;
        /// <summary>
        /// The panelN_1 to panelN_5 containers are the ones EnableViewN shows and hides; their
        /// suffix after the underscore is the slot number used there.
        /// </summary>
        private Panel panel2_2;
        private UITextBox Param2Tbox2;
        private Panel panel2_1;
        private Panel panel3_4;
        private UITimePicker TimePicker3;
        private Panel panel3_2;
        private UITextBox Param2Tbox3;
        private Panel panel3_1;
        private UITextBox Param1Tbox3;
        private Panel panel4_4;
        private UITimePicker TimePicker4;
        private Panel panel4_2;
        private UITextBox Param2Tbox4;
        private Panel panel4_1;
        private UITextBox Param1Tbox4;
        private Panel panel5_2;
        private UITextBox Param2Tbox5;
        private Panel panel5_1;
        private UITextBox Param1Tbox5;
        private Panel panel6_4;
        private UITimePicker TimePicker6;
        private Panel panel6_2;
        private UITextBox Param2Tbox6;
        private Panel panel6_1;
        private UITextBox Param1Tbox6;
        private Panel panel7_2;
        private UITextBox Param2Tbox7;
        private Panel panel7_1;
        private UITextBox Param1Tbox7;
        private Panel panel8_4;
        private UITimePicker TimePicker8;
        private Panel panel8_2;
        private UITextBox Param2Tbox8;
        private Panel panel8_1;
        private UITextBox Param1Tbox8;
        private Panel panel2_4;
        private UITimePicker TimePicker2;
        private Panel panel2_3;
        private UIDatePicker DatePicker2;
        private Panel panel3_3;
        private UIDatePicker DatePicker3;
        private Panel panel4_3;
        private UIDatePicker DatePicker4;
        private Panel panel5_4;
        private UITimePicker TimePicker5;
        private Panel panel5_3;
        private UIDatePicker DatePicker5;
        private Panel panel6_3;
        private UIDatePicker DatePicker6;
        private Panel panel7_4;
        private UITimePicker TimePicker7;
        private Panel panel7_3;
        private UIDatePicker DatePicker7;
        private Panel panel8_3;
        private UIDatePicker DatePicker8;
        private UITextBox Param2Tbox1;
        private Panel panel1_4;
        private UITimePicker TimePicker1;
        private Panel panel1_3;
        private UIDatePicker DatePicker1;
        private Panel panel1_2;
        private UITextBox Param1Tbox2;
        private Panel panel1_1;
        private UITextBox Param1Tbox1;
        private UIButton Btn1;
        private UIPanel uiPanel5;
        private Panel panel1_5;
        /// <summary>
        /// The weekday pickers are CheckBoxComboBox controls rather than SunnyUI combos, which is
        /// why InitView sets their item height and scrolling on its own.
        /// </summary>
        private CheckBoxComboBox WeekCbox1;
        private UIButton Btn2;
        private UIPanel uiPanel6;
        private Panel panel2_5;
        private CheckBoxComboBox WeekCbox2;
        private UIButton Btn3;
        private UIPanel uiPanel7;
        private Panel panel3_5;
        private CheckBoxComboBox WeekCbox3;
        private Panel panel4_5;
        private CheckBoxComboBox WeekCbox4;
        private Panel panel5_5;
        private CheckBoxComboBox WeekCbox5;
        private Panel panel6_5;
        private CheckBoxComboBox WeekCbox6;
        private Panel panel7_5;
        private CheckBoxComboBox WeekCbox7;
        private Panel panel8_5;
        private CheckBoxComboBox WeekCbox8;
        private UIButton Btn4;
        private UIPanel uiPanel64;
        private UIButton Btn5;
        private UIPanel uiPanel65;
        private UIButton Btn6;
        private UIPanel uiPanel66;
        private UIButton Btn7;
        private UIPanel uiPanel67;
        private UIButton Btn8;
        private UIPanel uiPanel68;

        /// <summary>
        /// Maps condition text to its code. The codes are not in list order: the fifth entry, the
        /// key-press action 按键动作, is 255, while the timed tasks after it take 5 to 8, so look codes
        /// up by key and never by position.
        /// </summary>
        Dictionary<string, int> ConditionDic = new Dictionary<string, int> { { "DO正向跟随DI的状态", 1 }, { "DO反向跟随DI的状态", 2 },
            { "大于或等于阈值动作", 3 }, { "小于或等于阈值动作", 4 },
            { "按键动作", 255 }, {"定点任务(单次执行)", 5}, {"定点任务(循环执行)", 6}, {"周期任务(定时执行)", 7}, {"周期任务(立即执行)", 8}};
        /// <summary>
        /// DI-n maps to 31 + n, so DI-1 is 32 and DI-4 is 35. InitView may replace this table, so
        /// its contents are settled only once construction has finished.
        /// </summary>
        Dictionary<string, int> InputRegDic1 = new Dictionary<string, int> { { "DI-1", 32 }, { "DI-2", 33 }, { "DI-3", 34 }, { "DI-4", 35 } };
        /// <summary>
        /// Voltage entries 1 to 4 take codes 1 to 4 and current entries 1 to 4 take codes 5 to 8.
        /// </summary>
        Dictionary<string, int> InputRegDic2 = new Dictionary<string, int> { { "电压1", 1 }, { "电压2", 2 }, { "电压3", 3 }, { "电压4", 4 },
            { "电流1", 5 }, { "电流2", 6 }, { "电流3", 7 }, { "电流4", 8 }};
        /// <summary>
        /// Codes here have gaps (80, 88, 89, 96, 97), so an entry's code cannot be worked out from
        /// its place in the table.
        /// </summary>
        Dictionary<string, int> InputRegDic3 = new Dictionary<string, int> { { "温度", 80 }, { "电压1", 88 }, { "电压2", 89 }, { "电流1", 96 }, { "电流2", 97 } };
        /// <summary>
        /// DO-n maps to n - 1, so DO-1 is 0 and DO-4 is 3; unlike the DI table, this one starts at
        /// zero.
        /// </summary>
        Dictionary<string, int> OutputRegDic = new Dictionary<string, int> { { "DO-1", 0 }, { "DO-2", 1 }, { "DO-3", 2 }, { "DO-4", 3 } };
        /// <summary>
        /// The three output actions, open, close and toggle, map to 1, 2 and 3.
        /// </summary>
        Dictionary<string, int> ActionDic = new Dictionary<string, int> { { "断开", 1 }, { "闭合", 2 }, { "翻转", 3 } };
        /// <summary>
        /// Key n maps to 47 + n, giving 48 to 51.
        /// </summary>
        Dictionary<string, int> ButtonDic = new Dictionary<string, int> { { "按键1", 48 }, { "按键2", 49 }, { "按键3", 50 }, { "按键4", 51 } };
        /// <summary>
        /// Monday is 1 through Sunday 7, so Sunday is not 0.
        /// </summary>
        Dictionary<string, int> WeekDayDic = new Dictionary<string, int> { { "周一", 1 }, { "周二", 2 }, { "周三", 3 }, { "周四", 4 }, { "周五", 5}, { "周六", 6}, { "周日", 7} };

        /// <summary>
        /// modelId stays null here, so InitView keeps the four-entry DI and DO tables.
        /// </summary>
        public ConditionView()
        {
            InitializeComponent();
            InitView();
        }

        public ConditionView(int? modelId, int? sersorTypeId)
        {
            // Both values are stored before InitializeComponent and InitView because InitView
            // reads modelId to choose the tables; assigning them afterwards would leave the
            // defaults in place.
            this.modelId = modelId;
            this.sersorTypeId = sersorTypeId;
            InitializeComponent();
            InitView();
        }

        /// <summary>
        /// Runs once per constructor after InitializeComponent. It first settles the DI and DO
        /// tables, then configures the eight weekday pickers, and last puts every row into its
        /// disabled layout.
        /// </summary>
        private void InitView()
        {
            // A null modelId compares unequal to every number here, so it falls through both
            // branches. Example: modelId 1 gives DI-1 to DI-8 (codes 32 to 39) and DO-1 to DO-8
            // (codes 0 to 7).
            if (modelId == 0 || modelId == 1)
            {
                InputRegDic1 = new Dictionary<string, int> { { "DI-1", 32 }, { "DI-2", 33 }, { "DI-3", 34 }, { "DI-4", 35 }, { "DI-5", 36 }, { "DI-6", 37 }, { "DI-7", 38 }, { "DI-8", 39 } };
                OutputRegDic = new Dictionary<string, int> { { "DO-1", 0 }, { "DO-2", 1 }, { "DO-3", 2 }, { "DO-4", 3 }, { "DO-5", 4 }, { "DO-6", 5 }, { "DO-7", 6 }, { "DO-8", 7 } };
            }
            else if (modelId == 3 || modelId == 5)
            {
               // Rebuilds the same four entries the field initializers already hold, so for 3 or 5
               // the result equals the default.
               InputRegDic1 = new Dictionary<string, int> { { "DI-1", 32 }, { "DI-2", 33 }, { "DI-3", 34 }, { "DI-4", 35 } };
               OutputRegDic = new Dictionary<string, int> { { "DO-1", 0 }, { "DO-2", 1 }, { "DO-3", 2 }, { "DO-4", 3 } };
            }
            // These calls need the WeekCbox controls, which exist only after InitializeComponent,
            // so InitView has to stay after it in both constructors.
            Common.tool.Utils.ForbidScroll(WeekCbox1);
            Common.tool.Utils.ForbidScroll(WeekCbox2);
            Common.tool.Utils.ForbidScroll(WeekCbox3);
            Common.tool.Utils.ForbidScroll(WeekCbox4);
            Common.tool.Utils.ForbidScroll(WeekCbox5);
            Common.tool.Utils.ForbidScroll(WeekCbox6);
            Common.tool.Utils.ForbidScroll(WeekCbox7);
            Common.tool.Utils.ForbidScroll(WeekCbox8);
            //CheckBoxComboBox类
            this.WeekCbox1.ItemHeight = 28;
            this.WeekCbox2.ItemHeight = 28;
            this.WeekCbox3.ItemHeight = 28;
            this.WeekCbox4.ItemHeight = 28;
            this.WeekCbox5.ItemHeight = 28;
            this.WeekCbox6.ItemHeight = 28;
            this.WeekCbox7.ItemHeight = 28;
            this.WeekCbox8.ItemHeight = 28;

            // SwitchViewN(null) runs before EnableViewN(false), so the layout EnableViewN sets is
            // the one left in place. Each row then starts with no condition chosen, both
            // parameters "0", panels _1 and _2 showing, _3 to _5 hidden and its button disabled.
            SwitchView1(null);
            SwitchView2(null);
            SwitchView3(null);
            SwitchView4(null);
            SwitchView5(null);
            SwitchView6(null);
            SwitchView7(null);
            SwitchView8(null);
            EnableView1(false);
            EnableView2(false);
            EnableView3(false);
            EnableView4(false);
            EnableView5(false);
            EnableView6(false);
            EnableView7(false);
            EnableView8(false);
        }

        //使能开关-条件视图
        private void EnCheckBox1_Click(object sender, EventArgs e)
        {
            //得到checkbox状态，为true是被选中
            EnableView1(EnCheckBox1.Checked);
            // EnableView1 has already reset the row (condition index -1, both parameters "0") by
            // the time SendCmd1 is called, so SendCmd1 runs against the cleared controls rather
            // than against what the user had entered.
            if (!EnCheckBox1.Checked)
            {//清空下发参数
                SendCmd1();
            }
        }

        /// <summary>
        /// Rows 2 to 8 repeat row 1's handler on their own controls, resetting first and sending
        /// second, so a change to this flow has to be copied to all eight.
        /// </summary>
        private void EnCheckBox2_Click(object sender, EventArgs e)
        {
            EnableView2(EnCheckBox2.Checked);
            if (!EnCheckBox2.Checked)
            {//清空下发参数
                SendCmd2();
            }
        }

        private void EnCheckBox3_Click(object sender, EventArgs e)
        {
            EnableView3(EnCheckBox3.Checked);
            if (!EnCheckBox3.Checked)
            {//清空下发参数
                SendCmd3();
            }
        }

        private void EnCheckBox4_Click(object sender, EventArgs e)
        {
            EnableView4(EnCheckBox4.Checked);
            if (!EnCheckBox4.Checked)
            {//清空下发参数
                 // Same order as row 1: the reset in EnableView4 comes first, then the send.
                 SendCmd4();
            }
        }

        private void EnCheckBox5_Click(object sender, EventArgs e)
        {
            EnableView5(EnCheckBox5.Checked);
            if (!EnCheckBox5.Checked)
            {//清空下发参数
                 SendCmd5();
            }
        }

        private void EnCheckBox6_Click(object sender, EventArgs e)
        {
            EnableView6(EnCheckBox6.Checked);
            if (!EnCheckBox6.Checked)
            {//清空下发参数
                 SendCmd6();
            }
        }

        private void EnCheckBox7_Click(object sender, EventArgs e)
        {
            EnableView7(EnCheckBox7.Checked);
            if (!EnCheckBox7.Checked)
            {//清空下发参数
                 SendCmd7();
            }
        }

        private void EnCheckBox8_Click(object sender, EventArgs e)
        {
            EnableView8(EnCheckBox8.Checked);
            if (!EnCheckBox8.Checked)
            {//清空下发参数
                 // Same order as row 1: the reset in EnableView8 comes first, then the send.
                 SendCmd8();
            }
        }

        /// <summary>
        /// Passes the displayed text rather than SelectedIndex, so SwitchView1 chooses the layout
        /// from the option's wording.
        /// </summary>
        private void ConditionCbox1_SelectedIndexChanged(object sender, EventArgs e)
        {
            SwitchView1(ConditionCbox1.Text);
        }

        private void ConditionCbox2_SelectedIndexChanged(object sender, EventArgs e)
        {
            SwitchView2(ConditionCbox2.Text);
        }

        private void ConditionCbox3_SelectedIndexChanged(object sender, EventArgs e)
        {
            SwitchView3(ConditionCbox3.Text);
        }

        private void ConditionCbox4_SelectedIndexChanged(object sender, EventArgs e)
        {
            SwitchView4(ConditionCbox4.Text);
        }

        private void ConditionCbox5_SelectedIndexChanged(object sender, EventArgs e)
        {
            SwitchView5(ConditionCbox5.Text);
        }

        private void ConditionCbox6_SelectedIndexChanged(object sender, EventArgs e)
        {
            SwitchView6(ConditionCbox6.Text);
        }

        private void ConditionCbox7_SelectedIndexChanged(object sender, EventArgs e)
        {
            SwitchView7(ConditionCbox7.Text);
        }

        private void ConditionCbox8_SelectedIndexChanged(object sender, EventArgs e)
        {
            SwitchView8(ConditionCbox8.Text);
        }

        /// <summary>
        /// Clicking is only possible while Btn1 is enabled, and EnableView1 enables it together
        /// with the row's condition box.
        /// </summary>
        private void Btn1_Click(object sender, EventArgs e)
        {
            SendCmd1();
        }

        private void Btn2_Click(object sender, EventArgs e)
        {
            SendCmd2();
        }

        private void Btn3_Click(object sender, EventArgs e)
        {
            SendCmd3();
        }

        private void Btn4_Click(object sender, EventArgs e)
        {
            SendCmd4();
        }

        private void Btn5_Click(object sender, EventArgs e)
        {
            SendCmd5();
        }

        private void Btn6_Click(object sender, EventArgs e)
        {
            SendCmd6();
        }

        private void Btn7_Click(object sender, EventArgs e)
        {
            SendCmd7();
        }

        /// <summary>
        /// Sends row 8 alone; every button is tied to exactly one row.
        /// </summary>
        private void Btn8_Click(object sender, EventArgs e)
        {
            SendCmd8();
        }

        /// <summary>
        /// Enabling turns on only the condition box and the button and leaves the dependent fields
        /// to SwitchView1. It passes the current text, so a re-enabled row gets the layout for
        /// whatever its combo shows. Disabling resets every field of the row itself.
        /// </summary>
        private void EnableView1(bool enable)
        {
            if (enable)
            {
                ConditionCbox1.Enabled = true;
                Btn1.Enabled = true;
                SwitchView1(ConditionCbox1.Text);
            }
            else
            {
                // Clearing the selection first means a later EnableView1(true) hands SwitchView1 a
                // combo with nothing chosen, not the condition the row had before it was disabled.
                ConditionCbox1.SelectedIndex = -1;
                ConditionCbox1.Enabled = false;
                InputRegCbox1.Enabled = false;
                OutputRegCbox1.Enabled = false;
                OutputActionCbox1.Enabled = false;
                Param1Tbox1.Enabled = false;
                Param2Tbox1.Enabled = false;
                // Resetting to "0" rather than to an empty string keeps a number in both parameter
                // boxes even while the row is disabled.
                Param1Tbox1.Text = "0";
                Param2Tbox1.Text = "0";
                // The disabled layout shows slots _1 and _2 and hides slots _3 to _5; InitView
                // relies on this after its SwitchView calls.
                panel1_2.Visible = true;
                panel1_1.Visible = true;
                panel1_3.Visible = false;
                panel1_4.Visible = false;
                panel1_5.Visible = false;
                // Disabled last, so a disabled row cannot be sent again until its enable box is
                // checked.
                Btn1.Enabled = false;
            }
        }

        /// <summary>
        /// Same steps as EnableView1, applied to row 2's controls.
        /// </summary>
        private void EnableView2(bool enable)
        {
            if(enable)
            {
                ConditionCbox2.Enabled = true;
                Btn2.Enabled = true;
                SwitchView2(ConditionCbox2.Text);
            }
            else 
            {
                ConditionCbox2.SelectedIndex = -1;
                ConditionCbox2.Enabled = false;
                InputRegCbox2.Enabled = false;
                OutputRegCbox2.Enabled = false;
                OutputActionCbox2.Enabled = false;
                Param1Tbox2.Enabled = false;
                Param2Tbox2.Enabled = false;
                Param1Tbox2.Text = "0";
                Param2Tbox2.Text = "0";
                panel2_2.Visible = true;
                panel2_1.Visible = true;
                panel2_3.Visible = false;
                panel2_4.Visible = false;
                panel2_5.Visible = false;
                Btn2.Enabled = false;
            }
        }

        /// <summary>
        /// Same steps as EnableView1, applied to row 3's controls.
        /// </summary>
        private void EnableView3(bool enable)
        {
            if (enable)
            {
                ConditionCbox3.Enabled = true;
                Btn3.Enabled = true;
                SwitchView3(ConditionCbox3.Text);
            }
            else
            {
                ConditionCbox3.SelectedIndex = -1;
                ConditionCbox3.Enabled = false;
                InputRegCbox3.Enabled = false;
                OutputRegCbox3.Enabled = false;
                OutputActionCbox3.Enabled = false;
                Param1Tbox3.Enabled = false;
                Param2Tbox3.Enabled = false;
                Param1Tbox3.Text = "0";
                Param2Tbox3.Text = "0";
                panel3_2.Visible = true;
                panel3_1.Visible = true;
                panel3_3.Visible = false;
                panel3_4.Visible = false;
                panel3_5.Visible = false;
                Btn3.Enabled = false;
            }
        }

        /// <summary>
        /// Same steps as EnableView1, applied to row 4's controls.
        /// </summary>
        private void EnableView4(bool enable)
        {
            if (enable)
            {
                ConditionCbox4.Enabled = true;
                Btn4.Enabled = true;
                SwitchView4(ConditionCbox4.Text);
            }
            else
            {
                ConditionCbox4.SelectedIndex = -1;
                ConditionCbox4.Enabled = false;
                InputRegCbox4.Enabled = false;
                OutputRegCbox4.Enabled = false;
                OutputActionCbox4.Enabled = false;
                Param1Tbox4.Enabled = false;
                Param2Tbox4.Enabled = false;
                Param1Tbox4.Text = "0";
                Param2Tbox4.Text = "0";
                panel4_2.Visible = true;
                panel4_1.Visible = true;
                panel4_3.Visible = false;
                panel4_4.Visible = false;
                panel4_5.Visible = false;
                Btn4.Enabled = false;
            }
        }

        /// <summary>
        /// Same steps as EnableView1, applied to row 5's controls.
        /// </summary>
        private void EnableView5(bool enable)
        {
            if (enable)
            {
                ConditionCbox5.Enabled = true;
                Btn5.Enabled = true;
                SwitchView5(ConditionCbox5.Text);
            }
            else
            {
                ConditionCbox5.SelectedIndex = -1;
                ConditionCbox5.Enabled = false;
                InputRegCbox5.Enabled = false;
                OutputRegCbox5.Enabled = false;
                OutputActionCbox5.Enabled = false;
                Param1Tbox5.Enabled = false;
                Param2Tbox5.Enabled = false;
                Param1Tbox5.Text = "0";
                Param2Tbox5.Text = "0";
                panel5_2.Visible = true;
                panel5_1.Visible = true;
                panel5_3.Visible = false;
                panel5_4.Visible = false;
                panel5_5.Visible = false;
                Btn5.Enabled = false;
            }
        }

        /// <summary>
        /// Same steps as EnableView1, applied to row 6's controls.
        /// </summary>
        private void EnableView6(bool enable)
        {
            if (enable)
            {
                ConditionCbox6.Enabled = true;
                Btn6.Enabled = true;
                SwitchView6(ConditionCbox6.Text);
            }
            else
            {
                ConditionCbox6.SelectedIndex = -1;
                ConditionCbox6.Enabled = false;
                InputRegCbox6.Enabled = false;
                OutputRegCbox6.Enabled = false;
                OutputActionCbox6.Enabled = false;
                Param1Tbox6.Enabled = false;
                Param2Tbox6.Enabled = false;
                Param1Tbox6.Text = "0";
                Param2Tbox6.Text = "0";
                panel6_2.Visible = true;
                panel6_1.Visible = true;
                panel6_3.Visible = false;
                panel6_4.Visible = false;
                panel6_5.Visible = false;
                Btn6.Enabled = false;
            }

        }

        /// <summary>
        /// Same steps as EnableView1, applied to row 7's controls; a field added to one row needs
        /// the same handling in all eight EnableView methods.
        /// </summary>
        private void EnableView7(bool enable)
        {
            if (enable)
            {
                ConditionCbox7.Enabled = true;
                Btn7.Enabled = true;
                SwitchView7(ConditionCbox7.Text);
            }
            else
            {
                ConditionCbox7.SelectedIndex = -1;
                ConditionCbox7.Enabled = false;
                InputRegCbox7.Enabled = false;
                OutputRegCbox7.Enabled = false;
                OutputActionCbox7.Enabled = false;
                Param1Tbox7.Enabled = false;
                Param2Tbox7.Enabled = false;
                Param1Tbox7.Text = "0";
                Param2Tbox7.Text = "0";
                panel7_2.Visible = true;
                panel7_1.Visible = true;
                panel7_3.Visible = false;
                panel7_4.Visible = false;
                panel7_5.Visible = false;
                Btn7.Enabled = false;
            }
        }

        /// <summary>
        /// Same steps as EnableView1, applied to row 8's controls.
        /// </summary>
        private void EnableView8(bool enable)
        {
            if (enable)
            {
                ConditionCbox8.Enabled = true;
                Btn8.Enabled = true;
                SwitchView8(ConditionCbox8.Text);
            }
            else
            {
                // As in the other rows, the selection is cleared before the controls are disabled,
                // so ConditionCbox8 is left with nothing chosen when it is turned off.
                ConditionCbox8.SelectedIndex = -1;
                ConditionCbox8.Enabled = false;
                InputRegCbox8.Enabled = false;
                OutputRegCbox8.Enabled = false;
                OutputActionCbox8.Enabled = false;
                Param1Tbox8.Enabled = false;
                Param2Tbox8.Enabled = false;
                Param1Tbox8.Text = "0";
                Param2Tbox8.Text = "0";
                panel8_2.Visible = true;
                panel8_1.Visible = true;
                panel8_3.Visible = false;
                panel8_4.Visible = false;
                panel8_5.Visible = false;
                Btn8.Enabled = false;
            }

        }

    }
}
