/*
 * Wraps a SerialPort so callers can open it with numeric settings, write bytes or text, and
 * receive frames that end in CR LF. The port's DataReceived handler appends incoming bytes to the
 * shared RecBuff; on Mono a polling thread calls that same handler. A parser thread started by
 * Open then cuts the first complete frame off the front of RecBuff and raises DataReceived with
 * it. Open must run before frames flow, because it clears RecBuff and starts these threads. Close
 * stops them by closing the port they poll.
 */
using System;
using System.Collections.Generic;
using System.IO.Ports;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using ThreadTask = System.Threading.Tasks.Task;

namespace Common.tool
{
    public class HpSerialPort
    {
        public SerialPort hpPort = new SerialPort();
        /// <summary>
        /// Received bytes waiting to be framed: appended by hpPort_DataReceived, trimmed from the
        /// front by the parser thread, and cleared by Open.
        /// </summary>
        public List<byte> RecBuff = new List<byte>();
        /// <summary>
        /// Raised on the parser thread, not the UI thread, with one frame that includes its
        /// trailing CR LF; the list is reused and cleared as soon as the handler returns, so copy
        /// it to keep it.
        /// </summary>
        public event Action<List<byte>> DataReceived;
        public event System.IO.Ports.SerialErrorReceivedEventHandler ErrorReceived;

        /// <summary>
        /// The frame terminator is CR LF, and the parser only matches the two bytes when they sit
        /// next to each other.
        /// </summary>
        byte[] EndByte = new byte[2] { 0x0d, 0x0a };

        /// <summary>
        /// Marks the Mono read loop of the latest Open; an older loop sees it changed and ends.
        /// </summary>
        private object monoReadOwner;
        public HpSerialPort()
        {
            BindEvents();
        }
        private void BindEvents()
        {
            hpPort.DataReceived += new SerialDataReceivedEventHandler(hpPort_DataReceived);
            hpPort.ErrorReceived += new SerialErrorReceivedEventHandler(hpPort_ErrorReceived);

        }

        /// <summary>
        /// Drains the driver into RecBuff in rounds until BytesToRead reaches zero, because more
        /// bytes can arrive while one round is being read.
        /// </summary>
        private void hpPort_DataReceived(object sender, SerialDataReceivedEventArgs e)
        {
            List<Byte> buffer = new List<byte>();
            if (IsOpen)
            {
                while (IsOpen && hpPort.BytesToRead > 0)
                {
                    byte[] tempBuffer = new byte[hpPort.BytesToRead];
                    hpPort.Read(tempBuffer, 0, tempBuffer.Length);
                    try
                    {
                        RecBuff.AddRange(tempBuffer);
                    }
                    catch
                    {
                    }
                }
            }
            else
            {
                Console.WriteLine("请打开某个串口", "Error");
            }
        }

        private void hpPort_ErrorReceived(object sender, SerialErrorReceivedEventArgs e)
        {
            if (ErrorReceived != null)
            {
                ErrorReceived(sender, e);
            }
        }

        #region Public Methords

        public bool IsOpen
        {
            get { return hpPort.IsOpen; }
        }

        /// <summary>
        /// Returns null on success and otherwise a message for the user; every exception is caught,
        /// so nothing is thrown.
        /// </summary>
        public string Open(string PortName, int BaudRate, int ParityBit, int DataBit, int StopBit)
        {
            try
            {
                // Closing first lets the settings below apply to a port that is already open.
                if (IsOpen) hpPort.Close();

                hpPort.PortName = PortName;
                hpPort.BaudRate = BaudRate;
                // ParityBit and StopBit are cast straight to the Parity and StopBits enums, so
                // 0/1/2 mean None/Odd/Even and 1/2 mean One/Two, matching Constant.UartParityDic
                // and UartStopDic.
                hpPort.Parity = (Parity)ParityBit;
                hpPort.DataBits = DataBit;
                hpPort.StopBits = (StopBits)StopBit;
                // 1048576 bytes gives 1 MiB for each driver buffer; reads and writes time out
                // after 500 ms.
                hpPort.ReadBufferSize = 1048576;
                hpPort.WriteBufferSize = 1048576;
                hpPort.ReadTimeout = 500;
                hpPort.WriteTimeout = 500;
                hpPort.Open();

                // Dropping stale driver data and RecBuff means the first frame starts with bytes
                // received after this Open.
                hpPort.DiscardInBuffer();
                hpPort.DiscardOutBuffer();
                RecBuff.Clear();
                if (Utils.IsMono)
                {
                    StartMonoReadThread();
                }
                // Every Open starts a new parser thread, and it loops for as long as the port is
                // open.
                StartParserThread();
                return null;
            }
            catch (Exception e)
            {
                // Failures are sorted by matching the exception text against the Chinese wording
                // for access denied and does not exist; any other message text is returned
                // unchanged.
                if (e.Message.Contains("访问被拒绝"))
                {
                    return HpMessage.MSG_UART_USED;
                }
                else if (e.Message.Contains("不存在"))
                {
                    // IsOpen is checked again here: the close-failure text is used if the port is
                    // still open, and the open-failure text otherwise.
                    return IsOpen ? HpMessage.MSG_UART_CLOSE_UNCONNECTED : HpMessage.MSG_UART_OPEN_UNCONNECTED;
                }
                else
                {
                    return e.Message;
                }
            }
        }

        public void Close()
        {
            if (IsOpen)
            {
                // Closing also ends the parser loop and the Mono read loop at their next IsOpen
                // check.
                hpPort.Close();
            }
        }

        /// <summary>
        /// 清除缓存
        /// </summary>
        public void Clear()
        {
            if (IsOpen)
            {
                // Only the driver buffers are discarded; bytes already moved into RecBuff stay
                // there.
                hpPort.DiscardOutBuffer();
                hpPort.DiscardInBuffer();
            }
        }

        /// <summary>
        /// 发送数据
        /// </summary>
        /// <param name="buffer">DataFormat的格式数据</param>
        public void Write(byte[] buffer)
        {
            if (!IsOpen)
            {
                // Reopens the port with the last settings assigned to hpPort, but skips the buffer
                // discard and the reader threads that Open starts; exceptions from opening or
                // writing reach the caller.
                hpPort.Open();
            }
            hpPort.Write(buffer, 0, buffer.Length);
        }

        /// <summary>
        /// 发送字符串数据
        /// </summary>
        /// <param name="msg">DataFormat的格式数据</param>
        public void Write(string msg)
        {
            try
            {
                // Unlike Write(byte[]), this overload does not reopen a closed port; it just
                // returns, and exceptions are only logged.
                if (!hpPort.IsOpen)
                {
                    return;
                }

                byte[] buffer = Utils.GetBytesByStr(msg);
                hpPort.Write(buffer, 0, buffer.Length);
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.ToString());
            }
        }

        /// <summary>
        /// 分包
        /// </summary>
        /// <param name="msg"></param>
        public int WriteForSize(string msg)
        {
            try
            {
                if (!hpPort.IsOpen)
                {
                    return 0;
                }
                byte[] data = Utils.GetBytesByStr(msg);
                // Sends 50-byte chunks with Utils.Delay(30) between them: 120 bytes go out as 50,
                // 50 and 20 while t falls from 120 to 70, 20 and then 0.
                int maxL = 50;
                // The sending runs on a pool thread, so data.Length is returned before the bytes
                // are written, and exceptions thrown there are not caught by this try.
                ThreadTask.Run(() =>
                {
                    int t = data.Length;
                    for (int i = 0; i < data.Length; i += maxL)
                    {
                        int length = (t >= maxL ? maxL : t);
                        hpPort.Write(data.Skip(i).Take(length).ToArray(), 0, length);
                        t -= length;
                        Utils.Delay(30);
                    }
                });

                return data.Length;
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.ToString());
                return 0;
            }
        }

        /// <summary>
        /// 分包
        /// </summary>
        /// <param name="data"></param>
        public int WriteForSize(byte[] data)
        {
            try
            {
                if (hpPort.IsOpen)
                {
                    // Same chunking with 100-byte chunks, so 250 bytes go out as 100, 100 and 50;
                    // returns 0 when the port is closed or an exception is caught.
                    int maxL = 100;
                    ThreadTask.Run(() =>
                    {
                        int t = data.Length;
                        for (int i = 0; i < data.Length; i += maxL)
                        {
                            int length = (t >= maxL ? maxL : t);
                            hpPort.Write(data.Skip(i).Take(length).ToArray(), 0, length);
                            t -= length;
                            Utils.Delay(30);
					}
                });
                    return data.Length;
                }
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.ToString());
            }
            return 0;
        }
        #endregion

        #region Private Methords

        /// <summary>
        /// Mono never raises SerialPort.DataReceived, so while the port this Open made stays open,
        /// a background loop calls the same handler whenever bytes are waiting.
        /// </summary>
        private void StartMonoReadThread()
        {
            object opened = monoReadOwner = new object();
            Thread readThread = new Thread(() =>
            {
                while (monoReadOwner == opened && hpPort.IsOpen)
                {
                    try
                    {
                        // Polls every 5 ms and calls the handler only when bytes are waiting; the
                        // handler never reads its arguments, so null event args do no harm.
                        if (hpPort.BytesToRead > 0)
                        {
                            hpPort_DataReceived(hpPort, null);
                        }
                    }
                    catch
                    {
                    }
                    // Exceptions are swallowed above, so only the owner check and the IsOpen check
                    // end this loop.
                    Thread.Sleep(5);
                }
            });
            // Marked as background, so this thread does not keep the process alive.
            readThread.IsBackground = true;
            readThread.Start();
        }

        /// <summary>
        /// 开启解析线程
        /// </summary>
        private void StartParserThread()
        {
            // Not marked as background, so this thread keeps the process running until the port
            // closes.
            Thread recThread = new Thread(() =>
            {

                List<byte> recTemptBytes = new List<byte>();
                while (hpPort.IsOpen)
                {
                    Thread.Sleep(10);
                    // Frames are split off only for a DataReceived subscriber; otherwise RecBuff is
                    // left whole for callers that read it directly.
                    if (RecBuff.Count == 0 || DataReceived == null) continue;
                    bool has = false;
                    // Stops at the second-to-last byte so that RecBuff[i + 1] stays in range, and
                    // copies bytes up to the first CR that is directly followed by LF; for
                    // example, 41 42 0D 0A 43 yields the frame 41 42 0D 0A and leaves 43 in
                    // RecBuff.
                    for (int i = 0; i < RecBuff.Count - 1; i++)
                    {
                        recTemptBytes.Add(RecBuff[i]);
                        if (EndByte[0] == RecBuff[i])
                        {
                            if (EndByte[1] == RecBuff[i + 1])
                            {
                                recTemptBytes.Add(RecBuff[i + 1]);
                                has = true;
                                break;
                            }
                        }
                    }
                    if (has)
                    {
                        // Removes exactly the frame's bytes from the front; only one frame is
                        // delivered per pass, so a second frame already waiting goes out on the
                        // next pass, about 10 ms later.
                        RecBuff.RemoveRange(0, recTemptBytes.Count());
                        DataReceived(recTemptBytes);
                        has = false;
                    }

                    // When no terminator is found, the copied bytes are thrown away and RecBuff is
                    // scanned again from the start on the next pass.
                    recTemptBytes.Clear();
                }
            });
            recThread.Start();
        }
        #endregion








        /// <summary>
        /// Refills the combo box with the system's current port names and selects the first one, or
        /// sets the index to -1 when there are none; a failed lookup is logged and leaves the list
        /// empty.
        /// </summary>
        public void SetPortNameList(System.Windows.Forms.ComboBox comboBox)
        {
            var serialPortNumberList = comboBox.Items;
            serialPortNumberList.Clear();

            try
            {
                string[] ports = SerialPort.GetPortNames();
                foreach (string portName in ports)
                {
                    serialPortNumberList.Add(portName);
                }
            }
            catch (System.Exception c)
            {
                System.Console.WriteLine("未能查询到串口名称——" + c.ToString());
            }
            comboBox.SelectedIndexChanged += (object obj, System.EventArgs e) =>
            {
                var selectedValue = comboBox.SelectedItem;
            };

            if (serialPortNumberList.Count > 0)
                comboBox.SelectedIndex = 0;
            else
                comboBox.SelectedIndex = -1;
        }

        /// <summary>
        /// Does the same as the ComboBox overload, for a Sunny.UI UIComboBox.
        /// </summary>
        public void SetPortNameList(Sunny.UI.UIComboBox comboBox)
        {
            var serialPortNumberList = comboBox.Items;
            serialPortNumberList.Clear();

            try
            {
                string[] ports = SerialPort.GetPortNames();
                foreach (string portName in ports)
                {
                    serialPortNumberList.Add(portName);
                }
            }
            catch (System.Exception c)
            {
                System.Console.WriteLine("未能查询到串口名称——" + c.ToString());
            }
            comboBox.SelectedIndexChanged += (object obj, System.EventArgs e) =>
            {
                var selectedValue = comboBox.SelectedItem;
            };

            if(serialPortNumberList.Count>0)
                comboBox.SelectedIndex = 0;
            else
                comboBox.SelectedIndex = -1;
        }
    }
}
