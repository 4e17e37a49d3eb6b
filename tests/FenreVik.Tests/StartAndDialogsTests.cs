using System;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using FenreVik.tool;
using Xunit;

namespace FenreVik.Tests
{
    public class StartAndDialogsTests
    {
        /// <summary>
        /// Where ConfigHelper keeps the file: ApplicationBase joined by plain concatenation.
        /// </summary>
        private static readonly string ConfigPath = AppDomain.CurrentDomain.SetupInformation.ApplicationBase + "hpconfig.xml";

        private static T Find<T>(Control form, string name) where T : Control
        {
            return (T)form.Controls.Find(name, true)[0];
        }

        /// <summary>
        /// Runs a private step of a form or of Program; the ones that show a form modally are
        /// left out, since MainForm ends the process when it closes.
        /// </summary>
        private static object Call(Type type, object target, string method, params object[] args)
        {
            var flags = BindingFlags.NonPublic | BindingFlags.Static | BindingFlags.Instance;
            return type.GetMethod(method, flags).Invoke(target, args);
        }

        private static Form StartForm()
        {
            return (Form)Call(typeof(MainForm).Assembly.GetType("FenreVik.Program"), null, "CreateStartForm");
        }

        [Fact]
        public void Program_StartsModelFormUntilConfigNamesAKnownModelAndSensor()
        {
            File.Delete(ConfigPath);
            using (var form = StartForm())
                Assert.IsType<ModelForm>(form);

            // 2 parses but is no model id; a missing sensor type would make MainForm's ctor throw.
            ConfigHelper.WriteSetting("modelId", "2");
            using (var form = StartForm())
                Assert.IsType<ModelForm>(form);
            ConfigHelper.WriteSetting("modelId", "1");
            ConfigHelper.RemoveSetting("sersorTypeId");
            using (var form = StartForm())
                Assert.IsType<ModelForm>(form);

            ConfigHelper.WriteSetting("sersorTypeId", "-1");
            using (var form = StartForm())
                Assert.IsType<MainForm>(form);
        }

        [Fact]
        public void ModelForm_ChoiceReachesConfigAndMainForm()
        {
            File.Delete(ConfigPath);
            using (var form = new ModelForm())
            {
                var model = Find<ComboBox>(form, "ModelCbox");
                model.SelectedItem = "AIOCAT-244";
                // SensorType2Dic order: 电流表*2 = 2, 电压表*2 = 3.
                Find<ComboBox>(form, "SensorCbox").SelectedIndex = 1;
                Call(typeof(ModelForm), form, "SaveModel");
                Assert.Equal("5", ConfigHelper.ReadSetting("modelId"));
                Assert.Equal("3", ConfigHelper.ReadSetting("sersorTypeId"));
                using (var main = new MainForm())
                    Assert.Contains("AIOCAT-244", main.Text);

                // Models without meters store -1 whatever the sensor box holds.
                model.SelectedItem = "IOCAT-088";
                Call(typeof(ModelForm), form, "SaveModel");
                Assert.Equal("1", ConfigHelper.ReadSetting("modelId"));
                Assert.Equal("-1", ConfigHelper.ReadSetting("sersorTypeId"));
            }
        }

        [Fact]
        public void UartSettingForm_ConfirmHandsTheSettingsToMainFormAndOpensThePort()
        {
            File.Delete(ConfigPath);
            ConfigHelper.WriteSetting("modelId", "0");
            using (var main = new MainForm())
            using (var form = new UartSettingForm(main))
            {
                Find<ComboBox>(form, "PortCbox").Text = "/dev/h4-no-such-port";
                Find<ComboBox>(form, "BaudCbox").SelectedItem = "115200";
                Find<ComboBox>(form, "ParityCbox").SelectedItem = "EVEN";
                Find<ComboBox>(form, "DataBitCbox").SelectedItem = "7";
                Find<ComboBox>(form, "StopBitCbox").SelectedItem = "2";
                Call(typeof(UartSettingForm), form, "OkBtn_Click", null, EventArgs.Empty);

                Assert.Equal("/dev/h4-no-such-port", main.PortName);
                Assert.Equal(new[] { 115200, 2, 7, 2 }, new[] { main.BaudRate, main.ParityBit, main.DataBit, main.StopBit });
                Assert.Equal("/dev/h4-no-such-port", main.uartHelper.hpSerialPort.hpPort.PortName);
            }
        }
    }
}
