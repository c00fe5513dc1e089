/*
 * Defines the data types the main form uses to model a display wall and its serial link. cValue
 * holds one panel's full settings snapshot, Wall holds one panel's identity, power, link, input,
 * send state and grid position, and cProduct pairs a name with a size and id. eProtcol_CMD gives
 * each setting a byte command code, with fixed higher codes for wall-wide operations (RS232, in
 * Main.State.cs, bundles a code with a string, a byte range and a flag). eRemote and
 * eRemote_Minerva give remote-control key codes for two key maps, and the two double-buffered
 * controls exist to cut repaint flicker.
 */
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Design;
using System.Drawing.Text;
using System.Drawing.Drawing2D;
using Microsoft.Win32;

namespace VideoWall
{
    public partial class Main : System.Windows.Forms.Form
    {
        /// <summary>
        /// One panel's settings, one int per setting; most field names match eProtcol_CMD members,
        /// so a setting can be found under the same name in both.
        /// </summary>
        public class cValue
        {
            public int LANGUAGE, CURRENTSOURCE, PC_PICTUREMODE, PCCOLORTEMP, CONTRAST, BRIGHTNESS, COLOR, SHARPNESS, RF_PICTUREMODE, COLORTEMP, RF_CONTRAST;
            public int RF_BRIGHTNESS, RF_COLOR, NTSC_TINT, RF_SHARPNESS, SCALEMODE, USERRED, USERGREEN, USERBLUE, PIPEN, PIPSOURCE, PIPSIZE, PIPLOCATE;
            public int MUTE, SOUNDSTD, AUTOVOLUME, SOUNDSRC, VOLUME, RESERVED, BALANCE, EQ100HZ, EQ300HZ, EQ1KHZ, EQ3KHZ, EQ10KHZ;
            public int ONHOUR, ONMINUTE, ONTIMEONOFF, ONTIMEVOL, OFFHOUR, OFFMINUTE, OFFTIMEONOFF, SETID;
            public int HALFTONE, BLUESCREEN, PIXELSHIFT_EN, WIPER_EN, DPMSEN, BGGRAY, POWER, CURHOUR, CURMINUTE, GPIO, KEYLOCK, REMOTELOCK;
            public int ILLUMINANCE, MAX_ILLUMINANCE, MIN_ILLUMINANCE, AUTO_DIM, DIM_LEVEL;
            public int CURTEMP_MAIN, CURTEMP_AUX, TEMP_THRESHOLD, TEMP_HYSTERESIS, FAN_CONTROL, FAN_ACTIVE;
            public int SETX, SETY, SETXMAX, SETYMAX, SETXGAP, SETYGAP;
            public int TEMP_SHUTDOWN;
            public int FACTORY_COLOR0Rg, FACTORY_COLOR0Gg, FACTORY_COLOR0Bg, FACTORY_COLOR0Ro, FACTORY_COLOR0Go, FACTORY_COLOR0Bo;
            public int FACTORY_COLOR1Rg, FACTORY_COLOR1Gg, FACTORY_COLOR1Bg, FACTORY_COLOR1Ro, FACTORY_COLOR1Go, FACTORY_COLOR1Bo;
            public int FACTORY_COLOR2Rg, FACTORY_COLOR2Gg, FACTORY_COLOR2Bg, FACTORY_COLOR2Ro, FACTORY_COLOR2Go, FACTORY_COLOR2Bo;
            public int FACTORY_COLOR3Rg, FACTORY_COLOR3Gg, FACTORY_COLOR3Bg, FACTORY_COLOR3Ro, FACTORY_COLOR3Go, FACTORY_COLOR3Bo;
            public int FACTORY_COLOR4Rg, FACTORY_COLOR4Gg, FACTORY_COLOR4Bg, FACTORY_COLOR4Ro, FACTORY_COLOR4Go, FACTORY_COLOR4Bo;
            public int AUTO_GEOMETRY, BLANK_SCREEN, ILLUMINANCEx10, MONITORLOCK, HFREQUENCY, VFREQUENCY, PANEL_POWER, FACTORY_RESET;
            public int VW_ANALOG, HRES, VRES;
            /// <summary>
            /// Every field starts at -1, so a field that still holds -1 has not been assigned since
            /// construction.
            /// </summary>
            public cValue()
            {
                AUTO_GEOMETRY = BLANK_SCREEN = ILLUMINANCEx10 = MONITORLOCK = HFREQUENCY = VFREQUENCY = PANEL_POWER = FACTORY_RESET = VW_ANALOG = HRES = VRES = -1;

                FACTORY_COLOR4Ro = FACTORY_COLOR4Go = FACTORY_COLOR4Bo = FACTORY_COLOR3Ro = FACTORY_COLOR3Go = FACTORY_COLOR3Bo = FACTORY_COLOR2Ro = FACTORY_COLOR2Go = -1;
                FACTORY_COLOR2Bo = FACTORY_COLOR1Ro = FACTORY_COLOR1Go = FACTORY_COLOR1Bo = FACTORY_COLOR0Ro = FACTORY_COLOR0Go = FACTORY_COLOR0Bo = FACTORY_COLOR4Rg = FACTORY_COLOR4Gg = FACTORY_COLOR4Bg = -1;
                FACTORY_COLOR3Rg = FACTORY_COLOR3Gg = FACTORY_COLOR3Bg = FACTORY_COLOR2Rg = FACTORY_COLOR2Gg = FACTORY_COLOR2Bg = FACTORY_COLOR1Rg = FACTORY_COLOR1Gg = FACTORY_COLOR1Bg = FACTORY_COLOR0Rg = FACTORY_COLOR0Gg = FACTORY_COLOR0Bg = -1;
                FAN_ACTIVE = FAN_CONTROL = TEMP_HYSTERESIS = TEMP_THRESHOLD = CURTEMP_AUX = CURTEMP_MAIN = DIM_LEVEL = AUTO_DIM = MIN_ILLUMINANCE = MAX_ILLUMINANCE = ILLUMINANCE = REMOTELOCK = KEYLOCK = GPIO = CURMINUTE = CURHOUR = POWER = BGGRAY = DPMSEN = WIPER_EN = PIXELSHIFT_EN = BLUESCREEN = HALFTONE = -1;
                SETID = OFFTIMEONOFF = OFFMINUTE = OFFHOUR = ONTIMEVOL = ONTIMEONOFF = ONMINUTE = ONHOUR = EQ10KHZ = EQ3KHZ = EQ1KHZ = EQ300HZ = EQ100HZ = BALANCE = RESERVED = VOLUME = SOUNDSRC = AUTOVOLUME = SOUNDSTD = MUTE = PIPLOCATE = PIPSIZE = PIPSOURCE = PIPEN = -1;
                USERBLUE = USERGREEN = USERRED = SCALEMODE = RF_SHARPNESS = NTSC_TINT = RF_COLOR = RF_BRIGHTNESS = RF_CONTRAST = COLORTEMP = RF_PICTUREMODE = SHARPNESS = COLOR = BRIGHTNESS = CONTRAST = PCCOLORTEMP = PC_PICTUREMODE = CURRENTSOURCE = LANGUAGE = -1;
                SETX = SETY = SETXMAX = SETYMAX = SETXGAP = SETYGAP = TEMP_SHUTDOWN = FACTORY_COLOR0Rg = FACTORY_COLOR0Gg = FACTORY_COLOR0Bg = FACTORY_COLOR0Ro = FACTORY_COLOR0Go = FACTORY_COLOR0Bo = FACTORY_COLOR1Rg = FACTORY_COLOR1Gg = FACTORY_COLOR1Bg = FACTORY_COLOR1Ro = FACTORY_COLOR1Go = FACTORY_COLOR1Bo = FACTORY_COLOR2Rg = FACTORY_COLOR2Gg = FACTORY_COLOR2Bg = FACTORY_COLOR2Ro = FACTORY_COLOR2Go = FACTORY_COLOR2Bo = FACTORY_COLOR3Rg = FACTORY_COLOR3Gg = FACTORY_COLOR3Bg = FACTORY_COLOR3Ro = FACTORY_COLOR3Go = FACTORY_COLOR3Bo = -1;
                HALFTONE = BLUESCREEN = PIXELSHIFT_EN = WIPER_EN = DPMSEN = BGGRAY = POWER = CURHOUR = CURMINUTE = GPIO = KEYLOCK = REMOTELOCK = ILLUMINANCE = MAX_ILLUMINANCE = MIN_ILLUMINANCE = AUTO_DIM = DIM_LEVEL = CURTEMP_MAIN = CURTEMP_AUX = TEMP_THRESHOLD = TEMP_HYSTERESIS = FAN_CONTROL = FAN_ACTIVE = SETX = SETY = -1;
            }
        }


        public class Wall
        {
            public int SetID, Power, Link, Source, State, x, y, xMax, yMax;
            /// <summary>
            /// Each state field uses 0 for null, so a new Wall starts with real values rather than
            /// null; x and y start at 0 and xMax and yMax at 1.
            /// </summary>
            public Wall(int id)
            {
                this.SetID = id;
                this.Power = 2;         // null(0), on(1), off(2)
                this.Link = 2;          // null(0), on(1), off(2)
                this.Source = 1;        // input source, an index of strINPUTSOURCE
                this.State = 2;         // null(0), Ready(1), Done(2), Send(3), Fail(4)
                this.x = this.y = 0;
                this.xMax = this.yMax = 1;
            }
        }
        /// <summary>
        /// Plain record of a product's name, size and id, all filled in through the constructor.
        /// </summary>
        public class cProduct
        {
            public string Name;
            public int Size, ID;
            public cProduct(string name, int size, int id) { this.Name = name; this.Size = size; this.ID = id; }
        }
        /// <summary>
        /// SetStyle is protected on Control, so a subclass is needed to turn these paint styles on
        /// for a Panel.
        /// </summary>
        public class DoubleBufferPanel : Panel
        {
            public DoubleBufferPanel()
            {
                // UserPaint with AllPaintingInWmPaint skips the separate background erase, and
                // DoubleBuffer draws into an off-screen buffer first; together they stop flicker
                // when the panel repaints.
                base.SetStyle(ControlStyles.UserPaint | ControlStyles.AllPaintingInWmPaint | ControlStyles.DoubleBuffer, true);
                // Applies the changed style bits to the control so they take effect at once.
                base.UpdateStyles();
            }
        }
        /// <summary>
        /// DoubleBuffered is protected on Control, so setting it needs this subclass; it makes the
        /// grid paint through an off-screen buffer.
        /// </summary>
        public class DoubleBufferDataGridView : DataGridView
        {
            public DoubleBufferDataGridView()
            {
                this.DoubleBuffered = true;
            }
        }

        /// <summary>
        /// Delegate types that let a logging call taking a source, text and type, or a
        /// parameterless action, be held and passed as values.
        /// </summary>
        private delegate void AddlogCallback(string source, string text, int type);
        public delegate void InvokeDelegate();

        /// <summary>
        /// Byte command codes. Members without an explicit value number from 0 in declaration
        /// order: LANGUAGE is 0, SETID 42, TEMP_SHUTDOWN 72 and VFREQUENCY 115 (0x73), so inserting
        /// or reordering a member shifts every later code and changes what each name stands for.
        /// </summary>
        public enum eProtcol_CMD : byte
        {
            LANGUAGE, CURRENTSOURCE, PC_PICTUREMODE, PCCOLORTEMP, CONTRAST, BRIGHTNESS, COLOR, SHARPNESS, RF_PICTUREMODE, COLORTEMP, RF_CONTRAST,
            RF_BRIGHTNESS, RF_COLOR, NTSC_TINT, RF_SHARPNESS, SCALEMODE, USERRED, USERGREEN, USERBLUE, PIPEN, PIPSOURCE, PIPSIZE, PIPLOCATE,
            MUTE, SOUNDSTD, AUTOVOLUME, SOUNDSRC, VOLUME, RESERVED, BALANCE, EQ100HZ, EQ300HZ, EQ1KHZ, EQ3KHZ, EQ10KHZ,
            ONHOUR, ONMINUTE, ONTIMEONOFF, ONTIMEVOL, OFFHOUR, OFFMINUTE, OFFTIMEONOFF, SETID,
            HALFTONE, BLUESCREEN, PIXELSHIFT_EN, WIPER_EN, DPMSEN, BGGRAY, POWER, CURHOUR, CURMINUTE, GPIO, KEYLOCK, REMOTELOCK,
            ILLUMINANCE, MAX_ILLUMINANCE, MIN_ILLUMINANCE, AUTO_DIM, DIM_LEVEL,
            CURTEMP_MAIN, CURTEMP_AUX, TEMP_THRESHOLD, TEMP_HYSTERESIS, FAN_CONTROL, FAN_ACTIVE,
            SETX, SETY, SETXMAX, SETYMAX, SETXGAP, SETYGAP,
            TEMP_SHUTDOWN,
            FACTORY_COLOR0Rg, FACTORY_COLOR0Gg, FACTORY_COLOR0Bg, FACTORY_COLOR0Ro, FACTORY_COLOR0Go, FACTORY_COLOR0Bo,
            FACTORY_COLOR1Rg, FACTORY_COLOR1Gg, FACTORY_COLOR1Bg, FACTORY_COLOR1Ro, FACTORY_COLOR1Go, FACTORY_COLOR1Bo,
            FACTORY_COLOR2Rg, FACTORY_COLOR2Gg, FACTORY_COLOR2Bg, FACTORY_COLOR2Ro, FACTORY_COLOR2Go, FACTORY_COLOR2Bo,
            FACTORY_COLOR3Rg, FACTORY_COLOR3Gg, FACTORY_COLOR3Bg, FACTORY_COLOR3Ro, FACTORY_COLOR3Go, FACTORY_COLOR3Bo,
            FACTORY_COLOR4Rg, FACTORY_COLOR4Gg, FACTORY_COLOR4Bg, FACTORY_COLOR4Ro, FACTORY_COLOR4Go, FACTORY_COLOR4Bo,
            AUTO_GEOMETRY, BLANK_SCREEN, ILLUMINANCEx10,
            MONITORLOCK, PANEL_POWER, HRES, VRES, FACTORY_RESET, FACTORY_OSD, OSD_INDEX, VW_ANALOG, HFREQUENCY, VFREQUENCY,

            /// <summary>
            /// CMD_NULL, at 0x74, comes right after VFREQUENCY's 0x73, so a member appended after
            /// VFREQUENCY would also take 0x74 and share its value.
            /// </summary>
            CMD_NULL = 0x74,

            /// <summary>
            /// The wall-wide codes 0xE5 through 0xE9 are set explicitly, so they stay fixed
            /// whatever happens to the numbered list above, as long as that list ends below 0xE5.
            /// </summary>
            VIDEOWALL_SET = 0xE5,
            VIDEOWALL_GAP = 0xE6,
            VIDEOWALL_SRC = 0xE7,
            VIDEOWALL_KEY = 0xE8,
            VIDEOWALL_CMD = 0xE9,
            /// <summary>
            /// REDRAW and POWER_W sit near the top of the byte range; because the enum's underlying
            /// type is byte, any value above 0xFF would not compile.
            /// </summary>
            REDRAW = 0xFD, POWER_W = 0xFE,
        }

        /// <summary>
        /// Remote-control key codes for the default key map. KEY_PIPSIZE and KEY_PICSIZE both hold
        /// 0x4D; C# allows shared values, but turning 0x4D back into a name with ToString can give
        /// either one.
        /// </summary>
        public enum eRemote : byte
        {
            KEY_POWER = 0x11, KEY_INPUT = 0x13, KEY_PRP = 0x47, KEY_PRM = 0x4B,
            KEY_VOLUP = 0x53, KEY_VOLDN = 0x57, KEY_MUTE = 0x03, KEY_SNDSTD = 0x4A, KEY_PICSTD = 0x07,
            KEY_MENU = 0x43, KEY_STATUS = 0x06, KEY_PIPON = 0x08, KEY_PIPPOS = 0x48, KEY_PIPSIZE = 0x4D, KEY_PIPSOURCE = 0x5E, KEY_STILL = 0x0A, KEY_PICSIZE = 0x4D,
            KEY_EXIT = 0x50, KEY_PC = 0x58, KEY_0 = 0x1E, KEY_1 = 0x1D, KEY_2 = 0x1C, KEY_3 = 0x46, KEY_4 = 0x15, KEY_5 = 0x14, KEY_6 = 0x45,
            KEY_7 = 0x0, KEY_8 = 0x1F, KEY_9 = 0x1B, KEY_ENTER = 0x04, KEY_SLEEP = 0x0B, KEY_TXTRED = 0x55, KEY_TXTCYAN = 0x51
        }

        /// <summary>
        /// Alternate key map that matches eRemote except for KEY_PC (0x0F), KEY_PICSIZE (0x5A) and
        /// the four PIP keys, which are 0x00 like KEY_7, so five names share that value and cannot
        /// be told apart once converted.
        /// </summary>
        public enum eRemote_Minerva : byte
        {
            KEY_POWER = 0x11, KEY_INPUT = 0x13, KEY_PRP = 0x47, KEY_PRM = 0x4B,
            KEY_VOLUP = 0x53, KEY_VOLDN = 0x57, KEY_MUTE = 0x03, KEY_SNDSTD = 0x4A, KEY_PICSTD = 0x07,
            KEY_MENU = 0x43, KEY_STATUS = 0x06, KEY_PIPON = 0x00, KEY_PIPPOS = 0x00, KEY_PIPSIZE = 0x00, KEY_PIPSOURCE = 0x00, KEY_STILL = 0x0A, KEY_PICSIZE = 0x5A,
            KEY_EXIT = 0x50, KEY_PC = 0x0F, KEY_0 = 0x1E, KEY_1 = 0x1D, KEY_2 = 0x1C, KEY_3 = 0x46, KEY_4 = 0x15, KEY_5 = 0x14, KEY_6 = 0x45,
            KEY_7 = 0x00, KEY_8 = 0x1F, KEY_9 = 0x1B, KEY_ENTER = 0x04, KEY_SLEEP = 0x0B, KEY_TXTRED = 0x55, KEY_TXTCYAN = 0x51
        }
    }
}
