// The Eeprom and VSC dialogs, through a real Main and stand-in monitors on a pty.
using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using MonitorStandIn;
using Xunit;

namespace VideoWall.Tests
{
    public class EepromTests
    {
        const BindingFlags All = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic;

        /// <summary>
        /// Reads an instance field by name, public or not. A misspelt name makes GetField return
        /// null, which ends in a NullReferenceException.
        /// </summary>
        static T F<T>(object o, string name) { return (T)o.GetType().GetField(name, All).GetValue(o); }

        /// <summary>
        /// Each byte is (i*7 + i/256 + 1) mod 256. The i/256 term shifts each 256-byte page, so
        /// equal offsets on different pages differ and a copy to the wrong page is caught. For
        /// example, 0x312 gives 5502 + 3 + 1 = 5506, which is 0x82.
        /// </summary>
        static byte[] Pattern()
        {
            var d = new byte[8192];
            for (int i = 0; i < d.Length; i++) d[i] = (byte)(i * 7 + (i >> 8) + 1);
            return d;
        }

        /// <summary>
        /// Gets a chip's 256-byte register array, creating it if absent, so a test can fill
        /// registers before the program reads them.
        /// </summary>
        static byte[] Chip(Monitor m, byte chip)
        {
            byte[] r;
            if (!m.I2c.TryGetValue(chip, out r)) m.I2c[chip] = r = new byte[256];
            return r;
        }

        /// <summary>Answers Yes to the next message box.</summary>
        static void Yes()
        {
            // A WinForms timer ticks on the UI thread, including inside a modal dialog's loop.
            // That is why arming it before the click works even though showing the box blocks. It
            // keeps ticking until a modal form is open, then disposes itself and answers Yes.
            var t = new Timer { Interval = 100 };
            t.Tick += (s, e) =>
            {
                Form box = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Modal);
                if (box == null) return;
                t.Dispose();
                box.DialogResult = DialogResult.Yes;
            };
            t.Start();
        }

        /// <summary>Opens the dialog from the menu, loads Set ID id and waits for the end of the transfer.</summary>
        static Eeprom Load(Rig rig, int id)
        {
            rig.Call("mEeprom_Click", null, EventArgs.Empty);
            Eeprom f = rig.Main.fEeprom;
            // Index id - 1 selects Set ID id, since the list starts at Set ID 1.
            f.cbSetID.SelectedIndex = id - 1;
            F<Button>(f, "bLoad").PerformClick();
            // bLoad is enabled again when the transfer ends, and the wait allows 60 s for this.
            Assert.True(rig.Pump(() => F<Button>(f, "bLoad").Enabled, 60000), "load did not end");
            return f;
        }

        static void Click(Eeprom f, string button, string until, Rig rig)
        {
            Yes();
            F<Button>(f, button).PerformClick();
            // The log is the failure message, so a hung or failed transfer shows what was written
            // to it.
            Assert.True(rig.Pump(() => f.tbLog.Text.Contains(until), 60000), f.tbLog.Text);
        }

        [Fact]
        public void Eeprom_LoadShowsByOffset_CopyAndResetReachCheckedSetIDs()
        {
            Ui.Run(() =>
            {
                using (var rig = Rig.Serial(1, 2))
                {
                    byte[] src = Pattern();
                    // Only monitor 1 holds the pattern. Monitor 2's EEPROM starts as a new zeroed
                    // array.
                    Array.Copy(src, rig.Mon(1).Eeprom, src.Length);
                    Eeprom f = Load(rig, 1);
                    Assert.True(f.Visible);
                    Assert.Contains("Read Successfully", f.tbLog.Text);
                    // The dialog's buffer must equal all 8192 bytes of the source.
                    Assert.Equal(src, f.EepData);

                    F<ComboBox>(f, "cbOffset").SelectedIndex = 3;
                    // With offset choice 3, row 1, cell 2 of the grid shows the byte at 0x312, in
                    // two hex digits.
                    Assert.Equal(src[0x312].ToString("X2"), F<DataGridView>(f, "dgvEEprom").Rows[1].Cells[2].Value);

                    // Item 1 is checked as a copy target, and it is then checked as Set ID 2.
                    F<CheckedListBox>(f, "clbTarget").SetItemChecked(1, true);
                    Click(f, "bCopy", "Write completed.", rig);
                    Assert.Equal(src, rig.Mon(2).Eeprom);

                    Click(f, "bReset", "Set ID #2 is initialized", rig);
                    Assert.True(rig.Mon(2).Eeprom[0x20] == 0xFF && rig.Mon(2).Eeprom[0x21] == 0xFF, "Set ID #2 not initialised");
                }
            });
        }

        [Fact]
        public void Eeprom_ColourOnlyCopy_LeavesSystemFactoryAndTimingAlone()
        {
            Ui.Run(() =>
            {
                using (var rig = Rig.Serial(1, 2))
                {
                    byte[] src = Pattern();
                    Array.Copy(src, rig.Mon(1).Eeprom, src.Length);
                    Eeprom f = Load(rig, 1);
                    foreach (string c in new[] { "ckbSystem", "ckbFactory", "ckbTiming" }) F<CheckBox>(f, c).Checked = false;
                    // Unchecking the three sections also clears the All box.
                    Assert.False(F<CheckBox>(f, "ckbAll").Checked);
                    F<CheckedListBox>(f, "clbTarget").SetItemChecked(1, true);
                    Click(f, "bCopy", "Write completed.", rig);

                    byte[] dst = rig.Mon(2).Eeprom;
                    // Monitor 2 started zeroed. Its first 0x800 bytes, which hold the unchecked
                    // sections, must still be zero.
                    Assert.True(dst.Take(0x800).All(b => b == 0), "System, Factory or Timing written");
                    // The colour range 0x1800..0x19FF must arrive unchanged.
                    Assert.Equal(src.Skip(0x1800).Take(0x200), dst.Skip(0x1800).Take(0x200));
                }
            });
        }

        [Fact]
        public void Eeprom_SilentSetID_NoResponse_StartControlDrivesTheLink()
        {
            Ui.Run(() =>
            {
                using (var rig = Rig.Serial(1))
                {
                    Eeprom f = Load(rig, 5);
                    Assert.Contains("No Response.", f.tbLog.Text);

                    // The port gone during a copy: the error is logged and the buttons come back.
                    rig.Main.SP.Close();
                    F<CheckedListBox>(f, "clbTarget").SetItemChecked(0, true);
                    Click(f, "bCopy", "not open", rig);
                    Assert.True(F<Button>(f, "bLoad").Enabled && F<Button>(f, "bCopy").Enabled);

                    // The dialog's Connect box drives Main's connection both ways: off closes the
                    // port and disables Load, and on opens it again.
                    f.ckbConnect.Checked = true;
                    f.ckbConnect.Checked = false;
                    Assert.False(rig.Main.ckbConnect.Checked || rig.Main.SP.IsOpen || F<Button>(f, "bLoad").Enabled);
                    f.ckbConnect.Checked = true;
                    Assert.True(rig.Main.ckbConnect.Checked && rig.Main.SP.IsOpen && F<Button>(f, "bLoad").Enabled);
                }
            });
        }

        [Fact]
        public void Vsc_LoadAll_ControlWrites_I2cGetSet()
        {
            Ui.Run(() =>
            {
                using (var rig = Rig.Serial(1))
                {
                    Monitor m = rig.Mon(1);
                    byte[] c14 = Chip(m, 0x14);
                    // 0x81 and 0x2C read as -300: bit 7 of C3 is the sign, and the rest gives
                    // 0x12C, which is 300. C2 = 128 + 8 + 3 packs 2, 1 and 3 into bits 7-6, 5-3
                    // and 2-0.
                    c14[0x11] = 9; c14[0x50] = 0x21; c14[0xC3] = 0x81; c14[0xC4] = 0x2C; c14[0xC2] = (2 << 6) + (1 << 3) + 3;
                    Chip(m, 0x74)[0x37] = 4;
                    Chip(m, 0x1C)[0x10] = 1;

                    rig.Call("mVSC_Click", null, EventArgs.Empty);
                    VSC v = rig.Main.fVSC;
                    Assert.True(v.Visible);
                    F<Button>(v, "btLoadAll").PerformClick();
                    // Load All is finished when the private step counter reaches 0x12 and the last
                    // answer has arrived.
                    Assert.True(rig.Pump(() => F<int>(v, "loadStep") == 0x12 && F<bool>(v, "bResivedData"), 10000), "Load All did not end");
                    Assert.Equal(9, F<ComboBox>(v, "cbAplId").SelectedIndex);
                    Assert.Equal(0x21, F<ComboBox>(v, "cbAplBid").SelectedIndex);
                    Assert.Equal("-300", F<TextBox>(v, "tbIscCvRgain").Text);
                    Assert.Equal(new[] { 2, 1, 3 }, new[] { "cbIscRc", "cbIscGc", "cbIscBc" }.Select(c => F<ComboBox>(v, c).SelectedIndex));
                    Assert.Equal(4, F<ComboBox>(v, "cbPenTouchId").SelectedIndex);
                    Assert.True(F<RadioButton>(v, "rbColorInversionOn").Checked);

                    F<ComboBox>(v, "cbAplBid").SelectedIndex = 0x33;
                    Assert.True(rig.Pump(() => c14[0x50] == 0x33, 2000), "Block ID not written");
                    F<HScrollBar>(v, "hsbIscCvGgain").Value = -513;
                    // -513 is 0x201 with the sign bit, so C5 = 0x82 and C6 = 0x01.
                    Assert.True(rig.Pump(() => c14[0xC5] == 0x82 && c14[0xC6] == 0x01, 2000), "Green gain not written");
                    // A new gain while the last one's low byte is still to go: both bytes go to its registers.
                    F<HScrollBar>(v, "hsbIscCvGgain").Value = 300;
                    // One byte still to send marks the moment the next gain must interrupt.
                    Assert.True(rig.Pump(() => F<int>(v, "SendDataLenth") == 1, 2000));
                    F<HScrollBar>(v, "hsbIscCvGgain").Value = -5;
                    // -5 must reach both registers as 0x80, 0x05, with no byte left from the 300.
                    Assert.True(rig.Pump(() => c14[0xC5] == 0x80 && c14[0xC6] == 0x05, 2000), "Green gain split");

                    // The I2C fields are hex text: chip 0x74, register 0x40, data 0x5A.
                    F<TextBox>(v, "tbI2cChip").Text = "74";
                    F<TextBox>(v, "tbI2cAddr").Text = "40";
                    F<TextBox>(v, "tbI2cData").Text = "5A";
                    F<Button>(v, "btI2cSet").PerformClick();
                    Assert.True(rig.Pump(() => Chip(m, 0x74)[0x40] == 0x5A, 2000), "I2C Set not written");
                    Chip(m, 0x74)[0x41] = 0xC7;
                    F<TextBox>(v, "tbI2cAddr").Text = "41";
                    F<Button>(v, "btI2cGet").PerformClick();
                    // The read value is shown as two upper-case hex digits.
                    Assert.True(rig.Pump(() => F<TextBox>(v, "tbI2cData").Text == "C7", 2000), "I2C Get not shown");
                }
            });
        }
    }
}
