// Stand-in for one display monitor on the RS-232 line: its setting table, I2C registers and EEPROM,
// answering the frames of the wire protocol as the program expects them.
using System;
using System.Collections.Generic;

namespace MonitorStandIn
{
    public class Monitor
    {
        public const byte SETID = 0x2A, POWER = 0x31, SETX = 0x42, SETY = 0x43, SETXMAX = 0x44, SETYMAX = 0x45;
        public const byte VIDEOWALL_SET = 0xE5, VIDEOWALL_KEY = 0xE8, POWER_W = 0xFE;
        public const byte EEPROM_WRITE = 0x1A, EEPROM_READ = 0x1B, I2C_WRITE = 0x1E, I2C_READ = 0x1F;

        public byte SetID;
        public byte[] Values = new byte[256];
        public Dictionary<byte, byte[]> I2c = new Dictionary<byte, byte[]>();
        public byte[] Eeprom = new byte[8192];
        public byte[] Wall = new byte[4];
        public List<byte> Keys = new List<byte>();

        public Monitor(byte id)
        {
            SetID = id;
            Values[SETID] = id;
        }

        /// <summary>
        /// Acts on a whole frame [hdr, code, id, ...] (long: [FF, N, code, id, ...]) and returns the
        /// answer, or null when there is none. A 3-byte frame gets a setting, a 4-byte one sets it,
        /// 7 bytes or more are the wall set, I2C and EEPROM commands.
        /// </summary>
        public byte[] Take(byte[] f)
        {
            int o = f[0] == 0xFF ? 1 : 0;
            byte code = f[o + 1], id = f[o + 2];
            byte slot = code == POWER_W ? POWER : code;
            if (f.Length == 3)
                return new byte[] { 0xF3, Values[slot], code, id };
            if (f.Length == 4)
            {
                Values[slot] = f[3];
                if (code == VIDEOWALL_KEY) Keys.Add(f[3]);
                if (code == SETID && f[3] >= 1 && f[3] <= 99) SetID = f[3];  // the monitor takes its new Set ID
                return new byte[] { 0xF3, Values[slot], code, id };
            }
            if (f.Length < 7) return null;
            switch (code)
            {
                case VIDEOWALL_SET:     // [F6, E5, id, xMax, yMax, x, y]
                    Array.Copy(f, 3, Wall, 0, 4);
                    Values[SETXMAX] = f[3]; Values[SETYMAX] = f[4]; Values[SETX] = f[5]; Values[SETY] = f[6];
                    return new byte[] { 0xF3, 0x00, code, id };
                case I2C_WRITE:         // [F7, 1E, id, chip, 02, 02, addr, data]
                    Chip(f[3])[f[6]] = f[7];
                    return new byte[] { 0xF3, 0x00, code, id };
                case I2C_READ:          // [F6, 1F, id, chip, 02, 11, addr]
                    return new byte[] { 0xF3, Chip(f[3])[f[6]], code, id };
                case EEPROM_READ:       // [F7, 1B, id, A0, 00, 28, addrH, addrL] -> [FA, d0..d7, 1B, id]
                {
                    int addr = f[6] << 8 | f[7];
                    byte[] a = new byte[11];
                    a[0] = 0xFA;
                    for (int i = 0; i < 8; i++) a[1 + i] = Eeprom[(addr + i) % Eeprom.Length];
                    a[9] = code; a[10] = id;
                    return a;
                }
                case EEPROM_WRITE:      // [(FF, 08,) 1A, id, A0, 00, 12, addrH, addrL, data...]
                {
                    // Writes every byte after the address: 16 in the long copy frame; the reset frame
                    // [F9, 1A, id, A0, 00, 12, 00, 20, FF, FF] thus blanks (FF FF) the start of the
                    // factory section at 0x0020, nothing more.
                    int addr = f[o + 6] << 8 | f[o + 7];
                    for (int i = o + 8; i < f.Length; i++) Eeprom[(addr + i - o - 8) % Eeprom.Length] = f[i];
                    return new byte[] { 0xF3, 0x00, code, id };
                }
            }
            return null;
        }

        byte[] Chip(byte chip)
        {
            if (!I2c.ContainsKey(chip)) I2c[chip] = new byte[256];
            return I2c[chip];
        }
    }
}
