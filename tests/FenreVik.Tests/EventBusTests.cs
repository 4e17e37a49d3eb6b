/*
 * Integration tests that build a real MainForm and drive it only through the event bus and its
 * buttons. A log message posted on the bus must show up in the form's LogRTbox, and raw command
 * bytes posted on the bus must reach the form's send path, which with the port closed logs a
 * warning that the tests look for. Further tests check that a form created after OnExit gets each
 * bus event exactly once, and that the log and view switch buttons resize the window and swap
 * panels.
 */
using System;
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

        /// <summary>
        /// Writes the model, sensor type and language settings to hpconfig.xml first, then shows
        /// the form and runs the pending window messages once before returning it.
        /// </summary>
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

        /// <summary>
        /// Searches the whole control tree for LogRTbox; the [0] throws if no control has that
        /// name.
        /// </summary>
        static string LogText(MainForm form) => form.Controls.Find("LogRTbox", true)[0].Text;

        [Fact]
        public void ViewCommandReachesSendCmdAndLogLineReachesLogPanel()
        {
            var form = ShowMainForm();

            EventbusHelper.LogMsg(new LogMsgItem("log line through the bus", MsgType.Hint));
            Assert.Contains("log line through the bus", LogText(form));

            // The five bytes are sent as they are; the test checks only that the warning reached
            // the log, not what the bytes mean.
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
            // OnExit is non-public, so it is invoked through reflection on the first form before
            // the second is built.
            typeof(MainForm).GetMethod("OnExit", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(first, null);
            first.Hide();
            var second = ShowMainForm();

            EventbusHelper.LogMsg(new LogMsgItem("logged once", MsgType.Hint));
            EventbusHelper.SendEventbusData(new byte[] { 0x05, 0x00, 0x00, 0xFF, 0x00 });
            string log = LogText(second);
            // Exactly one match of each text in the second form's log: a handler registered twice
            // would write it twice and fail Assert.Single.
            Assert.Single(Regex.Matches(log, "logged once"));
            Assert.Single(Regex.Matches(log, OpenPortWarning));
            second.Hide();
        }

        [Fact]
        public void LogAndViewSwitchesResizeTheFormAndSwapThePanels()
        {
            var form = ShowMainForm();
            Func<string, Control> find = name => form.Controls.Find(name, true)[0];
            // Control.OnClick is protected, so it is called by reflection; this raises the
            // button's Click without any mouse input.
            MethodInfo onClick = typeof(Control).GetMethod("OnClick", BindingFlags.NonPublic | BindingFlags.Instance);
            Action<string> click = name => onClick.Invoke(find(name), new object[] { EventArgs.Empty });
            // MainForm's columns: the device list and main view, a 4 px splitter, the log; 26 px frame.
            Control list = find("devicePanel").Parent, log = find("logPanel").Parent;
            int logWidth = log.Width, listWidth = list.Width;

            // Hiding the log takes its width to 0 and the form shrinks to the list column plus the
            // 26 px frame, with no 4 px splitter. The list width is read again afterwards because
            // this first click may change it.
            click("LogSwitchBtn");
            Assert.Equal(0, log.Width);
            Assert.Equal(listWidth + 26, form.Width);
            listWidth = list.Width;
            click("LogSwitchBtn");
            Assert.Equal(logWidth, log.Width);
            // Showing the log restores its saved width; for example a 300 px list and a 250 px log
            // give 300 + 4 + 250 + 26 = 580 px.
            Assert.Equal(listWidth + 4 + logWidth + 26, form.Width);

            Control io = find("ControlPanel"), parameters = find("ParameterPanel");
            // Each click swaps which of ControlPanel and ParameterPanel is visible, so two clicks
            // return to the panel shown at start.
            click("SwitchViewBtn");
            Assert.Equal(new[] { false, true }, new[] { io.Visible, parameters.Visible });
            click("SwitchViewBtn");
            Assert.Equal(new[] { true, false }, new[] { io.Visible, parameters.Visible });
            form.Hide();
        }
    }
}
