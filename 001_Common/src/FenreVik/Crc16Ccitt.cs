/*
 * Computes a table-driven, most-significant-bit-first 16-bit CRC with polynomial 4129 (0x1021);
 * the constructor builds the 256-entry table once, and both checksum methods use it.
 */
using System;
using System.Text;
using System.Security.Cryptography;


namespace FenreVik
{
    public class Crc16Ccitt
    {
        const ushort poly = 4129;
        ushort[] table = new ushort[256];
        ushort initialValue = 0;

        public ushort ComputeChecksum(byte[] bytes)
        {
            ushort crc = this.initialValue;
            for (int i = 0; i < bytes.Length; ++i)
            {
                // Each byte is folded in by XORing it with the CRC's high byte to pick a table
                // entry, which is then XORed with the CRC's low byte shifted up by eight.
                crc = (ushort)((crc << 8) ^ table[((crc >> 8) ^ (0xff & bytes[i]))]);
            }
            return crc;
        }

        public byte[] ComputeChecksumBytes(byte[] bytes)
        {
            ushort crc = ComputeChecksum(bytes);
            byte[] checksum = BitConverter.GetBytes(crc);
            // Swaps the bytes from BitConverter so that, on a little-endian machine, CRC 0x1234
            // comes back as {0x12, 0x34}.
            return new byte[] { checksum[1], checksum[0] };
        }

        public Crc16Ccitt(InitialCrcValue initialValue)
        {
            this.initialValue = (ushort)initialValue;
            ushort temp, a;
            for (int i = 0; i < table.Length; ++i)
            {
                temp = 0;
                a = (ushort)(i << 8);
                for (int j = 0; j < 8; ++j)
                {
                    if (((temp ^ a) & 0x8000) != 0)
                    {
                        temp = (ushort)((temp << 1) ^ poly);
                    }
                    else
                    {
                        temp <<= 1;
                    }
                    a <<= 1;
                }
                table[i] = temp;
            }
        }
    }
}
