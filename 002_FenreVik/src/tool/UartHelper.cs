/*
 * Runs a request-and-reply exchange with devices over a serial port on behalf of the main form.
 * Commands wait in ParamToSend. The head is written and stays queued until either a CRC-valid
 * reply (ConfigDataParser) or a response timer (TimerUp) removes it, and each of these then writes
 * the next one. A receive loop polls the port buffer and hands growing data to the parser; the
 * parser and the timer callback share sendLock. A scan queues one read frame for every address
 * from 1 to 253. Main and log commands jump to second place in the queue, while batches of get
 * commands go to the end.
 */
using Common.tool;
using FenreVik.EventBus;
using FenreVik.model;
using FenreVik.tool;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Timers;

namespace FenreVik.tool
{
    /// <summary>
    /// UartHelper类
    /// </summary>
    public class UartHelper
    {

        /// <summary>
        /// Supplies the port settings. It also receives log entries, device entries, view updates
        /// and search state, including calls made from ConfigDataParser and TimerUp.
        /// </summary>
        private MainForm mainForm;

        /// <summary>
        /// 串口读写参数
        /// </summary>
        public HpSerialPort hpSerialPort;

        /// <summary>
        /// 当前选择的设备ID
        /// </summary>
        private string currentEquiId;


        /// <summary>
        /// Receive-buffer count seen at the last check. Every path that clears RecBuff resets this
        /// to 0, so the next byte that arrives counts as a change.
        /// </summary>
        private int bufSize = 0;

        /// <summary>
        /// Created by StartUartThread and set back to null by StopUartThread, so null means no
        /// receive loop exists.
        /// </summary>
        private TimerThread UartRecvThread;

        /// <summary>
        /// Reply timeout for the queue head. It is replaced on every send and set to null once a
        /// valid reply arrives, so a late Elapsed event from it is ignored.
        /// </summary>
        private System.Timers.Timer sendTimer;

        /// <summary>
        /// 发送缓存
        /// </summary>
        private List<CmdItem> ParamToSend = new List<CmdItem>();

        /// <summary>
        /// Makes ConfigDataParser and TimerUp run one at a time, so a reply and a timeout never
        /// both remove the queue head.
        /// </summary>
        private readonly object sendLock = new object();


        /// <summary>
        /// 命令类型
        /// </summary>
        private string CmdType = "";

        /// <summary>
        /// The port stays closed, and no receive loop runs, until OpenSerialPort is called.
        /// </summary>
        public UartHelper(MainForm mainForm)
        {
            this.mainForm = mainForm;
            hpSerialPort = new HpSerialPort();
        }

        /// <summary>
        /// 设置链接的设备id
        /// </summary>
        /// <param name="devId"></param>
        public void SetConnectDeviceId(string devId)
        {
            currentEquiId = devId;
            // An empty id means no device is selected. Auto refresh stops, the queue is dropped,
            // and the receive loop is restarted with a cleared buffer.
            if (string.IsNullOrEmpty(currentEquiId))
            {
                mainForm.StopAutoRefresh();
                StopUartThread();
                ClearCmdList();
                StartUartThread();
            }
            else
            {
                StopSearchEqui();
                // An address above 253 clears the queue, but the id is still stored;
                // CheckEquiEnable then refuses commands for it.
                if (int.Parse(currentEquiId) > 253)
                {
                    PrintLog(new LogMsgItem(LangResx.Common.Log_Uart_Device_Address_Range, MsgType.Warn));
                    ClearCmdList();
                }
            }
        }

        /// <summary>
        /// 获取当前链接的设备ID
        /// </summary>
        /// <returns></returns>
        public string GetConnectDeviceId()
        {
            return currentEquiId;
        }

        /// <summary>
        /// 打开指定串口
        /// </summary>
        public void OpenSerialPort(bool showlog = true)
        {
            var msg = hpSerialPort.Open(mainForm.PortName, mainForm.BaudRate, mainForm.ParityBit, mainForm.DataBit, mainForm.StopBit);
            // A non-empty message from Open is treated as the failure text. It is logged and
            // nothing else happens.
            if (!string.IsNullOrEmpty(msg))
            {
                PrintLog(new LogMsgItem(msg, MsgType.Warn));
                return;
            }

            if (hpSerialPort.IsOpen)
            {
                // With showlog false, neither the log line nor the form's port-state update is
                // made, but the receive loop still starts.
                if (showlog){
                    PrintLog(new LogMsgItem(LangResx.Common.Log_Uart_Opend, MsgType.Success));
                    mainForm.UpdataUartState(true);
                }
                StartUartThread();
            }
        }

        /// <summary>
        /// 关闭指定串口
        /// </summary>
        public void CloseSerialPort(bool showlog = true)
        {
            hpSerialPort.Close();
            // Only when the port reports closed afterwards is the form updated and the loop and
            // any scan stopped. Otherwise only a console line is written.
            if (!hpSerialPort.IsOpen)
            {
                if (showlog)
                {
                    PrintLog(new LogMsgItem(LangResx.Common.Log_Uart_Closed, MsgType.Hint));
                }
                mainForm.UpdataUartState(false);
                StopUartThread();
                StopSearchEqui();
            }
            else
            {
                Console.WriteLine("串口关闭失败");
            }
        }

        /// <summary>
        /// 控件销毁
        /// </summary>
        public void Dispose()
        {
            // Does nothing if the port was never opened or is already closed.
            if (hpSerialPort != null && hpSerialPort.IsOpen)
            {
                hpSerialPort.Close();
                StopUartThread();
                StopSearchEqui();
            }
        }

        /// <summary>
        /// 启动串口数据接收线程
        /// </summary>
        private void StartUartThread()
        {
            // Guarded so that a second call while a loop exists starts no other loop. The buffer
            // and bufSize are reset so that leftover bytes are not parsed.
            if (UartRecvThread == null)
            {
                hpSerialPort.RecBuff.Clear();
                bufSize = 0;
                try
                {
                    UartRecvThread = new TimerThread(() =>
                    {
                        // Polls every 20 ms and ends by itself once the port is closed.
                        while (hpSerialPort.IsOpen)
                        {
                            Thread.Sleep(20);
                            // Parses only when the buffer count changed since the last poll, so an
                            // unchanged partial frame is not checked twice.
                            if (bufSize != hpSerialPort.RecBuff.Count && hpSerialPort.RecBuff.Count != 0) //接收缓存发生变化
                            {
                                Console.WriteLine("step 3 => " + Utils.GetTimeStr());
                                bufSize = hpSerialPort.RecBuff.Count;
                                // Fewer than six bytes are never parsed; they wait for more bytes
                                // to arrive.
                                if (bufSize >= 6)
                                {
                                    Console.WriteLine("step 4 => " + Utils.GetTimeStr());
                                    //解码处理
                                    ConfigDataParser();
                                }
                            }
                        }
                    });
                    UartRecvThread.Start();
                }
                catch (Exception ex)
                {
                    System.Console.WriteLine(ex.Message);
                }
            }
        }

        /// <summary>
        /// 停止串口数据接收线程
        /// </summary>
        private void StopUartThread()
        {
            if (UartRecvThread != null)
            {
                // The reference is dropped after Stop so that StartUartThread can create a fresh
                // loop.
                UartRecvThread.Stop();
                UartRecvThread = null;
            }
        }

        /// <summary>
        /// 单片机配置数据解析
        /// </summary>
        private void ConfigDataParser()
        {
            // Holding sendLock keeps a timeout from dropping or resending the head while this
            // reply is matched to it.
            lock (sendLock)
            {
            Console.WriteLine("step 5 => " + Utils.GetTimeStr());
            // Takes one snapshot of the buffer; the rest of the method works on this copy because
            // RecBuff is cleared below.
            byte[] RecBuff = hpSerialPort.RecBuff.ToArray();
            // The whole accumulated buffer must pass the CRC check. On failure nothing is cleared
            // and the timer keeps running, so either more bytes complete the frame or the timeout
            // fires.
            if (ModbusUtil.CheckCrc(RecBuff))
            {
                Console.WriteLine("step 6 => " + Utils.GetTimeStr());
                //停止Timer
                StopTimer();
                // Dropping the reference makes TimerUp ignore any Elapsed event the stopped timer
                // may still raise.
                sendTimer = null;
                //清除上次的数据没有取走的数据
                bufSize = 0;
                hpSerialPort.RecBuff.Clear();
                //打印 - 接收数据
                PrintLog(new LogMsgItem(RecBuff, MsgType.Rmsg, mainForm.PortName, ""));
                // The head is taken as the command this frame answers. It is removed, and the next
                // command is written, before the reply is applied to the form.
                if (ParamToSend.Count > 0)
                {
                    //取出串口发送的缓存
                    CmdItem model = ParamToSend[0];
                    //删除发送包的发送缓存
                    ParamToSend.RemoveAt(0);

                    Console.WriteLine("step 7 => " + Utils.GetTimeStr());
                    //处理 - 下一帧待发送的数据
                    SendCmdByUart();

                    Console.WriteLine("step 8 => " + Utils.GetTimeStr());
                    if (CmdType == CMD.CMD_SCAN)
                    {
                        // A scan reply counts as a device only with function code 0x03 and byte
                        // count 0x20 (32 bytes), which matches the 16 registers each scan frame
                        // requests.
                        if (RecBuff[1] == 0x03 && RecBuff[2] == 0x20)
                        {
                            mainForm?.AddDevice(RecBuff);
                        }
                    }
                    else
                    {
                        if ((model.CmdFrom == CmdSource.CmdGet && RecBuff[3] != model.CmdBytes[3]) || RecBuff[4] != model.CmdBytes[4])
                        {
                            //获取数据成功，刷新界面，需要排除功能页发送数据，接收数据地址错位的情况
                            ModbusRevData revData = new ModbusRevData()
                            {
                                ModbusData = RecBuff.Skip(3).Take(RecBuff.Length - 5).ToArray(),
                                CmdData = model.CmdBytes.Skip(2).ToArray()
                            };
                            // ModbusData drops the three header bytes and the two CRC bytes; for
                            // example, a 9-byte reply yields bytes 3 to 6, which is four data
                            // bytes. CmdData drops the first two bytes of the sent command.
                            mainForm.UpdateView(revData);
                        }
                    }


                    Console.WriteLine("step 9 => " + Utils.GetTimeStr());

                    return;
                }

                // Reached only when a valid frame arrives with nothing queued. During a scan it
                // still registers a matching device and ends the search state.
                if (CmdType == CMD.CMD_SCAN)
                {
                    if (RecBuff[1] == 0x03 && RecBuff[2] == 0x20)
                    {
                        mainForm?.AddDevice(RecBuff);
                    }
                    mainForm?.UpdateSearchState(false);
                }
            }
            else
            {
                Utils.PrintBytes(RecBuff);
                System.Console.WriteLine("CRC校验未通过");
            }
            }
        }

        /// <summary>
        /// 发送操作命令
        /// </summary>
        private void SendCmdByUart()
        {
            Console.WriteLine("step 1 => " + Utils.GetTimeStr());
            // If the port is closed, the queue is emptied, so the count check below sends nothing.
            if (!hpSerialPort.IsOpen)
            {
                ClearCmdList();
            }

            if (ParamToSend.Count > 0)
            {
                //发送缓存中还有待发送的数据
                try
                {
                    byte[] bytesToSend;
                    // The head is only read here, not removed; ConfigDataParser removes it on a
                    // reply and TimerUp on a timeout.
                    CmdItem model = ParamToSend[0];
                    // Text commands are converted by Utils.GetBytesByStr; byte commands are sent
                    // exactly as stored.
                    if (model.CmdType == CmdTypes.CmdStr)
                    {
                        bytesToSend = Utils.GetBytesByStr(model.CmdTxt);
                    }
                    else
                    {
                        bytesToSend = model.CmdBytes;
                    }
                    // The timeout timer starts only after the write returns, and the log line
                    // follows it. If anything here throws, the catch skips both.
                    Console.WriteLine("step 2 => " + Utils.GetTimeStr());
                    //发送数据
                    hpSerialPort.WriteForSize(bytesToSend);
                    //启动单片机应答超时定时器
                    StartUartTimer();
                    //打印发送的数据
                    PrintLog(new LogMsgItem(model, MsgType.Tmsg, mainForm.PortName, ""));
                }
                catch
                {

                }

            }
            else
            {
                // An empty queue during a scan means the last address has been handled, so the
                // search state is cleared.
                if (CmdType == CMD.CMD_SCAN)
                {
                    mainForm?.UpdateSearchState(false);

                }
            }

        }

        /// <summary>
        /// 搜索指定物联网设备
        /// </summary>
        public void SearchEqui()
        {
            // Needs an open port but no selected device, since every address is probed.
            if (!CheckPortOpen())
            {

                return;
            }
            // Pending commands and received bytes are discarded before the scan frames are queued.
            ParamToSend.Clear();
            hpSerialPort.RecBuff.Clear();
            bufSize = 0;
            mainForm?.UpdateSearchState(true);
            //生成253条命令的缓存
            List<CmdItem> tmpParamToSend = new List<CmdItem>();
            //循环加入命令（1～253）
            for (int i = 1; i <= 253; i++)
            {
                // Byte 0 is the probed address i, so the 253 frames differ only in that byte and
                // their CRC. The last two bytes request 0x0010, which is 16 registers.
                byte[] cmdBytes = new byte[] { (byte)i, 0x03, 0x10, 0x88, 0x00, 0x10 };//搜索设备指令
                // Each scan command carries its CRC from GetModCmd and is queued as a byte item.
                tmpParamToSend.Add(new CmdItem(ModbusUtil.GetModCmd(cmdBytes)));
            }

            ParamToSend.AddRange(tmpParamToSend);

            // Set before the first send so that StartUartTimer picks the short scan timeout.
            CmdType = CMD.CMD_SCAN;

            SendCmdByUart();
        }


        /// <summary>
        /// 中止搜索设备
        /// </summary>
        public void StopSearchEqui()
        {
            // Returns to normal mode and discards whatever part of a scan is still queued. It is
            // also called when a device is selected or the port closes.
            CmdType = "";
            ParamToSend.Clear();
            hpSerialPort.RecBuff.Clear();
            bufSize = 0;
            mainForm?.UpdateSearchState(false);
        }

        /// <summary>
        /// 启动定时器，用于判断单片机是否有响应
        /// </summary>
        private void StartUartTimer()
        {
            // Outside a scan, each command waits 1000 ms for a reply.
            double interval = 1000;
            if (CmdType == CMD.CMD_SCAN)
            {
                
                if(mainForm.BaudRate <= 9600)
                {
                    // The division is integer math. At 9600 baud, 1100000 / 9600 = 114, and 114 ×
                    // 0.68 gives about 77.5 ms; at 4800 baud, 229 × 0.68 is about 155.7 ms.
                    interval = 11 * 100000 / mainForm.BaudRate * 0.68; //1Byte 占用 11/ baudrate, 0.68时间波特率系数，假设扫描过程中有0.36的数据投递量
                }
                else
                {
                    // Above 9600 baud, each scanned address gets a fixed 50 ms.
                    interval = 50;
                }

            }
            Console.WriteLine("延迟时间 => " + interval);
            // AutoReset false makes each timer fire at most once, that is, once per written
            // command.
            sendTimer = new System.Timers.Timer(interval) //实例化Timer类
            {
                AutoReset = false,
                Enabled = false,
            };
            // Elapsed runs on a thread-pool thread, which is why TimerUp takes sendLock.
            sendTimer.Elapsed += new System.Timers.ElapsedEventHandler(TimerUp); //到达时间的时候执行事件；
            sendTimer.Start(); //启动定时器

            Console.WriteLine("Timer Start");
            Utils.PrintTime();
        }

        /// <summary>
        /// 停止定时器
        /// </summary>
        private void StopTimer()
        {
            // Only an enabled timer is stopped, and stopping also clears the receive buffer.
            // ConfigDataParser has already taken its snapshot before calling this.
            if (sendTimer != null && sendTimer.Enabled)
            {
                sendTimer.Stop();
                hpSerialPort.RecBuff.Clear();
                bufSize = 0;
                Console.WriteLine("Timer Stop");
                Utils.PrintTime();
            }
        }

        /// <summary>
        /// 定时器到点
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void TimerUp(object sender, ElapsedEventArgs e)
        {
            lock (sendLock)
            {
            // Ignores a timer that has since been replaced by a newer send or set to null after a
            // reply.
            if (sender != sendTimer) return;
            try
            {
                if (CmdType == CMD.CMD_SCAN)
                {
                    if (ParamToSend.Count > 0)  //清除当前数据的残留（目前是一定要清除的，因为上次的数据不管是没接受还是部分接受，此次接收的数据都不对，所以要丢弃）
                    {
                        // In scan mode, an address that stayed silent is dropped and the next
                        // address is probed.
                        ParamToSend.RemoveAt(0);
                        SendCmdByUart();
                        if (ParamToSend.Count == 0)
                        {
                            mainForm?.UpdateSearchState(false);
                        }
                    }
                }
                else
                {
                    // Outside a scan, partial reply bytes are discarded so they cannot join the
                    // next frame.
                    hpSerialPort.RecBuff.Clear();
                    bufSize = 0;
                    if (ParamToSend.Count > 0)
                    {
                        LanguageHelper.ApplyDefaultLang();
                        // The timed-out command is named in the warning through GetCmdStr before
                        // it is dropped.
                        PrintLog(new LogMsgItem(LangResx.Common.Log_Data_Timeout + ParamToSend[0].GetCmdStr(), MsgType.Warn));
                        ParamToSend.RemoveAt(0);
                    }
                    // Called even when the queue is empty, in which case nothing is written.
                    SendCmdByUart();
                    Console.WriteLine("待发送的命令已清空");
                    Utils.PrintTime();
                }

            }
            catch (Exception ex)
            {

                System.Console.WriteLine(ex.Message);
            }
            }

        }
        #region 发送待发缓存相关方法
        /// <summary>
        /// 发送主指令
        /// </summary>
        /// <param name="cmdBytes"></param>
        public void SendCmd(byte[] cmdBytes)
        {
            // Requires an open port and a selected address from 1 to 253.
            if (!CheckEquiEnable())
            {
                return;
            }

            // If the queue is idle, the command is written at once.
            if (ParamToSend.Count == 0)
            {
                CmdItem modelNew;
                try
                {
                    if (int.Parse(currentEquiId) > 253)
                    {
                        PrintLog(new LogMsgItem(LangResx.Common.Log_Uart_Device_Address_Range, MsgType.Warn));
                        return;
                    }
                    // GetModCmd builds the frame from the parsed address and the given bytes. If
                    // the id is not a number, the catch asks the user to select a device.
                    modelNew = new CmdItem(ModbusUtil.GetModCmd(int.Parse(currentEquiId), cmdBytes)) { CmdFrom = CmdSource.CmdSet };
                }
                catch
                {
                    PrintLog(new LogMsgItem(LangResx.Common.Log_Select_Device, MsgType.Warn));
                    return;
                }
                ParamToSend.Add(modelNew);
                SendCmdByUart();
            }
            else
            {
                CmdItem model;
                try
                {
                    if (int.Parse(currentEquiId) > 253)
                    {
                        PrintLog(new LogMsgItem(LangResx.Common.Log_Uart_Device_Address_Range, MsgType.Warn));
                        return;
                    }
                    model = new CmdItem(ModbusUtil.GetModCmd(int.Parse(currentEquiId), cmdBytes)) { CmdFrom = CmdSource.CmdSet };
                }
                catch
                {
                    PrintLog(new LogMsgItem(LangResx.Common.Log_Select_Device, MsgType.Warn));
                    return;
                }
                // Otherwise the command goes to index 1, just behind the command awaiting a reply,
                // so it runs before any queued get commands.
                ParamToSend.Insert(1, model);
            }
        }


        /// <summary>
        /// 批量（数组的方式）发送主指令
        /// 主要用于从设备获取数据时使用
        /// </summary>
        /// <param name="cmdList"></param>
        public void SendCmdList(List<byte[]> cmdList)
        {
            if (!CheckEquiEnable())
            {
                return;
            }
            // All frames are built before any is queued. A failure on any one of them returns
            // without queuing the batch.
            List<CmdItem> tmpParamToSend = new List<CmdItem>();
            foreach (byte[] t in cmdList)
            {
                CmdItem model;
                try
                {
                    if (int.Parse(currentEquiId) > 253)
                    {
                        PrintLog(new LogMsgItem(LangResx.Common.Log_Uart_Device_Address_Range, MsgType.Warn));
                        return;
                    }
                    // Marked CmdGet, unlike the CmdSet used by SendCmd.
                    model = new CmdItem(ModbusUtil.GetModCmd(int.Parse(currentEquiId), t)) { CmdFrom = CmdSource.CmdGet };
                }
                catch
                {
                    PrintLog(new LogMsgItem(LangResx.Common.Log_Select_Device, MsgType.Warn));
                    return;
                }

                tmpParamToSend.Add(model);
            }

            // The batch is appended at the end. Sending starts only if the queue was idle;
            // otherwise the chain of replies and timeouts reaches it.
            if (ParamToSend.Count == 0)
            {
                ParamToSend.AddRange(tmpParamToSend);

                SendCmdByUart();

            }
            else
            {
                ParamToSend.AddRange(tmpParamToSend);
            }
        }

        /// <summary>
        /// 发送日志指令
        /// </summary>
        /// <param name="cmdBytes"></param>
        /// <param name="check"></param>
        public void SendLogCmd(byte[] cmdBytes, bool check)
        {
            if (!CheckEquiEnable())
            {
                return;
            }
            if (ParamToSend.Count == 0)
            {
                // With check set, GetModCmd receives the bytes alone, so the address must already
                // be inside cmdBytes. Without check, the bytes are sent as they are.
                if (check)
                {
                    CmdItem model = new CmdItem(ModbusUtil.GetModCmd(cmdBytes)) { CmdFrom = CmdSource.CmdLog };
                    ParamToSend.Add(model);
                }
                else
                {
                    CmdItem model = new CmdItem(cmdBytes) { CmdFrom = CmdSource.CmdLog };
                    ParamToSend.Add(model);
                }

                SendCmdByUart();

            }
            else
            {
                CmdItem model = new CmdItem(check ? ModbusUtil.GetModCmd(cmdBytes) : cmdBytes) { CmdFrom = CmdSource.CmdLog };
                // As in SendCmd, a busy queue gets the command at index 1, so it is the next one
                // written.
                ParamToSend.Insert(1, model);
            }
        }
        #endregion


        /// <summary>
        /// 打印日志
        /// </summary>
        /// <param name="msg"></param>
        private void PrintLog(LogMsgItem msg)
        {
            mainForm?.PrintLog(msg);
        }

        /// <summary>
        /// 清除数据缓存
        /// </summary>
        public void ClearCmdList()
        {
            // Returns to normal mode and drops all queued commands and received bytes; the
            // response timer is left as it is.
            CmdType = "";
            ParamToSend.Clear();
            hpSerialPort.RecBuff.Clear();
            bufSize = 0;
        }
        /// <summary>
        /// 检查串口是否已经打开
        /// </summary>
        /// <returns></returns>
        public bool CheckPortOpen()
        {
            if (!hpSerialPort.IsOpen)
            {
                PrintLog(new LogMsgItem(LangResx.Common.Log_Open_Uart, MsgType.Warn));
                return false;
            }

            return true;
        }
        /// <summary>
        /// 检查设备能否支持操作
        /// </summary>
        /// <returns></returns>
        public bool CheckEquiEnable()
        {
            // Each failed check logs its own warning: closed port, no device selected, or an
            // address that is not a number or lies outside 1 to 253.
            if (!hpSerialPort.IsOpen)
            {
                PrintLog(new LogMsgItem(LangResx.Common.Log_Open_Uart, MsgType.Warn));
                return false;
            }

            if (string.IsNullOrEmpty(currentEquiId))
            {
                PrintLog(new LogMsgItem(LangResx.Common.Log_Select_Device, MsgType.Warn));
                return false;
            }

            try
            {
                int y = int.Parse(currentEquiId);
                // Address 0 is rejected as well as anything above 253.
                if (y == 0 || y > 253)
                {
                    PrintLog(new LogMsgItem(LangResx.Common.Log_Uart_Device_Address_Range, MsgType.Warn));
                    return false;
                }
            }
            catch
            {
                PrintLog(new LogMsgItem(LangResx.Common.Log_Uart_Device_Address_Range, MsgType.Warn));
                return false;
            }

            return true;
        }

        /// <summary>
        /// 命令队列存在未发送的指令
        /// </summary>
        public bool IsCmdListExist()
        {
            // True while any command is queued, including the one awaiting a reply; a toast then
            // tells the user to wait.
            if (ParamToSend.Count > 0)
            {
                Utils.ShowToast("请稍后再操作...");
                return true;
            }
            return false;
        }

    }
}
