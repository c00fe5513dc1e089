/*
 * Holds the main window's shared state for up to 100 monitors and wires the window up at startup.
 * The constructor creates each dialog form and hands it this form, then fills the per-monitor
 * arrays and the Set ID combo boxes. It then sets up the information grids and the drawing grid,
 * hooks the serial receive handler and the tab painters, and starts the Forms timers before
 * calling InitConnection and DefaultCFG. The RS232 table pairs each command byte with a name, a
 * pair of bounds and a flag, and the readonly command lists group commands by tab.
 * InformationViewSize indexes rows and columns that only exist after InitInformationView has set
 * the row and column counts.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.IO.Ports;

namespace VideoWall
{
    public partial class Main : Form
    {
        #region "public variable"
        /// <summary>
        /// Created in the constructor after the dialog forms, so it is null until the constructor
        /// body reaches that line.
        /// </summary>
        public Tcpc cTCP;

        /// <summary>
        /// The port object exists from field initialization, but its DataReceived handler is only
        /// attached in the constructor.
        /// </summary>
        public SerialPort SP = new SerialPort();
        /// <summary>
        /// The constructor sets its origin and cell size, and derives its cell counts from the size
        /// of pControlPanel.
        /// </summary>
        private Grid grid = new Grid();
        // time timer for scheduling
        private Timer timer = new Timer();
        // count time from reference
        private Timer Count = new Timer();

        /// <summary>
        /// Each dialog form below is created once in the constructor and receives this Main
        /// instance.
        /// </summary>
        private About fAbout;
        public Schedule fSchedule;
        public Connect fConnect;
        public VideoWallConfig fVideoWallCfg;
        public Add fAdd;
        public Property fProperty;
        public Setup fSetup;
        public Eeprom fEeprom;
        public VSC fVSC;
        /// <summary>
        /// Ticks every 1000 ms on the UI thread, as set in the constructor.
        /// </summary>
        public Timer AutoTimer = new Timer();
        /// <summary>
        /// The constructor fills all 100 indices of these three arrays, so no element is null once
        /// construction finishes.
        /// </summary>
        public cValue[] cVal = new cValue[100];
        public cProduct[] cMon = new cProduct[100];
        public Wall[] wall = new Wall[100];

        /// <summary>
        /// Ten entries, with "4:3" at indices 5 and 7 and "16:9" at indices 1 and 8, so mapping
        /// displayed text back to an index is not one-to-one.
        /// </summary>
        public string[] strASPECT = { "Real Resolution", "16:9", "Panorama", "Zoom1", "Zoom2", "4:3", "14:9", "4:3", "16:9", "1:1" };
        /// <summary>
        /// Index 0 is an empty string, so the names start at index 1. The CURRENTSOURCE range of 0
        /// to 15 reaches "HD-BasedT", while indices 16 to 18 lie beyond that range.
        /// </summary>
        public string[] strINPUTSOURCE = { "", "AV1", "AV2", "AV3", "S-Video", "AV5", "AV6", "Component", "Component2", "Component3", "PC", "HDMI", "DVI", "BNC", "DVBT", "HD-BasedT", "DP", "HDSDI", "Unchecked" };
        /// <summary>
        /// Seven entries, matching the LANGUAGE range of 0 to 6 in the protocol table, so a value
        /// of 3 selects "German".
        /// </summary>
        public string[] strLanguage = { "English", "Spanish", "portugues", "German", "French", "Itliano", "Chiness" };
        /// <summary>
        /// Index 2 holds an empty string, so a value of 2 shows as blank; strLINKED and strLOCKED
        /// follow the same pattern.
        /// </summary>
        public string[] strONOFF = { "Off", "On", "" };
        /// <summary>
        /// Unlike strONOFF, index 2 here is "DPMS" rather than blank.
        /// </summary>
        public string[] strPower = { "Off", "On", "DPMS" };
        public string[] strLINKED = { "Unlinked", "Linked", "" };
        public string[] strLOCKED = { "Unlocked", "Locked", "" };
        /// <summary>
        /// Five entries at indices 0 to 4, with "Unchecked" last.
        /// </summary>
        public string[] strSUBBOARD = { "Main Only", "VideoWall", "Analog", "Analog NoSound", "Unchecked" };
        // Folder of the information files
        private string strInfPath = "";
        /// <summary>
        /// Both four-entry arrays hold null elements until something fills them.
        /// </summary>
        private string[] strCFG = new string[4];
        private string[] strDefaultCFG = new string[4];

        /// <summary>
        /// Holds the literal text "Null", not a null reference, so a null check will not detect
        /// this starting state.
        /// </summary>
        private string LoadedIpAddress = "Null";

        private string[] strPreset = new string[3];
        /// <summary>
        /// Each name begins with a backslash so it can be appended directly to a directory path
        /// without a trailing separator. Indices 0 to 2 line up with strPreset.
        /// </summary>
        private string[] strPresetInfPath = { "\\Preset1.Cfg", "\\Preset2.Cfg", "\\Preset3.Cfg" };

        /// <summary>
        /// Holds 40 buttons, fewer than the 100 entries of cMon and wall, so a monitor index above
        /// 39 cannot be used here.
        /// </summary>
        public Button[] MonIcons = new Button[40];

        /// <summary>
        /// Starts at -1, which is no valid array index, so it must be assigned before it indexes
        /// cMon, cVal or wall.
        /// </summary>
        public int selectedMon = -1;

        /// <summary>
        /// startPoint, endPoint and selectionRectangle all start at zero.
        /// </summary>
        private Point startPoint = new Point();
        private Point endPoint = new Point();
        private Rectangle selectionRectangle = new Rectangle();

        /// <summary>
        /// One slot per monitor index, sized like cMon.
        /// </summary>
        private int[] mSelectedMon = new int[100];

        /// <summary>
        /// Fixed sizes: 10 entries for mMyIp and 30 each for mTgIp and mPort, all null until
        /// filled.
        /// </summary>
        public ToolStripMenuItem[] mMyIp = new ToolStripMenuItem[10];
        public ToolStripMenuItem[] mTgIp = new ToolStripMenuItem[30];
        public ToolStripMenuItem[] mPort = new ToolStripMenuItem[30];

        /* RS232 communication object */
        public struct RS232
        {
            // Value
            public Byte Command;
            /// <summary>
            /// Names repeat in the table: "FACTORY_COLOR" appears thirty times, and "VW_ANALOG" and
            /// "POWER" appear twice each. A search by name therefore stops at the first match.
            /// </summary>
            public String StrName;
            /// <summary>
            /// MinValue and MaxValue hold the two bounds as written in each table row, for example
            /// 0 and 99 for SETID. Some rows have equal bounds, such as 0xFF and 0xFF, or 1 and 1.
            /// </summary>
            public Byte MinValue;
            public Byte MaxValue;

            // True where the Minerva board has the command.
            public bool CheckStatus;

            /// <summary>
            /// A struct constructor must assign every field before it returns, which is why all
            /// five are set here.
            /// </summary>
            public RS232(Byte cmd, String name, Byte min, Byte max, bool Status)
            {
                Command = cmd;
                StrName = name;
                MinValue = min;
                MaxValue = max;
                CheckStatus = Status;
            }
        }

        /// <summary>
        /// Indices 0 through 115 hold command bytes 0x00 through 0x73 in order, so Protocol[cmd]
        /// finds the row for any command below 0x74. The last two rows, 0xFD and 0xFE, sit at
        /// indices 116 and 117 and can only be found by searching the Command field. Bytes 0x49 to
        /// 0x66 are thirty FACTORY_COLOR rows, five groups of six.
        /// </summary>
        private RS232[] Protocol = new RS232[] { 
            new RS232(0x0, "LANGUAGE", 0, 6, true), 
            new RS232(0x1, "CURRENTSOURCE", 0, 15, true),
            new RS232(0x2, "PC_PICTUREMODE", 0, 4, false),
            new RS232(0x3, "PCCOLORTEMP", 0, 6, true), 
            new RS232(0x4, "CONTRAST", 0, 100, true), 
            new RS232(0x5, "BRIGHTNESS", 0, 100, true), 
            new RS232(0x6, "COLOR", 0, 100, true), 
            new RS232(0x7, "SHARPNESS", 0, 100, true), 
            new RS232(0x8, "RF_PICTUREMODE",0, 4, false),
            new RS232(0x9, "COLORTEMP", 0, 6, true), 
            new RS232(0xA, "RF_CONTRAST", 0, 100, false), 
            new RS232(0xB, "RF_BRIGHTNESS", 0, 100, false), 
            new RS232(0xC, "RF_COLOR", 0, 100, false), 
            new RS232(0xD, "NTSC_TINT", 0, 100, false), 
            new RS232(0xE, "RF_SHARPNESS", 0, 100, false), 
            new RS232(0xF, "SCALEMODE", 0, 255, true), 
            new RS232(0x10, "USERRED", 0, 255, true), 
            new RS232(0x11, "USERGREEN", 0, 255, true), 
            new RS232(0x12, "USERBLUE", 0, 255, true), 
            new RS232(0x13, "PIPEN", 0, 2, false), 
            new RS232(0x14, "PIPSOURCE", 0, 15, false), 
            new RS232(0x15, "PIPSIZE", 0, 2, false),
            new RS232(0x16, "PIPLOCATE", 0, 3, false),
            new RS232(0x17, "MUTE", 0, 1, true),
            new RS232(0x18, "SOUNDSTD", 0, 4, false),
            new RS232(0x19, "AUTOVOLUME", 0, 1, false),
            new RS232(0x1A, "SOUNDSRC", 0, 1, false),
            new RS232(0x1B, "VOLUME", 0, 100, true), 
            new RS232(0x1C, "VW_ANALOG", 0, 100, false), 
            new RS232(0x1D, "BALANCE", 0, 100, false),
            new RS232(0x1E, "EQ100HZ", 0, 20, false),
            new RS232(0x1F, "EQ300HZ", 0, 20, false),
            new RS232(0x20, "EQ1KHZ", 0, 20, false),
            new RS232(0x21, "EQ3KHZ", 0, 20, false),
            new RS232(0x22, "EQ10KHZ", 0, 20, false),
            new RS232(0x23, "ONHOUR", 0, 23, true),
            new RS232(0x24, "ONMINUTE", 0, 59, true),
            new RS232(0x25, "ONTIMEONOFF", 0, 2, true),
            new RS232(0x26, "ONTIMEVOL", 0, 100, true),
            new RS232(0x27, "OFFHOUR", 0, 23, true),
            new RS232(0x28, "OFFMINUTE", 0, 59, true),
            new RS232(0x29, "OFFTIMEONOFF", 0, 4, true), 
            new RS232(0x2A, "SETID", 0, 99, true),
            new RS232(0x2B, "HALFTONE", 0, 2, true), 
            new RS232(0x2C, "BLUESCREEN", 0, 8, false),
            new RS232(0x2D, "PIXELSHIFT_EN", 0, 1, false),
            new RS232(0x2E, "WIPER_EN", 0, 2, false),
            new RS232(0x2F, "DPMSEN", 0, 4, true),
            new RS232(0x30, "BGGRAY", 0, 7, false),
            new RS232(0x31, "POWER", 0, 1, true),
            new RS232(0x32, "CURHOUR", 0, 23, true),
            new RS232(0x33, "CURMINUTE", 0, 59, true),
            new RS232(0x34, "GPIO", 0, 255, false),
            new RS232(0x35, "KEYLOCK", 0, 1, true),
            new RS232(0x36, "REMOTELOCK", 0, 2, true),
            new RS232(0x37, "ILLUMINANCE", 0xFF, 0xFF, true),
            new RS232(0x38, "MAX_ILLUMINANCE", 0, 255, true),
            new RS232(0x39, "MIN_ILLUMINANCE", 0, 255, true), 
            new RS232(0x3A, "AUTO_DIM", 0, 2, true), 
            new RS232(0x3B, "DIM_LEVEL", 0, 100, true), 
            new RS232(0x3C, "CURTEMP_MAIN", 0xFF, 0xFF, true), 
            new RS232(0x3D, "CURTEMP_AUX", 0xFF, 0xFF, false), 
            new RS232(0x3E, "TEMP_THRESHOLD", 60, 200, true), 
            new RS232(0x3F, "TEMP_HYSTERESIS", 2, 20, true), 
            new RS232(0x40, "FAN_CONTROL", 0, 2, true), 
            new RS232(0x41, "FAN_ACTIVE", 0, 1, true), 
            new RS232(0x42, "SETX", 0, 8, true), 
            new RS232(0x43, "SETY", 0, 8, true), 
            new RS232(0x44, "SETXMAX", 1, 9, true), 
            new RS232(0x45, "SETYMAX", 1, 9, true), 
            new RS232(0x46, "SETXGAP", 0, 100, true), 
            new RS232(0x47, "SETYGAP", 0, 100, true), 
            new RS232(0x48, "TEMP_SHUTDOWN", 200, 255, true), 
            new RS232(0x49, "FACTORY_COLOR", 0, 255, true), 
            new RS232(0x4A, "FACTORY_COLOR", 0, 255, true),
            new RS232(0x4B, "FACTORY_COLOR", 0, 255, true),
            new RS232(0x4C, "FACTORY_COLOR", 0, 255, true),
            new RS232(0x4D, "FACTORY_COLOR",0, 255, true),
            new RS232(0x4E, "FACTORY_COLOR", 0, 255, true),
            new RS232(0x4F, "FACTORY_COLOR", 0, 255, true), 
            new RS232(0x50, "FACTORY_COLOR", 0, 255, true), 
            new RS232(0x51, "FACTORY_COLOR", 0, 255, true), 
            new RS232(0x52, "FACTORY_COLOR", 0, 255, true), 
            new RS232(0x53, "FACTORY_COLOR", 0, 255, true), 
            new RS232(0x54, "FACTORY_COLOR", 0, 255, true), 
            new RS232(0x55, "FACTORY_COLOR", 0, 255, true), 
            new RS232(0x56, "FACTORY_COLOR", 0, 255, true), 
            new RS232(0x57, "FACTORY_COLOR", 0, 255, true), 
            new RS232(0x58, "FACTORY_COLOR", 0, 255, true), 
            new RS232(0x59, "FACTORY_COLOR", 0, 255, true), 
            new RS232(0x5A, "FACTORY_COLOR", 0, 255, true), 
            new RS232(0x5B, "FACTORY_COLOR", 0, 255, true), 
            new RS232(0x5C, "FACTORY_COLOR", 0, 255, true), 
            new RS232(0x5D, "FACTORY_COLOR", 0, 255, true), 
            new RS232(0x5E, "FACTORY_COLOR", 0, 255, true), 
            new RS232(0x5F, "FACTORY_COLOR", 0, 255, true), 
            new RS232(0x60, "FACTORY_COLOR", 0, 255, true), 
            new RS232(0x61, "FACTORY_COLOR", 0, 255, true), 
            new RS232(0x62, "FACTORY_COLOR", 0, 255, true), 
            new RS232(0x63, "FACTORY_COLOR", 0, 255, true), 
            new RS232(0x64, "FACTORY_COLOR", 0, 255, true), 
            new RS232(0x65, "FACTORY_COLOR", 0, 255, true), 
            new RS232(0x66, "FACTORY_COLOR", 0, 255, true), 
            new RS232(0x67, "AUTO_GEOMETRY", 1, 1, true), 
            new RS232(0x68, "BLANK_SCREEN", 0, 64, false), 
            new RS232(0x69, "ILLUMINANCEx10", 0, 255, false), 
            new RS232(0x6A, "MONITORLOCK", 0, 255, false), 
            new RS232(0x6B, "PANEL_POWER", 0, 1, false), 
            new RS232(0x6C, "H-Resolution", 0, 255, true), 
            new RS232(0x6D, "V-Resolution", 1, 255, true), 
            new RS232(0x6E, "FACTORY_RESET", 1, 1, true), 
            new RS232(0x6F, "FACTORY_OSD", 1, 1, false), 
            new RS232(0x70, "OSD_INDEX", 1, 1, false), 
            new RS232(0x71, "VW_ANALOG", 0, 3, false), 
            new RS232(0x72, "HFREQUENCY", 0, 255, false), 
            new RS232(0x73, "VFREQUENCY", 0, 255, false), 
            new RS232(0xFD, "REDRAW", 1, 1, false), 
            new RS232(0xFE, "POWER", 1, 1, true)  };

        #endregion

        #region "Options"
        /// <summary>
        /// 0xFF gives 255 bytes, so valid indices run from 0 to 254.
        /// </summary>
        public byte[] ReceivedData = new byte[0xFF];

        /// <summary>
        /// First-in, first-out: values come out in the order they were enqueued.
        /// </summary>
        private Queue<int> curSendWallQueue = new Queue<int>();

        public int autoTimer = 10;
        /// <summary>
        /// Starts at -1, which is no valid array index, until something assigns it.
        /// </summary>
        public int AutoIndex = -1;

        /// <summary>
        /// This group overlaps the others. CURTEMP_MAIN also appears in the Setup group, and
        /// SCALEMODE, SETX, SETY, SETXMAX, SETYMAX, ILLUMINANCE and DIM_LEVEL also appear in the
        /// Screen group.
        /// </summary>
        private readonly eProtcol_CMD[] TimerEventList_Status = new eProtcol_CMD[]{
            eProtcol_CMD.POWER_W,
            eProtcol_CMD.CURRENTSOURCE,
            eProtcol_CMD.SETXMAX,
            eProtcol_CMD.SETYMAX,
            eProtcol_CMD.SETX,
            eProtcol_CMD.SETY,
            eProtcol_CMD.HRES,
            eProtcol_CMD.VRES,
            eProtcol_CMD.SCALEMODE,
            eProtcol_CMD.CURTEMP_MAIN,
            eProtcol_CMD.ILLUMINANCE,
            eProtcol_CMD.DIM_LEVEL,
            eProtcol_CMD.FAN_ACTIVE
        };

        /// <summary>
        /// Fourteen commands: the plain and RF picture values, the picture modes, the three user
        /// color values and COLORTEMP.
        /// </summary>
        private readonly eProtcol_CMD[] TimerEventList_Picture = new eProtcol_CMD[]{
            eProtcol_CMD.CONTRAST,
            eProtcol_CMD.BRIGHTNESS,
            eProtcol_CMD.COLOR,
            eProtcol_CMD.SHARPNESS,
            eProtcol_CMD.PC_PICTUREMODE,
            eProtcol_CMD.RF_BRIGHTNESS,
            eProtcol_CMD.RF_CONTRAST,
            eProtcol_CMD.RF_COLOR,
            eProtcol_CMD.RF_SHARPNESS,
            eProtcol_CMD.RF_PICTUREMODE,
            eProtcol_CMD.USERRED,
            eProtcol_CMD.USERGREEN,
            eProtcol_CMD.USERBLUE,
            eProtcol_CMD.COLORTEMP
        };

        /// <summary>
        /// The order differs from the Status list: here SETX follows SETXMAX directly, and SETY
        /// follows SETYMAX.
        /// </summary>
        private readonly eProtcol_CMD[] TimerEventList_Screen = new eProtcol_CMD[]{
            eProtcol_CMD.SCALEMODE,
            eProtcol_CMD.SETXMAX,
            eProtcol_CMD.SETX,
            eProtcol_CMD.SETYMAX,
            eProtcol_CMD.SETY,
            eProtcol_CMD.SETXGAP,
            eProtcol_CMD.SETYGAP,
            eProtcol_CMD.AUTO_DIM,
            eProtcol_CMD.DIM_LEVEL,
            eProtcol_CMD.MAX_ILLUMINANCE,
            eProtcol_CMD.MIN_ILLUMINANCE,
            eProtcol_CMD.ILLUMINANCE
        };

        /// <summary>
        /// Nineteen commands, ending with both temperature readings.
        /// </summary>
        private readonly eProtcol_CMD[] TimerEventList_Setup = new eProtcol_CMD[]{
            eProtcol_CMD.SETID,
            eProtcol_CMD.LANGUAGE,
            eProtcol_CMD.CURHOUR,
            eProtcol_CMD.CURMINUTE,
            eProtcol_CMD.ONHOUR,
            eProtcol_CMD.ONMINUTE,
            eProtcol_CMD.ONTIMEONOFF,
            eProtcol_CMD.OFFHOUR,
            eProtcol_CMD.OFFMINUTE,
            eProtcol_CMD.OFFTIMEONOFF,
            eProtcol_CMD.KEYLOCK,
            eProtcol_CMD.REMOTELOCK,
            eProtcol_CMD.DPMSEN,
            eProtcol_CMD.FAN_CONTROL,
            eProtcol_CMD.TEMP_THRESHOLD,
            eProtcol_CMD.TEMP_HYSTERESIS,
            eProtcol_CMD.TEMP_SHUTDOWN,
            eProtcol_CMD.CURTEMP_MAIN,
            eProtcol_CMD.CURTEMP_AUX
        };

        /// <summary>
        /// Lists the equalizer bands from 10 kHz down to 100 Hz, the reverse of their byte order
        /// 0x1E to 0x22 in the protocol table.
        /// </summary>
        private readonly eProtcol_CMD[] TimerEventList_Audio = new eProtcol_CMD[]{
            eProtcol_CMD.VOLUME,
            eProtcol_CMD.SOUNDSTD,
            eProtcol_CMD.EQ10KHZ,
            eProtcol_CMD.EQ3KHZ,
            eProtcol_CMD.EQ1KHZ,
            eProtcol_CMD.EQ300HZ,
            eProtcol_CMD.EQ100HZ,
            eProtcol_CMD.AUTOVOLUME,
            eProtcol_CMD.BALANCE
        };

        /// <summary>
        /// Each of the five factory color groups holds six commands, thirty in all, the same count
        /// as the FACTORY_COLOR rows in the protocol table.
        /// </summary>
        private readonly eProtcol_CMD[] TimerEventList_FacColor0 = new eProtcol_CMD[]{
            eProtcol_CMD.FACTORY_COLOR0Rg,
            eProtcol_CMD.FACTORY_COLOR0Gg,
            eProtcol_CMD.FACTORY_COLOR0Bg,
            eProtcol_CMD.FACTORY_COLOR0Ro,
            eProtcol_CMD.FACTORY_COLOR0Go,
            eProtcol_CMD.FACTORY_COLOR0Bo
        };

        private readonly eProtcol_CMD[] TimerEventList_FacColor1 = new eProtcol_CMD[]{
            eProtcol_CMD.FACTORY_COLOR1Rg,
            eProtcol_CMD.FACTORY_COLOR1Gg ,
            eProtcol_CMD.FACTORY_COLOR1Bg ,
            eProtcol_CMD.FACTORY_COLOR1Ro,
            eProtcol_CMD.FACTORY_COLOR1Go,
            eProtcol_CMD.FACTORY_COLOR1Bo
        };

        private readonly eProtcol_CMD[] TimerEventList_FacColor2 = new eProtcol_CMD[]{
            eProtcol_CMD.FACTORY_COLOR2Rg,
            eProtcol_CMD.FACTORY_COLOR2Gg ,
            eProtcol_CMD.FACTORY_COLOR2Bg ,
            eProtcol_CMD.FACTORY_COLOR2Ro,
            eProtcol_CMD.FACTORY_COLOR2Go,
            eProtcol_CMD.FACTORY_COLOR2Bo
        };

        private readonly eProtcol_CMD[] TimerEventList_FacColor3 = new eProtcol_CMD[]{
            eProtcol_CMD.FACTORY_COLOR3Rg,
            eProtcol_CMD.FACTORY_COLOR3Gg ,
            eProtcol_CMD.FACTORY_COLOR3Bg ,
            eProtcol_CMD.FACTORY_COLOR3Ro,
            eProtcol_CMD.FACTORY_COLOR3Go,
            eProtcol_CMD.FACTORY_COLOR3Bo
        };

        private readonly eProtcol_CMD[] TimerEventList_FacColor4 = new eProtcol_CMD[]{
            eProtcol_CMD.FACTORY_COLOR4Rg,
            eProtcol_CMD.FACTORY_COLOR4Gg ,
            eProtcol_CMD.FACTORY_COLOR4Bg ,
            eProtcol_CMD.FACTORY_COLOR4Ro,
            eProtcol_CMD.FACTORY_COLOR4Go,
            eProtcol_CMD.FACTORY_COLOR4Bo
        };

        /// <summary>
        /// Paints each tcControl tab header with vertical text. A bitmap the size of the tab,
        /// cleared to the form's back color, is drawn over the tab bounds first. The text is drawn
        /// afterwards so it stays on top. Selected tab text is red; other tabs use the event's fore
        /// color.
        /// </summary>
        private void tabSub_DrawItem(object sender, DrawItemEventArgs e)
        {

            // g and e.Graphics are the same object, so both calls below draw onto the tab control.
            Graphics g = e.Graphics;
            Brush _TextBrush;

            // Get the item from the collection.
            TabPage _TabPage = ((TabControl)sender).TabPages[e.Index];

            // Get the real bounds for the tab rectangle.
            Rectangle _TabBounds = ((TabControl)sender).GetTabRect(e.Index);

            if (e.State == DrawItemState.Selected)
            {
                _TextBrush = new SolidBrush(Color.Red);
            }
            else
            {
                _TextBrush = new System.Drawing.SolidBrush(e.ForeColor);
            }

            Font _TabFont = e.Font;

            // Draw string. Center the text.
            StringFormat _StringFlags = new StringFormat();


            // Centering on both axes puts the text in the middle of the tab rectangle.
            _StringFlags.Alignment = StringAlignment.Center;
            _StringFlags.LineAlignment = StringAlignment.Center;

             Bitmap bmp;
             Graphics graph;

             // The bitmap and its Graphics must outlive the DrawImage call, so both are disposed
             // only at the end.
             bmp = new Bitmap(e.Bounds.Width, e.Bounds.Height);
             graph = System.Drawing.Graphics.FromImage(bmp);
             graph.Clear(this.BackColor);


             bmp.RotateFlip(RotateFlipType.Rotate180FlipNone);            

             e.Graphics.DrawImage(bmp, e.Bounds.X, e.Bounds.Y);
             // The text is laid out in GetTabRect's rectangle rather than e.Bounds, turned a quarter
             // turn so it reads downwards (vertical string formats draw nothing under Mono).
             g.TranslateTransform(_TabBounds.X + _TabBounds.Width / 2f, _TabBounds.Y + _TabBounds.Height / 2f);
             g.RotateTransform(90);
             g.DrawString(_TabPage.Text, _TabFont, _TextBrush, new RectangleF(-_TabBounds.Height / 2f, -_TabBounds.Width / 2f, _TabBounds.Height, _TabBounds.Width), _StringFlags);
             g.ResetTransform();


             graph.Dispose();
             bmp.Dispose();
             _TextBrush.Dispose();
             _StringFlags.Dispose();
        }

        /// <summary>
        /// Paints the tcVideoWall and tcInformation tab headers with horizontal text. Selected tabs
        /// get green text; other tabs get the default background and their fore color. A bitmap in
        /// the form's back color is then drawn one pixel right of the tab's left edge, and the text
        /// goes last so it stays visible.
        /// </summary>
        private void tcDrawItemHorizontal(object sender, DrawItemEventArgs e)
        {
            // Get a Graphics object.

            Graphics g = e.Graphics;
            Brush _TextBrush;

            // Get the item from the collection.
            TabPage _TabPage = ((TabControl)sender).TabPages[e.Index];

            // Get the real bounds for the tab rectangle.
            Rectangle _TabBounds = ((TabControl)sender).GetTabRect(e.Index);

            if (e.State == DrawItemState.Selected)
            {

                // Draw a different background color, and don't paint a focus rectangle.
                _TextBrush = new System.Drawing.SolidBrush(Color.Green);
                g.FillRectangle(Brushes.Transparent, e.Bounds);
            }
            else
            {
                _TextBrush = new System.Drawing.SolidBrush(e.ForeColor);
                // DrawBackground fills the bounds with the event's back color.
                e.DrawBackground();
            }

            Font _TabFont = e.Font;

            // Draw string. Center the text.
            StringFormat _StringFlags = new StringFormat(StringFormatFlags.DisplayFormatControl);
            _StringFlags.Alignment = StringAlignment.Center;
            _StringFlags.LineAlignment = StringAlignment.Center;

            Bitmap bmp;
            Graphics graph;

            bmp = new Bitmap(e.Bounds.Width, e.Bounds.Height);
            graph = System.Drawing.Graphics.FromImage(bmp);
            graph.Clear(this.BackColor);


            bmp.RotateFlip(RotateFlipType.RotateNoneFlipNone);

            // The one-pixel offset leaves the tab's leftmost pixel column as it was painted
            // before.
            e.Graphics.DrawImage(bmp, e.Bounds.X+1, e.Bounds.Y);
            g.DrawString(_TabPage.Text, _TabFont, _TextBrush, _TabBounds, _StringFlags);


            graph.Dispose();
            bmp.Dispose();
            _TextBrush.Dispose();
            _StringFlags.Dispose();
        }

        /// <summary>
        /// Sizes the two single-row information grids to fill their controls. Both grids need
        /// Rows[0] and every column to exist, which InitInformationView arranges before calling
        /// this.
        /// </summary>
        private void InformationViewSize()
        {
            // A third of the height goes to the header and the row takes the rest: a 100-pixel
            // grid gives a 33-pixel header and a 67-pixel row.
            gvInformation.ColumnHeadersHeight = gvInformation.Height / 3;
            gvInformation.Rows[0].Height = gvInformation.Height - gvInformation.ColumnHeadersHeight;
            gvInformation.Columns[0].Width = gvInformation.Width / 5;
            gvInformation.Columns[1].Width = gvInformation.Width / 5;
            gvInformation.Columns[2].Width = gvInformation.Width / 5;
            // The last column takes whatever the others leave, absorbing integer-division
            // remainders; a 503-pixel grid gives 100, 100, 100 and 203.
            gvInformation.Columns[3].Width = gvInformation.Width - gvInformation.Columns[0].Width - gvInformation.Columns[1].Width - gvInformation.Columns[2].Width;

            gvInformationSub.ColumnHeadersHeight = gvInformationSub.Height / 3;
            gvInformationSub.Rows[0].Height = gvInformationSub.Height - gvInformationSub.ColumnHeadersHeight;
            gvInformationSub.Columns[0].Width = gvInformationSub.Width / 5;
            gvInformationSub.Columns[1].Width = gvInformationSub.Width / 5;
            gvInformationSub.Columns[2].Width = gvInformationSub.Width / 5;
            gvInformationSub.Columns[3].Width = gvInformationSub.Width / 5;
            // Same rule with five columns: a 503-pixel grid gives four columns of 100 and a last
            // one of 103.
            gvInformationSub.Columns[4].Width = gvInformationSub.Width - gvInformationSub.Columns[0].Width - gvInformationSub.Columns[1].Width - gvInformationSub.Columns[2].Width - gvInformationSub.Columns[3].Width;
        }

        private void InitInformationView()
        {
            // Setting RowCount and ColumnCount creates the row and columns. They must exist before
            // the Name assignments and before InformationViewSize indexes them.
            gvInformation.RowCount = 1;
            gvInformation.RowHeadersVisible = false;
            gvInformation.AutoGenerateColumns = false;
            gvInformation.ReadOnly = true;
            gvInformation.ColumnCount = 4;
            gvInformation.Columns[0].Name = "Set ID";
            gvInformation.Columns[1].Name = "Power";
            gvInformation.Columns[2].Name = "Input Source";
            gvInformation.Columns[3].Name = "Signal";

            gvInformationSub.RowCount = 1;
            gvInformationSub.RowHeadersVisible = false;
            gvInformationSub.AutoGenerateColumns = false;
            gvInformationSub.ReadOnly = true;
            gvInformationSub.ColumnCount = 5;
            gvInformationSub.Columns[0].Name = "Aspect";
            gvInformationSub.Columns[1].Name = "Temperature";
            gvInformationSub.Columns[2].Name = "Illuminance";
            gvInformationSub.Columns[3].Name = "Backlight";
            gvInformationSub.Columns[4].Name = "Fan";

            InformationViewSize();
        }
        #endregion
        #region "public Main"

        public Main()
        {
            // Must run first so that every designer control used below exists.
            InitializeComponent();

            fAbout = new About(this);
            fSchedule = new Schedule(this);
            fConnect = new Connect(this);
            fVideoWallCfg = new VideoWallConfig(this);
            fAdd = new Add(this);
            fProperty = new Property(this);
            fSetup = new Setup(this);
            fEeprom = new Eeprom(this);
            fVSC = new VSC(this);
            cTCP = new Tcpc(this);

            // Wall takes i + 11, and cMon takes "Monitor" plus i, 3 and i + 1, so index 0 gets
            // "Monitor0" and 1.
            for (int i = 0; i < wall.Length; i++)
            {
                this.wall[i] = new Wall(i + 11);
                this.cVal[i] = new cValue();
                this.cMon[i] = new cProduct("Monitor" + i, 3, i + 1);
            }


            cButtonsEnable(false);

            // Inserts 99 items labelled 1 to 99, so combo index n stands for Set ID n + 1. This
            // loop also replaces wall[0] through wall[98] with new objects built from the same
            // arguments, leaving wall[99] from the first loop.
            for (int i = 0; i < 99; i++)
            {
                cbSetID.Items.Insert(i, "  Set ID: #" + (i + 1));
                cmSetIdComboBox.Items.Insert(i, "Set ID #" + (i + 1));
                wall[i] = new Wall(i + 11);
            }

            // Only valid because the items were inserted above.
            cbSetID.SelectedIndex = 0;
            cmSetIdComboBox.SelectedIndex = 0;

            InitPanelView();

            InitInformationView();

            initControlTabSub();

            // SerialPort raises DataReceived on a worker thread, not the UI thread.
            SP.DataReceived += new SerialDataReceivedEventHandler(Serial_DataReceived);

            tssbProgress.Style = ProgressBarStyle.Continuous;
            tssbProgress.Step = 1;
            tssbProgress.Minimum = 0;
            // With Minimum and Maximum both 0 the bar shows nothing until something raises the
            // maximum.
            tssbProgress.Maximum = 0;
            grid.Origin = new Point(0, 0);
            grid.GridCellSize = new Size(15, 15);
            // Cell counts are the panel size divided by 15, plus one, so the grid covers any
            // partial cell: a 400-pixel width gives 26 + 1 = 27 cells, spanning 405 pixels.
            grid.HorizontalCells = pControlPanel.Width / grid.GridCellSize.Width + 1;
            grid.VerticalCells = pControlPanel.Height / grid.GridCellSize.Height + 1;

            // DrawItem fires for these tab controls only when their DrawMode is owner draw. Only
            // tcControl gets the vertical painter.
            tcVideoWall.DrawItem += new DrawItemEventHandler(tcDrawItemHorizontal);
            tcControl.DrawItem += new DrawItemEventHandler(tabSub_DrawItem);
            tcInformation.DrawItem += new DrawItemEventHandler(tcDrawItemHorizontal);

            // Count and timer both tick every 100 ms. Forms timers tick on the UI thread, so their
            // handlers can touch controls directly.
            Count.Enabled = true;
            Count.Interval = 100;
            Count.Tick += new System.EventHandler(Count_TickTask);
            Count.Start();

            AutoTimer.Enabled = true;
            AutoTimer.Interval = 1000;
            AutoTimer.Tick += new EventHandler(AutoTimer_TickTask);
            AutoTimer.Start();

            // Setting Enabled to true already starts a Forms timer, so this one runs without a
            // Start call.
            timer.Enabled = true;
            timer.Interval = 100;
            timer.Tick += new System.EventHandler(time_TickTask);

            InitConnection();

            DefaultCFG();

            // Shows the schedule clock as 00:00:00, each field padded to two digits, with a space
            // on each side.
            tbScheduleTimer.Text = string.Format(" {0:D2}:{1:D2}:{2:D2} ", 0, 0, 0);

            AutoTimerMessage(false);

            // With KeyPreview on, the form's KeyPress handler sees keys before the focused control
            // does.
            KeyPreview = true;
            this.KeyPress += new KeyPressEventHandler(Main_KeyPress);
            // An alpha of 0 makes the check box background fully transparent.
            ckbAllSet.BackColor = System.Drawing.Color.FromArgb(0, 0, 0, 0);
        }
        #endregion

        #region "Send public Variable"

        /// <summary>
        /// 88 entries, fewer than the 100 monitor slots.
        /// </summary>
        public int[] SendSelWallID = new int[88];


        #endregion
    }
}
