/*
 * Unit systems of the data log window, and the channel bits of the log header's channel word
 * (high byte first) that FormGraphMain writes into the speed control's logging settings and
 * Session.ParseMultiSessionData reads back.
 */
using System;

namespace SelnoMex
{
    public enum UNITS
    {
        ENGLISH,
        METRIC
    }

    /// <summary>
    /// Bits of the channel word's low byte.
    /// </summary>
    [Flags]
    public enum LogBitLo : byte
    {
        THROTTLE = 0x80,
        VBATT = 0x40
    }

    /// <summary>
    /// Bits of the channel word's high byte. The speed takes both band bits.
    /// </summary>
    [Flags]
    public enum LogBitHi : byte
    {
        IBATT = 0x40,
        ESC_TEMP = 0x20,
        MOTOR_TEMP = 0x10,
        BAND_TOW_UPR = 0x08,
        BAND_TOW_LWR = 0x04,
        VRIPPLE = 0x02,
        THROTTLE_PWM = 0x01
    }
}
