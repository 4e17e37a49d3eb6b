using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Text;
using System.Threading;
using Common.tool;
using FenreVik;
using FenreVik.tool;
using Xunit;

// The tests share hpconfig.xml, the event bus and WinForms state: run them one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace FenreVik.Tests
{
    public class CommonTests
    {
        [Fact]
        public void ConfigHelper_CreatesDefaultsThenWritesReadsAndRemoves()
        {
            // ConfigHelper joins ApplicationBase and the file name as they are.
            File.Delete(AppDomain.CurrentDomain.SetupInformation.ApplicationBase + "hpconfig.xml");
            Assert.Equal("-1", ConfigHelper.ReadSetting("modelId"));
            Assert.Equal("", ConfigHelper.ReadSetting("Language"));

            ConfigHelper.WriteSetting("Language", "en");
            ConfigHelper.WriteSetting("modelId", "3");
            Assert.Equal("en", ConfigHelper.ReadSetting("Language"));
            Assert.Equal("3", ConfigHelper.ReadSetting("modelId"));

            ConfigHelper.RemoveSetting("modelId");
            Assert.Equal("", ConfigHelper.ReadSetting("modelId"));
            var e = Assert.Throws<Exception>(() => ConfigHelper.RemoveSetting("modelId"));
            Assert.Contains("modelId", e.Message);
        }

        [Fact]
        public void Crc16Ccitt_ZeroStartGivesXmodemCheckValueBigEndian()
        {
            var crc = new Crc16Ccitt(InitialCrcValue.Zeros);
            byte[] data = System.Text.Encoding.ASCII.GetBytes("123456789");
            Assert.Equal(0x31C3, crc.ComputeChecksum(data));
            Assert.Equal(new byte[] { 0x31, 0xC3 }, crc.ComputeChecksumBytes(data));
            Assert.Equal(0x29B1, new Crc16Ccitt(InitialCrcValue.NonZero1).ComputeChecksum(data));
        }

        [Fact]
        public void Utils_RegisterValueConversions()
        {
            Assert.Equal(new byte[] { 0x01, 0xC2, 0x00 }, Utils.intToBytes(115200));
            Assert.Equal(115200, Utils.bytesToInt(new byte[] { 0x01, 0xC2, 0x00 }));
            Assert.Equal(new byte[] { 0x27, 0x10 }, Utils.intToBytes(10000, 2));
            Assert.Equal(10000, Utils.bytes2Int(new byte[] { 0x27, 0x10 }));
            Assert.Equal(0, Utils.bytes2Int(new byte[] { 0x27 }));
            Assert.Equal(-2, Utils.bytes4ToInt(Utils.intTo4Bytes(-2)));
            Assert.Equal(1, Utils.GetBitByByte(0x80, 7));
            Assert.Equal(0, Utils.GetBitByByte(0x80, 8));
        }

        [Fact]
        public void Utils_HexTextAndLookups()
        {
            Assert.Equal(new byte[] { 0x01, 0x03, 0x10 }, Utils.ConvertHexToBytes("01 03 10"));
            Assert.Equal(new byte[] { 0xAB, 0x00 }, Utils.ConvertHexToBytes("AB1"));
            Assert.True(Utils.IsHexStr("0a0B"));
            Assert.False(Utils.IsHexStr("0G"));
            Assert.Equal("设备", Utils.GetStrByBytes(Utils.GetBytesByStr("设备"), Utils.encoding));
            Assert.Equal(9600, Utils.GetBaudRateByIndex(0));
            Assert.Null(Utils.GetBaudRateByIndex(Utils.baudRateListByUsual.Length));
            var dic = Constant.ModeDic;
            Assert.Null(Utils.GetDicValue(dic, "no such model"));
            Assert.Equal(3, Utils.GetDicValue(dic, "EAIO-244"));
        }

        [Fact]
        public void HpSerialPort_SubscriberGetsEachCrLfFrame()
        {
            // A pty pair: the port opens one end, the test writes to the other. A killed socat
            // leaves its links behind.
            File.Delete("/tmp/fenrevik-hp-a");
            File.Delete("/tmp/fenrevik-hp-b");
            var socat = Process.Start(new ProcessStartInfo("socat", "pty,raw,echo=0,link=/tmp/fenrevik-hp-a pty,raw,echo=0,link=/tmp/fenrevik-hp-b") { UseShellExecute = false });
            var port = new HpSerialPort();
            try
            {
                for (int i = 0; i < 50 && !File.Exists("/tmp/fenrevik-hp-b"); i++)
                    Thread.Sleep(100);
                var frames = new List<string>();
                port.Open("/tmp/fenrevik-hp-a", 9600, 0, 8, 1);
                port.DataReceived += bytes => frames.Add(Encoding.ASCII.GetString(bytes.ToArray()));
                using (var far = new FileStream("/tmp/fenrevik-hp-b", FileMode.Open, FileAccess.Write))
                {
                    byte[] sent = Encoding.ASCII.GetBytes("OK\r\nDONE\r\nMO");
                    far.Write(sent, 0, sent.Length);
                    far.Flush();
                    for (int i = 0; i < 50 && frames.Count < 2; i++)
                        Thread.Sleep(100);
                }
                Assert.Equal(new[] { "OK\r\n", "DONE\r\n" }, frames);
                Assert.Equal("MO", Encoding.ASCII.GetString(port.RecBuff.ToArray()));
            }
            finally
            {
                port.Close();
                socat.Kill();
            }
        }
    }
}
