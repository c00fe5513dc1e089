// Stand-in for the monitors and IP boxes the program talks to, as a console program:
//   mono MonitorStandIn.exe --ids 1,2,3,4 [--value 1:CONTRAST=40 ...] [--eeprom FILE] [--bind ADDR] [--name NAME]
//                           (--serial PATH | --box | --flex)
// It prints each frame it takes and each answer it gives.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Net;
using System.Threading;

namespace MonitorStandIn
{
    /// <summary>
    /// Main reads the arguments into Set IDs, setting overrides, an EEPROM file and a transport,
    /// then builds a Line of Monitors that logs to the console. It copies up to 8192 bytes of the
    /// EEPROM file into each monitor and applies each ID:NAME=VALUE. NAME is looked up in Names,
    /// where the index is the code; POWER_W maps to POWER's slot, and any other name is parsed as
    /// hex. It then serves the pty, a Box or a Flex, tried in that order, and sleeps forever. An
    /// unknown argument or a missing transport returns 2.
    /// </summary>
    public static class Program
    {
        // The setting names of eProtcol_CMD (src/Main.Types.cs) in their order, so a name's index is its code.
        static readonly string[] Names = (
            "LANGUAGE CURRENTSOURCE PC_PICTUREMODE PCCOLORTEMP CONTRAST BRIGHTNESS COLOR SHARPNESS RF_PICTUREMODE COLORTEMP RF_CONTRAST " +
            "RF_BRIGHTNESS RF_COLOR NTSC_TINT RF_SHARPNESS SCALEMODE USERRED USERGREEN USERBLUE PIPEN PIPSOURCE PIPSIZE PIPLOCATE " +
            "MUTE SOUNDSTD AUTOVOLUME SOUNDSRC VOLUME RESERVED BALANCE EQ100HZ EQ300HZ EQ1KHZ EQ3KHZ EQ10KHZ " +
            "ONHOUR ONMINUTE ONTIMEONOFF ONTIMEVOL OFFHOUR OFFMINUTE OFFTIMEONOFF SETID " +
            "HALFTONE BLUESCREEN PIXELSHIFT_EN WIPER_EN DPMSEN BGGRAY POWER CURHOUR CURMINUTE GPIO KEYLOCK REMOTELOCK " +
            "ILLUMINANCE MAX_ILLUMINANCE MIN_ILLUMINANCE AUTO_DIM DIM_LEVEL " +
            "CURTEMP_MAIN CURTEMP_AUX TEMP_THRESHOLD TEMP_HYSTERESIS FAN_CONTROL FAN_ACTIVE " +
            "SETX SETY SETXMAX SETYMAX SETXGAP SETYGAP TEMP_SHUTDOWN " +
            "FACTORY_COLOR0Rg FACTORY_COLOR0Gg FACTORY_COLOR0Bg FACTORY_COLOR0Ro FACTORY_COLOR0Go FACTORY_COLOR0Bo " +
            "FACTORY_COLOR1Rg FACTORY_COLOR1Gg FACTORY_COLOR1Bg FACTORY_COLOR1Ro FACTORY_COLOR1Go FACTORY_COLOR1Bo " +
            "FACTORY_COLOR2Rg FACTORY_COLOR2Gg FACTORY_COLOR2Bg FACTORY_COLOR2Ro FACTORY_COLOR2Go FACTORY_COLOR2Bo " +
            "FACTORY_COLOR3Rg FACTORY_COLOR3Gg FACTORY_COLOR3Bg FACTORY_COLOR3Ro FACTORY_COLOR3Go FACTORY_COLOR3Bo " +
            "FACTORY_COLOR4Rg FACTORY_COLOR4Gg FACTORY_COLOR4Bg FACTORY_COLOR4Ro FACTORY_COLOR4Go FACTORY_COLOR4Bo " +
            "AUTO_GEOMETRY BLANK_SCREEN ILLUMINANCEx10 " +
            "MONITORLOCK PANEL_POWER HRES VRES FACTORY_RESET FACTORY_OSD OSD_INDEX VW_ANALOG HFREQUENCY VFREQUENCY").Split(' ');

        public static int Main(string[] args)
        {
            List<byte> ids = new List<byte>();
            List<string> values = new List<string>();
            string eeprom = null, serial = null, name = "STANDIN";
            IPAddress bind = IPAddress.Any;
            bool box = false, flex = false;
            for (int i = 0; i < args.Length; i++)
            {
                switch (args[i])
                {
                    case "--ids": ids.AddRange(args[++i].Split(',').Select(byte.Parse)); break;
                    case "--value": values.Add(args[++i]); break;
                    case "--eeprom": eeprom = args[++i]; break;
                    case "--serial": serial = args[++i]; break;
                    case "--bind": bind = IPAddress.Parse(args[++i]); break;
                    case "--name": name = args[++i]; break;
                    case "--box": box = true; break;
                    case "--flex": flex = true; break;
                    default:
                        Console.Error.WriteLine("usage: MonitorStandIn.exe --ids 1,2,3,4 [--value ID:NAME=VALUE ...] [--eeprom FILE] [--bind ADDR] [--name NAME] (--serial PATH | --box | --flex)");
                        return 2;
                }
            }

            Line line = new Line(ids.Select(id => new Monitor(id)).ToArray());
            line.Log = Console.WriteLine;
            foreach (Monitor m in line.Monitors.Values)
                if (eeprom != null) Array.Copy(File.ReadAllBytes(eeprom), m.Eeprom, Math.Min(m.Eeprom.Length, new FileInfo(eeprom).Length));
            foreach (string v in values)
            {
                // ID:NAME=VALUE, NAME a setting name or a hex code
                string[] a = v.Split(':', '=');
                int code = Array.IndexOf(Names, a[1]);
                if (code < 0) code = a[1] == "POWER_W" ? Monitor.POWER : int.Parse(a[1].Replace("0x", ""), NumberStyles.HexNumber);
                line.Monitors[byte.Parse(a[0])].Values[code] = byte.Parse(a[2]);
            }
            Console.WriteLine("monitors: " + string.Join(",", line.Monitors.Keys));

            if (serial != null)
            {
                line.ServeSerial(serial);
                Console.WriteLine("serving " + serial);
            }
            else if (box)
            {
                new Box(line) { Bind = bind, Name = name }.Start();
                Console.WriteLine("DBOX on " + bind + ": TCP 5000, UDP 3000");
            }
            else if (flex)
            {
                Flex f = new Flex(line) { Bind = bind, Name = name };
                f.Start();
                f.StartBeacons();
                Console.WriteLine("APT-Flex on " + bind + ": TCP 4999, beacons to " + Flex.Group);
            }
            else
            {
                Console.Error.WriteLine("give --serial PATH, --box or --flex");
                return 2;
            }
            Thread.Sleep(Timeout.Infinite);
            return 0;
        }
    }
}
