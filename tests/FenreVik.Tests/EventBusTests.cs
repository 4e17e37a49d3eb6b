using System.Reflection;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using FenreVik.model;
using FenreVik.tool;
using Xunit;

namespace FenreVik.Tests
{
    public class EventBusTests
    {
        // Serial mode, port closed: MainForm.SendCmd answers every command with this warning.
        const string OpenPortWarning = "Please open the serial port first";

        static MainForm ShowMainForm()
        {
            ConfigHelper.WriteSetting("modelId", "0");
            ConfigHelper.WriteSetting("sersorTypeId", "-1");
            ConfigHelper.WriteSetting("Language", "en");
            var form = new MainForm();
            form.Show();
            Application.DoEvents();
            return form;
        }

        static string LogText(MainForm form) => form.Controls.Find("LogRTbox", true)[0].Text;

        [Fact]
        public void ViewCommandReachesSendCmdAndLogLineReachesLogPanel()
        {
            var form = ShowMainForm();

            EventbusHelper.LogMsg(new LogMsgItem("log line through the bus", MsgType.Hint));
            Assert.Contains("log line through the bus", LogText(form));

            EventbusHelper.SendEventbusData(new byte[] { 0x05, 0x00, 0x00, 0xFF, 0x00 });
            Assert.Contains(OpenPortWarning, LogText(form));
            form.Hide();
        }

        [Fact]
        public void MainFormAfterOnExitGetsEachEventOnce()
        {
            // OnExit registers again and drops the ModbusSendData handlers; the next MainForm
            // registers once more ("back to model").
            var first = ShowMainForm();
            typeof(MainForm).GetMethod("OnExit", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(first, null);
            first.Hide();
            var second = ShowMainForm();

            EventbusHelper.LogMsg(new LogMsgItem("logged once", MsgType.Hint));
            EventbusHelper.SendEventbusData(new byte[] { 0x05, 0x00, 0x00, 0xFF, 0x00 });
            string log = LogText(second);
            Assert.Single(Regex.Matches(log, "logged once"));
            Assert.Single(Regex.Matches(log, OpenPortWarning));
            second.Hide();
        }
    }
}
