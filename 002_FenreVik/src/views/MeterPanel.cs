/*
 * Drives a panel of up to four dial meters, each with a numeric label. Callers set each slot's
 * visibility and maximum through InitMeteItem, and values reach the panel either through SetValue
 * or through HandleEvent. HandleEvent takes Modbus replies, picks the slot from the command that
 * was sent, scales the reply and passes it to SetValue on the UI thread.
 */
using Common.tool;
using FenreVik.EventBus;
using FenreVik.tool;
using HpEventBus;
using System.Windows.Forms;

namespace FenreVik.views
{
    public partial class MeterPanel : UserControl, IEventHandler<ModbusRevData>
    {
        public MeterPanel()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Index 1 to 4 picks a slot; any other index changes nothing. The int maximum widens to
        /// decimal for the meter.
        /// </summary>
        public void InitMeteItem(int index, bool visible, string name, int maxValue)
        {
            if (index == 1)
            {
                Meter1.Visible = visible;
                MeterT1.Visible = visible;
                label1.Visible = visible;
                Meter1.MaxValue = maxValue;
            }
            else if (index == 2)
            {
                Meter2.Visible = visible;
                MeterT2.Visible = visible;
                label2.Visible = visible;
                Meter2.MaxValue = maxValue;
            }
            else if (index == 3)
            {
                Meter3.Visible = visible;
                MeterT3.Visible = visible;
                label3.Visible = visible;
                Meter3.MaxValue = maxValue;
            }
            else if (index == 4)
            {
                Meter4.Visible = visible;
                MeterT4.Visible = visible;
                label4.Visible = visible;
                Meter4.MaxValue = maxValue;
            }
        }

        /// <summary>
        /// An index outside 1 to 4 is ignored. Zero shows as "0", and any other value shows with
        /// three decimals, so 1.5 shows as "1.500".
        /// </summary>
        public void SetValue(int index, decimal value)
        {
            if (index == 1)
            {
                Meter1.Value = value;
                label1.Text = value == 0 ? "0" : $"{value:0.000}";
            }
            else if (index == 2)
            {
                Meter2.Value = value;
                label2.Text = value == 0 ? "0" : $"{value:0.000}";
            }
            else if (index == 3)
            {
                Meter3.Value = value;
                label3.Text = value == 0 ? "0" : $"{value:0.000}";
            }
            else if (index == 4)
            {
                Meter4.Value = value;
                label4.Text = value == 0 ? "0" : $"{value:0.000}";
            }
        }

        public void HandleEvent(ModbusRevData eventData)
        {
            // BeginInvoke queues the update to the control's UI thread and returns at once.
            this.BeginInvoke(new Utils.UpdateDelegate(() =>
            {
                var data = eventData.ModbusData;
                var send = eventData.CmdData;
                // Command bytes 0 then 0x58, 0x59, 0x60 or 0x61 map to slots 1 to 4, and any other
                // command is dropped.
                if (send.Length > 0)
                {
                    if (send[0] == 0 && send[1] == 0x58)
                    {
                        // The decoded integer is divided in double and then cast, so a reply of
                        // 2500 becomes 2.5.
                        SetValue(1, (decimal)(Utils.bytes2Int(data) / 1000.0));
                    }
                    else if (send[0] == 0 && send[1] == 0x59)
                    {
                        SetValue(2, (decimal)(Utils.bytes2Int(data) / 1000.0));
                    }
                    else if (send[0] == 0 && send[1] == 0x60)
                    {
                        SetValue(3, (decimal)(Utils.bytes2Int(data) / 1000.0));
                    }
                    else if (send[0] == 0 && send[1] == 0x61)
                    {
                        SetValue(4, (decimal)(Utils.bytes2Int(data) / 1000.0));
                    }
                }
            }));
        }

        public void SwitchLanguage()
        {
            // Reloads this panel's resources for the current language.
            LanguageHelper.SwitchLanguage(this, typeof(MeterPanel));
        }
    }
}
