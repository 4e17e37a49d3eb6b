/*
 * Finds networked devices and exchanges commands with the one the user has selected.
 * GetNetWorkInfo picks a local IPv4 adapter from the Windows registry, and both classes bind their
 * sockets to its address. SearchEqui broadcasts KeyWord to PortNum and passes each text reply to
 * MainForm.AddDevice. NetHelper1 talks to the selected device over UDP: each incoming datagram
 * stops the pending timeout and sends the next queued command. NetHelper connects over TCP and
 * keeps Modbus commands in ParamToSend, where the head stays in flight until a reply or a
 * one-second timeout removes it and the next one is sent. SetConnectDevice must come before any
 * connect or send, and all logging goes through MainForm.PrintLog.
 */
using Common.tool;
using FenreVik.EventBus;
using FenreVik.model;
using Microsoft.Win32;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Net.NetworkInformation;
using System.Net.Sockets;
using System.Threading;


namespace FenreVik.tool
{
    /// <summary>
    /// UDP variant. A single socket, bound to the selected adapter, sends commands to the device
    /// and also receives its replies. Each reply drives the next send.
    /// </summary>
    public class NetHelper1
    {
        public delegate void NetParamsCallBack(string KeyWord, int PortNum,int TcpsPort);
        /// <summary>
        /// Non-null while the receive loop exists. StartNetThread checks it so that a second loop
        /// is never started on the same socket.
        /// </summary>
        TimerThread NetRecvThread;
        TimerThread SearchEquiThread;
        Socket newsock;
        /// <summary>
        /// Starts as the device IP at TcpPort. Every ReceiveFrom overwrites it with the sender of
        /// the last datagram, and SendTo uses it, so later commands go to whoever answered last.
        /// </summary>
        EndPoint Remote;

        private MainForm mainForm;
        private NetSettingForm netform;
        private NetDeviceListForm DeviceListForm;
        private List<EquiInfo> EquiList = new List<EquiInfo>();
        private EquiInfo currentEqui;
        /// <summary>
        /// Pending commands. SendCmdByNet sends index 0 and removes it at send time.
        /// </summary>
        List<CmdItem> ParamToSend = new List<CmdItem>();
        /// <summary>
        /// Local adapter address chosen by GetNetWorkInfo. It stays IPAddress.Any until a
        /// qualifying adapter is found, and the sockets bind to it.
        /// </summary>
        private IPAddress iPAddress = IPAddress.Any;
        private String CmdType = "";
        private string NetCardName = "";
        private bool isConnected=false;
        /// <summary>
        /// Local UDP port. A failed bind increments it, and the new value is kept for later starts.
        /// </summary>
        private int LocalPort = 81;
        /// <summary>
        /// KeyWord is the discovery broadcast text and PortNum its destination port. TcpPort is the
        /// device port used as the initial Remote. NetParamsConfirm replaces all three.
        /// </summary>
        private string KeyWord = "NET-IO";
        private int PortNum = 48899;
        private int TcpPort = 28899;
        /// <summary>
        /// Current one-shot reply timeout. Each send replaces it with a new timer.
        /// </summary>
        System.Timers.Timer sendTimer;

        public NetHelper1(MainForm mainForm)
        {
            this.mainForm = mainForm;
        }
        public void SetConnectDevice(EquiInfo equiInfo)
        {
            currentEqui = equiInfo;
        }

        /// <summary>
        /// Does nothing unless a device is selected and no receive loop exists. The existing socket
        /// is reused, or a new one is bound first.
        /// </summary>
        public void StartNetThread()
        {
            if (NetRecvThread == null && currentEqui != null)
            {
                byte[] data = new byte[2048];
                // The first bind is tried on LocalPort. If it throws, there is exactly one retry
                // on the next port, e.g. 81 and then 82. An exception from the second bind is not
                // caught here.
                if (newsock == null)
                {
                    try
                    {
                        IPEndPoint ipep = new IPEndPoint(iPAddress, LocalPort);
                        newsock = new Socket(AddressFamily.InterNetwork, SocketType.Dgram, ProtocolType.Udp);
                        newsock.Bind(ipep);
                    }
                    catch
                    {
                        IPEndPoint ipep = new IPEndPoint(iPAddress, ++LocalPort);
                        newsock = new Socket(AddressFamily.InterNetwork, SocketType.Dgram, ProtocolType.Udp);
                        newsock.Bind(ipep);
                    }
                }
                // The device's IP comes from currentEqui.DevIP and must be a literal address, or
                // IPAddress.Parse throws before the thread is created.
                IPEndPoint sender = new IPEndPoint(IPAddress.Parse(currentEqui.DevIP), TcpPort);
                Remote = (EndPoint)sender;

                try
                {
                    NetRecvThread = new TimerThread(()=>{
                        // The loop has no exit condition of its own. A receive or send error is
                        // printed and the next pass starts after the 10 ms delay.
                        while (true) { 
                            try
                            {
                                Utils.Delay(10);
                                // The buffer is fresh on every pass, and only the recv bytes
                                // actually received are decoded to text.
                                data = new byte[2048];
                                int recv = newsock.ReceiveFrom(data, ref Remote);
                                System.Console.WriteLine("Message received from {0}: ", Remote.ToString());
                                string recMsg = Utils.GetStrByBytes(data, 0, recv);
                                System.Console.WriteLine(recMsg);
                                // An incoming datagram counts as the answer to the last command,
                                // so its timeout is stopped before the next one is sent.
                                StopTimer();
                                PrintMsgSend(new LogMsgItem(recMsg, MsgType.Tmsg));
                                SendCmdByNet();
                            }
                            catch (Exception e)
                            {
                                System.Console.WriteLine(e.Message);
                            }
                        }
                    });
                    NetRecvThread.Start();
                    System.Console.WriteLine("NetRecvThread 已开启");
                }
                catch (Exception e)
                {
                    System.Console.WriteLine(e.Message);
                }
            }
        }

        /// <summary>
        /// Sends the head of ParamToSend through the bound socket. It first re-reads the adapter,
        /// then waits 100 ms, and starts a 3000 ms timeout after sending.
        /// </summary>
        private void SendCmdByNet()
        {
            bool changed = GetNetWorkInfo();
            // With no qualifying adapter, the whole queue is dropped rather than kept for later.
            if (!isConnected)
            {
                ParamToSend.Clear();
                Utils.ShowToast("无可用的网络...");
                return;
            }
            // A changed adapter or address means the socket is bound to a stale address, so the
            // socket and the receive loop are rebuilt on the new iPAddress before sending.
            if (changed)
            {
                StopNetThread();
                StartNetThread();
            }
            Utils.Delay(100);
            if (ParamToSend.Count > 0)
            {
                CmdItem send = ParamToSend[0];
                byte[] bytes;
                if (send.CmdType == CmdTypes.CmdStr)
                {
                    bytes = Utils.GetBytesByStr(send.CmdTxt);
                }
                else
                {
                    bytes = send.CmdBytes;
                }
                // The head is removed before SendTo, so a command is sent once at most. A lost
                // reply does not cause a resend.
                ParamToSend.RemoveAt(0);
                newsock.SendTo(bytes, bytes.Length, SocketFlags.None, Remote);
                // If no datagram arrives within 3000 ms, TimerUp clears every remaining command,
                // not just the one sent.
                StartNetTimer(3000);
                PrintMsgSend(new LogMsgItem(send));
            }
        }

        /// <summary>
        /// Tears down only when a receive loop exists. Closing the socket releases LocalPort so
        /// that the next StartNetThread can bind again.
        /// </summary>
        public  void StopNetThread()
        {
            if (NetRecvThread != null)
            {
                NetRecvThread.Stop();
                NetRecvThread = null;
                try
                {
                    if (newsock != null)
                    {
                        newsock.Close();
                        newsock = null;
                    }
                }
                catch (Exception e)
                {
                    System.Console.WriteLine(e.Message);
                }
            }
        }

        /// <summary>
        /// Broadcasts KeyWord once per search. Only one search may run at a time, and a toast
        /// explains a refused call.
        /// </summary>
        public void SearchEqui()
        {
            GetNetWorkInfo();
            if(!isConnected)
            {
                Utils.ShowToast("无可用的网络...");
                return;
            }
            if(SearchEquiThread != null)
            {
                Utils.ShowToast("请稍后再操作...");
                return;
            }
            
            // Port 0 lets the system choose the local port, and the address is the adapter picked
            // by GetNetWorkInfo.
            UdpClient client = new UdpClient(new IPEndPoint(iPAddress, 0));
            IPEndPoint endpoint = new IPEndPoint(IPAddress.Parse("255.255.255.255"), PortNum);
            // TimerThread gets a send action, a receive loop and a completion action, plus 5000.
            SearchEquiThread = new TimerThread(
                ()=> {
                    System.Console.WriteLine("发送寻机命令");
                    string message = KeyWord;
                    byte[] bytes = Utils.GetBytesByStr(message);
                    client.Send(bytes, bytes.Length, endpoint);
                    PrintMsgRecv(new LogMsgItem(message, MsgType.Tmsg));
                }, 
                () => {
                    while (true)
                    {

                        // Receive overwrites the captured endpoint with the responder's address,
                        // and the send action uses the same variable.
                        string message = Utils.GetStrByBytes( client.Receive(ref endpoint));
                        System.Console.WriteLine("Message received from {0}: ", endpoint.ToString());
                        System.Console.WriteLine("正在接收的信息：\n" + message);
                        PrintMsgRecv(new LogMsgItem(message, MsgType.Rmsg));

                        if (mainForm != null)
                        {
                            // Each reply's text goes to MainForm.AddDevice unchanged, one call per
                            // datagram.
                            mainForm.AddDevice(message);
                        }
                        Utils.Delay(20);
                    }
                }, 
                () =>{
                    System.Console.WriteLine("寻机结束");
                    // Resetting the field is what allows SearchEqui to start again. Commands still
                    // queued are dropped at the same time.
                    SearchEquiThread = null;
                    ParamToSend.Clear();
                },
                5000
                );
            System.Console.WriteLine("寻机开始");
            SearchEquiThread.Start();
        }

        private void StopSearchEquiThread()
        {
            if (SearchEquiThread != null)
            {
                SearchEquiThread.Stop();
                SearchEquiThread = null;
            }
        }

        /// <summary>
        /// Builds a fresh timer on each call. AutoReset false makes it fire once, and Start enables
        /// it after the handler is attached.
        /// </summary>
        private void StartNetTimer(double delay = 3000)
        {
            sendTimer = new System.Timers.Timer(delay);
            sendTimer.AutoReset = false;
            sendTimer.Enabled = false;
            sendTimer.Elapsed += new System.Timers.ElapsedEventHandler(TimerUp);
            sendTimer.Start();
            System.Console.WriteLine("Timer Start");
            Utils.PrintTime();
        }



        /// <summary>
        /// A one-shot timer that has already fired reports Enabled false, so only a still-pending
        /// timeout is stopped.
        /// </summary>
        private void StopTimer()
        {
            if (sendTimer != null)
            {
                if (sendTimer.Enabled)
                {
                    sendTimer.Stop();
                    System.Console.WriteLine("Timer Stop");
                    Utils.PrintTime();
                }
            }
        }


        /// <summary>
        /// No reply came within the timeout. In this class that clears every queued command.
        /// </summary>
        private void TimerUp(object sender, System.Timers.ElapsedEventArgs e)
        {
            try
            {
                ParamToSend.Clear();
                System.Console.WriteLine("待发送的命令已清空");
                Utils.PrintTime();
            }
            catch (Exception ex)
            {
                System.Console.WriteLine(ex.Message);
            }

        }

        /// <summary>
        /// Sends one text command, but only when a device is selected and nothing is queued. The
        /// queue then holds just this item.
        /// </summary>
        public void SendMsgFromLog(string logMsg)
        {
            if (!CheckEquiEnable())
            {
                return;
            }
            if (IsCmdListExist())
            {
                return;
            }
            ParamToSend.Clear();
            ParamToSend.Add(new CmdItem(logMsg));
            SendCmdByNet();
        }
        /// <summary>
        /// Same rules as the string overload. The bytes are sent as given.
        /// </summary>
        public void SendMsgFromLog(byte[] logMsg)
        {
            if (!CheckEquiEnable())
            {
                return;
            }
            if (IsCmdListExist())
            {
                return;
            }
            ParamToSend.Clear();
            ParamToSend.Add(new CmdItem(logMsg));
            SendCmdByNet();
        }

        public void LoadEquiParams()
        {
            if (!CheckEquiEnable())
            {
                return;
            }
            IsCmdListExist();
        }


        public void SaveEquiParams(List<string> parms)
        {

        }
        public void RestartEqui()
        {
            if (!CheckEquiEnable())
            {
                return;
            }
            if (IsCmdListExist())
            {
                return;
            }
            ParamToSend.Clear();
        }
        public void DefaultEqui()
        {
            if (!CheckEquiEnable())
            {
                return;
            }
            IsCmdListExist();
        }
        public void PointSearch()
        {
            if (!CheckEquiEnable())
            {
                return;
            }
            IsCmdListExist();
        }
        /// <summary>
        /// Closes and reopens the receive socket and loop. The socket is bound again, with the same
        /// retry on LocalPort + 1.
        /// </summary>
        public void PointSearchInterrupt()
        {
            StopNetThread();
            StartNetThread();
        }

        private void PrintMsgSend(LogMsgItem msg)
        {
            if (mainForm != null)
            {
                mainForm.PrintLog(msg);
            }

        }

        private void PrintMsgRecv(LogMsgItem msg)
        {
            if (mainForm != null)
            {
                mainForm.PrintLog(msg);
            }

        }


        public bool GetNetWorkInfo()
        {
            string netCardName = "";
            IPAddress address = IPAddress.Any;
            isConnected = false;
            foreach (NetworkInterface netInterface in NetworkInterface.GetAllNetworkInterfaces())
            {
                //获取网络接口IP配置信息
                IPInterfaceProperties ip = netInterface.GetIPProperties();
                foreach (UnicastIPAddressInformation ipInfo in ip.UnicastAddresses)
                {
                    if (ipInfo.Address.AddressFamily == AddressFamily.InterNetwork)
                    {

                        string ip1 = ipInfo.Address.ToString();
                        if (ip1 != "127.0.0.1" && netInterface.OperationalStatus == OperationalStatus.Up)
                        {
                            // The adapter's Connection key lies under Control\Network and is
                            // opened read-only. An interface without such a key is skipped.
                            string netpaths = @"SYSTEM\CurrentControlSet\Control\Network\{4D36E972-E325-11CE-BFC1-08002BE10318}\" + netInterface.Id + @"\Connection";
                            RegistryKey key = Registry.LocalMachine.OpenSubKey(netpaths, false);
                            if (key != null)
                            {
                                String realNicGUID = key.GetValue("PnpInstanceID", "").ToString();
                                int sublen = 3;
                                int netType = Convert.ToInt32(key.GetValue("MediaSubType", 0));
                                // The length test guards Substring, so an empty or short
                                // PnpInstanceID does not throw.
                                if ((realNicGUID.Length > sublen && realNicGUID.Substring(0, sublen) == "PCI") || netType == 2)
                                {
                                    address = ipInfo.Address;
                                    netCardName = netInterface.Description;
                                    Console.WriteLine(netInterface.Description);
                                    Console.WriteLine(ip1);
                                    isConnected = true;
                                    // break leaves only the address loop. Later interfaces are
                                    // still checked and can overwrite the choice, so the last
                                    // qualifying interface wins.
                                    break;
                                }
                            }                           
                        }
                    }
                }
            }

            // With nothing found, address stays Any and the name stays empty. A first call with no
            // adapter therefore returns false, while losing a previously found adapter returns
            // true.
            if (NetCardName == netCardName && iPAddress.ToString() == address.ToString())
            {
                return false;
            }
            NetCardName = netCardName;
            iPAddress = address;
            return true;
        }

        /// <summary>
        /// A missing device is reported in the log, not by exception. Every command entry point
        /// returns early on false.
        /// </summary>
        public  bool CheckEquiEnable()
        {
            if (currentEqui != null)
            {
                return true;
            }
            else
            {
                PrintMsgSend(new LogMsgItem("请先连接并选择网口设备", MsgType.Warn));
            }
            return false;
        }

        /// <summary>
        /// Callers use true to refuse a new command while earlier ones are pending. The toast is
        /// shown as a side effect.
        /// </summary>
        public bool IsCmdListExist()
        {
            if (ParamToSend.Count > 0)
            {
                Utils.ShowToast("请稍后再操作...");
                return true;
            }
            return false;
        }


        /// <summary>
        /// The form is created once with the values current at that moment. Later openings reuse
        /// the same form and whatever it then holds.
        /// </summary>
        public  void ShowNetForm()
        {
            if (netform == null)
            {
                netform = new NetSettingForm(KeyWord, PortNum, TcpPort);
                // NetHelper's delegate type is used here, matching what the form's callback field
                // accepts.
                netform.netParamsCallBack = new NetHelper.NetParamsCallBack(NetParamsConfirm);
            }
            netform.ShowDialog();
        }

        /// <summary>
        /// New values apply from the next search or the next StartNetThread. A running receive loop
        /// keeps its current Remote.
        /// </summary>
        public void NetParamsConfirm(string KeyWord, int PortNum,int TcpsPort)
        {
            this.KeyWord = KeyWord;
            this.PortNum = PortNum;
            this.TcpPort = TcpsPort;
        }

        /// <summary>
        /// The list is handed over only when the form is first created, and later openings just
        /// show it again.
        /// </summary>
        public void ShowDeviceListForm()
        {
            if (DeviceListForm == null)
            {
                DeviceListForm = new NetDeviceListForm();
                DeviceListForm.RefDeviceList(EquiList);
            }
            DeviceListForm.Show();
        }
    }

    /// <summary>
    /// TCP variant. One socket per connection carries Modbus commands. A receive thread pairs each
    /// reply with the queue head, and a one-shot timer drops a head that gets no answer.
    /// </summary>
    public class NetHelper {
        public delegate void NetParamsCallBack(string KeyWord, int PortNum, int TcpsPort);
        private MainForm mainForm;
        private NetSettingForm netform;
        private List<EquiInfo> EquiList = new List<EquiInfo>();
        private EquiInfo currentEqui;
        private TimerThread SearchEquiThread;
        private Socket tcpSocket;
        /// <summary>
        /// Static, so it is shared by every NetHelper instance. The connect and receive loops test
        /// it.
        /// </summary>
        public static bool isTcpConneted = false;
        private TimerThread TcpRevThread;
        /// <summary>
        /// Timeout for the command in flight. A reply sets it to null, so an Elapsed already queued
        /// from that timer is ignored by TimerUp.
        /// </summary>
        System.Timers.Timer sendTimer;
        /// <summary>
        /// Taken by the receive loop and by TimerUp, both of which remove the head of ParamToSend
        /// and send the next command.
        /// </summary>
        private readonly object sendLock = new object();

        /// <summary>
        /// Index 0 is the command in flight until a reply or a timeout removes it. SendCmd and
        /// SendLogCmd insert at index 1, right behind it.
        /// </summary>
        List<CmdItem> ParamToSend = new List<CmdItem>();
        private IPAddress iPAddress = IPAddress.Any;
        private string NetCardName = "";
        private bool isConnected = false;
        private int LocalPort = 81;
        private string KeyWord = "NET-IO";
        private int PortNum = 48899;
        private int TcpPort = 28899;
        Thread Tcpthread;
        public NetHelper(MainForm mainForm)
        {
            this.mainForm = mainForm;
        }
        public void SetConnectDevice(EquiInfo equiInfo)
        {
            // Commands queued for the device being left are dropped, so they are neither sent to
            // the next one nor resent by a reconnect with no device.
            ClearCmdList();
            currentEqui = equiInfo;
            // Choosing a device ends any running discovery. Passing null leaves a search running.
            if (currentEqui != null)
            {
                StopSearchEquiThread();
            }
        }
        public EquiInfo GetConnectDevice()
        {
            return currentEqui;
        }
        //连接仪器的方法
        public void TcpConnect()
        {
            // A socket cannot connect again after it is closed, so every connect attempt starts
            // with a new one.
            tcpSocket = new Socket(AddressFamily.InterNetwork, SocketType.Stream, ProtocolType.Tcp);
            isTcpConneted = false;
            Tcpthread = new Thread(
               () =>
               {
                   // The body runs at most once: success breaks out, and a failure or a missing
                   // device returns. Nothing here retries.
                   while (!isTcpConneted)
                   {
                       try
                       {
                           if (currentEqui == null)
                           {
                               return;
                           }
                           // Connect blocks, which is why it runs on a background thread instead
                           // of the caller's.
                           tcpSocket.Connect(IPAddress.Parse(currentEqui.DevIP), TcpPort);
                           isTcpConneted = true;
                           if (currentEqui != null)
                           {
                               LanguageHelper.ApplyDefaultLang();
                               PrintLog(new LogMsgItem(LangResx.Common.Log_Connected + currentEqui.DevIP, MsgType.Hint));
                           }

                           break;
                       }
                       catch
                       {
                           LanguageHelper.ApplyDefaultLang();
                           PrintLog(new LogMsgItem(LangResx.Common.Log_Wrong_Port, MsgType.Warn));
                           // After a failed connect, queued commands are dropped and no receive
                           // thread is started. Nothing is sent until TcpConnect is called again.
                           ClearCmdList();
                           tcpSocket.Close();
                           return;
                       }
                   }
                   TcpRevThread = new TimerThread(
                      () =>
                      {
                          Console.WriteLine("TcpRevThread");

                          byte[] RecvBytes = new byte[1024];
                          while (isTcpConneted)
                          {

                              int length = 0;
                              try
                              {
                                  // Up to 1024 bytes are read per call. Each Receive result is
                                  // handled as one complete reply.
                                  length = tcpSocket.Receive(RecvBytes, 0, RecvBytes.Length, SocketFlags.None);

                              }
                              catch
                              {
                                  TcpReConnect();
                                  break;
                              }
                              // A zero-length read means the device closed the connection, so the
                              // link is rebuilt.
                              if (length <= 0)
                              {
                                  TcpReConnect();
                                  return;
                              }
                              // The timeout is stopped first, and TimerUp takes the same lock, so
                              // a timeout firing now cannot also drop the command this reply
                              // answers.
                              lock (sendLock)
                              {
                              StopTimer();
                              // Clearing the field makes a TimerUp already waiting on the lock
                              // fail its sender check and do nothing.
                              sendTimer = null;
                              byte[] bytes = RecvBytes.Take(length).ToArray();
                              // A reply that arrives while the queue is empty is only logged.
                              if (ParamToSend.Count > 0)
                              {
                                  CmdItem item = ParamToSend[0];                                 
                                  // The head is removed whatever the CRC result, so a corrupt
                                  // reply still ends that command.
                                  ParamToSend.RemoveAt(0);
                                  if (ModbusUtil.CheckCrc(bytes))
                                  {
                                      if (item.CmdFrom == CmdSource.CmdGet)
                                      {
                                          // Only read commands (CmdGet) with a valid CRC update
                                          // the view. The update is also skipped when the reply's
                                          // bytes 3 and 4 equal the command's bytes 3 and 4.
                                          if (bytes[3] != item.CmdBytes[3] || bytes[4] != item.CmdBytes[4])
                                          {
                                              ModbusRevData revData = new ModbusRevData();
                                              // The first three bytes and the two trailing CRC
                                              // bytes are dropped. For example, a 9-byte reply
                                              // gives the 4 bytes at indexes 3 to 6.
                                              revData.ModbusData = bytes.Skip(3).Take(bytes.Length - 5).ToArray();
                                              // The command is passed on without its first two
                                              // bytes, so the view can tell which request the data
                                              // answers.
                                              revData.CmdData = item.CmdBytes.Skip(2).ToArray();
                                              mainForm.UpdateView(revData);
                                          }
                                      }
                                     
                                  }
                                  else
                                  {
                                      Utils.PrintBytes(bytes);
                                      Console.WriteLine("CRC校验未通过");
                                      
                                  }
                              }
                              PrintLog(new LogMsgItem(bytes, MsgType.Rmsg, currentEqui.DevIP + ":" + TcpPort, tcpSocket.LocalEndPoint.ToString()));
                              // Sending the next command while still holding the lock keeps its
                              // new timer from racing the one just stopped.
                              SendMsgByTcp();
                              }
                          }

                      }
                      );
                   TcpRevThread.Start();
                   // A reconnect's queue head goes out only now that the socket is connected.
                   SendMsgByTcp();
               }
               )
            { IsBackground = true };

            if (Tcpthread != null)
            {
                try
                {
                    // Exceptions from Start are swallowed, and the connection is simply not made.
                    Tcpthread.Start();
                }
                catch
                {
                    
                }
            }
        }

        /// <summary>
        /// Called from the receive loop and from send failures. It tears down the socket and
        /// threads and connects again; the connect thread then resends the queue head.
        /// </summary>
        public void TcpReConnect()
        {
            try
            {
                StopTcpConnect();
                TcpConnect();
            }
            catch
            {
               
            }
        }

        //发送命令的方法
        private void SendMsgByTcp()
        {
            // Sends the head of the queue without removing it. The receive loop or TimerUp removes
            // it later. An empty queue makes this a no-op.
            if (ParamToSend.Count > 0)
            {
                Utils.Delay(10);
                try
                {
                    CmdItem item = ParamToSend[0];
                    byte[] bytes;
                    if (item.CmdType == CmdTypes.CmdStr)
                    {
                        bytes = Utils.GetBytesByStr(item.CmdTxt);
                    }
                    else
                    {
                        bytes = item.CmdBytes;
                    }
                    try
                    {
                        // A failed send rebuilds the connection. The head stays queued, and the
                        // connect thread sends it again once connected.
                        tcpSocket.Send(bytes, bytes.Length, SocketFlags.None);
                    }
                    catch
                    {
                        TcpReConnect();
                        return;
                    }
                    // The 1000 ms timeout starts only after a successful send.
                    StartNetTimer();
                    PrintLog(new LogMsgItem(item, MsgType.Tmsg, tcpSocket.LocalEndPoint.ToString(), currentEqui.DevIP + ":" + PortNum));
                }
                catch
                {
                    
                }
                
            }


        }

        /// <summary>
        /// Shuts the socket down if it is connected, closes it, aborts a connect thread that is
        /// still running and stops the receive thread. Any exception ends the teardown at that step
        /// and is swallowed.
        /// </summary>
        public void StopTcpConnect()
        {

            try
            {
                if (tcpSocket != null)
                {
                    if (tcpSocket.Connected)
                    {
                        tcpSocket.Shutdown(SocketShutdown.Both);
                    }
                    tcpSocket.Close();
                }
                if (Tcpthread != null)
                {
                    if (Tcpthread.IsAlive)
                    {
                        Console.WriteLine("thread.Abort");
                        Tcpthread.Abort();
                    }

                }
                if (TcpRevThread != null)
                {
                    TcpRevThread.Stop();
                }

                isConnected = false;
            }
            catch
            {
            }
        }


        /// <summary>
        /// Same discovery as NetHelper1, except that a call made while a search runs returns
        /// silently, and the completion leaves the command queue untouched.
        /// </summary>
        public void SearchEqui()
        {
            GetNetWorkInfo();
            if (!isConnected)
            {
                Utils.ShowToast("无可用的网络...");
                return;
            }
            if (SearchEquiThread != null)
            {
                return;
            }
            
            UdpClient client = new UdpClient(new IPEndPoint(iPAddress, 0));
            // By default a limited broadcast to every host on the local segment, carrying KeyWord
            // to PortNum; the BroadcastAddress setting in hpconfig.xml can name another address.
            string broadcastAddress = ConfigHelper.ReadSetting("BroadcastAddress");
            // A BroadcastAddress setting that IPAddress.Parse cannot read throws FormatException
            // here, before the search thread is created.
            IPEndPoint endpoint = new IPEndPoint(IPAddress.Parse(string.IsNullOrEmpty(broadcastAddress) ? "255.255.255.255" : broadcastAddress), PortNum);
            // The fourth argument here is 500.
            SearchEquiThread = new TimerThread(
                ()=> {
                    System.Console.WriteLine("发送寻机命令");
                    string message = KeyWord;
                    byte[] bytes = Utils.GetBytesByStr(message);
                    client.Send(bytes, bytes.Length, endpoint);

                    PrintLog(new LogMsgItem(message, MsgType.Tmsg, iPAddress?.ToString() + ":" + PortNum, endpoint.ToString()));
                }, 
                () => {
                    while (true)
                    {
                        // Receive overwrites the captured endpoint with the responder's address,
                        // and the send action uses the same variable.
                        string message = Utils.GetStrByBytes( client.Receive(ref endpoint));
                        System.Console.WriteLine("Message received from {0}: ", endpoint.ToString());
                        System.Console.WriteLine("正在接收的信息：\n" + message);

                        PrintLog(new LogMsgItem(message, MsgType.Rmsg, endpoint.ToString(), iPAddress?.ToString() + ":" + PortNum));
                        mainForm?.AddDevice(message);
                        Utils.Delay(20);
                    }
                }, 
                () =>{
                    System.Console.WriteLine("寻机结束");
                    // Only the search field is reset, which allows a new SearchEqui.
                    SearchEquiThread = null;
                },
                500
                );
            System.Console.WriteLine("寻机开始");
            SearchEquiThread.Start();
        }

        private void StopSearchEquiThread()
        {
            if (SearchEquiThread != null)
            {
                SearchEquiThread.Stop();
                SearchEquiThread = null;
            }
        }

        /// <summary>
        /// One-shot timeout of 1000 ms by default. It is built fresh for every command sent.
        /// </summary>
        private void StartNetTimer(double delay = 1000)
        {
            sendTimer = new System.Timers.Timer(delay);
            sendTimer.AutoReset = false;
            sendTimer.Enabled = false;
            sendTimer.Elapsed += new System.Timers.ElapsedEventHandler(TimerUp);
            sendTimer.Start();
            System.Console.WriteLine("Timer Start");
            Utils.PrintTime();
        }



        /// <summary>
        /// Only a timeout that is still pending is stopped. One that has already fired has Enabled
        /// false.
        /// </summary>
        private void StopTimer()
        {
            if (sendTimer != null)
            {
                if (sendTimer.Enabled)
                {
                    sendTimer.Stop();
                    System.Console.WriteLine("Timer Stop");
                    Utils.PrintTime();
                }
            }
        }


        /// <summary>
        /// Runs on a timer thread, separate from the receive loop that also edits ParamToSend;
        /// both take sendLock, and a timer that a reply has already stopped does nothing.
        /// </summary>
        private void TimerUp(object sender, System.Timers.ElapsedEventArgs e)
        {
            lock (sendLock)
            {
            // An Elapsed event from a timer that was stopped or replaced returns here without
            // touching the queue.
            if (sender != sendTimer) return;
            try
            {
                if (ParamToSend.Count > 0)
                {
                    LanguageHelper.ApplyDefaultLang();
                    PrintLog(new LogMsgItem(LangResx.Common.Log_Data_Timeout + ParamToSend[0].GetCmdStr(), MsgType.Warn));
                    // The unanswered head is logged and dropped, then the next command goes out.
                    // One silent command costs 1000 ms and does not block the rest.
                    ParamToSend.RemoveAt(0);
                    
                }
                SendMsgByTcp();
                System.Console.WriteLine("待发送的命令已清空");
                Utils.PrintTime();
            }
            catch (Exception ex)
            {
                System.Console.WriteLine(ex.Message);
            }
            }

        }



        /// <summary>
        /// Queues a write command wrapped for the device. DevID must parse as an int, or int.Parse
        /// throws FormatException.
        /// </summary>
        public  void SendCmd(byte[] cmdBytes)
        {
            if (!CheckEquiEnable()) {
                return;
            }
       
            // An idle queue sends at once. Otherwise the command goes to index 1, ahead of queued
            // reads: [R1 in flight, R2] becomes [R1, S, R2]. A second SendCmd while busy lands
            // ahead of the first.
            if (ParamToSend.Count == 0)
            {
                CmdItem item = new CmdItem(ModbusUtil.GetModCmd(int.Parse(currentEqui.DevID), cmdBytes));
                item.CmdFrom = CmdSource.CmdSet;
                ParamToSend.Add(item);
                SendMsgByTcp();
            }
            else
            {
                CmdItem item = new CmdItem(ModbusUtil.GetModCmd(int.Parse(currentEqui.DevID), cmdBytes));
                item.CmdFrom = CmdSource.CmdSet;
                ParamToSend.Insert(1, item);
            }

        }

        /// <summary>
        /// Appends every command as a read (CmdGet) behind anything already queued. Sending starts
        /// only if the queue was idle. An empty list with an idle queue sends nothing.
        /// </summary>
        public void SendCmdList(List<byte[]> cmdList)
        {
            if (!CheckEquiEnable())
            {
                return;
            }

            List<CmdItem> items = new List<CmdItem>();
            foreach (var cmd in cmdList)
            {
                var item = new CmdItem(ModbusUtil.GetModCmd(int.Parse(currentEqui.DevID), cmd));
                item.CmdFrom = CmdSource.CmdGet;
                items.Add(item);
            }
            if (ParamToSend.Count == 0)
            {
                ParamToSend.AddRange(items);
                SendMsgByTcp();
            }
            else
            {
                ParamToSend.AddRange(items);
            }

        }

        /// <summary>
        /// check true wraps cmdBytes with ModbusUtil.GetModCmd (the overload without a device ID).
        /// check false queues the bytes as given. Queue placement follows the same rules as
        /// SendCmd.
        /// </summary>
        public void SendLogCmd(byte[] cmdBytes,bool check)
        {
            if (!CheckEquiEnable())
            {
                return;
            }
            if (ParamToSend.Count == 0)
            {
                if (check)
                {
                    CmdItem item = new CmdItem(ModbusUtil.GetModCmd(cmdBytes));
                    item.CmdFrom = CmdSource.CmdLog;
                    ParamToSend.Add(item);
                }
                else
                {
                    CmdItem item = new CmdItem(cmdBytes);
                    item.CmdFrom = CmdSource.CmdLog;
                    ParamToSend.Add(item);
                }            
                SendMsgByTcp();
            }
            else
            {
                CmdItem item = check ? new CmdItem(ModbusUtil.GetModCmd(cmdBytes)) : new CmdItem(cmdBytes);
                item.CmdFrom = CmdSource.CmdLog;
                ParamToSend.Insert(1, item);
            }

        }

        /// <summary>
        /// The settings form is created once and reused. Its callback writes back through
        /// NetParamsConfirm.
        /// </summary>
        public void ShowNetForm()
        {
            if (netform == null)
            {
                netform = new NetSettingForm(KeyWord, PortNum, TcpPort);
                netform.netParamsCallBack = new NetParamsCallBack(NetParamsConfirm);
            }
            netform.ShowDialog();
        }

        /// <summary>
        /// A new TcpPort applies from the next TcpConnect, and new KeyWord and PortNum values apply
        /// from the next SearchEqui.
        /// </summary>
        public void NetParamsConfirm(string KeyWord, int PortNum, int TcpsPort)
        {
            this.KeyWord = KeyWord;
            this.PortNum = PortNum;
            this.TcpPort = TcpsPort;
        }
 

        private void PrintLog(LogMsgItem msg)
        {
            if (mainForm != null)
            {
                mainForm.PrintLog(msg);
            }

        }


        public bool GetNetWorkInfo()
        {
            string netCardName = "";
            IPAddress address = IPAddress.Any;
            isConnected = false;
            foreach (NetworkInterface netInterface in NetworkInterface.GetAllNetworkInterfaces())
            {
                //获取网络接口IP配置信息
                IPInterfaceProperties ip = netInterface.GetIPProperties();
                foreach (UnicastIPAddressInformation ipInfo in ip.UnicastAddresses)
                {
                    if (ipInfo.Address.AddressFamily == AddressFamily.InterNetwork)
                    {

                        string ip1 = ipInfo.Address.ToString();
                        if (ip1 != "127.0.0.1" && netInterface.OperationalStatus == OperationalStatus.Up)
                        {
                            string netpaths = @"SYSTEM\CurrentControlSet\Control\Network\{4D36E972-E325-11CE-BFC1-08002BE10318}\" + netInterface.Id + @"\Connection";
                            RegistryKey key = Registry.LocalMachine.OpenSubKey(netpaths, false);
                            if (key != null)
                            {
                                String realNicGUID = key.GetValue("PnpInstanceID", "").ToString();
                                int sublen = 3;
                                int netType = Convert.ToInt32(key.GetValue("MediaSubType", 0));
                                if ((realNicGUID.Length > sublen && realNicGUID.Substring(0, sublen) == "PCI") || netType == 2)
                                {
                                    address = ipInfo.Address;
                                    netCardName = netInterface.Description;
                                    Console.WriteLine(netInterface.Description);
                                    Console.WriteLine(ip1);
                                    isConnected = true;
                                    break;
                                }
                            }
                        }
                    }
                }
            }

            if (NetCardName == netCardName && iPAddress.ToString() == address.ToString())
            {
                return false;
            }
            NetCardName = netCardName;
            iPAddress = address;
            return true;
        }



        /// <summary>
        /// Logs a localized warning and returns false when no device is selected. The send methods
        /// then return without queuing anything.
        /// </summary>
        public bool CheckEquiEnable()
        {
            if (currentEqui != null)
            {
                return true;
            }
            else
            {
                PrintLog(new LogMsgItem(LangResx.Common.Log_Select_Net_Device, MsgType.Warn));
            }
            return false;
        }


        /// <summary>
        /// Callers can use this to refuse an action while commands are pending. It shows a toast as
        /// a side effect.
        /// </summary>
        public bool IsCmdListExist()
        {
            if (ParamToSend.Count > 0)
            {
                Utils.ShowToast("请稍后再操作...");
                return true;
            }
            return false;
        }

        /// <summary>
        /// A timeout already running for the dropped head still fires later, finds the queue empty
        /// and sends nothing.
        /// </summary>
        public void ClearCmdList()
        {
            ParamToSend.Clear();
        }


        /// <summary>
        /// Stops the receive thread and closes the socket. The static isTcpConneted flag is left as
        /// it is.
        /// </summary>
        public void Dispose()
        {
            if (TcpRevThread != null)
            {
                TcpRevThread.Stop();
            }
            if (tcpSocket != null)
            {
                tcpSocket.Close();
            }

        }
    }
}
