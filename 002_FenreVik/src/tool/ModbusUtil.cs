/*
 * Computes and checks the Modbus CRC-16 for frames. Builders append the two CRC bytes to a
 * payload, optionally after a leading device-id byte. CheckCrc recomputes the CRC over everything
 * but the last two bytes. All entry points share the private GetModbusCrc16, which returns the CRC
 * low byte first, as Modbus frames carry it.
 */
using Common.tool;
using System;
using System.Linq;

namespace FenreVik.tool
{
    public static class ModbusUtil
    {
        /// <summary>
        /// 校验Crc值是否正确
        /// </summary>
        /// <param name="datas"></param>
        /// <returns></returns>
        public static bool CheckCrc(byte[] datas)
        {
            // A frame shorter than two bytes cannot hold a CRC. An exactly two-byte frame is
            // checked against the CRC of nothing, so it passes only if both bytes are 0xFF.
            if (datas.Length<2)
            {
                return false;
            }
            int frameLen = datas.Length - 2;
            byte[] bytes = new byte[frameLen];
            Array.Copy(datas, 0, bytes, 0, frameLen);
            byte[] crc = GetModbusCrc16(bytes);
            // The low CRC byte must sit second-to-last and the high byte last.
            if (crc[0]==datas[frameLen]&&crc[1] == datas[frameLen+1])
            {
                return true;              
            }
            return false;
        }

        /// <summary>
        /// Returns a new array two bytes longer than the input, with the CRC in the last two slots.
        /// For example, 6 bytes in gives 8 out, with the CRC at indexes 6 and 7.
        /// </summary>
        public static byte[] GetCrcBytes(byte[] datas)
        {
            int datasCount = datas.Length;
            byte[] crc = ModbusUtil.GetModbusCrc16(datas);            
            byte[] retArr = new byte[datasCount + 2];
            Array.Copy(datas, retArr, datasCount);
            Array.Copy(crc, 0, retArr, datasCount, 2);
            return retArr;
        }

        /// <summary>
        /// 校验值增加
        /// </summary>
        /// <param name="bytes"></param>
        /// <returns></returns>
        private static byte[] GetModbusCrc16(byte[] bytes)
        {
            // CRC-16/Modbus with initial value 0xFFFF and reflected polynomial 0xA001. Empty input
            // gives {0xFF, 0xFF}.
            byte crc_h = 0xFF, crc_l = 0xFF, CRC_H = 0xA0, CRC_L = 0x01;
            for (int i = 0; i < bytes.Length; i++)
            {
                // The 16-bit register is held as two bytes. Each input byte is folded into the low
                // half, then shifted out bit by bit.
                crc_l = (byte)(crc_l ^ bytes[i]);
                for (int j = 0; j < 8; j++)
                {
                    // Both halves are saved before shifting, so the bits shifted out can still be
                    // tested.
                    byte crc_h1 = crc_h;
                    byte crc_l1 = crc_l;
                    crc_h = (byte)(crc_h >> 1);
                    crc_l = (byte)(crc_l >> 1);
                    // Shifting the 16-bit value right moves the high byte's lowest bit into bit 7
                    // of the low byte.
                    if ((crc_h1 & 1) == 1)
                    {
                        crc_l = (byte)(crc_l | 0x80);
                    }
                    // If the bit that fell off the bottom was 1, the register is XORed with
                    // 0xA001, split here into its high byte 0xA0 and low byte 0x01.
                    if ((crc_l1 & 1) == 1)
                    {
                        crc_h = (byte)(crc_h ^ CRC_H);
                        crc_l = (byte)(crc_l ^ CRC_L);
                    }
                }
            }
            return new byte[] { crc_l, crc_h };
        }    
        /// <summary>
        /// The device id is cast to byte, so only its low 8 bits are kept: 257 becomes 1. The CRC
        /// covers the id plus the payload. A 4-byte payload gives 7 bytes, with the CRC at indexes
        /// 5 and 6.
        /// </summary>
        public static byte[] GetModCmd(int DevId, byte[] bytes)
        {
            int datasCount = bytes.Length;
            byte[] retArr = new byte[datasCount + 3];
            retArr[0] = (byte)DevId;
            Array.Copy(bytes, 0, retArr, 1, datasCount); //将源数组中指定范围的元素复制到另一个数组中。
            Array.Copy(GetModbusCrc16(retArr.Take(bytes.Length + 1).ToArray()), 0, retArr, datasCount + 1, 2);  //datasCount+1:是Address+register+length
            return retArr;
        }
        /// <summary>
        /// Same as the overload above, but no device-id byte is added, so the caller's bytes must
        /// already start with the address.
        /// </summary>
        public static byte[] GetModCmd(byte[] bytes)
        {
            int datasCount = bytes.Length;
            byte[] retArr = new byte[datasCount + 2];
            Array.Copy(bytes, 0, retArr, 0, datasCount); //将源数组中指定范围的元素复制到另一个数组中。
            Array.Copy(GetModbusCrc16(retArr.Take(bytes.Length).ToArray()), 0, retArr, datasCount, 2);
            return retArr;
        }
    }
}
