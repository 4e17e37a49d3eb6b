using System;
using System.Diagnostics;
using System.IO;
using System.Threading;
using FenreVik;

namespace Common.tool.serial.xymd
{
    /// <summary>
    /// How a transfer by XmodemSender ended.
    /// </summary>
    public enum XmodemResult
    {
        Success,
        /// <summary>
        /// The receiver never asked for the transfer with 'C'.
        /// </summary>
        NoReceiver,
        /// <summary>
        /// The receiver cancelled with CAN CAN.
        /// </summary>
        Refused,
        /// <summary>
        /// A block or the EOT stayed unacknowledged after MaxRetries resends.
        /// </summary>
        NoAck,
        /// <summary>
        /// The caller cancelled the transfer.
        /// </summary>
        Aborted
    }

    /// <summary>
    /// XMODEM-CRC sender: the receiver opens with 'C', each block is SOH, block number, its
    /// complement, 128 data bytes (the last block padded with SUB) and the CRC-16/CCITT of the data
    /// (zero start, high byte first); the receiver answers ACK or NAK, and EOT ends the file.
    /// Works over any Stream whose reads time out, such as SerialPort.BaseStream.
    /// </summary>
    public class XmodemSender
    {
        public const byte SOH = 0x01;
        public const byte EOT = 0x04;
        public const byte ACK = 0x06;
        public const byte NAK = 0x15;
        public const byte CAN = 0x18;
        public const byte SUB = 0x1A;
        public const byte CRC_MODE = (byte)'C';
        public const int BlockSize = 128;

        /// <summary>
        /// Longest wait in ms for one answer ('C', ACK or NAK) from the receiver.
        /// </summary>
        public int Timeout = 3000;

        /// <summary>
        /// How many waits for 'C', and how many resends of one block or of EOT, before giving up.
        /// </summary>
        public int MaxRetries = 10;

        /// <summary>
        /// Called after each acknowledged block with (blocks done, blocks in all).
        /// </summary>
        public Action<int, int> Progress;

        private readonly Stream stream;
        private readonly Crc16Ccitt crc = new Crc16Ccitt(InitialCrcValue.Zeros);

        public XmodemSender(Stream stream)
        {
            this.stream = stream;
        }

        /// <summary>
        /// Sends data and returns how the transfer ended. Every wait is bounded by Timeout and
        /// MaxRetries; a transfer given up or cancelled here is ended at the receiver with CAN CAN.
        /// </summary>
        public XmodemResult Send(byte[] data, CancellationToken token = default(CancellationToken))
        {
            int total = (data.Length + BlockSize - 1) / BlockSize;

            XmodemResult result = WaitForStart(token);
            for (int i = 0; i < total && result == XmodemResult.Success; i++)
            {
                result = SendFrame(BuildBlock(data, i), token);
                if (result == XmodemResult.Success)
                    Progress?.Invoke(i + 1, total);
            }
            if (result == XmodemResult.Success)
                result = SendFrame(new byte[] { EOT }, token);

            if (result == XmodemResult.NoAck || result == XmodemResult.Aborted)
                stream.Write(new byte[] { CAN, CAN }, 0, 2);
            return result;
        }

        /// <summary>
        /// Block index counts from 0; its number on the line counts from 1 and wraps after 255.
        /// </summary>
        private byte[] BuildBlock(byte[] data, int index)
        {
            byte[] frame = new byte[3 + BlockSize + 2];
            frame[0] = SOH;
            frame[1] = (byte)(index + 1);
            frame[2] = (byte)(255 - frame[1]);

            byte[] payload = new byte[BlockSize];
            int count = Math.Min(BlockSize, data.Length - index * BlockSize);
            Array.Copy(data, index * BlockSize, payload, 0, count);
            for (int i = count; i < BlockSize; i++)
                payload[i] = SUB;

            Array.Copy(payload, 0, frame, 3, BlockSize);
            Array.Copy(crc.ComputeChecksumBytes(payload), 0, frame, 3 + BlockSize, 2);
            return frame;
        }

        private XmodemResult WaitForStart(CancellationToken token)
        {
            for (int i = 0; i < MaxRetries; i++)
            {
                int answer = ReadAnswer(token, CRC_MODE);
                if (answer == CRC_MODE)
                    return XmodemResult.Success;
                if (answer == CAN)
                    return XmodemResult.Refused;
                if (token.IsCancellationRequested)
                    return XmodemResult.Aborted;
            }
            return XmodemResult.NoReceiver;
        }

        /// <summary>
        /// Sends a block or EOT and resends it on NAK or silence, at most MaxRetries times.
        /// </summary>
        private XmodemResult SendFrame(byte[] frame, CancellationToken token)
        {
            for (int i = 0; i <= MaxRetries; i++)
            {
                if (token.IsCancellationRequested)
                    return XmodemResult.Aborted;
                stream.Write(frame, 0, frame.Length);
                int answer = ReadAnswer(token, ACK, NAK);
                if (answer == ACK)
                    return XmodemResult.Success;
                if (answer == CAN)
                    return XmodemResult.Refused;
            }
            return token.IsCancellationRequested ? XmodemResult.Aborted : XmodemResult.NoAck;
        }

        /// <summary>
        /// Reads until one of the wanted bytes, two CANs in a row (returns CAN), or Timeout
        /// (returns -1). Other bytes, such as 'C's the receiver repeated before the first block
        /// reached it, are skipped. Reads are cut into short slices so a cancel is seen quickly.
        /// </summary>
        private int ReadAnswer(CancellationToken token, params byte[] wanted)
        {
            Stopwatch watch = Stopwatch.StartNew();
            bool lastWasCan = false;
            while (!token.IsCancellationRequested)
            {
                long left = Timeout - watch.ElapsedMilliseconds;
                if (left <= 0)
                    return -1;
                if (stream.CanTimeout)
                    stream.ReadTimeout = (int)Math.Min(left, 200);

                int b;
                try
                {
                    b = stream.ReadByte();
                }
                catch (TimeoutException)
                {
                    continue;
                }
                if (b < 0)
                    return -1;
                if (b == CAN)
                {
                    if (lastWasCan)
                        return CAN;
                    lastWasCan = true;
                    continue;
                }
                lastWasCan = false;
                if (Array.IndexOf(wanted, (byte)b) >= 0)
                    return b;
            }
            return -1;
        }
    }
}
