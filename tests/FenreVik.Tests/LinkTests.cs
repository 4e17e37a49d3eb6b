using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text.RegularExpressions;
using System.Threading;
using System.Windows.Forms;
using FenreVik.control;
using FenreVik.model;
using FenreVik.tool;
using FenreVik.views;
using Sunny.UI;
using Xunit;

namespace FenreVik.Tests
{
    /// <summary>
    /// Starts the I/O-module stand-in (stubs/device/iomodule.py) once for these tests: devices at
    /// addresses 1 and 3 on a pty, and on 127.0.0.1 / 127.0.0.2 over the network.
    /// </summary>
    public class StandIn : IDisposable
    {
        public const string Port = "/tmp/fenrevik-linktests-tty";
        private readonly Process process;

        public StandIn()
        {
            string dir = AppDomain.CurrentDomain.BaseDirectory;
            while (!File.Exists(Path.Combine(dir, "stubs/device/iomodule.py")))
                dir = Path.GetDirectoryName(dir);
            process = Process.Start(new ProcessStartInfo("python3",
                Path.Combine(dir, "stubs/device/iomodule.py") + " --pty " + Port + " --ids 1,3 --net --until-eof")
            {
                UseShellExecute = false,
                RedirectStandardInput = true,
                RedirectStandardOutput = true,
                RedirectStandardError = true
            });
            if (process.StandardOutput.ReadLine() != "iomodule ready")
                throw new InvalidOperationException("stand-in did not start: " + process.StandardError.ReadToEnd());
        }

        public void Dispose()
        {
            // Closing its input ends the stand-in, which ends its socat.
            process.StandardInput.Close();
            process.WaitForExit(5000);
        }
    }

    public class LinkTests : IClassFixture<StandIn>, IDisposable
    {
        private readonly MainForm form;

        public LinkTests(StandIn standIn)
        {
            ConfigHelper.WriteSetting("modelId", "0");
            ConfigHelper.WriteSetting("sersorTypeId", "-1");
            ConfigHelper.WriteSetting("Language", "en");
            ConfigHelper.WriteSetting("BroadcastAddress", "127.0.0.1");
            form = new MainForm();
            form.Show();
            Application.DoEvents();
            // What UartSettingForm sets.
            form.PortName = StandIn.Port;
            form.BaudRate = 9600;
            form.ParityBit = 0;
            form.DataBit = 8;
            form.StopBit = 1;
        }

        public void Dispose()
        {
            form.netHelper.SetConnectDevice(null);
            form.netHelper.StopTcpConnect();
            form.uartHelper.Dispose();
            form.Hide();
        }

        private static IEnumerable<Control> All(Control root)
        {
            return root.Controls.Cast<Control>().SelectMany(c => new[] { c }.Concat(All(c)));
        }

        private T Find<T>(string name) where T : Control
        {
            return (T)All(All(form).OfType<ControlPanel>().Single()).Single(c => c.Name == name);
        }

        private string Log => All(form).Single(c => c.Name == "LogRTbox").Text;

        private bool WaitFor(Func<bool> done, int ms = 5000)
        {
            var watch = Stopwatch.StartNew();
            while (!done() && watch.ElapsedMilliseconds < ms)
            {
                Application.DoEvents();
                Thread.Sleep(10);
            }
            return done();
        }

        private void Click(string name)
        {
            typeof(Control).GetMethod("OnClick", BindingFlags.NonPublic | BindingFlags.Instance)
                .Invoke(All(form).Single(c => c.Name == name), new object[] { EventArgs.Empty });
        }

        /// <summary>
        /// Rows of DevicePanel's serial ("uartDevicePop") or network ("devicePop") device list.
        /// </summary>
        private List<string> Devices(string pop)
        {
            var panel = All(form).OfType<DevicePanel>().Single();
            var list = (Control)typeof(DevicePanel).GetField(pop, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(panel);
            var grid = (DataGridView)list.Controls.Find("DataGridView", true).Single();
            return grid.Rows.Cast<DataGridViewRow>()
                .Select(r => string.Join(",", r.Cells.Cast<DataGridViewCell>().Select(c => c.Value))).ToList();
        }

        private void OpenSerial(string device)
        {
            form.uartHelper.OpenSerialPort(true);
            Assert.True(form.uartHelper.hpSerialPort.IsOpen, "port not open; run the tests through stubs/device/with-shim.sh\n" + Log);
            if (device != null)
                All(form).Single(c => c.Name == "UartDevIdTbox").Text = device;
        }

        /// <summary>
        /// What DevicePanel.SetEqui does with the picked row of the network device list.
        /// </summary>
        private void ChooseNetDevice(int index)
        {
            string[] row = Devices("devicePop")[index].Split(',');
            form.netHelper.StopTcpConnect();
            form.netHelper.SetConnectDevice(new EquiInfo(row[0], row[1], row[2], row[3]));
            form.netHelper.TcpConnect();
            Assert.True(WaitFor(() => NetHelper.isTcpConneted), Log);
        }

        private bool ShowsDevice3()
        {
            return Find<Control>("VerLabel").Text == "V1.0.3" && Find<Control>("EquiName").Text.TrimEnd('\0') == "IO module 3";
        }

        [Fact]
        public void SerialScanListsEachDeviceOnTheLine()
        {
            OpenSerial(null);
            Click("UartSearchBtn");
            Assert.True(WaitFor(() => Devices("uartDevicePop").Count == 2), Log);
            form.StopSearch();
            Assert.Equal(new[] { "1,IO module 1", "3,IO module 3" }, Devices("uartDevicePop"));
        }

        [Fact]
        public void SerialReadShowsTheChosenDevice()
        {
            OpenSerial("3");
            form.LoadEquiParams();
            Assert.True(WaitFor(ShowsDevice3), Log);
        }

        [Fact]
        public void SerialCoilWriteSticksAndItsInputFollows()
        {
            OpenSerial("3");
            var relay3 = Find<HpSwitch>("hpSwitch3");
            var input3 = Find<UILight>("uiLight3");

            form.SendCmd(new byte[] { 0x05, 0x00, 0x02, 0xFF, 0x00 });
            form.LoadEquiParams();
            Assert.True(WaitFor(() => relay3.Checked && input3.State == UILightState.On), Log);

            form.SendCmd(new byte[] { 0x05, 0x00, 0x02, 0x00, 0x00 });
            form.LoadEquiParams();
            Assert.True(WaitFor(() => !relay3.Checked && input3.State == UILightState.Off), Log);
        }

        [Fact]
        public void SerialFrameWithBadCrcTimesOutAndTheQueueGoesOn()
        {
            OpenSerial("3");
            form.SendLogCmd(new byte[] { 0x03, 0x03, 0x00, 0xB4, 0x00, 0x01, 0x00, 0x00 }, false);
            form.LoadEquiParams();
            Assert.True(WaitFor(() => Log.Contains("Data receive timeout: 03 03 00 B4 00 01 00 00") && ShowsDevice3()), Log);

            // Sent while the reads are queued, it still goes out as typed.
            form.LoadEquiParams();
            form.SendLogCmd(new byte[] { 0x03, 0x03, 0x00, 0xB4, 0x00, 0x01, 0x00, 0x00 }, false);
            Assert.True(WaitFor(() => Regex.Matches(Log, "timeout: 03 03 00 B4 00 01 00 00\n").Count == 2), Log);
        }

        [Fact]
        public void SerialPortThatCannotOpenIsReportedAndStaysClosed()
        {
            form.PortName = StandIn.Port + "-missing";
            form.uartHelper.OpenSerialPort(true);
            Assert.False(form.uartHelper.hpSerialPort.IsOpen);
            Assert.Contains("[WARN]", Log);
        }

        [Fact]
        public void NetDiscoveryListsEachDevice()
        {
            Click("WanModeBtn");
            Click("SearchBtn");
            Assert.True(WaitFor(() => Devices("devicePop").Count == 2), Log);
            Assert.Equal(new[] { "127.0.0.1,IO module 1,02:00:7F:00:00:01,1", "127.0.0.2,IO module 3,02:00:7F:00:00:02,3" },
                Devices("devicePop"));
        }

        [Fact]
        public void NetReadOverTcpShowsTheChosenDevice()
        {
            Click("WanModeBtn");
            Click("SearchBtn");
            Assert.True(WaitFor(() => Devices("devicePop").Count == 2), Log);
            ChooseNetDevice(1);

            form.LoadEquiParams();
            // A frame typed without check while the reads are queued goes out as typed.
            form.SendLogCmd(new byte[] { 0x03, 0x03, 0x00, 0xB4, 0x00, 0x01, 0x00, 0x00 }, false);
            Assert.True(WaitFor(ShowsDevice3), Log);
            Assert.True(WaitFor(() => Log.Contains("timeout: 03 03 00 B4 00 01 00 00\n")), Log);
        }

        [Fact]
        public void NetSearchGoesToThePortSetInTheNetworkSettings()
        {
            Click("WanModeBtn");
            // What NetSettingForm's OK button hands back.
            form.netHelper.NetParamsConfirm("NET-IO", 48898, 28899);
            Click("SearchBtn");
            Assert.True(WaitFor(() => Log.Contains("-> 127.0.0.1:48898]")), Log);
        }

        [Fact]
        public void NetChoosingAnotherDeviceMidReadDropsTheCommandsQueuedForTheFirst()
        {
            Click("WanModeBtn");
            Click("SearchBtn");
            Assert.True(WaitFor(() => Devices("devicePop").Count == 2), Log);
            ChooseNetDevice(1);
            form.LoadEquiParams();
            Assert.True(WaitFor(() => Log.Contains("[RECV][127.0.0.2:")), Log);

            // Left queued, device 3's reads would each time out at device 1 before its own.
            ChooseNetDevice(0);
            form.LoadEquiParams();
            Assert.True(WaitFor(() => Find<Control>("EquiName").Text.TrimEnd('\0') == "IO module 1", 3000), Log);
        }

        [Fact]
        public void NetConnectWithNoListenerIsReported()
        {
            Click("WanModeBtn");
            form.netHelper.SetConnectDevice(new EquiInfo("127.0.0.9", "none", "00:00:00:00:00:00", "1"));
            form.netHelper.TcpConnect();
            Assert.True(WaitFor(() => Log.Contains("Connection failed, please check the IP and port")), Log);
            Assert.False(NetHelper.isTcpConneted);
        }

        [Fact]
        public void WorkModeButtonsSwapTheControlsAndLeavingSerialClosesThePort()
        {
            Func<string, bool> shown = name => All(form).Single(c => c.Name == name).Visible;
            OpenSerial(null);

            Click("WanModeBtn");
            Assert.Equal(new[] { true, true, false, false }, new[] { shown("NetSearchView"), shown("WebPageBtn"), shown("UartSearchView"), shown("UpgradeBtn") });
            Assert.False(form.uartHelper.hpSerialPort.IsOpen);

            Click("UartModeBtn");
            Assert.Equal(new[] { false, false, true, true }, new[] { shown("NetSearchView"), shown("WebPageBtn"), shown("UartSearchView"), shown("UpgradeBtn") });
        }

        [Fact]
        public void LogInputSendsHexWithCrcOnCheckAsTypedOnSendAndWarnsOnText()
        {
            OpenSerial("3");
            Func<int> sent = () => Regex.Matches(Log, @"\[SEND\]").Count;
            Func<int> answered = () => Regex.Matches(Log, @"\[RECV\]").Count;
            var input = All(form).Single(c => c.Name == "InputCmdTbox");

            // Holding register 0xB4 of device 3; C5 CE is its Modbus CRC, low byte first.
            input.Text = "03 03 00 B4 00 01";
            Click("CheckBtn");
            Assert.True(WaitFor(() => answered() == 1), Log);
            input.Text = "03 03 00 B4 00 01 C5 CE";
            Click("SendCmdBtn");
            Assert.True(WaitFor(() => answered() == 2), Log);
            Assert.Equal(2, Regex.Matches(Log, "\n03 03 00 B4 00 01 C5 CE\n").Count);

            input.Text = "read 0xB4";
            Click("CheckBtn");
            Assert.Contains("Please enter a valid hexadecimal command", Log);
            Assert.Equal(2, sent());
        }
    }
}
