/*
 * Tests the charger form end to end under xUnit. Each test opens a fresh Form1, can seed chip
 * registers from a Load handler, and then drives named controls, toolbar items, grid cells and
 * timers. It checks both what the form shows and the bytes the usb object holds. Private fields
 * (CustomerVersion, usb, the timers) and protected raisers on Control and Timer are reached by
 * reflection, so renaming any of them fails at run time, not at compile time. Open must run first,
 * because every helper reads the form field.
 */
using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using ClassLibrary1;
using TI_Controls.Registers;
using Xunit;

namespace BQ2414x.Tests
{
    /// <summary>
    /// Every class marked [Collection("Form1")] joins this collection. DisableParallelization keeps
    /// it from running at the same time as any other collection, so only one form is driven at
    /// once.
    /// </summary>
    [CollectionDefinition("Form1", DisableParallelization = true)]
    public class Form1Collection
    {
    }

    /// <summary>
    /// Drives the shown Form1 the way a user does: controls found by Name, toolbar items clicked,
    /// and the chips reached through the adapter stand-in in the form's usb field.
    /// </summary>
    [Collection("Form1")]
    public class JobTests : IDisposable
    {
        /// <summary>
        /// These are the device arguments of ReadI2CByte and WriteI2CByte. The monitor lines print
        /// them as I=6B and I=6A, so Entries("R I=6B") counts reads addressed to T1Chip.
        /// </summary>
        private const byte T1Chip = 0x6B, T2Chip = 0x6A;
        /// <summary>
        /// Matches private instance fields and protected instance methods such as Control.OnClick
        /// and Timer.OnTick.
        /// </summary>
        private const BindingFlags Private = BindingFlags.NonPublic | BindingFlags.Instance;
        /// <summary>
        /// Assigned only by Open; every helper below dereferences it.
        /// </summary>
        private Form1 form;

        /// <summary>Shows Form1; chip runs right after Form1_Load, before Shown reads T1.</summary>
        private void Open(Action<usb_swiss_army_knife> chip = null, bool customerVersion = true)
        {
            form = new Form1();
            // The field is set after the constructor but before Show, so the load and shown
            // handlers see this value. The default true gives only tabs T1 and T2, while the
            // register-map test passes false and then selects T3.
            typeof(Form1).GetField("CustomerVersion", Private).SetValue(form, customerVersion);
            if (chip != null)
                form.Load += (s, e) => chip(Usb);
            form.Show();
            // Pumps the message queue at most 50 times until the tab control is visible. The first
            // read done at show time has then happened, and the assert fails the test instead of
            // letting it hang.
            for (int i = 0; i < 50 && !Tabs.Visible; i++)
                Application.DoEvents();
            Assert.True(Tabs.Visible);
        }

        public void Dispose()
        {
            // xUnit builds a new instance for each test and calls Dispose after it. This disposes
            // the object in the form's usb field and then the form.
            Usb.Dispose();
            form.Dispose();
        }

        /// <summary>
        /// Read through reflection on every use, never cached.
        /// </summary>
        private usb_swiss_army_knife Usb => (usb_swiss_army_knife)typeof(Form1).GetField("usb", Private).GetValue(form);
        /// <summary>
        /// Searches all nested controls by Name. Single throws when there is no match or more than
        /// one, so every name used here must be unique on the form.
        /// </summary>
        private T Find<T>(string name) where T : Control => (T)form.Controls.Find(name, true).Single();
        private TabControl Tabs => Find<TabControl>("TabControl1");
        private ComboBox Combo(string name) => Find<ComboBox>(name);
        private CheckBox Check(string name) => Find<CheckBox>(name);
        private Registers Grid(string name) => Find<Registers>(name);
        /// <summary>
        /// A name missing from the strip's Items gives null, and the caller then throws a
        /// NullReferenceException.
        /// </summary>
        private ToolStripItem Tool(string name) => Find<ToolStrip>("FormToolBar").Items[name];
        /// <summary>
        /// The log is the ComboBox inside a ToolStripComboBox. Its items are strings such as "R
        /// I=6B A=04 D=35 C=5": direction, device, register, data and a running count.
        /// </summary>
        private ComboBox Monitor => ((ToolStripComboBox)Tool("toolStripComboBox_I2C_Activity")).ComboBox;
        private Timer Timer(string name) => (Timer)typeof(Form1).GetField(name, Private).GetValue(form);
        private int Chip(byte device, byte register) => Usb.ReadI2CByte(device, register);
        /// <summary>
        /// Counts log lines by prefix, e.g. "W I=6A" counts writes to T2Chip.
        /// </summary>
        private int Entries(string prefix) => Monitor.Items.Cast<string>().Count(s => s.StartsWith(prefix));
        private void SelectTab(string page) => Tabs.SelectedTab = Tabs.TabPages[page];
        /// <summary>
        /// Index 0 holds edits in the form until Write is pressed; index 1 sends each edit at once.
        /// </summary>
        private void WriteMode(int index) => ((ToolStripComboBox)Tool("toolStripComboBox_WriteMode")).SelectedIndex = index;
        private void Read() => Tool("toolStripButton_Read").PerformClick();
        private void Write() => Tool("toolStripButton_Write").PerformClick();

        /// <summary>
        /// Invokes a protected Control method such as OnClick, OnMouseEnter or OnMouseClick,
        /// raising the event as user input would.
        /// </summary>
        private static void Raise(Control c, string method, EventArgs e) =>
            typeof(Control).GetMethod(method, Private).Invoke(c, new object[] { e });

        /// <summary>
        /// Grid parts are looked up by the names bit_{reg}_{bit}, read_{reg} and write_{reg}.
        /// Passing false searches only the grid's direct children.
        /// </summary>
        private static void Press(Registers grid, string part) => Raise(grid.Controls.Find(part, false).Single(), "OnClick", EventArgs.Empty);

        /// <summary>
        /// OnTick raises Tick once, straight away, without waiting for the interval.
        /// </summary>
        private void Tick(string timer) =>
            typeof(Timer).GetMethod("OnTick", Private).Invoke(Timer(timer), new object[] { EventArgs.Empty });

        [Fact]
        public void Start_ShowsTitleAdapterAndT1AsRead()
        {
            Open(chip =>
            {
                chip.WriteI2CByte(T1Chip, 1, 0x01);
                chip.WriteI2CByte(T1Chip, 2, 0x16);
            });

            // The title must end in a version of at least two dotted parts, e.g. "v 1.2".
            Assert.Matches(@"^CalteZa - BQ2414x EVM - GUI v \d+(\.\d+)+$", form.Text);
            Assert.Contains("stand-in", Find<StatusStrip>("statusStrip1").Items["toolStripStatusLabel_Adapter"].Text);
            Assert.Equal(new[] { "T1", "T2" }, Tabs.TabPages.Cast<TabPage>().Select(p => p.Name));
            // The first read covers T1Chip registers 0 to 7 in order. Only the first 11 characters
            // are compared, so the data and count fields are not checked.
            Assert.Equal(Enumerable.Range(0, 8).Select(r => "R I=6B A=0" + r), Monitor.Items.Cast<string>().Select(s => s.Substring(0, 11)));
            // Register 2 was seeded with 0x16, which the box shows as 3.60 V.
            Assert.Equal("3.60 V", Combo("comboBox_T1_BattRegulationVoltage").SelectedItem);

            // A chip read in boost mode stays in boost mode: the start does not force charger mode.
            Assert.True(Find<RadioButton>("radioButton_T1_BoostMode").Checked);
            Assert.False(Combo("comboBox_T1_ChargeCurrent").Enabled);
            // Writing without any edit sends register 1 back as 0x01, so bit 0 stays set.
            Write();
            Assert.Equal(0x01, Chip(T1Chip, 1));
        }

        [Fact]
        public void Read_LoadsEveryRegisterOfTheSelectedTabOnly()
        {
            Open();
            Usb.WriteI2CByte(T1Chip, 1, 0xC0);
            Usb.WriteI2CByte(T1Chip, 7, 0x10);

            // Read covers only the selected tab, which is T1 at start.
            Read();

            Assert.Equal("No limit", Combo("comboBox_T1_InputCurrentLimit").SelectedItem);
            Assert.Equal(0x10, Grid("registers_T1").GetRegisterValue(7));
            // 16 = 8 reads from the first read at start plus 8 from this Read.
            Assert.Equal(16, Entries("R I=6B"));
            Assert.Equal(0, Entries("R I=6A"));
        }

        [Fact]
        public void Write_SendsEveryRegisterOfTheSelectedTab()
        {
            Open();
            Combo("comboBox_T1_InputCurrentLimit").SelectedIndex = 3;
            Combo("comboBox_T1_MaximumChargeCurrent").SelectedIndex = 10;

            Write();

            // Index 3 puts bits 7..6 = 11 into register 1 (0xC0). Index 10 lands in the high
            // nibble of register 6: 10 << 4 = 0xA0.
            Assert.Equal(0xC0, Chip(T1Chip, 1));
            Assert.Equal(0xA0, Chip(T1Chip, 6));
            // One write per T1 register, unchanged ones included.
            Assert.Equal(8, Entries("W I=6B"));
        }

        [Fact]
        public void AutoRead_ReadsOnEveryTickUntilSwitchedOff()
        {
            Open();
            var interval = (ToolStripComboBox)Tool("toolStripComboBox_AutoRead");
            // Index 1 sets a 2000 ms interval; index 0 stops the timer.
            interval.SelectedIndex = 1;
            Assert.True(Timer("timerAutoRead").Enabled);
            Assert.Equal(2000, Timer("timerAutoRead").Interval);

            Usb.WriteI2CByte(T1Chip, 4, 0x07);
            // One tick reads now: the low bits 0x07 of register 4 select termination index 7.
            Tick("timerAutoRead");
            Assert.Equal(7, Combo("comboBox_T1_TerminationCurrent").SelectedIndex);

            interval.SelectedIndex = 0;
            Assert.False(Timer("timerAutoRead").Enabled);
        }

        [Fact]
        public void WriteMode_KeepsChangesUntilWriteOrSendsThemAtOnce()
        {
            Open();
            Check("checkBox_T1_HighImpedanceMode").Checked = true;
            // In write mode 0 the checkbox edit stays in the form, so the chip still holds 0.
            Assert.Equal(0, Chip(T1Chip, 1));

            WriteMode(1);
            Check("checkBox_T1_ChargeCurrentTermination").Checked = true;
            // The first edit in immediate mode sends register 1 with both held bits: 0x02 + 0x08 =
            // 0x0A.
            Assert.Equal(0x0A, Chip(T1Chip, 1));
        }

        [Fact]
        public void Monitor_LogsEachTransferAndClears()
        {
            Open(chip => chip.WriteI2CByte(T1Chip, 4, 0x35));
            // Item 4 is the fifth transfer of the first read (register 4), so its count is C=5.
            Assert.Equal("R I=6B A=04 D=35 C=5", Monitor.Items[4]);

            Tool("toolStripButton_ClearI2C_Activity").PerformClick();
            Assert.Equal(0, Monitor.Items.Count);

            // Clearing also restarts the count, so the next transfer logs as C=1.
            Write();
            Assert.Equal("W I=6B A=00 D=00 C=1", Monitor.Items[0]);
        }

        [Fact]
        public void Monitor_KeepsTheLast200Entries()
        {
            Open();
            // 8 reads at start + 25 × 8 = 208 transfers.
            for (int i = 0; i < 25; i++)
                Read();

            // Only the newest 200 are kept, oldest first: C=9 at index 0 and C=208 at index 199.
            Assert.Equal(200, Monitor.Items.Count);
            Assert.EndsWith(" C=9", (string)Monitor.Items[0]);
            Assert.EndsWith(" C=208", (string)Monitor.Items[199]);
        }

        [Fact]
        public void T1Settings_EditTheirRegisterBits()
        {
            Open();
            // Each tuple holds a control, the index to select, the register, a mask and the
            // expected masked value. For example, ChargeCurrent index 3 in register 4 under mask
            // 0x70 gives 3 << 4 = 0x30, and BattRegulationVoltage index 5 under 0xFC gives 5 << 2
            // = 0x14.
            var combos = new[]
            {
                Tuple.Create("comboBox_T1_ChargeCurrent", 3, 4, 0x70, 0x30),
                Tuple.Create("comboBox_T1_TerminationCurrent", 5, 4, 0x07, 0x05),
                Tuple.Create("comboBox_T1_WeakBattThreshold", 2, 1, 0x30, 0x20),
                Tuple.Create("comboBox_T1_InputCurrentLimit", 3, 1, 0xC0, 0xC0),
                Tuple.Create("comboBox_T1_BattRegulationVoltage", 5, 2, 0xFC, 0x14),
                Tuple.Create("comboBox_T1_SpecialChargeVoltage", 6, 5, 0x07, 0x06),
                Tuple.Create("comboBox_T1_MaximumBatteryRegulationVoltage", 12, 6, 0x0F, 0x0C),
                Tuple.Create("comboBox_T1_MaximumChargeCurrent", 10, 6, 0xF0, 0xA0),
                Tuple.Create("comboBox_T1_OTGPinActiveAt", 1, 2, 0x02, 0x02),
                Tuple.Create("comboBox_T1_ChargeCurrentSenseVoltage", 1, 5, 0x20, 0x20),
            };
            // Each tuple holds a checkbox, its register and the single bit it must set.
            var checks = new[]
            {
                Tuple.Create("checkBox_T1_HighImpedanceMode", 1, 0x02),
                Tuple.Create("checkBox_T1_DisableCharger", 1, 0x04),
                Tuple.Create("checkBox_T1_ChargeCurrentTermination", 1, 0x08),
                Tuple.Create("checkBox_T1_EnableOTGPin", 2, 0x01),
                Tuple.Create("checkBox_T1_EnableStatPinFunction", 0, 0x40),
            };
            foreach (var c in combos)
                Combo(c.Item1).SelectedIndex = c.Item2;
            foreach (var c in checks)
                Check(c.Item1).Checked = true;
            Write();

            // Comparing name=value strings makes a failure show which control wrote the wrong
            // bits.
            Assert.Equal(combos.Select(c => c.Item1 + "=" + c.Item5), combos.Select(c => c.Item1 + "=" + (Chip(T1Chip, (byte)c.Item3) & c.Item4)));
            Assert.Equal(checks.Select(c => c.Item1 + "=" + c.Item3), checks.Select(c => c.Item1 + "=" + (Chip(T1Chip, (byte)c.Item2) & c.Item3)));
        }

        [Fact]
        public void T1BoostMode_SetsBit0GreysChargeSettingsAndSwitchesFaultTexts()
        {
            Open();
            Find<RadioButton>("radioButton_T1_BoostMode").Checked = true;
            Write();

            Assert.Equal(1, Chip(T1Chip, 1) & 1);
            Assert.False(Combo("comboBox_T1_ChargeCurrent").Enabled);
            Assert.False(Check("checkBox_T1_DisableCharger").Enabled);
            // Fault item 2 reads " Over Load" in boost mode and " Sleep Mode" in charger mode.
            Assert.Equal(" Over Load", Find<ListBox>("listBox_T1_Fault").Items[2]);

            Find<RadioButton>("radioButton_T1_ChargerMode").Checked = true;
            // Going back to charger mode re-enables the charge settings at once, with no Write.
            Assert.True(Combo("comboBox_T1_ChargeCurrent").Enabled);
            Assert.Equal(" Sleep Mode", Find<ListBox>("listBox_T1_Fault").Items[2]);
        }

        [Fact]
        public void T1Status_ShowsWhatWasReadAndKeepsTheListSelection()
        {
            Open(chip =>
            {
                chip.WriteI2CByte(T1Chip, 0, 0xAD);
                chip.WriteI2CByte(T1Chip, 5, 0x58);
            });
            var fault = Find<ListBox>("listBox_T1_Fault");
            var state = Find<ListBox>("listBox_T1_State");

            // Register 0 holds 0xAD = 1010 1101: its low three bits give fault index 5 and bits
            // 5..4 give state index 2.
            Assert.Equal(5, fault.SelectedIndex);
            Assert.Equal(2, state.SelectedIndex);
            Assert.Equal(new[] { "On", "High", "True", "Active", "True" },
                new[] { "Boost", "OTGPin", "CDPin", "DPMMode", "VBUS_Present" }.Select(n => Find<TextBox>("textBox2_T1_" + n).Text));

            // A user click that changes either list is undone, leaving the selection read from the
            // chip.
            fault.SelectedIndex = 0;
            Raise(fault, "OnMouseClick", new MouseEventArgs(MouseButtons.Left, 1, 5, 5, 0));
            state.SelectedIndex = 0;
            Raise(state, "OnMouseClick", new MouseEventArgs(MouseButtons.Left, 1, 5, 5, 0));
            Assert.Equal(5, fault.SelectedIndex);
            Assert.Equal(2, state.SelectedIndex);
        }

        [Fact]
        public void SenseResistor_RelabelsTheCurrentLists()
        {
            Open();
            // Index 1 relabels the current lists of its own tab; setting index 0 again restores
            // the first labels.
            Combo("comboBox_T1_RSense").SelectedIndex = 1;
            Combo("comboBox_T2_RSense").SelectedIndex = 1;

            Assert.Equal("374 mA", Combo("comboBox_T1_ChargeCurrent").Items[0]);
            Assert.Equal("34 mA", Combo("comboBox_T1_TerminationCurrent").Items[0]);
            Assert.Equal("1.05 A", Combo("comboBox_T1_MaximumChargeCurrent").Items[10]);
            Assert.Equal("1.05 A", Combo("comboBox_T2_ChargeCurrent").Items[10]);

            Combo("comboBox_T1_RSense").SelectedIndex = 0;
            Assert.Equal("550 mA", Combo("comboBox_T1_ChargeCurrent").Items[0]);
        }

        [Fact]
        public void ResetButtons_SetBit7OfRegisters0And4()
        {
            Open();
            // Immediate write mode, so each button's bit 7 reaches the chip without pressing
            // Write.
            WriteMode(1);
            Find<Button>("button_T1_ResetTimer").PerformClick();
            Find<Button>("button_T1_ChargerInResetMode").PerformClick();

            Assert.Equal(0x80, Chip(T1Chip, 0));
            Assert.Equal(0x80, Chip(T1Chip, 4));
        }

        [Fact]
        public void ResetTimer_StartsWithTheChosenIntervalAndPushesBit7OnEachTick()
        {
            Open();
            WriteMode(1);
            // Index 2 gives 5000 ms and index 1 gives 1000 ms; index 0 stops the timer.
            Combo("comboBox_T1_ResetTimer").SelectedIndex = 2;
            Assert.True(Timer("timer_T1_ResetTimer").Enabled);
            Assert.Equal(5000, Timer("timer_T1_ResetTimer").Interval);

            // Each tick sets bit 7 of register 0 on the chip.
            Tick("timer_T1_ResetTimer");
            Assert.Equal(0x80, Chip(T1Chip, 0));

            Combo("comboBox_T2_ResetTimer").SelectedIndex = 1;
            Assert.Equal(1000, Timer("timer_T2_ResetTimer").Interval);
            Combo("comboBox_T1_ResetTimer").SelectedIndex = 0;
            Assert.False(Timer("timer_T1_ResetTimer").Enabled);
        }

        [Fact]
        public void LEDs_Register7StaysTheSameOnBothTabs()
        {
            Open();
            // Register 7 is shared by both tabs: an edit on either tab updates the matching
            // control on the other.
            SelectTab("T2");
            Check("checkBox_T2_LEDs").Checked = true;
            Combo("comboBox_T1_LEDS_Current").SelectedIndex = 2;
            Assert.True(Check("checkBox_T1_LEDs").Checked);
            Assert.Equal(2, Combo("comboBox_T2_LEDS_Current").SelectedIndex);

            Write();
            SelectTab("T1");
            Write();
            // Both tabs send the same 0x90 for register 7.
            Assert.Equal(0x90, Chip(T2Chip, 7));
            Assert.Equal(0x90, Chip(T1Chip, 7));

            Usb.WriteI2CByte(T1Chip, 7, 0x0C);
            // Reading T1 with 0x0C in register 7 also updates the T2 controls and grid.
            Read();
            Assert.Equal(3, Combo("comboBox_T2_LEDS_OnTime").SelectedIndex);
            Assert.False(Check("checkBox_T2_LEDs").Checked);
            Assert.Equal(0x0C, Grid("registers_T2").GetRegisterValue(7));

            // Clicking bit 4 on the T1 grid sets it: 0x0C | 0x10 = 0x1C, and the T2 grid and LED
            // checkbox follow.
            Press(Grid("registers_T1"), "bit_7_4");
            Assert.Equal(0x1C, Grid("registers_T2").GetRegisterValue(7));
            Assert.True(Check("checkBox_T2_LEDs").Checked);
        }

        [Fact]
        public void T2_FirstVisitReadsTheChipAt6AAndSettingsWriteIt()
        {
            Open(chip => chip.WriteI2CByte(T2Chip, 0, 0x20));
            // The start reads only T1. The first visit to T2 reads its 8 registers, and a later
            // visit reads nothing more.
            Assert.Equal(0, Entries("R I=6A"));

            SelectTab("T2");
            Assert.Equal(8, Entries("R I=6A"));
            Assert.Equal(2, Find<ListBox>("listBox_T2_State").SelectedIndex);

            Combo("comboBox_T2_WeakBattThreshold").SelectedIndex = 3;
            Write();
            // Index 3 gives 3 << 4 = 0x30 in register 1 of T2Chip, and T1Chip is untouched.
            Assert.Equal(0x30, Chip(T2Chip, 1));
            Assert.Equal(0, Chip(T1Chip, 1));

            SelectTab("T1");
            SelectTab("T2");
            Assert.Equal(8, Entries("R I=6A"));
        }

        [Fact]
        public void T2ChargeCurrent_IsFourBitsClampedToIndex10()
        {
            // 0x78 has bits 6..3 = 1111 = 15, which shows as index 10, the last one the box holds.
            Open(chip => chip.WriteI2CByte(T2Chip, 4, 0x78));
            SelectTab("T2");
            Assert.Equal(10, Combo("comboBox_T2_ChargeCurrent").SelectedIndex);

            Combo("comboBox_T2_ChargeCurrent").SelectedIndex = 5;
            Write();
            // Index 5 is written as 5 << 3 = 0x28.
            Assert.Equal(0x28, Chip(T2Chip, 4));
        }

        [Fact]
        public void T2BoostMode_SetsOnlyTheChipAt6A()
        {
            Open();
            SelectTab("T2");
            Find<RadioButton>("radioButton_T2_BoostMode").Checked = true;
            Write();

            Assert.Equal(1, Chip(T2Chip, 1) & 1);
            Assert.False(Combo("comboBox_T2_ChargeCurrent").Enabled);
            Assert.Equal(" -", Find<ListBox>("listBox_T2_Fault").Items[4]);

            // Boost mode chosen on T2 does not carry over: T1's Write keeps bit 0 clear and T1
            // stays in charger mode.
            SelectTab("T1");
            Write();
            Assert.Equal(0, Chip(T1Chip, 1) & 1);
            Assert.True(Find<RadioButton>("radioButton_T1_ChargerMode").Checked);
            Assert.True(Combo("comboBox_T1_ChargeCurrent").Enabled);
        }

        [Fact]
        public void T2BoostRead_SwitchesT2FaultTextsAndNarrowsTheFaultMask()
        {
            Open(chip =>
            {
                // Register 0 holds fault code 7. With boost bit 0 set, it is shown as index 3 (7 &
                // 0x03). After boost is cleared and the chip read again, index 7 " No Battery" is
                // selected.
                chip.WriteI2CByte(T2Chip, 0, 0x07);
                chip.WriteI2CByte(T2Chip, 1, 0x01);
            });
            SelectTab("T2");
            var fault = Find<ListBox>("listBox_T2_Fault");
            Assert.Equal(3, fault.SelectedIndex);
            Assert.Equal(" -", fault.Items[4]);
            // The T1 fault texts stay those of charger mode.
            Assert.Equal(" Output OVP", Find<ListBox>("listBox_T1_Fault").Items[4]);
            Assert.True(Combo("comboBox_T1_ChargeCurrent").Enabled);

            Usb.WriteI2CByte(T2Chip, 1, 0x00);
            Read();
            Assert.Equal(7, fault.SelectedIndex);
            Assert.Equal(" No Battery", fault.Items[7]);
        }

        [Fact]
        public void BatteryRegulationVoltage_CodesAbove2FShowAs444()
        {
            // 0xFC >> 2 = 63 lies past the 48 codes (0 to 47, starting at 3.50 V), so it shows as
            // the last item, 4.44 V.
            Open(chip => chip.WriteI2CByte(T1Chip, 2, 0xFC));
            var box = Combo("comboBox_T1_BattRegulationVoltage");

            Assert.Equal(48, box.Items.Count);
            Assert.Equal("3.50 V", box.Items[0]);
            Assert.Equal("4.44 V", box.SelectedItem);

            box.SelectedIndex = 0;
            // Index 47 already shows as selected, so selecting 0 first makes 47 a real change. It
            // is written as 47 << 2 = 0xBC.
            box.SelectedIndex = 47;
            Write();
            Assert.Equal(0xBC, Chip(T1Chip, 2));
        }

        [Fact]
        public void Grid_RegisterReadAndWriteButtonsTransferOneRegister()
        {
            Open();
            var grid = Grid("registers_T1");
            Usb.WriteI2CByte(T1Chip, 6, 0x5C);
            // read_6 reads only register 6: the high nibble 5 of 0x5C selects index 5, and the
            // read bits turn BitBlue.
            Press(grid, "read_6");
            Assert.Equal(0x5C, grid.GetRegisterValue(6));
            Assert.Equal(5, Combo("comboBox_T1_MaximumChargeCurrent").SelectedIndex);
            Assert.Equal(Registers.BitColor.BitBlue, grid.GetBitColor(6, 0));

            Combo("comboBox_T1_MaximumChargeCurrent").SelectedIndex = 1;
            Press(grid, "write_6");
            // Index 1 replaces the high nibble and keeps the C read into the low nibble, giving
            // 0x1C. Register 5 stays 0, because only register 6 is written.
            Assert.Equal(0x1C, Chip(T1Chip, 6));
            Assert.Equal(0, Chip(T1Chip, 5));
        }

        [Fact]
        public void Grid_BitClickTogglesTheBitAndUpdatesTheBoundControl()
        {
            Open();
            var grid = Grid("registers_T1");
            // In write mode 0 a bit click changes the grid and the bound control (0x10 gives
            // threshold index 1) but not the chip.
            Press(grid, "bit_1_4");
            Assert.Equal(0x10, grid.GetRegisterValue(1));
            Assert.Equal(1, Combo("comboBox_T1_WeakBattThreshold").SelectedIndex);
            Assert.Equal(0, Chip(T1Chip, 1));

            WriteMode(1);
            // In immediate mode bit 0 switches on boost mode, and register 1 is sent as 0x11.
            Press(grid, "bit_1_0");
            Assert.True(Find<RadioButton>("radioButton_T1_BoostMode").Checked);
            Assert.Equal(0x11, Chip(T1Chip, 1));
        }

        [Fact]
        public void Grid_HoverHighlightsTheBitsUntilTheMouseLeavesTheTab()
        {
            Open();
            var grid = Grid("registers_T1");
            // Entering the input-current-limit box marks its bits 7..6 of register 1 with Hover;
            // leaving the tab page restores BackColor.
            Raise(Combo("comboBox_T1_InputCurrentLimit"), "OnMouseEnter", EventArgs.Empty);
            Assert.Equal(Registers.BitColor.Hover, grid.GetBitColor(1, 6));
            Assert.Equal(Registers.BitColor.Hover, grid.GetBitColor(1, 7));

            Raise(Tabs.TabPages["T1"], "OnMouseLeave", EventArgs.Empty);
            Assert.Equal(Registers.BitColor.BackColor, grid.GetBitColor(1, 6));
        }

        [Fact]
        public void RegisterMap_ReadsBothGroupsOnFirstVisitAndWritesThem()
        {
            Open(chip =>
            {
                chip.WriteI2CByte(T2Chip, 16, 0x12);
                chip.WriteI2CByte(T2Chip, 42, 0x34);
            }, customerVersion: false);
            // Only reachable with customerVersion false. Row 0 of G3 is T2Chip register 16 and row
            // 0 of G4 is register 32, so row 10 of G4 is register 42.
            SelectTab("T3");
            var g3 = Grid("registers_T3_G3");
            var g4 = Grid("registers_T3_G4");
            Assert.Equal(0x12, g3.GetRegisterValue(0));
            Assert.Equal(0x34, g4.GetRegisterValue(10));
            // The first visit reads the 25 registers of both groups from T2Chip.
            Assert.Equal(25, Entries("R I=6A"));

            Press(g3, "bit_13_0");
            Press(g4, "bit_0_7");
            Write();
            // bit_13_0 of G3 is register 16 + 13 = 29, bit 0 set. bit_0_7 of G4 is register 32,
            // bit 7 set, so 0x80. Write then sends all 25 registers.
            Assert.Equal(0x01, Chip(T2Chip, 29));
            Assert.Equal(0x80, Chip(T2Chip, 32));
            Assert.Equal(25, Entries("W I=6A"));
        }
    }
}
