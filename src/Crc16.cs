/*
 * Computes a 16-bit CRC over the first u16Laenge bytes of a buffer, starting from 0xFFFF, with no
 * final XOR.
 */
using System;

namespace LorreRa
{
    public class Crc16
    {
        private const UInt16 ARC350_CRC16POLY = 0x8005; // Polynom x^16 + x^15 + x^2 + 1
        private const UInt16 ARC350_CRC_STARTVALUE_16 = 0xFFFF;

        public UInt16 Crc_berechneCRC16_8bit(Byte[] u08Daten, UInt16 u16Laenge)
        {
            UInt16 u16Crc = ARC350_CRC_STARTVALUE_16;

            // A length of 0 returns 0xFFFF unchanged, and a length beyond the array throws
            // IndexOutOfRangeException.
            for (UInt16 u16i = 0; u16i < u16Laenge; u16i++)
            {
                u16Crc ^= u08Daten[u16i];

                for (Byte u08j = 0; u08j < 8; u08j++)
                {
                    // The low bit is tested before the shift and decides whether the polynomial is
                    // XORed in after it.
                    if (0 != (u16Crc & 0x0001))
                    {
                        u16Crc >>= 1;
                        u16Crc ^= ARC350_CRC16POLY;
                    }
                    else
                    {
                        u16Crc >>= 1;
                    }
                }
            }
            return u16Crc;
        }
    }
}
