/*
 * Builds a two-tab charger-settings window plus a register-map tab, and wires every control's
 * events to the form's handler methods. The two chip tabs, T1 and T2, have the same layout: an
 * 8-register grid, a Status box with fault and state lists and read-only indicator pairs, and a
 * Settings box of check boxes, radio buttons and drop-down lists. T3 holds two larger register
 * grids. The toolbar drives reads, writes, the auto-read interval and the I2C monitor. The tab
 * control starts hidden, so nothing on the tabs shows until code elsewhere in the form makes it
 * visible.
 */
using System.ComponentModel;
using System.Windows.Forms;
using TI_Controls;
using System.IO.Ports;
using TI_Controls.Registers;
using System.Net.Sockets;




namespace BQ2414x
{
    public partial class Form1 : System.Windows.Forms.Form
    {

        /// <summary>
        /// Owns the three timers, which are constructed with this container, so disposing it in
        /// Dispose stops and releases them together.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.GroupBox groupBox1;
        /// <summary>
        /// Holds T1, T2 and T3 in that order, docked to fill the area below the toolbar, and
        /// created with Visible false; SelectedIndex 0 makes T1 the initial page.
        /// </summary>
        private System.Windows.Forms.TabControl TabControl1;
        private System.Windows.Forms.TabPage T1;
        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem fileToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem exitToolStripMenuItem;
        /// <summary>
        /// Register grid for the T1 chip with RegCount 8; registers_T2 is built the same way, so
        /// both tabs show eight registers.
        /// </summary>
        private TI_Controls.Registers.Registers registers_T1;
        private System.Windows.Forms.ToolStrip FormToolBar;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator6;
        private System.Windows.Forms.ToolStripSeparator DeviceAddressSeparator1;
        /// <summary>
        /// Offers "Write on Write" and "Write at once"; no change handler is attached, so the
        /// choice only takes effect where other code reads its selection.
        /// </summary>
        private System.Windows.Forms.ToolStripComboBox toolStripComboBox_WriteMode;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator8;
        private System.Windows.Forms.ToolStripButton toolStripButton_ResetTimer;
        private System.Windows.Forms.ToolStripButton toolStripButton_Read;
        /// <summary>
        /// Entries are Off, 2 s, 5 s, 10 s and 20 s, so index 0 means off and indexes 1 to 4 pick
        /// an interval; its SelectedIndexChanged handler is the hook for driving timerAutoRead.
        /// </summary>
        private System.Windows.Forms.ToolStripComboBox toolStripComboBox_AutoRead;
        /// <summary>
        /// Belongs to components; its Tick raises timerAutoRead_Tick, and it does nothing until it
        /// is enabled with an interval.
        /// </summary>
        private System.Windows.Forms.Timer timerAutoRead;
        private System.Windows.Forms.ToolStripMenuItem helpToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem dataSheetToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem aboutToolStripMenuItem;
        /// <summary>
        /// Editable drop-down that serves as the I2C monitor display;
        /// toolStripButton_ClearI2C_Activity is the button that clears it.
        /// </summary>
        private System.Windows.Forms.ToolStripComboBox toolStripComboBox_I2C_Activity;
        private System.Windows.Forms.ToolStripLabel toolStripLabel1;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.TabPage T2;
        /// <summary>
        /// Owned by components like the other timers; its Tick calls timer_T1_ResetTimer_Tick, and
        /// timer_T2_ResetTimer plays the same role for T2.
        /// </summary>
        private System.Windows.Forms.Timer timer_T1_ResetTimer;
        private System.Windows.Forms.TabPage T3;
        private System.Windows.Forms.GroupBox groupBox6;
        /// <summary>
        /// Its group is titled registers 16 to 29, and 29 − 16 + 1 = 14 matches RegCount 14, so
        /// grid row i covers register 16 + i.
        /// </summary>
        private TI_Controls.Registers.Registers registers_T3_G4;
        private System.Windows.Forms.GroupBox groupBox4;
        /// <summary>
        /// Its group is titled registers 32 to 42, and 42 − 32 + 1 = 11 matches RegCount 11, so row
        /// i covers register 32 + i.
        /// </summary>
        private TI_Controls.Registers.Registers registers_T3_G3;
        private System.Windows.Forms.GroupBox groupBox9;
        private System.Windows.Forms.Label FaultReportingLabel;
        /// <summary>
        /// Eight fault entries, each with a leading space, with " Normal" at index 0; T2's list has
        /// the same entries in the same order, so one index means the same fault on both tabs.
        /// </summary>
        private System.Windows.Forms.ListBox listBox_T1_Fault;
        private System.Windows.Forms.Label StatusIndicationLabel;
        /// <summary>
        /// Four states from "Ready" at index 0 to "Fault" at index 3, in the same order on both
        /// tabs.
        /// </summary>
        private System.Windows.Forms.ListBox listBox_T1_State;
        private System.Windows.Forms.GroupBox groupBox5;
        /// <summary>
        /// Eleven entries from 550 mA to 1.55 A in 100 mA steps, so index n stands for 550 + 100·n
        /// mA; for example, index 5 gives 1050 mA, shown as "1.05 A".
        /// </summary>
        private System.Windows.Forms.ComboBox comboBox_T1_MaximumChargeCurrent;
        private System.Windows.Forms.Label label_T1_MaximumBatteryRegulationVoltage;
        private System.Windows.Forms.ComboBox comboBox_T1_MaximumBatteryRegulationVoltage;
        private System.Windows.Forms.Label label_T1_MaximumChargeCurrent;
        private System.Windows.Forms.ComboBox comboBox_T1_SpecialChargeVoltage;
        private System.Windows.Forms.Label label_T1_SpecialChargeVoltage;
        private System.Windows.Forms.Label label_T1_ChargeCurrent;
        private System.Windows.Forms.Label label_T1_RSense;
        private System.Windows.Forms.Label label_T1_TerminationCurrent;
        /// <summary>
        /// T1's list stops at 1.25 A with eight entries, while comboBox_T2_ChargeCurrent goes to
        /// 1.55 A with eleven, so the valid index range differs between the two tabs.
        /// </summary>
        private System.Windows.Forms.ComboBox comboBox_T1_ChargeCurrent;
        private System.Windows.Forms.ComboBox comboBox_T1_TerminationCurrent;
        private System.Windows.Forms.ComboBox comboBox_T1_RSense;
        private System.Windows.Forms.ComboBox comboBox_T1_WeakBattThreshold;
        private System.Windows.Forms.ComboBox comboBox_T1_InputCurrentLimit;
        private System.Windows.Forms.Label label_T1_WeakBattThreshold;
        private System.Windows.Forms.Label label_T1_InputCurrentLimit;
        /// <summary>
        /// No items are added at design time, so SelectedIndex stays −1 until entries are supplied;
        /// the T2 list starts empty the same way.
        /// </summary>
        private System.Windows.Forms.ComboBox comboBox_T1_BattRegulationVoltage;
        private System.Windows.Forms.Label label_T1_BattRegulationVoltage;
        /// <summary>
        /// Shares groupBox5 with radioButton_T1_BoostMode, so checking one clears the other; only
        /// this button has a CheckedChanged handler, and it fires on both the check and the
        /// uncheck, so it catches every mode switch.
        /// </summary>
        private System.Windows.Forms.RadioButton radioButton_T1_ChargerMode;
        private System.Windows.Forms.RadioButton radioButton_T1_BoostMode;
        /// <summary>
        /// Its Click handler is button_T1_ChargerInResetMode_Click; T2 has the matching
        /// button_T2_ChargerInResetMode.
        /// </summary>
        private System.Windows.Forms.Button button_T1_ChargerInResetMode;
        private System.Windows.Forms.CheckBox checkBox_T1_EnableStatPinFunction;
        private System.Windows.Forms.CheckBox checkBox_T1_DisableCharger;
        private System.Windows.Forms.CheckBox checkBox_T1_EnableOTGPin;
        private System.Windows.Forms.CheckBox checkBox_T1_ChargeCurrentTermination;
        private System.Windows.Forms.CheckBox checkBox_T1_HighImpedanceMode;
        /// <summary>
        /// Status rows come in pairs: each textBox1 is a read-only caption with fixed text, and the
        /// matching textBox2 is the read-only value field with the MouseEnter handler.
        /// </summary>
        private System.Windows.Forms.TextBox textBox1_T1_DPMMode;
        private System.Windows.Forms.TextBox textBox2_T1_DPMMode;
        private System.Windows.Forms.TextBox textBox1_T1_CDPin;
        private System.Windows.Forms.TextBox textBox2_T1_CDPin;
        private System.Windows.Forms.TextBox textBox1_T1_OTGPin;
        private System.Windows.Forms.TextBox textBox2_T1_OTGPin;
        private System.Windows.Forms.ComboBox comboBox_T1_ChargeCurrentSenseVoltage;
        private System.Windows.Forms.Label label_T1_ChargeCurrentSenseVoltage;
        private System.Windows.Forms.ComboBox comboBox_T1_OTGPinActiveAt;
        private System.Windows.Forms.Label label_T1_OTGPinActiveAt;
        private System.Windows.Forms.Label label2;
        /// <summary>
        /// Nine entries, Off followed by eight intervals from 1 s to 60 s, so index 0 is off and
        /// any index above 0 picks a period.
        /// </summary>
        private System.Windows.Forms.ComboBox comboBox_T1_ResetTimer;
        private System.Windows.Forms.Button button_T1_ResetTimer;
        private System.Windows.Forms.Label label_T1_Mode;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel2;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel_Adapter;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel1;
        private System.Windows.Forms.StatusStrip statusStrip1;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.TextBox textBox1_T1_Boost;
        private System.Windows.Forms.TextBox textBox2_T1_Boost;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripButton toolStripButton_ClearI2C_Activity;
        private System.Windows.Forms.GroupBox groupBox7;
        private TI_Controls.Registers.Registers registers_T2;
        private TI_Controls.Registers.Registers registers1;
        private System.Windows.Forms.GroupBox groupBox10;
        private System.Windows.Forms.TextBox textBox1_T2_Boost;
        private System.Windows.Forms.TextBox textBox2_T2_Boost;
        private System.Windows.Forms.Label label26;
        private System.Windows.Forms.TextBox textBox1_T2_DPMMode;
        private System.Windows.Forms.TextBox textBox2_T2_DPMMode;
        private System.Windows.Forms.TextBox textBox1_T2_CDPin;
        private System.Windows.Forms.TextBox textBox2_T2_CDPin;
        private System.Windows.Forms.TextBox textBox1_T2_OTGPin;
        private System.Windows.Forms.TextBox textBox2_T2_OTGPin;
        private System.Windows.Forms.Label label27;
        private System.Windows.Forms.ListBox listBox_T2_Fault;
        private System.Windows.Forms.Label label28;
        private System.Windows.Forms.ListBox listBox_T2_State;
        private System.Windows.Forms.GroupBox groupBox8;
        private System.Windows.Forms.ComboBox comboBox_T2_ResetTimer;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Button button_T2_ResetTimer;
        private System.Windows.Forms.Button button_T2_ChargerInResetMode;
        private System.Windows.Forms.ComboBox comboBox_T2_ChargeCurrentSenseVoltage;
        private System.Windows.Forms.CheckBox checkBox_T2_EnableStatPinFunction;
        private System.Windows.Forms.Label label_T2_ChargeCurrentSenseVoltage;
        private System.Windows.Forms.CheckBox checkBox_T2_DisableCharger;
        private System.Windows.Forms.ComboBox comboBox_T2_OTGPinActiveAt;
        private System.Windows.Forms.CheckBox checkBox_T2_EnableOTGPin;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.CheckBox checkBox_T2_ChargeCurrentTermination;
        private System.Windows.Forms.RadioButton radioButton_T2_ChargerMode;
        private System.Windows.Forms.CheckBox checkBox_T2_HighImpedanceMode;
        private System.Windows.Forms.RadioButton radioButton_T2_BoostMode;
        private System.Windows.Forms.ComboBox comboBox_T2_MaximumChargeCurrent;
        private System.Windows.Forms.Label label_T2_MaximumBatteryRegulationVoltage;
        private System.Windows.Forms.ComboBox comboBox_T2_MaximumBatteryRegulationVoltage;
        private System.Windows.Forms.Label label_T2_MaximumChargeCurrent;
        private System.Windows.Forms.ComboBox comboBox_T2_SpecialChargeVoltage;
        private System.Windows.Forms.Label label_T2_SpecialChargeVoltage;
        private System.Windows.Forms.Label label_T2_ChargeCurrent;
        private System.Windows.Forms.Label label_T2_RSense;
        private System.Windows.Forms.Label label_T2_TerminationCurrent;
        private System.Windows.Forms.ComboBox comboBox_T2_ChargeCurrent;
        private System.Windows.Forms.ComboBox comboBox_T2_TerminationCurrent;
        private System.Windows.Forms.ComboBox comboBox_T2_RSense;
        private System.Windows.Forms.ComboBox comboBox_T2_WeakBattThreshold;
        private System.Windows.Forms.ComboBox comboBox_T2_InputCurrentLimit;
        private System.Windows.Forms.Label label_T2_WeakBattThreshold;
        private System.Windows.Forms.Label label_T2_InputCurrentLimit;
        private System.Windows.Forms.ComboBox comboBox_T2_BattRegulationVoltage;
        private System.Windows.Forms.Label label_T2_BattRegulationVoltage;
        private System.Windows.Forms.ComboBox comboBox1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.Button button2;
        private System.Windows.Forms.ComboBox comboBox2;
        private System.Windows.Forms.CheckBox checkBox1;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.CheckBox checkBox2;
        private System.Windows.Forms.ComboBox comboBox3;
        private System.Windows.Forms.CheckBox checkBox3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.CheckBox checkBox4;
        private System.Windows.Forms.RadioButton radioButton1;
        private System.Windows.Forms.CheckBox checkBox5;
        private System.Windows.Forms.RadioButton radioButton2;
        private System.Windows.Forms.ComboBox comboBox4;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.ComboBox comboBox5;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.ComboBox comboBox6;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.ComboBox comboBox7;
        private System.Windows.Forms.ComboBox comboBox8;
        private System.Windows.Forms.ComboBox comboBox9;
        private System.Windows.Forms.ComboBox comboBox10;
        private System.Windows.Forms.ComboBox comboBox11;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.ComboBox comboBox12;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Timer timer_T2_ResetTimer;
        /// <summary>
        /// Its CheckedChanged handler reacts to the LED enable; the three LED lists below it each
        /// offer indexes 0 to 3.
        /// </summary>
        private System.Windows.Forms.CheckBox checkBox_T1_LEDs;
        private System.Windows.Forms.Label label29;
        private System.Windows.Forms.Label label30;
        private System.Windows.Forms.Label label31;
        /// <summary>
        /// Items are the plain strings "0" to "3", so the selected index equals the number shown.
        /// </summary>
        private System.Windows.Forms.ComboBox comboBox_T1_LEDS_OnTime;
        private System.Windows.Forms.ComboBox comboBox_T1_LEDS_OffTime;
        private System.Windows.Forms.ComboBox comboBox_T1_LEDS_Current;
        private System.Windows.Forms.CheckBox checkBox_T2_LEDs;
        private System.Windows.Forms.Label label32;
        private System.Windows.Forms.Label label33;
        private System.Windows.Forms.Label label34;
        private System.Windows.Forms.ComboBox comboBox_T2_LEDS_OnTime;
        private System.Windows.Forms.ComboBox comboBox_T2_LEDS_OffTime;
        private System.Windows.Forms.ComboBox comboBox_T2_LEDS_Current;
        private System.Windows.Forms.TextBox textBox1_T1_VBUS_Present;
        private System.Windows.Forms.TextBox textBox2_T1_VBUS_Present;
        private System.Windows.Forms.TextBox textBox1_T2_VBUS_Present;
        private System.Windows.Forms.TextBox textBox2_T2_VBUS_Present;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.CheckBox checkBox6;
        private System.Windows.Forms.Label label35;
        private System.Windows.Forms.ComboBox comboBox13;
        private System.Windows.Forms.Label label36;
        private System.Windows.Forms.ComboBox comboBox14;
        private System.Windows.Forms.Label label37;
        private System.Windows.Forms.ComboBox comboBox15;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
        /// <summary>
        /// Its Click handler is toolStripButton_Write_Click, and its tooltip describes writing
        /// every register of the selected tab; toolStripButton_Read does the same for reads.
        /// </summary>
        private System.Windows.Forms.ToolStripButton toolStripButton_Write;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator5;
        private System.Windows.Forms.ToolStripComboBox toolStripComboBox_ResetTimer;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator7;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator9;

        /// <summary>
        /// Ints default to 0 until assigned.
        /// </summary>
        int reg_offset_T1, reg_offset_T2;
        
        int T1_StatusStateIndex, T2_StatusStateIndex;
        int T1_StatusFaultsIndex, T2_StatusFaultsIndex;

        /// <summary>
        /// Null until assigned; any member access before then throws NullReferenceException.
        /// </summary>
        ClassLibrary1.usb_swiss_army_knife usb;
        /// <summary>
        /// Both flags start false.
        /// </summary>
        bool TabT2_Visited = false;
        bool TabT3_Visited = false;

        /// <summary>
        /// Releases components, and with it the three timers, only on an explicit dispose, then
        /// lets the base form release its child controls and window handle.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Guards the case where Dispose runs before InitializeComponent has created the
            // container.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // Runs on both paths, including finalization where disposing is false, so the base
            // class always gets to release its own resources.
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.fileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.exitToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.helpToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.dataSheetToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.aboutToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.FormToolBar = new System.Windows.Forms.ToolStrip();
            this.toolStripButton_Read = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton_Write = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripComboBox_AutoRead = new System.Windows.Forms.ToolStripComboBox();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripComboBox_WriteMode = new System.Windows.Forms.ToolStripComboBox();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripLabel1 = new System.Windows.Forms.ToolStripLabel();
            this.toolStripComboBox_I2C_Activity = new System.Windows.Forms.ToolStripComboBox();
            this.toolStripButton_ClearI2C_Activity = new System.Windows.Forms.ToolStripButton();
            this.toolStripComboBox_ResetTimer = new System.Windows.Forms.ToolStripComboBox();
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.toolStripStatusLabel_Adapter = new System.Windows.Forms.ToolStripStatusLabel();
            this.TabControl1 = new System.Windows.Forms.TabControl();
            this.T1 = new System.Windows.Forms.TabPage();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.registers_T1 = new TI_Controls.Registers.Registers();
            this.groupBox9 = new System.Windows.Forms.GroupBox();
            this.FaultReportingLabel = new System.Windows.Forms.Label();
            this.listBox_T1_Fault = new System.Windows.Forms.ListBox();
            this.StatusIndicationLabel = new System.Windows.Forms.Label();
            this.listBox_T1_State = new System.Windows.Forms.ListBox();
            this.textBox1_T1_Boost = new System.Windows.Forms.TextBox();
            this.textBox2_T1_Boost = new System.Windows.Forms.TextBox();
            this.textBox1_T1_DPMMode = new System.Windows.Forms.TextBox();
            this.textBox2_T1_DPMMode = new System.Windows.Forms.TextBox();
            this.textBox1_T1_CDPin = new System.Windows.Forms.TextBox();
            this.textBox2_T1_CDPin = new System.Windows.Forms.TextBox();
            this.textBox1_T1_OTGPin = new System.Windows.Forms.TextBox();
            this.textBox2_T1_OTGPin = new System.Windows.Forms.TextBox();
            this.textBox1_T1_VBUS_Present = new System.Windows.Forms.TextBox();
            this.textBox2_T1_VBUS_Present = new System.Windows.Forms.TextBox();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.label_T1_Mode = new System.Windows.Forms.Label();
            this.radioButton_T1_ChargerMode = new System.Windows.Forms.RadioButton();
            this.radioButton_T1_BoostMode = new System.Windows.Forms.RadioButton();
            this.checkBox_T1_HighImpedanceMode = new System.Windows.Forms.CheckBox();
            this.checkBox_T1_DisableCharger = new System.Windows.Forms.CheckBox();
            this.checkBox_T1_ChargeCurrentTermination = new System.Windows.Forms.CheckBox();
            this.checkBox_T1_EnableOTGPin = new System.Windows.Forms.CheckBox();
            this.label_T1_OTGPinActiveAt = new System.Windows.Forms.Label();
            this.comboBox_T1_OTGPinActiveAt = new System.Windows.Forms.ComboBox();
            this.checkBox_T1_EnableStatPinFunction = new System.Windows.Forms.CheckBox();
            this.label_T1_ChargeCurrentSenseVoltage = new System.Windows.Forms.Label();
            this.comboBox_T1_ChargeCurrentSenseVoltage = new System.Windows.Forms.ComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.comboBox_T1_ResetTimer = new System.Windows.Forms.ComboBox();
            this.button_T1_ResetTimer = new System.Windows.Forms.Button();
            this.button_T1_ChargerInResetMode = new System.Windows.Forms.Button();
            this.checkBox_T1_LEDs = new System.Windows.Forms.CheckBox();
            this.label29 = new System.Windows.Forms.Label();
            this.comboBox_T1_LEDS_Current = new System.Windows.Forms.ComboBox();
            this.label30 = new System.Windows.Forms.Label();
            this.comboBox_T1_LEDS_OnTime = new System.Windows.Forms.ComboBox();
            this.label31 = new System.Windows.Forms.Label();
            this.comboBox_T1_LEDS_OffTime = new System.Windows.Forms.ComboBox();
            this.label_T1_RSense = new System.Windows.Forms.Label();
            this.comboBox_T1_RSense = new System.Windows.Forms.ComboBox();
            this.label_T1_ChargeCurrent = new System.Windows.Forms.Label();
            this.comboBox_T1_ChargeCurrent = new System.Windows.Forms.ComboBox();
            this.label_T1_TerminationCurrent = new System.Windows.Forms.Label();
            this.comboBox_T1_TerminationCurrent = new System.Windows.Forms.ComboBox();
            this.label_T1_WeakBattThreshold = new System.Windows.Forms.Label();
            this.comboBox_T1_WeakBattThreshold = new System.Windows.Forms.ComboBox();
            this.label_T1_InputCurrentLimit = new System.Windows.Forms.Label();
            this.comboBox_T1_InputCurrentLimit = new System.Windows.Forms.ComboBox();
            this.label_T1_BattRegulationVoltage = new System.Windows.Forms.Label();
            this.comboBox_T1_BattRegulationVoltage = new System.Windows.Forms.ComboBox();
            this.label_T1_SpecialChargeVoltage = new System.Windows.Forms.Label();
            this.comboBox_T1_SpecialChargeVoltage = new System.Windows.Forms.ComboBox();
            this.label_T1_MaximumBatteryRegulationVoltage = new System.Windows.Forms.Label();
            this.comboBox_T1_MaximumBatteryRegulationVoltage = new System.Windows.Forms.ComboBox();
            this.label_T1_MaximumChargeCurrent = new System.Windows.Forms.Label();
            this.comboBox_T1_MaximumChargeCurrent = new System.Windows.Forms.ComboBox();
            this.T2 = new System.Windows.Forms.TabPage();
            this.groupBox7 = new System.Windows.Forms.GroupBox();
            this.registers_T2 = new TI_Controls.Registers.Registers();
            this.groupBox10 = new System.Windows.Forms.GroupBox();
            this.label27 = new System.Windows.Forms.Label();
            this.listBox_T2_Fault = new System.Windows.Forms.ListBox();
            this.label28 = new System.Windows.Forms.Label();
            this.listBox_T2_State = new System.Windows.Forms.ListBox();
            this.textBox1_T2_Boost = new System.Windows.Forms.TextBox();
            this.textBox2_T2_Boost = new System.Windows.Forms.TextBox();
            this.textBox1_T2_DPMMode = new System.Windows.Forms.TextBox();
            this.textBox2_T2_DPMMode = new System.Windows.Forms.TextBox();
            this.textBox1_T2_CDPin = new System.Windows.Forms.TextBox();
            this.textBox2_T2_CDPin = new System.Windows.Forms.TextBox();
            this.textBox1_T2_OTGPin = new System.Windows.Forms.TextBox();
            this.textBox2_T2_OTGPin = new System.Windows.Forms.TextBox();
            this.textBox1_T2_VBUS_Present = new System.Windows.Forms.TextBox();
            this.textBox2_T2_VBUS_Present = new System.Windows.Forms.TextBox();
            this.groupBox8 = new System.Windows.Forms.GroupBox();
            this.label26 = new System.Windows.Forms.Label();
            this.radioButton_T2_ChargerMode = new System.Windows.Forms.RadioButton();
            this.radioButton_T2_BoostMode = new System.Windows.Forms.RadioButton();
            this.checkBox_T2_HighImpedanceMode = new System.Windows.Forms.CheckBox();
            this.checkBox_T2_DisableCharger = new System.Windows.Forms.CheckBox();
            this.checkBox_T2_ChargeCurrentTermination = new System.Windows.Forms.CheckBox();
            this.checkBox_T2_EnableOTGPin = new System.Windows.Forms.CheckBox();
            this.label16 = new System.Windows.Forms.Label();
            this.comboBox_T2_OTGPinActiveAt = new System.Windows.Forms.ComboBox();
            this.checkBox_T2_EnableStatPinFunction = new System.Windows.Forms.CheckBox();
            this.label_T2_ChargeCurrentSenseVoltage = new System.Windows.Forms.Label();
            this.comboBox_T2_ChargeCurrentSenseVoltage = new System.Windows.Forms.ComboBox();
            this.label14 = new System.Windows.Forms.Label();
            this.comboBox_T2_ResetTimer = new System.Windows.Forms.ComboBox();
            this.button_T2_ResetTimer = new System.Windows.Forms.Button();
            this.button_T2_ChargerInResetMode = new System.Windows.Forms.Button();
            this.checkBox_T2_LEDs = new System.Windows.Forms.CheckBox();
            this.label32 = new System.Windows.Forms.Label();
            this.comboBox_T2_LEDS_Current = new System.Windows.Forms.ComboBox();
            this.label33 = new System.Windows.Forms.Label();
            this.comboBox_T2_LEDS_OnTime = new System.Windows.Forms.ComboBox();
            this.label34 = new System.Windows.Forms.Label();
            this.comboBox_T2_LEDS_OffTime = new System.Windows.Forms.ComboBox();
            this.label_T2_RSense = new System.Windows.Forms.Label();
            this.comboBox_T2_RSense = new System.Windows.Forms.ComboBox();
            this.label_T2_ChargeCurrent = new System.Windows.Forms.Label();
            this.comboBox_T2_ChargeCurrent = new System.Windows.Forms.ComboBox();
            this.label_T2_TerminationCurrent = new System.Windows.Forms.Label();
            this.comboBox_T2_TerminationCurrent = new System.Windows.Forms.ComboBox();
            this.label_T2_WeakBattThreshold = new System.Windows.Forms.Label();
            this.comboBox_T2_WeakBattThreshold = new System.Windows.Forms.ComboBox();
            this.label_T2_InputCurrentLimit = new System.Windows.Forms.Label();
            this.comboBox_T2_InputCurrentLimit = new System.Windows.Forms.ComboBox();
            this.label_T2_BattRegulationVoltage = new System.Windows.Forms.Label();
            this.comboBox_T2_BattRegulationVoltage = new System.Windows.Forms.ComboBox();
            this.label_T2_SpecialChargeVoltage = new System.Windows.Forms.Label();
            this.comboBox_T2_SpecialChargeVoltage = new System.Windows.Forms.ComboBox();
            this.label_T2_MaximumBatteryRegulationVoltage = new System.Windows.Forms.Label();
            this.comboBox_T2_MaximumBatteryRegulationVoltage = new System.Windows.Forms.ComboBox();
            this.label_T2_MaximumChargeCurrent = new System.Windows.Forms.Label();
            this.comboBox_T2_MaximumChargeCurrent = new System.Windows.Forms.ComboBox();
            this.T3 = new System.Windows.Forms.TabPage();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.registers_T3_G3 = new TI_Controls.Registers.Registers();
            this.groupBox6 = new System.Windows.Forms.GroupBox();
            this.registers_T3_G4 = new TI_Controls.Registers.Registers();
            this.timerAutoRead = new System.Windows.Forms.Timer(this.components);
            this.timer_T1_ResetTimer = new System.Windows.Forms.Timer(this.components);
            this.timer_T2_ResetTimer = new System.Windows.Forms.Timer(this.components);
            this.menuStrip1.SuspendLayout();
            this.FormToolBar.SuspendLayout();
            this.statusStrip1.SuspendLayout();
            this.TabControl1.SuspendLayout();
            this.T1.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.groupBox9.SuspendLayout();
            this.groupBox5.SuspendLayout();
            this.T2.SuspendLayout();
            this.groupBox7.SuspendLayout();
            this.groupBox10.SuspendLayout();
            this.groupBox8.SuspendLayout();
            this.T3.SuspendLayout();
            this.groupBox4.SuspendLayout();
            this.groupBox6.SuspendLayout();
            this.SuspendLayout();
            // 
            // menuStrip1
            // 
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.fileToolStripMenuItem,
            this.helpToolStripMenuItem});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(1010, 24);
            // 
            // fileToolStripMenuItem
            // 
            this.fileToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.exitToolStripMenuItem});
            this.fileToolStripMenuItem.Name = "fileToolStripMenuItem";
            this.fileToolStripMenuItem.Size = new System.Drawing.Size(37, 20);
            this.fileToolStripMenuItem.Text = "&File";
            // 
            // exitToolStripMenuItem
            // 
            this.exitToolStripMenuItem.Name = "exitToolStripMenuItem";
            this.exitToolStripMenuItem.Size = new System.Drawing.Size(92, 22);
            this.exitToolStripMenuItem.Text = "E&xit";
            this.exitToolStripMenuItem.Click += new System.EventHandler(this.exitToolStripMenuItem_Click);
            // 
            // helpToolStripMenuItem
            // 
            this.helpToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.dataSheetToolStripMenuItem,
            this.aboutToolStripMenuItem});
            this.helpToolStripMenuItem.Name = "helpToolStripMenuItem";
            this.helpToolStripMenuItem.Size = new System.Drawing.Size(44, 20);
            this.helpToolStripMenuItem.Text = "&Help";
            // 
            // dataSheetToolStripMenuItem
            // 
            this.dataSheetToolStripMenuItem.Name = "dataSheetToolStripMenuItem";
            this.dataSheetToolStripMenuItem.Size = new System.Drawing.Size(129, 22);
            this.dataSheetToolStripMenuItem.Text = "&Data Sheet";
            this.dataSheetToolStripMenuItem.Click += new System.EventHandler(this.dataSheetToolStripMenuItem_Click);
            // 
            // aboutToolStripMenuItem
            // 
            this.aboutToolStripMenuItem.Name = "aboutToolStripMenuItem";
            this.aboutToolStripMenuItem.Size = new System.Drawing.Size(129, 22);
            this.aboutToolStripMenuItem.Text = "&About";
            this.aboutToolStripMenuItem.Click += new System.EventHandler(this.aboutToolStripMenuItem_Click);
            // 
            // FormToolBar
            // 
            this.FormToolBar.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripButton_Read,
            this.toolStripButton_Write,
            this.toolStripSeparator1,
            this.toolStripComboBox_AutoRead,
            this.toolStripSeparator2,
            this.toolStripComboBox_WriteMode,
            this.toolStripSeparator3,
            this.toolStripLabel1,
            this.toolStripComboBox_I2C_Activity,
            this.toolStripButton_ClearI2C_Activity});
            this.FormToolBar.Location = new System.Drawing.Point(0, 24);
            this.FormToolBar.Name = "FormToolBar";
            this.FormToolBar.Size = new System.Drawing.Size(1010, 25);
            // 
            // toolStripButton_Read
            // 
            this.toolStripButton_Read.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripButton_Read.Name = "toolStripButton_Read";
            this.toolStripButton_Read.Size = new System.Drawing.Size(37, 22);
            this.toolStripButton_Read.Text = "Read";
            this.toolStripButton_Read.ToolTipText = "Read every register of the selected tab";
            this.toolStripButton_Read.Click += new System.EventHandler(this.toolStripButton_Read_Click);
            // 
            // toolStripButton_Write
            // 
            this.toolStripButton_Write.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripButton_Write.Name = "toolStripButton_Write";
            this.toolStripButton_Write.Size = new System.Drawing.Size(39, 22);
            this.toolStripButton_Write.Text = "Write";
            this.toolStripButton_Write.ToolTipText = "Write every register of the selected tab";
            this.toolStripButton_Write.Click += new System.EventHandler(this.toolStripButton_Write_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 25);
            // 
            // toolStripComboBox_AutoRead
            // 
            this.toolStripComboBox_AutoRead.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.toolStripComboBox_AutoRead.Items.AddRange(new object[] {
            "Off",
            "2 s",
            "5 s",
            "10 s",
            "20 s"});
            this.toolStripComboBox_AutoRead.Name = "toolStripComboBox_AutoRead";
            this.toolStripComboBox_AutoRead.Size = new System.Drawing.Size(75, 25);
            this.toolStripComboBox_AutoRead.ToolTipText = "Auto read";
            this.toolStripComboBox_AutoRead.SelectedIndexChanged += new System.EventHandler(this.toolStripComboBox_AutoRead_SelectedIndexChanged);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 25);
            // 
            // toolStripComboBox_WriteMode
            // 
            this.toolStripComboBox_WriteMode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.toolStripComboBox_WriteMode.Items.AddRange(new object[] {
            "Write on Write",
            "Write at once"});
            this.toolStripComboBox_WriteMode.Name = "toolStripComboBox_WriteMode";
            this.toolStripComboBox_WriteMode.Size = new System.Drawing.Size(120, 25);
            this.toolStripComboBox_WriteMode.ToolTipText = "Write mode";
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(6, 25);
            // 
            // toolStripLabel1
            // 
            this.toolStripLabel1.Name = "toolStripLabel1";
            this.toolStripLabel1.Size = new System.Drawing.Size(70, 22);
            this.toolStripLabel1.Text = "I2C monitor";
            // 
            // toolStripComboBox_I2C_Activity
            // 
            this.toolStripComboBox_I2C_Activity.Name = "toolStripComboBox_I2C_Activity";
            this.toolStripComboBox_I2C_Activity.Size = new System.Drawing.Size(220, 25);
            // 
            // toolStripButton_ClearI2C_Activity
            // 
            this.toolStripButton_ClearI2C_Activity.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripButton_ClearI2C_Activity.Name = "toolStripButton_ClearI2C_Activity";
            this.toolStripButton_ClearI2C_Activity.Size = new System.Drawing.Size(38, 22);
            this.toolStripButton_ClearI2C_Activity.Text = "Clear";
            this.toolStripButton_ClearI2C_Activity.ToolTipText = "Clear the I2C monitor";
            this.toolStripButton_ClearI2C_Activity.Click += new System.EventHandler(this.toolStripButton_ClearI2C_Activity_Click);
            // 
            // toolStripComboBox_ResetTimer
            // 
            this.toolStripComboBox_ResetTimer.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.toolStripComboBox_ResetTimer.Items.AddRange(new object[] {
            "Off",
            "1 s",
            "5 s",
            "10 s",
            "15 s",
            "20 s",
            "30 s",
            "45 s",
            "60 s"});
            this.toolStripComboBox_ResetTimer.Name = "toolStripComboBox_ResetTimer";
            this.toolStripComboBox_ResetTimer.Size = new System.Drawing.Size(75, 25);
            // 
            // statusStrip1
            // 
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripStatusLabel_Adapter});
            this.statusStrip1.Location = new System.Drawing.Point(0, 568);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Size = new System.Drawing.Size(1010, 22);
            // 
            // toolStripStatusLabel_Adapter
            // 
            this.toolStripStatusLabel_Adapter.Name = "toolStripStatusLabel_Adapter";
            this.toolStripStatusLabel_Adapter.Size = new System.Drawing.Size(200, 17);
            this.toolStripStatusLabel_Adapter.Text = "No adapter";
            // 
            // TabControl1
            // 
            this.TabControl1.Controls.Add(this.T1);
            this.TabControl1.Controls.Add(this.T2);
            this.TabControl1.Controls.Add(this.T3);
            this.TabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TabControl1.Location = new System.Drawing.Point(0, 49);
            this.TabControl1.Name = "TabControl1";
            this.TabControl1.SelectedIndex = 0;
            this.TabControl1.Size = new System.Drawing.Size(1010, 519);
            this.TabControl1.TabIndex = 0;
            this.TabControl1.Visible = false;
            this.TabControl1.SelectedIndexChanged += new System.EventHandler(this.TabControl1_SelectedIndexChanged);
            // 
            // T1
            // 
            this.T1.Controls.Add(this.groupBox1);
            this.T1.Controls.Add(this.groupBox9);
            this.T1.Controls.Add(this.groupBox5);
            this.T1.Location = new System.Drawing.Point(4, 22);
            this.T1.Name = "T1";
            this.T1.Padding = new System.Windows.Forms.Padding(3);
            this.T1.Size = new System.Drawing.Size(1002, 493);
            this.T1.TabIndex = 0;
            this.T1.Text = "T1: chip at 0x6B";
            this.T1.UseVisualStyleBackColor = true;
            this.T1.MouseLeave += new System.EventHandler(this.T1_MouseLeave);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.registers_T1);
            this.groupBox1.Location = new System.Drawing.Point(6, 6);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(384, 232);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.Text = "Registers";
            // 
            // registers_T1
            // 
            this.registers_T1.Location = new System.Drawing.Point(6, 19);
            this.registers_T1.Name = "registers_T1";
            this.registers_T1.RegCount = 8;
            this.registers_T1.Size = new System.Drawing.Size(372, 206);
            this.registers_T1.TabIndex = 0;
            // 
            // groupBox9
            // 
            this.groupBox9.Controls.Add(this.FaultReportingLabel);
            this.groupBox9.Controls.Add(this.listBox_T1_Fault);
            this.groupBox9.Controls.Add(this.StatusIndicationLabel);
            this.groupBox9.Controls.Add(this.listBox_T1_State);
            this.groupBox9.Controls.Add(this.textBox1_T1_Boost);
            this.groupBox9.Controls.Add(this.textBox2_T1_Boost);
            this.groupBox9.Controls.Add(this.textBox1_T1_DPMMode);
            this.groupBox9.Controls.Add(this.textBox2_T1_DPMMode);
            this.groupBox9.Controls.Add(this.textBox1_T1_CDPin);
            this.groupBox9.Controls.Add(this.textBox2_T1_CDPin);
            this.groupBox9.Controls.Add(this.textBox1_T1_OTGPin);
            this.groupBox9.Controls.Add(this.textBox2_T1_OTGPin);
            this.groupBox9.Controls.Add(this.textBox1_T1_VBUS_Present);
            this.groupBox9.Controls.Add(this.textBox2_T1_VBUS_Present);
            this.groupBox9.Location = new System.Drawing.Point(6, 244);
            this.groupBox9.Name = "groupBox9";
            this.groupBox9.Size = new System.Drawing.Size(384, 236);
            this.groupBox9.TabIndex = 1;
            this.groupBox9.Text = "Status";
            this.groupBox9.Enter += new System.EventHandler(this.groupBox9_Enter);
            // 
            // FaultReportingLabel
            // 
            this.FaultReportingLabel.AutoSize = true;
            this.FaultReportingLabel.Location = new System.Drawing.Point(6, 20);
            this.FaultReportingLabel.Name = "FaultReportingLabel";
            this.FaultReportingLabel.Size = new System.Drawing.Size(30, 13);
            this.FaultReportingLabel.TabIndex = 0;
            this.FaultReportingLabel.Text = "Fault";
            // 
            // listBox_T1_Fault
            // 
            this.listBox_T1_Fault.FormattingEnabled = true;
            this.listBox_T1_Fault.Items.AddRange(new object[] {
            " Normal",
            " Vbus OVP",
            " Sleep Mode",
            " Bad Adaptor or Vbus < Vuvlo",
            " Output OVP",
            " Thermal Shutdown",
            " Timer Fault",
            " No Battery"});
            this.listBox_T1_Fault.Location = new System.Drawing.Point(6, 38);
            this.listBox_T1_Fault.Name = "listBox_T1_Fault";
            this.listBox_T1_Fault.Size = new System.Drawing.Size(200, 108);
            this.listBox_T1_Fault.TabIndex = 1;
            this.listBox_T1_Fault.MouseClick += new System.Windows.Forms.MouseEventHandler(this.listBox_T1_Fault_MouseClick);
            this.listBox_T1_Fault.MouseEnter += new System.EventHandler(this.listBox_T1_Fault_MouseEnter);
            // 
            // StatusIndicationLabel
            // 
            this.StatusIndicationLabel.AutoSize = true;
            this.StatusIndicationLabel.Location = new System.Drawing.Point(6, 152);
            this.StatusIndicationLabel.Name = "StatusIndicationLabel";
            this.StatusIndicationLabel.Size = new System.Drawing.Size(32, 13);
            this.StatusIndicationLabel.TabIndex = 2;
            this.StatusIndicationLabel.Text = "State";
            // 
            // listBox_T1_State
            // 
            this.listBox_T1_State.FormattingEnabled = true;
            this.listBox_T1_State.Items.AddRange(new object[] {
            "Ready",
            "Charge in progress",
            "Charge done",
            "Fault"});
            this.listBox_T1_State.Location = new System.Drawing.Point(6, 170);
            this.listBox_T1_State.Name = "listBox_T1_State";
            this.listBox_T1_State.Size = new System.Drawing.Size(200, 56);
            this.listBox_T1_State.TabIndex = 3;
            this.listBox_T1_State.MouseClick += new System.Windows.Forms.MouseEventHandler(this.listBox_T1_State_MouseClick);
            this.listBox_T1_State.MouseEnter += new System.EventHandler(this.listBox_T1_State_MouseEnter);
            // 
            // textBox1_T1_Boost
            // 
            this.textBox1_T1_Boost.Location = new System.Drawing.Point(215, 38);
            this.textBox1_T1_Boost.Name = "textBox1_T1_Boost";
            this.textBox1_T1_Boost.ReadOnly = true;
            this.textBox1_T1_Boost.Size = new System.Drawing.Size(88, 20);
            this.textBox1_T1_Boost.TabIndex = 4;
            this.textBox1_T1_Boost.Text = "Boost";
            // 
            // textBox2_T1_Boost
            // 
            this.textBox2_T1_Boost.Location = new System.Drawing.Point(306, 38);
            this.textBox2_T1_Boost.Name = "textBox2_T1_Boost";
            this.textBox2_T1_Boost.ReadOnly = true;
            this.textBox2_T1_Boost.Size = new System.Drawing.Size(70, 20);
            this.textBox2_T1_Boost.TabIndex = 5;
            this.textBox2_T1_Boost.MouseEnter += new System.EventHandler(this.textBox2_T1_Boost_MouseEnter);
            // 
            // textBox1_T1_DPMMode
            // 
            this.textBox1_T1_DPMMode.Location = new System.Drawing.Point(215, 64);
            this.textBox1_T1_DPMMode.Name = "textBox1_T1_DPMMode";
            this.textBox1_T1_DPMMode.ReadOnly = true;
            this.textBox1_T1_DPMMode.Size = new System.Drawing.Size(88, 20);
            this.textBox1_T1_DPMMode.TabIndex = 6;
            this.textBox1_T1_DPMMode.Text = "DPM mode";
            // 
            // textBox2_T1_DPMMode
            // 
            this.textBox2_T1_DPMMode.Location = new System.Drawing.Point(306, 64);
            this.textBox2_T1_DPMMode.Name = "textBox2_T1_DPMMode";
            this.textBox2_T1_DPMMode.ReadOnly = true;
            this.textBox2_T1_DPMMode.Size = new System.Drawing.Size(70, 20);
            this.textBox2_T1_DPMMode.TabIndex = 7;
            this.textBox2_T1_DPMMode.MouseEnter += new System.EventHandler(this.textBox2_T1_DPMMode_MouseEnter);
            // 
            // textBox1_T1_CDPin
            // 
            this.textBox1_T1_CDPin.Location = new System.Drawing.Point(215, 90);
            this.textBox1_T1_CDPin.Name = "textBox1_T1_CDPin";
            this.textBox1_T1_CDPin.ReadOnly = true;
            this.textBox1_T1_CDPin.Size = new System.Drawing.Size(88, 20);
            this.textBox1_T1_CDPin.TabIndex = 8;
            this.textBox1_T1_CDPin.Text = "CD pin";
            // 
            // textBox2_T1_CDPin
            // 
            this.textBox2_T1_CDPin.Location = new System.Drawing.Point(306, 90);
            this.textBox2_T1_CDPin.Name = "textBox2_T1_CDPin";
            this.textBox2_T1_CDPin.ReadOnly = true;
            this.textBox2_T1_CDPin.Size = new System.Drawing.Size(70, 20);
            this.textBox2_T1_CDPin.TabIndex = 9;
            this.textBox2_T1_CDPin.MouseEnter += new System.EventHandler(this.textBox2_T1_CDPin_MouseEnter);
            // 
            // textBox1_T1_OTGPin
            // 
            this.textBox1_T1_OTGPin.Location = new System.Drawing.Point(215, 116);
            this.textBox1_T1_OTGPin.Name = "textBox1_T1_OTGPin";
            this.textBox1_T1_OTGPin.ReadOnly = true;
            this.textBox1_T1_OTGPin.Size = new System.Drawing.Size(88, 20);
            this.textBox1_T1_OTGPin.TabIndex = 10;
            this.textBox1_T1_OTGPin.Text = "OTG pin";
            // 
            // textBox2_T1_OTGPin
            // 
            this.textBox2_T1_OTGPin.Location = new System.Drawing.Point(306, 116);
            this.textBox2_T1_OTGPin.Name = "textBox2_T1_OTGPin";
            this.textBox2_T1_OTGPin.ReadOnly = true;
            this.textBox2_T1_OTGPin.Size = new System.Drawing.Size(70, 20);
            this.textBox2_T1_OTGPin.TabIndex = 11;
            this.textBox2_T1_OTGPin.MouseEnter += new System.EventHandler(this.textBox2_T1_OTGPin_MouseEnter);
            // 
            // textBox1_T1_VBUS_Present
            // 
            this.textBox1_T1_VBUS_Present.Location = new System.Drawing.Point(215, 142);
            this.textBox1_T1_VBUS_Present.Name = "textBox1_T1_VBUS_Present";
            this.textBox1_T1_VBUS_Present.ReadOnly = true;
            this.textBox1_T1_VBUS_Present.Size = new System.Drawing.Size(88, 20);
            this.textBox1_T1_VBUS_Present.TabIndex = 12;
            this.textBox1_T1_VBUS_Present.Text = "VBUS present";
            // 
            // textBox2_T1_VBUS_Present
            // 
            this.textBox2_T1_VBUS_Present.Location = new System.Drawing.Point(306, 142);
            this.textBox2_T1_VBUS_Present.Name = "textBox2_T1_VBUS_Present";
            this.textBox2_T1_VBUS_Present.ReadOnly = true;
            this.textBox2_T1_VBUS_Present.Size = new System.Drawing.Size(70, 20);
            this.textBox2_T1_VBUS_Present.TabIndex = 13;
            this.textBox2_T1_VBUS_Present.MouseEnter += new System.EventHandler(this.textBox2_T1_VBUS_Present_MouseEnter);
            // 
            // groupBox5
            // 
            this.groupBox5.Controls.Add(this.label_T1_Mode);
            this.groupBox5.Controls.Add(this.radioButton_T1_ChargerMode);
            this.groupBox5.Controls.Add(this.radioButton_T1_BoostMode);
            this.groupBox5.Controls.Add(this.checkBox_T1_HighImpedanceMode);
            this.groupBox5.Controls.Add(this.checkBox_T1_DisableCharger);
            this.groupBox5.Controls.Add(this.checkBox_T1_ChargeCurrentTermination);
            this.groupBox5.Controls.Add(this.checkBox_T1_EnableOTGPin);
            this.groupBox5.Controls.Add(this.label_T1_OTGPinActiveAt);
            this.groupBox5.Controls.Add(this.comboBox_T1_OTGPinActiveAt);
            this.groupBox5.Controls.Add(this.checkBox_T1_EnableStatPinFunction);
            this.groupBox5.Controls.Add(this.label_T1_ChargeCurrentSenseVoltage);
            this.groupBox5.Controls.Add(this.comboBox_T1_ChargeCurrentSenseVoltage);
            this.groupBox5.Controls.Add(this.label2);
            this.groupBox5.Controls.Add(this.comboBox_T1_ResetTimer);
            this.groupBox5.Controls.Add(this.button_T1_ResetTimer);
            this.groupBox5.Controls.Add(this.button_T1_ChargerInResetMode);
            this.groupBox5.Controls.Add(this.checkBox_T1_LEDs);
            this.groupBox5.Controls.Add(this.label29);
            this.groupBox5.Controls.Add(this.comboBox_T1_LEDS_Current);
            this.groupBox5.Controls.Add(this.label30);
            this.groupBox5.Controls.Add(this.comboBox_T1_LEDS_OnTime);
            this.groupBox5.Controls.Add(this.label31);
            this.groupBox5.Controls.Add(this.comboBox_T1_LEDS_OffTime);
            this.groupBox5.Controls.Add(this.label_T1_RSense);
            this.groupBox5.Controls.Add(this.comboBox_T1_RSense);
            this.groupBox5.Controls.Add(this.label_T1_ChargeCurrent);
            this.groupBox5.Controls.Add(this.comboBox_T1_ChargeCurrent);
            this.groupBox5.Controls.Add(this.label_T1_TerminationCurrent);
            this.groupBox5.Controls.Add(this.comboBox_T1_TerminationCurrent);
            this.groupBox5.Controls.Add(this.label_T1_WeakBattThreshold);
            this.groupBox5.Controls.Add(this.comboBox_T1_WeakBattThreshold);
            this.groupBox5.Controls.Add(this.label_T1_InputCurrentLimit);
            this.groupBox5.Controls.Add(this.comboBox_T1_InputCurrentLimit);
            this.groupBox5.Controls.Add(this.label_T1_BattRegulationVoltage);
            this.groupBox5.Controls.Add(this.comboBox_T1_BattRegulationVoltage);
            this.groupBox5.Controls.Add(this.label_T1_SpecialChargeVoltage);
            this.groupBox5.Controls.Add(this.comboBox_T1_SpecialChargeVoltage);
            this.groupBox5.Controls.Add(this.label_T1_MaximumBatteryRegulationVoltage);
            this.groupBox5.Controls.Add(this.comboBox_T1_MaximumBatteryRegulationVoltage);
            this.groupBox5.Controls.Add(this.label_T1_MaximumChargeCurrent);
            this.groupBox5.Controls.Add(this.comboBox_T1_MaximumChargeCurrent);
            this.groupBox5.Location = new System.Drawing.Point(396, 6);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Size = new System.Drawing.Size(600, 474);
            this.groupBox5.TabIndex = 2;
            this.groupBox5.Text = "Settings";
            // 
            // label_T1_Mode
            // 
            this.label_T1_Mode.AutoSize = true;
            this.label_T1_Mode.Location = new System.Drawing.Point(10, 24);
            this.label_T1_Mode.Name = "label_T1_Mode";
            this.label_T1_Mode.Size = new System.Drawing.Size(34, 13);
            this.label_T1_Mode.TabIndex = 0;
            this.label_T1_Mode.Text = "Mode";
            // 
            // radioButton_T1_ChargerMode
            // 
            this.radioButton_T1_ChargerMode.AutoSize = true;
            this.radioButton_T1_ChargerMode.Checked = true;
            this.radioButton_T1_ChargerMode.Location = new System.Drawing.Point(60, 22);
            this.radioButton_T1_ChargerMode.Name = "radioButton_T1_ChargerMode";
            this.radioButton_T1_ChargerMode.Size = new System.Drawing.Size(61, 17);
            this.radioButton_T1_ChargerMode.TabIndex = 1;
            this.radioButton_T1_ChargerMode.TabStop = true;
            this.radioButton_T1_ChargerMode.Text = "Charger";
            this.radioButton_T1_ChargerMode.UseVisualStyleBackColor = true;
            this.radioButton_T1_ChargerMode.CheckedChanged += new System.EventHandler(this.radioButton_T1_ChargerMode_CheckedChanged);
            this.radioButton_T1_ChargerMode.MouseEnter += new System.EventHandler(this.radioButton_T1_ChargerMode_MouseEnter);
            // 
            // radioButton_T1_BoostMode
            // 
            this.radioButton_T1_BoostMode.AutoSize = true;
            this.radioButton_T1_BoostMode.Location = new System.Drawing.Point(140, 22);
            this.radioButton_T1_BoostMode.Name = "radioButton_T1_BoostMode";
            this.radioButton_T1_BoostMode.Size = new System.Drawing.Size(52, 17);
            this.radioButton_T1_BoostMode.TabIndex = 2;
            this.radioButton_T1_BoostMode.Text = "Boost";
            this.radioButton_T1_BoostMode.UseVisualStyleBackColor = true;
            this.radioButton_T1_BoostMode.MouseEnter += new System.EventHandler(this.radioButton_T1_BoostMode_MouseEnter);
            // 
            // checkBox_T1_HighImpedanceMode
            // 
            this.checkBox_T1_HighImpedanceMode.AutoSize = true;
            this.checkBox_T1_HighImpedanceMode.Location = new System.Drawing.Point(10, 50);
            this.checkBox_T1_HighImpedanceMode.Name = "checkBox_T1_HighImpedanceMode";
            this.checkBox_T1_HighImpedanceMode.Size = new System.Drawing.Size(150, 17);
            this.checkBox_T1_HighImpedanceMode.TabIndex = 3;
            this.checkBox_T1_HighImpedanceMode.Text = "High impedance mode";
            this.checkBox_T1_HighImpedanceMode.UseVisualStyleBackColor = true;
            this.checkBox_T1_HighImpedanceMode.CheckedChanged += new System.EventHandler(this.checkBox_T1_HighImpedanceMode_CheckedChanged);
            this.checkBox_T1_HighImpedanceMode.MouseEnter += new System.EventHandler(this.checkBox_T1_HighImpedanceMode_MouseEnter);
            // 
            // checkBox_T1_DisableCharger
            // 
            this.checkBox_T1_DisableCharger.AutoSize = true;
            this.checkBox_T1_DisableCharger.Location = new System.Drawing.Point(10, 78);
            this.checkBox_T1_DisableCharger.Name = "checkBox_T1_DisableCharger";
            this.checkBox_T1_DisableCharger.Size = new System.Drawing.Size(150, 17);
            this.checkBox_T1_DisableCharger.TabIndex = 4;
            this.checkBox_T1_DisableCharger.Text = "Disable charger";
            this.checkBox_T1_DisableCharger.UseVisualStyleBackColor = true;
            this.checkBox_T1_DisableCharger.CheckedChanged += new System.EventHandler(this.checkBox_T1_DisableCharger_CheckedChanged);
            this.checkBox_T1_DisableCharger.MouseEnter += new System.EventHandler(this.checkBox_T1_DisableCharger_MouseEnter);
            // 
            // checkBox_T1_ChargeCurrentTermination
            // 
            this.checkBox_T1_ChargeCurrentTermination.AutoSize = true;
            this.checkBox_T1_ChargeCurrentTermination.Location = new System.Drawing.Point(10, 106);
            this.checkBox_T1_ChargeCurrentTermination.Name = "checkBox_T1_ChargeCurrentTermination";
            this.checkBox_T1_ChargeCurrentTermination.Size = new System.Drawing.Size(150, 17);
            this.checkBox_T1_ChargeCurrentTermination.TabIndex = 5;
            this.checkBox_T1_ChargeCurrentTermination.Text = "Charge current termination";
            this.checkBox_T1_ChargeCurrentTermination.UseVisualStyleBackColor = true;
            this.checkBox_T1_ChargeCurrentTermination.CheckedChanged += new System.EventHandler(this.checkBox_T1_ChargeCurrentTermination_CheckedChanged);
            this.checkBox_T1_ChargeCurrentTermination.MouseEnter += new System.EventHandler(this.checkBox_T1_ChargeCurrentTermination_MouseEnter);
            // 
            // checkBox_T1_EnableOTGPin
            // 
            this.checkBox_T1_EnableOTGPin.AutoSize = true;
            this.checkBox_T1_EnableOTGPin.Location = new System.Drawing.Point(10, 134);
            this.checkBox_T1_EnableOTGPin.Name = "checkBox_T1_EnableOTGPin";
            this.checkBox_T1_EnableOTGPin.Size = new System.Drawing.Size(150, 17);
            this.checkBox_T1_EnableOTGPin.TabIndex = 6;
            this.checkBox_T1_EnableOTGPin.Text = "Enable OTG pin";
            this.checkBox_T1_EnableOTGPin.UseVisualStyleBackColor = true;
            this.checkBox_T1_EnableOTGPin.CheckedChanged += new System.EventHandler(this.checkBox_T1_EnableOTGPin_CheckedChanged);
            this.checkBox_T1_EnableOTGPin.MouseEnter += new System.EventHandler(this.checkBox_T1_EnableOTGPin_MouseEnter);
            // 
            // label_T1_OTGPinActiveAt
            // 
            this.label_T1_OTGPinActiveAt.AutoSize = true;
            this.label_T1_OTGPinActiveAt.Location = new System.Drawing.Point(10, 164);
            this.label_T1_OTGPinActiveAt.Name = "label_T1_OTGPinActiveAt";
            this.label_T1_OTGPinActiveAt.Size = new System.Drawing.Size(150, 13);
            this.label_T1_OTGPinActiveAt.TabIndex = 7;
            this.label_T1_OTGPinActiveAt.Text = "OTG pin active at";
            // 
            // comboBox_T1_OTGPinActiveAt
            // 
            this.comboBox_T1_OTGPinActiveAt.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_T1_OTGPinActiveAt.FormattingEnabled = true;
            this.comboBox_T1_OTGPinActiveAt.Items.AddRange(new object[] {
            "Low",
            "High"});
            this.comboBox_T1_OTGPinActiveAt.Location = new System.Drawing.Point(185, 160);
            this.comboBox_T1_OTGPinActiveAt.Name = "comboBox_T1_OTGPinActiveAt";
            this.comboBox_T1_OTGPinActiveAt.Size = new System.Drawing.Size(95, 21);
            this.comboBox_T1_OTGPinActiveAt.TabIndex = 8;
            this.comboBox_T1_OTGPinActiveAt.MouseEnter += new System.EventHandler(this.comboBox_T1_OTGPinActiveAt_MouseEnter);
            this.comboBox_T1_OTGPinActiveAt.SelectedIndexChanged += new System.EventHandler(this.comboBox_T1_OTGPinActiveAt_SelectedIndexChanged);
            // 
            // checkBox_T1_EnableStatPinFunction
            // 
            this.checkBox_T1_EnableStatPinFunction.AutoSize = true;
            this.checkBox_T1_EnableStatPinFunction.Location = new System.Drawing.Point(10, 190);
            this.checkBox_T1_EnableStatPinFunction.Name = "checkBox_T1_EnableStatPinFunction";
            this.checkBox_T1_EnableStatPinFunction.Size = new System.Drawing.Size(150, 17);
            this.checkBox_T1_EnableStatPinFunction.TabIndex = 9;
            this.checkBox_T1_EnableStatPinFunction.Text = "Enable STAT pin function";
            this.checkBox_T1_EnableStatPinFunction.UseVisualStyleBackColor = true;
            this.checkBox_T1_EnableStatPinFunction.CheckedChanged += new System.EventHandler(this.checkBox_T1_EnableStatPinFunction_CheckedChanged);
            this.checkBox_T1_EnableStatPinFunction.MouseEnter += new System.EventHandler(this.checkBox_T1_EnableStatPinFunction_MouseEnter);
            // 
            // label_T1_ChargeCurrentSenseVoltage
            // 
            this.label_T1_ChargeCurrentSenseVoltage.AutoSize = true;
            this.label_T1_ChargeCurrentSenseVoltage.Location = new System.Drawing.Point(10, 220);
            this.label_T1_ChargeCurrentSenseVoltage.Name = "label_T1_ChargeCurrentSenseVoltage";
            this.label_T1_ChargeCurrentSenseVoltage.Size = new System.Drawing.Size(150, 13);
            this.label_T1_ChargeCurrentSenseVoltage.TabIndex = 10;
            this.label_T1_ChargeCurrentSenseVoltage.Text = "Charge current sense voltage";
            // 
            // comboBox_T1_ChargeCurrentSenseVoltage
            // 
            this.comboBox_T1_ChargeCurrentSenseVoltage.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_T1_ChargeCurrentSenseVoltage.FormattingEnabled = true;
            this.comboBox_T1_ChargeCurrentSenseVoltage.Items.AddRange(new object[] {
            "0",
            "1"});
            this.comboBox_T1_ChargeCurrentSenseVoltage.Location = new System.Drawing.Point(185, 216);
            this.comboBox_T1_ChargeCurrentSenseVoltage.Name = "comboBox_T1_ChargeCurrentSenseVoltage";
            this.comboBox_T1_ChargeCurrentSenseVoltage.Size = new System.Drawing.Size(95, 21);
            this.comboBox_T1_ChargeCurrentSenseVoltage.TabIndex = 11;
            this.comboBox_T1_ChargeCurrentSenseVoltage.MouseEnter += new System.EventHandler(this.comboBox_T1_ChargeCurrentSenseVoltage_MouseEnter);
            this.comboBox_T1_ChargeCurrentSenseVoltage.SelectedIndexChanged += new System.EventHandler(this.comboBox_T1_ChargeCurrentSenseVoltage_SelectedIndexChanged);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(10, 248);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(150, 13);
            this.label2.TabIndex = 12;
            this.label2.Text = "Reset timer";
            // 
            // comboBox_T1_ResetTimer
            // 
            this.comboBox_T1_ResetTimer.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_T1_ResetTimer.FormattingEnabled = true;
            this.comboBox_T1_ResetTimer.Items.AddRange(new object[] {
            "Off",
            "1 s",
            "5 s",
            "10 s",
            "15 s",
            "20 s",
            "30 s",
            "45 s",
            "60 s"});
            this.comboBox_T1_ResetTimer.Location = new System.Drawing.Point(185, 244);
            this.comboBox_T1_ResetTimer.Name = "comboBox_T1_ResetTimer";
            this.comboBox_T1_ResetTimer.Size = new System.Drawing.Size(95, 21);
            this.comboBox_T1_ResetTimer.TabIndex = 13;
            this.comboBox_T1_ResetTimer.MouseEnter += new System.EventHandler(this.comboBox_T1_ResetTimer_MouseEnter);
            this.comboBox_T1_ResetTimer.SelectedIndexChanged += new System.EventHandler(this.comboBox_T1_ResetTimer_SelectedIndexChanged);
            // 
            // button_T1_ResetTimer
            // 
            this.button_T1_ResetTimer.Location = new System.Drawing.Point(10, 272);
            this.button_T1_ResetTimer.Name = "button_T1_ResetTimer";
            this.button_T1_ResetTimer.Size = new System.Drawing.Size(160, 23);
            this.button_T1_ResetTimer.TabIndex = 14;
            this.button_T1_ResetTimer.Text = "Reset timer";
            this.button_T1_ResetTimer.UseVisualStyleBackColor = true;
            this.button_T1_ResetTimer.Click += new System.EventHandler(this.button_T1_ResetTimer_Click);
            this.button_T1_ResetTimer.MouseEnter += new System.EventHandler(this.button_T1_ResetTimer_MouseEnter);
            // 
            // button_T1_ChargerInResetMode
            // 
            this.button_T1_ChargerInResetMode.Location = new System.Drawing.Point(10, 300);
            this.button_T1_ChargerInResetMode.Name = "button_T1_ChargerInResetMode";
            this.button_T1_ChargerInResetMode.Size = new System.Drawing.Size(160, 23);
            this.button_T1_ChargerInResetMode.TabIndex = 15;
            this.button_T1_ChargerInResetMode.Text = "Charger in reset mode";
            this.button_T1_ChargerInResetMode.UseVisualStyleBackColor = true;
            this.button_T1_ChargerInResetMode.Click += new System.EventHandler(this.button_T1_ChargerInResetMode_Click);
            this.button_T1_ChargerInResetMode.MouseEnter += new System.EventHandler(this.button_T1_ChargerInResetMode_MouseEnter);
            // 
            // checkBox_T1_LEDs
            // 
            this.checkBox_T1_LEDs.AutoSize = true;
            this.checkBox_T1_LEDs.Location = new System.Drawing.Point(10, 330);
            this.checkBox_T1_LEDs.Name = "checkBox_T1_LEDs";
            this.checkBox_T1_LEDs.Size = new System.Drawing.Size(150, 17);
            this.checkBox_T1_LEDs.TabIndex = 16;
            this.checkBox_T1_LEDs.Text = "LEDs enabled";
            this.checkBox_T1_LEDs.UseVisualStyleBackColor = true;
            this.checkBox_T1_LEDs.CheckedChanged += new System.EventHandler(this.checkBox_T1_LEDs_CheckedChanged);
            this.checkBox_T1_LEDs.MouseEnter += new System.EventHandler(this.checkBox_T1_LEDs_MouseEnter);
            // 
            // label29
            // 
            this.label29.AutoSize = true;
            this.label29.Location = new System.Drawing.Point(10, 360);
            this.label29.Name = "label29";
            this.label29.Size = new System.Drawing.Size(150, 13);
            this.label29.TabIndex = 17;
            this.label29.Text = "LED current";
            // 
            // comboBox_T1_LEDS_Current
            // 
            this.comboBox_T1_LEDS_Current.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_T1_LEDS_Current.FormattingEnabled = true;
            this.comboBox_T1_LEDS_Current.Items.AddRange(new object[] {
            "0",
            "1",
            "2",
            "3"});
            this.comboBox_T1_LEDS_Current.Location = new System.Drawing.Point(185, 356);
            this.comboBox_T1_LEDS_Current.Name = "comboBox_T1_LEDS_Current";
            this.comboBox_T1_LEDS_Current.Size = new System.Drawing.Size(95, 21);
            this.comboBox_T1_LEDS_Current.TabIndex = 18;
            this.comboBox_T1_LEDS_Current.MouseEnter += new System.EventHandler(this.comboBox_T1_LEDS_Current_MouseEnter);
            this.comboBox_T1_LEDS_Current.SelectedIndexChanged += new System.EventHandler(this.comboBox_T1_LEDS_Current_SelectedIndexChanged);
            // 
            // label30
            // 
            this.label30.AutoSize = true;
            this.label30.Location = new System.Drawing.Point(10, 388);
            this.label30.Name = "label30";
            this.label30.Size = new System.Drawing.Size(150, 13);
            this.label30.TabIndex = 19;
            this.label30.Text = "LED on time";
            // 
            // comboBox_T1_LEDS_OnTime
            // 
            this.comboBox_T1_LEDS_OnTime.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_T1_LEDS_OnTime.FormattingEnabled = true;
            this.comboBox_T1_LEDS_OnTime.Items.AddRange(new object[] {
            "0",
            "1",
            "2",
            "3"});
            this.comboBox_T1_LEDS_OnTime.Location = new System.Drawing.Point(185, 384);
            this.comboBox_T1_LEDS_OnTime.Name = "comboBox_T1_LEDS_OnTime";
            this.comboBox_T1_LEDS_OnTime.Size = new System.Drawing.Size(95, 21);
            this.comboBox_T1_LEDS_OnTime.TabIndex = 20;
            this.comboBox_T1_LEDS_OnTime.MouseEnter += new System.EventHandler(this.comboBox_T1_LEDS_OnTime_MouseEnter);
            this.comboBox_T1_LEDS_OnTime.SelectedIndexChanged += new System.EventHandler(this.comboBox_T1_LEDS_OnTime_SelectedIndexChanged);
            // 
            // label31
            // 
            this.label31.AutoSize = true;
            this.label31.Location = new System.Drawing.Point(10, 416);
            this.label31.Name = "label31";
            this.label31.Size = new System.Drawing.Size(150, 13);
            this.label31.TabIndex = 21;
            this.label31.Text = "LED off time";
            // 
            // comboBox_T1_LEDS_OffTime
            // 
            this.comboBox_T1_LEDS_OffTime.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_T1_LEDS_OffTime.FormattingEnabled = true;
            this.comboBox_T1_LEDS_OffTime.Items.AddRange(new object[] {
            "0",
            "1",
            "2",
            "3"});
            this.comboBox_T1_LEDS_OffTime.Location = new System.Drawing.Point(185, 412);
            this.comboBox_T1_LEDS_OffTime.Name = "comboBox_T1_LEDS_OffTime";
            this.comboBox_T1_LEDS_OffTime.Size = new System.Drawing.Size(95, 21);
            this.comboBox_T1_LEDS_OffTime.TabIndex = 22;
            this.comboBox_T1_LEDS_OffTime.MouseEnter += new System.EventHandler(this.comboBox_T1_LEDS_OffTime_MouseEnter);
            this.comboBox_T1_LEDS_OffTime.SelectedIndexChanged += new System.EventHandler(this.comboBox_T1_LEDS_OffTime_SelectedIndexChanged);
            // 
            // label_T1_RSense
            // 
            this.label_T1_RSense.AutoSize = true;
            this.label_T1_RSense.Location = new System.Drawing.Point(300, 24);
            this.label_T1_RSense.Name = "label_T1_RSense";
            this.label_T1_RSense.Size = new System.Drawing.Size(150, 13);
            this.label_T1_RSense.TabIndex = 23;
            this.label_T1_RSense.Text = "Sense resistor";
            // 
            // comboBox_T1_RSense
            // 
            this.comboBox_T1_RSense.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_T1_RSense.FormattingEnabled = true;
            this.comboBox_T1_RSense.Items.AddRange(new object[] {
            "68 mΩ",
            "100 mΩ"});
            this.comboBox_T1_RSense.Location = new System.Drawing.Point(490, 20);
            this.comboBox_T1_RSense.Name = "comboBox_T1_RSense";
            this.comboBox_T1_RSense.Size = new System.Drawing.Size(95, 21);
            this.comboBox_T1_RSense.TabIndex = 24;
            this.comboBox_T1_RSense.MouseEnter += new System.EventHandler(this.comboBox_T1_RSense_MouseEnter);
            this.comboBox_T1_RSense.SelectedIndexChanged += new System.EventHandler(this.comboBox_T1_RSense_SelectedIndexChanged);
            // 
            // label_T1_ChargeCurrent
            // 
            this.label_T1_ChargeCurrent.AutoSize = true;
            this.label_T1_ChargeCurrent.Location = new System.Drawing.Point(300, 52);
            this.label_T1_ChargeCurrent.Name = "label_T1_ChargeCurrent";
            this.label_T1_ChargeCurrent.Size = new System.Drawing.Size(150, 13);
            this.label_T1_ChargeCurrent.TabIndex = 25;
            this.label_T1_ChargeCurrent.Text = "Charge current";
            // 
            // comboBox_T1_ChargeCurrent
            // 
            this.comboBox_T1_ChargeCurrent.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_T1_ChargeCurrent.FormattingEnabled = true;
            this.comboBox_T1_ChargeCurrent.Items.AddRange(new object[] {
            "550 mA",
            "650 mA",
            "750 mA",
            "850 mA",
            "950 mA",
            "1.05 A",
            "1.15 A",
            "1.25 A"});
            this.comboBox_T1_ChargeCurrent.Location = new System.Drawing.Point(490, 48);
            this.comboBox_T1_ChargeCurrent.Name = "comboBox_T1_ChargeCurrent";
            this.comboBox_T1_ChargeCurrent.Size = new System.Drawing.Size(95, 21);
            this.comboBox_T1_ChargeCurrent.TabIndex = 26;
            this.comboBox_T1_ChargeCurrent.MouseEnter += new System.EventHandler(this.comboBox_T1_ChargeCurrent_MouseEnter);
            this.comboBox_T1_ChargeCurrent.SelectedIndexChanged += new System.EventHandler(this.comboBox_T1_ChargeCurrent_SelectedIndexChanged);
            // 
            // label_T1_TerminationCurrent
            // 
            this.label_T1_TerminationCurrent.AutoSize = true;
            this.label_T1_TerminationCurrent.Location = new System.Drawing.Point(300, 80);
            this.label_T1_TerminationCurrent.Name = "label_T1_TerminationCurrent";
            this.label_T1_TerminationCurrent.Size = new System.Drawing.Size(150, 13);
            this.label_T1_TerminationCurrent.TabIndex = 27;
            this.label_T1_TerminationCurrent.Text = "Termination current";
            // 
            // comboBox_T1_TerminationCurrent
            // 
            this.comboBox_T1_TerminationCurrent.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_T1_TerminationCurrent.FormattingEnabled = true;
            this.comboBox_T1_TerminationCurrent.Items.AddRange(new object[] {
            "50 mA",
            "100 mA",
            "150 mA",
            "200 mA",
            "250 mA",
            "300 mA",
            "350 mA",
            "400 mA"});
            this.comboBox_T1_TerminationCurrent.Location = new System.Drawing.Point(490, 76);
            this.comboBox_T1_TerminationCurrent.Name = "comboBox_T1_TerminationCurrent";
            this.comboBox_T1_TerminationCurrent.Size = new System.Drawing.Size(95, 21);
            this.comboBox_T1_TerminationCurrent.TabIndex = 28;
            this.comboBox_T1_TerminationCurrent.MouseEnter += new System.EventHandler(this.comboBox_T1_TerminationCurrent_MouseEnter);
            this.comboBox_T1_TerminationCurrent.SelectedIndexChanged += new System.EventHandler(this.comboBox_T1_TerminationCurrent_SelectedIndexChanged);
            // 
            // label_T1_WeakBattThreshold
            // 
            this.label_T1_WeakBattThreshold.AutoSize = true;
            this.label_T1_WeakBattThreshold.Location = new System.Drawing.Point(300, 108);
            this.label_T1_WeakBattThreshold.Name = "label_T1_WeakBattThreshold";
            this.label_T1_WeakBattThreshold.Size = new System.Drawing.Size(150, 13);
            this.label_T1_WeakBattThreshold.TabIndex = 29;
            this.label_T1_WeakBattThreshold.Text = "Weak battery threshold";
            // 
            // comboBox_T1_WeakBattThreshold
            // 
            this.comboBox_T1_WeakBattThreshold.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_T1_WeakBattThreshold.FormattingEnabled = true;
            this.comboBox_T1_WeakBattThreshold.Items.AddRange(new object[] {
            "3.4 V",
            "3.5 V",
            "3.6 V",
            "3.7 V"});
            this.comboBox_T1_WeakBattThreshold.Location = new System.Drawing.Point(490, 104);
            this.comboBox_T1_WeakBattThreshold.Name = "comboBox_T1_WeakBattThreshold";
            this.comboBox_T1_WeakBattThreshold.Size = new System.Drawing.Size(95, 21);
            this.comboBox_T1_WeakBattThreshold.TabIndex = 30;
            this.comboBox_T1_WeakBattThreshold.MouseEnter += new System.EventHandler(this.comboBox_T1_WeakBattThreshold_MouseEnter);
            this.comboBox_T1_WeakBattThreshold.SelectedIndexChanged += new System.EventHandler(this.comboBox_T1_WeakBattThreshold_SelectedIndexChanged);
            // 
            // label_T1_InputCurrentLimit
            // 
            this.label_T1_InputCurrentLimit.AutoSize = true;
            this.label_T1_InputCurrentLimit.Location = new System.Drawing.Point(300, 136);
            this.label_T1_InputCurrentLimit.Name = "label_T1_InputCurrentLimit";
            this.label_T1_InputCurrentLimit.Size = new System.Drawing.Size(150, 13);
            this.label_T1_InputCurrentLimit.TabIndex = 31;
            this.label_T1_InputCurrentLimit.Text = "Input current limit";
            // 
            // comboBox_T1_InputCurrentLimit
            // 
            this.comboBox_T1_InputCurrentLimit.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_T1_InputCurrentLimit.FormattingEnabled = true;
            this.comboBox_T1_InputCurrentLimit.Items.AddRange(new object[] {
            "100 mA",
            "500 mA",
            "800 mA",
            "No limit"});
            this.comboBox_T1_InputCurrentLimit.Location = new System.Drawing.Point(490, 132);
            this.comboBox_T1_InputCurrentLimit.Name = "comboBox_T1_InputCurrentLimit";
            this.comboBox_T1_InputCurrentLimit.Size = new System.Drawing.Size(95, 21);
            this.comboBox_T1_InputCurrentLimit.TabIndex = 32;
            this.comboBox_T1_InputCurrentLimit.MouseEnter += new System.EventHandler(this.comboBox_T1_InputCurrentLimit_MouseEnter);
            this.comboBox_T1_InputCurrentLimit.SelectedIndexChanged += new System.EventHandler(this.comboBox_T1_InputCurrentLimit_SelectedIndexChanged);
            // 
            // label_T1_BattRegulationVoltage
            // 
            this.label_T1_BattRegulationVoltage.AutoSize = true;
            this.label_T1_BattRegulationVoltage.Location = new System.Drawing.Point(300, 164);
            this.label_T1_BattRegulationVoltage.Name = "label_T1_BattRegulationVoltage";
            this.label_T1_BattRegulationVoltage.Size = new System.Drawing.Size(150, 13);
            this.label_T1_BattRegulationVoltage.TabIndex = 33;
            this.label_T1_BattRegulationVoltage.Text = "Battery regulation voltage";
            // 
            // comboBox_T1_BattRegulationVoltage
            // 
            this.comboBox_T1_BattRegulationVoltage.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_T1_BattRegulationVoltage.FormattingEnabled = true;
            this.comboBox_T1_BattRegulationVoltage.Location = new System.Drawing.Point(490, 160);
            this.comboBox_T1_BattRegulationVoltage.Name = "comboBox_T1_BattRegulationVoltage";
            this.comboBox_T1_BattRegulationVoltage.Size = new System.Drawing.Size(95, 21);
            this.comboBox_T1_BattRegulationVoltage.TabIndex = 34;
            this.comboBox_T1_BattRegulationVoltage.MouseEnter += new System.EventHandler(this.comboBox_T1_BattRegulationVoltage_MouseEnter);
            this.comboBox_T1_BattRegulationVoltage.SelectedIndexChanged += new System.EventHandler(this.comboBox_T1_BattRegulationVoltage_SelectedIndexChanged);
            // 
            // label_T1_SpecialChargeVoltage
            // 
            this.label_T1_SpecialChargeVoltage.AutoSize = true;
            this.label_T1_SpecialChargeVoltage.Location = new System.Drawing.Point(300, 192);
            this.label_T1_SpecialChargeVoltage.Name = "label_T1_SpecialChargeVoltage";
            this.label_T1_SpecialChargeVoltage.Size = new System.Drawing.Size(150, 13);
            this.label_T1_SpecialChargeVoltage.TabIndex = 35;
            this.label_T1_SpecialChargeVoltage.Text = "Special charge voltage";
            // 
            // comboBox_T1_SpecialChargeVoltage
            // 
            this.comboBox_T1_SpecialChargeVoltage.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_T1_SpecialChargeVoltage.FormattingEnabled = true;
            this.comboBox_T1_SpecialChargeVoltage.Items.AddRange(new object[] {
            "4.20 V",
            "4.28 V",
            "4.36 V",
            "4.44 V",
            "4.52 V",
            "4.60 V",
            "4.68 V",
            "4.76 V"});
            this.comboBox_T1_SpecialChargeVoltage.Location = new System.Drawing.Point(490, 188);
            this.comboBox_T1_SpecialChargeVoltage.Name = "comboBox_T1_SpecialChargeVoltage";
            this.comboBox_T1_SpecialChargeVoltage.Size = new System.Drawing.Size(95, 21);
            this.comboBox_T1_SpecialChargeVoltage.TabIndex = 36;
            this.comboBox_T1_SpecialChargeVoltage.MouseEnter += new System.EventHandler(this.comboBox_T1_SpecialChargeVoltage_MouseEnter);
            this.comboBox_T1_SpecialChargeVoltage.SelectedIndexChanged += new System.EventHandler(this.comboBox_T1_SpecialChargeVoltage_SelectedIndexChanged);
            // 
            // label_T1_MaximumBatteryRegulationVoltage
            // 
            this.label_T1_MaximumBatteryRegulationVoltage.AutoSize = true;
            this.label_T1_MaximumBatteryRegulationVoltage.Location = new System.Drawing.Point(300, 220);
            this.label_T1_MaximumBatteryRegulationVoltage.Name = "label_T1_MaximumBatteryRegulationVoltage";
            this.label_T1_MaximumBatteryRegulationVoltage.Size = new System.Drawing.Size(150, 13);
            this.label_T1_MaximumBatteryRegulationVoltage.TabIndex = 37;
            this.label_T1_MaximumBatteryRegulationVoltage.Text = "Maximum battery regulation voltage";
            // 
            // comboBox_T1_MaximumBatteryRegulationVoltage
            // 
            this.comboBox_T1_MaximumBatteryRegulationVoltage.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_T1_MaximumBatteryRegulationVoltage.FormattingEnabled = true;
            this.comboBox_T1_MaximumBatteryRegulationVoltage.Items.AddRange(new object[] {
            "4.20 V",
            "4.22 V",
            "4.24 V",
            "4.26 V",
            "4.28 V",
            "4.30 V",
            "4.32 V",
            "4.34 V",
            "4.36 V",
            "4.38 V",
            "4.40 V",
            "4.42 V",
            "4.44 V"});
            this.comboBox_T1_MaximumBatteryRegulationVoltage.Location = new System.Drawing.Point(490, 216);
            this.comboBox_T1_MaximumBatteryRegulationVoltage.Name = "comboBox_T1_MaximumBatteryRegulationVoltage";
            this.comboBox_T1_MaximumBatteryRegulationVoltage.Size = new System.Drawing.Size(95, 21);
            this.comboBox_T1_MaximumBatteryRegulationVoltage.TabIndex = 38;
            this.comboBox_T1_MaximumBatteryRegulationVoltage.MouseEnter += new System.EventHandler(this.comboBox_T1_MaximumBatteryRegulationVoltage_MouseEnter);
            this.comboBox_T1_MaximumBatteryRegulationVoltage.SelectedIndexChanged += new System.EventHandler(this.comboBox_T1_MaximumBatteryRegulationVoltage_SelectedIndexChanged);
            // 
            // label_T1_MaximumChargeCurrent
            // 
            this.label_T1_MaximumChargeCurrent.AutoSize = true;
            this.label_T1_MaximumChargeCurrent.Location = new System.Drawing.Point(300, 248);
            this.label_T1_MaximumChargeCurrent.Name = "label_T1_MaximumChargeCurrent";
            this.label_T1_MaximumChargeCurrent.Size = new System.Drawing.Size(150, 13);
            this.label_T1_MaximumChargeCurrent.TabIndex = 39;
            this.label_T1_MaximumChargeCurrent.Text = "Maximum charge current";
            // 
            // comboBox_T1_MaximumChargeCurrent
            // 
            this.comboBox_T1_MaximumChargeCurrent.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_T1_MaximumChargeCurrent.FormattingEnabled = true;
            this.comboBox_T1_MaximumChargeCurrent.Items.AddRange(new object[] {
            "550 mA",
            "650 mA",
            "750 mA",
            "850 mA",
            "950 mA",
            "1.05 A",
            "1.15 A",
            "1.25 A",
            "1.35 A",
            "1.45 A",
            "1.55 A"});
            this.comboBox_T1_MaximumChargeCurrent.Location = new System.Drawing.Point(490, 244);
            this.comboBox_T1_MaximumChargeCurrent.Name = "comboBox_T1_MaximumChargeCurrent";
            this.comboBox_T1_MaximumChargeCurrent.Size = new System.Drawing.Size(95, 21);
            this.comboBox_T1_MaximumChargeCurrent.TabIndex = 40;
            this.comboBox_T1_MaximumChargeCurrent.MouseEnter += new System.EventHandler(this.comboBox_T1_MaximumChargeCurrent_MouseEnter);
            this.comboBox_T1_MaximumChargeCurrent.SelectedIndexChanged += new System.EventHandler(this.comboBox_T1_MaximumChargeCurrent_SelectedIndexChanged);
            // 
            // T2
            // 
            this.T2.Controls.Add(this.groupBox7);
            this.T2.Controls.Add(this.groupBox10);
            this.T2.Controls.Add(this.groupBox8);
            this.T2.Location = new System.Drawing.Point(4, 22);
            this.T2.Name = "T2";
            this.T2.Padding = new System.Windows.Forms.Padding(3);
            this.T2.Size = new System.Drawing.Size(1002, 493);
            this.T2.TabIndex = 1;
            this.T2.Text = "T2: chip at 0x6A";
            this.T2.UseVisualStyleBackColor = true;
            this.T2.MouseLeave += new System.EventHandler(this.T2_MouseLeave);
            // 
            // groupBox7
            // 
            this.groupBox7.Controls.Add(this.registers_T2);
            this.groupBox7.Location = new System.Drawing.Point(6, 6);
            this.groupBox7.Name = "groupBox7";
            this.groupBox7.Size = new System.Drawing.Size(384, 232);
            this.groupBox7.TabIndex = 0;
            this.groupBox7.Text = "Registers";
            // 
            // registers_T2
            // 
            this.registers_T2.Location = new System.Drawing.Point(6, 19);
            this.registers_T2.Name = "registers_T2";
            this.registers_T2.RegCount = 8;
            this.registers_T2.Size = new System.Drawing.Size(372, 206);
            this.registers_T2.TabIndex = 0;
            // 
            // groupBox10
            // 
            this.groupBox10.Controls.Add(this.label27);
            this.groupBox10.Controls.Add(this.listBox_T2_Fault);
            this.groupBox10.Controls.Add(this.label28);
            this.groupBox10.Controls.Add(this.listBox_T2_State);
            this.groupBox10.Controls.Add(this.textBox1_T2_Boost);
            this.groupBox10.Controls.Add(this.textBox2_T2_Boost);
            this.groupBox10.Controls.Add(this.textBox1_T2_DPMMode);
            this.groupBox10.Controls.Add(this.textBox2_T2_DPMMode);
            this.groupBox10.Controls.Add(this.textBox1_T2_CDPin);
            this.groupBox10.Controls.Add(this.textBox2_T2_CDPin);
            this.groupBox10.Controls.Add(this.textBox1_T2_OTGPin);
            this.groupBox10.Controls.Add(this.textBox2_T2_OTGPin);
            this.groupBox10.Controls.Add(this.textBox1_T2_VBUS_Present);
            this.groupBox10.Controls.Add(this.textBox2_T2_VBUS_Present);
            this.groupBox10.Location = new System.Drawing.Point(6, 244);
            this.groupBox10.Name = "groupBox10";
            this.groupBox10.Size = new System.Drawing.Size(384, 236);
            this.groupBox10.TabIndex = 1;
            this.groupBox10.Text = "Status";
            // 
            // label27
            // 
            this.label27.AutoSize = true;
            this.label27.Location = new System.Drawing.Point(6, 20);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(30, 13);
            this.label27.TabIndex = 0;
            this.label27.Text = "Fault";
            // 
            // listBox_T2_Fault
            // 
            this.listBox_T2_Fault.FormattingEnabled = true;
            this.listBox_T2_Fault.Items.AddRange(new object[] {
            " Normal",
            " Vbus OVP",
            " Sleep Mode",
            " Bad Adaptor or Vbus < Vuvlo",
            " Output OVP",
            " Thermal Shutdown",
            " Timer Fault",
            " No Battery"});
            this.listBox_T2_Fault.Location = new System.Drawing.Point(6, 38);
            this.listBox_T2_Fault.Name = "listBox_T2_Fault";
            this.listBox_T2_Fault.Size = new System.Drawing.Size(200, 108);
            this.listBox_T2_Fault.TabIndex = 1;
            this.listBox_T2_Fault.MouseClick += new System.Windows.Forms.MouseEventHandler(this.listBox_T2_Fault_MouseClick);
            this.listBox_T2_Fault.MouseEnter += new System.EventHandler(this.listBox_T2_Fault_MouseEnter);
            // 
            // label28
            // 
            this.label28.AutoSize = true;
            this.label28.Location = new System.Drawing.Point(6, 152);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(32, 13);
            this.label28.TabIndex = 2;
            this.label28.Text = "State";
            // 
            // listBox_T2_State
            // 
            this.listBox_T2_State.FormattingEnabled = true;
            this.listBox_T2_State.Items.AddRange(new object[] {
            "Ready",
            "Charge in progress",
            "Charge done",
            "Fault"});
            this.listBox_T2_State.Location = new System.Drawing.Point(6, 170);
            this.listBox_T2_State.Name = "listBox_T2_State";
            this.listBox_T2_State.Size = new System.Drawing.Size(200, 56);
            this.listBox_T2_State.TabIndex = 3;
            this.listBox_T2_State.MouseClick += new System.Windows.Forms.MouseEventHandler(this.listBox_T2_State_MouseClick);
            this.listBox_T2_State.MouseEnter += new System.EventHandler(this.listBox_T2_State_MouseEnter);
            // 
            // textBox1_T2_Boost
            // 
            this.textBox1_T2_Boost.Location = new System.Drawing.Point(215, 38);
            this.textBox1_T2_Boost.Name = "textBox1_T2_Boost";
            this.textBox1_T2_Boost.ReadOnly = true;
            this.textBox1_T2_Boost.Size = new System.Drawing.Size(88, 20);
            this.textBox1_T2_Boost.TabIndex = 4;
            this.textBox1_T2_Boost.Text = "Boost";
            // 
            // textBox2_T2_Boost
            // 
            this.textBox2_T2_Boost.Location = new System.Drawing.Point(306, 38);
            this.textBox2_T2_Boost.Name = "textBox2_T2_Boost";
            this.textBox2_T2_Boost.ReadOnly = true;
            this.textBox2_T2_Boost.Size = new System.Drawing.Size(70, 20);
            this.textBox2_T2_Boost.TabIndex = 5;
            this.textBox2_T2_Boost.MouseEnter += new System.EventHandler(this.textBox2_T2_Boost_MouseEnter);
            // 
            // textBox1_T2_DPMMode
            // 
            this.textBox1_T2_DPMMode.Location = new System.Drawing.Point(215, 64);
            this.textBox1_T2_DPMMode.Name = "textBox1_T2_DPMMode";
            this.textBox1_T2_DPMMode.ReadOnly = true;
            this.textBox1_T2_DPMMode.Size = new System.Drawing.Size(88, 20);
            this.textBox1_T2_DPMMode.TabIndex = 6;
            this.textBox1_T2_DPMMode.Text = "DPM mode";
            // 
            // textBox2_T2_DPMMode
            // 
            this.textBox2_T2_DPMMode.Location = new System.Drawing.Point(306, 64);
            this.textBox2_T2_DPMMode.Name = "textBox2_T2_DPMMode";
            this.textBox2_T2_DPMMode.ReadOnly = true;
            this.textBox2_T2_DPMMode.Size = new System.Drawing.Size(70, 20);
            this.textBox2_T2_DPMMode.TabIndex = 7;
            this.textBox2_T2_DPMMode.MouseEnter += new System.EventHandler(this.textBox2_T2_DPMMode_MouseEnter);
            // 
            // textBox1_T2_CDPin
            // 
            this.textBox1_T2_CDPin.Location = new System.Drawing.Point(215, 90);
            this.textBox1_T2_CDPin.Name = "textBox1_T2_CDPin";
            this.textBox1_T2_CDPin.ReadOnly = true;
            this.textBox1_T2_CDPin.Size = new System.Drawing.Size(88, 20);
            this.textBox1_T2_CDPin.TabIndex = 8;
            this.textBox1_T2_CDPin.Text = "CD pin";
            // 
            // textBox2_T2_CDPin
            // 
            this.textBox2_T2_CDPin.Location = new System.Drawing.Point(306, 90);
            this.textBox2_T2_CDPin.Name = "textBox2_T2_CDPin";
            this.textBox2_T2_CDPin.ReadOnly = true;
            this.textBox2_T2_CDPin.Size = new System.Drawing.Size(70, 20);
            this.textBox2_T2_CDPin.TabIndex = 9;
            this.textBox2_T2_CDPin.MouseEnter += new System.EventHandler(this.textBox2_T2_CDPin_MouseEnter);
            // 
            // textBox1_T2_OTGPin
            // 
            this.textBox1_T2_OTGPin.Location = new System.Drawing.Point(215, 116);
            this.textBox1_T2_OTGPin.Name = "textBox1_T2_OTGPin";
            this.textBox1_T2_OTGPin.ReadOnly = true;
            this.textBox1_T2_OTGPin.Size = new System.Drawing.Size(88, 20);
            this.textBox1_T2_OTGPin.TabIndex = 10;
            this.textBox1_T2_OTGPin.Text = "OTG pin";
            // 
            // textBox2_T2_OTGPin
            // 
            this.textBox2_T2_OTGPin.Location = new System.Drawing.Point(306, 116);
            this.textBox2_T2_OTGPin.Name = "textBox2_T2_OTGPin";
            this.textBox2_T2_OTGPin.ReadOnly = true;
            this.textBox2_T2_OTGPin.Size = new System.Drawing.Size(70, 20);
            this.textBox2_T2_OTGPin.TabIndex = 11;
            this.textBox2_T2_OTGPin.MouseEnter += new System.EventHandler(this.textBox2_T2_OTGPin_MouseEnter);
            // 
            // textBox1_T2_VBUS_Present
            // 
            this.textBox1_T2_VBUS_Present.Location = new System.Drawing.Point(215, 142);
            this.textBox1_T2_VBUS_Present.Name = "textBox1_T2_VBUS_Present";
            this.textBox1_T2_VBUS_Present.ReadOnly = true;
            this.textBox1_T2_VBUS_Present.Size = new System.Drawing.Size(88, 20);
            this.textBox1_T2_VBUS_Present.TabIndex = 12;
            this.textBox1_T2_VBUS_Present.Text = "VBUS present";
            // 
            // textBox2_T2_VBUS_Present
            // 
            this.textBox2_T2_VBUS_Present.Location = new System.Drawing.Point(306, 142);
            this.textBox2_T2_VBUS_Present.Name = "textBox2_T2_VBUS_Present";
            this.textBox2_T2_VBUS_Present.ReadOnly = true;
            this.textBox2_T2_VBUS_Present.Size = new System.Drawing.Size(70, 20);
            this.textBox2_T2_VBUS_Present.TabIndex = 13;
            this.textBox2_T2_VBUS_Present.MouseEnter += new System.EventHandler(this.textBox2_T2_VBUS_Present_MouseEnter);
            // 
            // groupBox8
            // 
            this.groupBox8.Controls.Add(this.label26);
            this.groupBox8.Controls.Add(this.radioButton_T2_ChargerMode);
            this.groupBox8.Controls.Add(this.radioButton_T2_BoostMode);
            this.groupBox8.Controls.Add(this.checkBox_T2_HighImpedanceMode);
            this.groupBox8.Controls.Add(this.checkBox_T2_DisableCharger);
            this.groupBox8.Controls.Add(this.checkBox_T2_ChargeCurrentTermination);
            this.groupBox8.Controls.Add(this.checkBox_T2_EnableOTGPin);
            this.groupBox8.Controls.Add(this.label16);
            this.groupBox8.Controls.Add(this.comboBox_T2_OTGPinActiveAt);
            this.groupBox8.Controls.Add(this.checkBox_T2_EnableStatPinFunction);
            this.groupBox8.Controls.Add(this.label_T2_ChargeCurrentSenseVoltage);
            this.groupBox8.Controls.Add(this.comboBox_T2_ChargeCurrentSenseVoltage);
            this.groupBox8.Controls.Add(this.label14);
            this.groupBox8.Controls.Add(this.comboBox_T2_ResetTimer);
            this.groupBox8.Controls.Add(this.button_T2_ResetTimer);
            this.groupBox8.Controls.Add(this.button_T2_ChargerInResetMode);
            this.groupBox8.Controls.Add(this.checkBox_T2_LEDs);
            this.groupBox8.Controls.Add(this.label32);
            this.groupBox8.Controls.Add(this.comboBox_T2_LEDS_Current);
            this.groupBox8.Controls.Add(this.label33);
            this.groupBox8.Controls.Add(this.comboBox_T2_LEDS_OnTime);
            this.groupBox8.Controls.Add(this.label34);
            this.groupBox8.Controls.Add(this.comboBox_T2_LEDS_OffTime);
            this.groupBox8.Controls.Add(this.label_T2_RSense);
            this.groupBox8.Controls.Add(this.comboBox_T2_RSense);
            this.groupBox8.Controls.Add(this.label_T2_ChargeCurrent);
            this.groupBox8.Controls.Add(this.comboBox_T2_ChargeCurrent);
            this.groupBox8.Controls.Add(this.label_T2_TerminationCurrent);
            this.groupBox8.Controls.Add(this.comboBox_T2_TerminationCurrent);
            this.groupBox8.Controls.Add(this.label_T2_WeakBattThreshold);
            this.groupBox8.Controls.Add(this.comboBox_T2_WeakBattThreshold);
            this.groupBox8.Controls.Add(this.label_T2_InputCurrentLimit);
            this.groupBox8.Controls.Add(this.comboBox_T2_InputCurrentLimit);
            this.groupBox8.Controls.Add(this.label_T2_BattRegulationVoltage);
            this.groupBox8.Controls.Add(this.comboBox_T2_BattRegulationVoltage);
            this.groupBox8.Controls.Add(this.label_T2_SpecialChargeVoltage);
            this.groupBox8.Controls.Add(this.comboBox_T2_SpecialChargeVoltage);
            this.groupBox8.Controls.Add(this.label_T2_MaximumBatteryRegulationVoltage);
            this.groupBox8.Controls.Add(this.comboBox_T2_MaximumBatteryRegulationVoltage);
            this.groupBox8.Controls.Add(this.label_T2_MaximumChargeCurrent);
            this.groupBox8.Controls.Add(this.comboBox_T2_MaximumChargeCurrent);
            this.groupBox8.Location = new System.Drawing.Point(396, 6);
            this.groupBox8.Name = "groupBox8";
            this.groupBox8.Size = new System.Drawing.Size(600, 474);
            this.groupBox8.TabIndex = 2;
            this.groupBox8.Text = "Settings";
            // 
            // label26
            // 
            this.label26.AutoSize = true;
            this.label26.Location = new System.Drawing.Point(10, 24);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(34, 13);
            this.label26.TabIndex = 0;
            this.label26.Text = "Mode";
            // 
            // radioButton_T2_ChargerMode
            // 
            this.radioButton_T2_ChargerMode.AutoSize = true;
            this.radioButton_T2_ChargerMode.Checked = true;
            this.radioButton_T2_ChargerMode.Location = new System.Drawing.Point(60, 22);
            this.radioButton_T2_ChargerMode.Name = "radioButton_T2_ChargerMode";
            this.radioButton_T2_ChargerMode.Size = new System.Drawing.Size(61, 17);
            this.radioButton_T2_ChargerMode.TabIndex = 1;
            this.radioButton_T2_ChargerMode.TabStop = true;
            this.radioButton_T2_ChargerMode.Text = "Charger";
            this.radioButton_T2_ChargerMode.UseVisualStyleBackColor = true;
            this.radioButton_T2_ChargerMode.CheckedChanged += new System.EventHandler(this.radioButton_T2_ChargerMode_CheckedChanged);
            this.radioButton_T2_ChargerMode.MouseEnter += new System.EventHandler(this.radioButton_T2_ChargerMode_MouseEnter);
            // 
            // radioButton_T2_BoostMode
            // 
            this.radioButton_T2_BoostMode.AutoSize = true;
            this.radioButton_T2_BoostMode.Location = new System.Drawing.Point(140, 22);
            this.radioButton_T2_BoostMode.Name = "radioButton_T2_BoostMode";
            this.radioButton_T2_BoostMode.Size = new System.Drawing.Size(52, 17);
            this.radioButton_T2_BoostMode.TabIndex = 2;
            this.radioButton_T2_BoostMode.Text = "Boost";
            this.radioButton_T2_BoostMode.UseVisualStyleBackColor = true;
            this.radioButton_T2_BoostMode.MouseEnter += new System.EventHandler(this.radioButton_T2_BoostMode_MouseEnter);
            // 
            // checkBox_T2_HighImpedanceMode
            // 
            this.checkBox_T2_HighImpedanceMode.AutoSize = true;
            this.checkBox_T2_HighImpedanceMode.Location = new System.Drawing.Point(10, 50);
            this.checkBox_T2_HighImpedanceMode.Name = "checkBox_T2_HighImpedanceMode";
            this.checkBox_T2_HighImpedanceMode.Size = new System.Drawing.Size(150, 17);
            this.checkBox_T2_HighImpedanceMode.TabIndex = 3;
            this.checkBox_T2_HighImpedanceMode.Text = "High impedance mode";
            this.checkBox_T2_HighImpedanceMode.UseVisualStyleBackColor = true;
            this.checkBox_T2_HighImpedanceMode.CheckedChanged += new System.EventHandler(this.checkBox_T2_HighImpedanceMode_CheckedChanged);
            this.checkBox_T2_HighImpedanceMode.MouseEnter += new System.EventHandler(this.checkBox_T2_HighImpedanceMode_MouseEnter);
            // 
            // checkBox_T2_DisableCharger
            // 
            this.checkBox_T2_DisableCharger.AutoSize = true;
            this.checkBox_T2_DisableCharger.Location = new System.Drawing.Point(10, 78);
            this.checkBox_T2_DisableCharger.Name = "checkBox_T2_DisableCharger";
            this.checkBox_T2_DisableCharger.Size = new System.Drawing.Size(150, 17);
            this.checkBox_T2_DisableCharger.TabIndex = 4;
            this.checkBox_T2_DisableCharger.Text = "Disable charger";
            this.checkBox_T2_DisableCharger.UseVisualStyleBackColor = true;
            this.checkBox_T2_DisableCharger.CheckedChanged += new System.EventHandler(this.checkBox_T2_DisableCharger_CheckedChanged);
            this.checkBox_T2_DisableCharger.MouseEnter += new System.EventHandler(this.checkBox_T2_DisableCharger_MouseEnter);
            // 
            // checkBox_T2_ChargeCurrentTermination
            // 
            this.checkBox_T2_ChargeCurrentTermination.AutoSize = true;
            this.checkBox_T2_ChargeCurrentTermination.Location = new System.Drawing.Point(10, 106);
            this.checkBox_T2_ChargeCurrentTermination.Name = "checkBox_T2_ChargeCurrentTermination";
            this.checkBox_T2_ChargeCurrentTermination.Size = new System.Drawing.Size(150, 17);
            this.checkBox_T2_ChargeCurrentTermination.TabIndex = 5;
            this.checkBox_T2_ChargeCurrentTermination.Text = "Charge current termination";
            this.checkBox_T2_ChargeCurrentTermination.UseVisualStyleBackColor = true;
            this.checkBox_T2_ChargeCurrentTermination.CheckedChanged += new System.EventHandler(this.checkBox_T2_ChargeCurrentTermination_CheckedChanged);
            this.checkBox_T2_ChargeCurrentTermination.MouseEnter += new System.EventHandler(this.checkBox_T2_ChargeCurrentTermination_MouseEnter);
            // 
            // checkBox_T2_EnableOTGPin
            // 
            this.checkBox_T2_EnableOTGPin.AutoSize = true;
            this.checkBox_T2_EnableOTGPin.Location = new System.Drawing.Point(10, 134);
            this.checkBox_T2_EnableOTGPin.Name = "checkBox_T2_EnableOTGPin";
            this.checkBox_T2_EnableOTGPin.Size = new System.Drawing.Size(150, 17);
            this.checkBox_T2_EnableOTGPin.TabIndex = 6;
            this.checkBox_T2_EnableOTGPin.Text = "Enable OTG pin";
            this.checkBox_T2_EnableOTGPin.UseVisualStyleBackColor = true;
            this.checkBox_T2_EnableOTGPin.CheckedChanged += new System.EventHandler(this.checkBox_T2_EnableOTGPin_CheckedChanged);
            this.checkBox_T2_EnableOTGPin.MouseEnter += new System.EventHandler(this.checkBox_T2_EnableOTGPin_MouseEnter);
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(10, 164);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(150, 13);
            this.label16.TabIndex = 7;
            this.label16.Text = "OTG pin active at";
            // 
            // comboBox_T2_OTGPinActiveAt
            // 
            this.comboBox_T2_OTGPinActiveAt.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_T2_OTGPinActiveAt.FormattingEnabled = true;
            this.comboBox_T2_OTGPinActiveAt.Items.AddRange(new object[] {
            "Low",
            "High"});
            this.comboBox_T2_OTGPinActiveAt.Location = new System.Drawing.Point(185, 160);
            this.comboBox_T2_OTGPinActiveAt.Name = "comboBox_T2_OTGPinActiveAt";
            this.comboBox_T2_OTGPinActiveAt.Size = new System.Drawing.Size(95, 21);
            this.comboBox_T2_OTGPinActiveAt.TabIndex = 8;
            this.comboBox_T2_OTGPinActiveAt.MouseEnter += new System.EventHandler(this.comboBox_T2_OTGPinActiveAt_MouseEnter);
            this.comboBox_T2_OTGPinActiveAt.SelectedIndexChanged += new System.EventHandler(this.comboBox_T2_OTGPinActiveAt_SelectedIndexChanged);
            // 
            // checkBox_T2_EnableStatPinFunction
            // 
            this.checkBox_T2_EnableStatPinFunction.AutoSize = true;
            this.checkBox_T2_EnableStatPinFunction.Location = new System.Drawing.Point(10, 190);
            this.checkBox_T2_EnableStatPinFunction.Name = "checkBox_T2_EnableStatPinFunction";
            this.checkBox_T2_EnableStatPinFunction.Size = new System.Drawing.Size(150, 17);
            this.checkBox_T2_EnableStatPinFunction.TabIndex = 9;
            this.checkBox_T2_EnableStatPinFunction.Text = "Enable STAT pin function";
            this.checkBox_T2_EnableStatPinFunction.UseVisualStyleBackColor = true;
            this.checkBox_T2_EnableStatPinFunction.CheckedChanged += new System.EventHandler(this.checkBox_T2_EnableStatPinFunction_CheckedChanged);
            this.checkBox_T2_EnableStatPinFunction.MouseEnter += new System.EventHandler(this.checkBox_T2_EnableStatPinFunction_MouseEnter);
            // 
            // label_T2_ChargeCurrentSenseVoltage
            // 
            this.label_T2_ChargeCurrentSenseVoltage.AutoSize = true;
            this.label_T2_ChargeCurrentSenseVoltage.Location = new System.Drawing.Point(10, 220);
            this.label_T2_ChargeCurrentSenseVoltage.Name = "label_T2_ChargeCurrentSenseVoltage";
            this.label_T2_ChargeCurrentSenseVoltage.Size = new System.Drawing.Size(150, 13);
            this.label_T2_ChargeCurrentSenseVoltage.TabIndex = 10;
            this.label_T2_ChargeCurrentSenseVoltage.Text = "Charge current sense voltage";
            // 
            // comboBox_T2_ChargeCurrentSenseVoltage
            // 
            this.comboBox_T2_ChargeCurrentSenseVoltage.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_T2_ChargeCurrentSenseVoltage.FormattingEnabled = true;
            this.comboBox_T2_ChargeCurrentSenseVoltage.Items.AddRange(new object[] {
            "0",
            "1"});
            this.comboBox_T2_ChargeCurrentSenseVoltage.Location = new System.Drawing.Point(185, 216);
            this.comboBox_T2_ChargeCurrentSenseVoltage.Name = "comboBox_T2_ChargeCurrentSenseVoltage";
            this.comboBox_T2_ChargeCurrentSenseVoltage.Size = new System.Drawing.Size(95, 21);
            this.comboBox_T2_ChargeCurrentSenseVoltage.TabIndex = 11;
            this.comboBox_T2_ChargeCurrentSenseVoltage.MouseEnter += new System.EventHandler(this.comboBox_T2_ChargeCurrentSenseVoltage_MouseEnter);
            this.comboBox_T2_ChargeCurrentSenseVoltage.SelectedIndexChanged += new System.EventHandler(this.comboBox_T2_ChargeCurrentSenseVoltage_SelectedIndexChanged);
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(10, 248);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(150, 13);
            this.label14.TabIndex = 12;
            this.label14.Text = "Reset timer";
            // 
            // comboBox_T2_ResetTimer
            // 
            this.comboBox_T2_ResetTimer.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_T2_ResetTimer.FormattingEnabled = true;
            this.comboBox_T2_ResetTimer.Items.AddRange(new object[] {
            "Off",
            "1 s",
            "5 s",
            "10 s",
            "15 s",
            "20 s",
            "30 s",
            "45 s",
            "60 s"});
            this.comboBox_T2_ResetTimer.Location = new System.Drawing.Point(185, 244);
            this.comboBox_T2_ResetTimer.Name = "comboBox_T2_ResetTimer";
            this.comboBox_T2_ResetTimer.Size = new System.Drawing.Size(95, 21);
            this.comboBox_T2_ResetTimer.TabIndex = 13;
            this.comboBox_T2_ResetTimer.MouseEnter += new System.EventHandler(this.comboBox_T2_ResetTimer_MouseEnter);
            this.comboBox_T2_ResetTimer.SelectedIndexChanged += new System.EventHandler(this.comboBox_T2_ResetTimer_SelectedIndexChanged);
            // 
            // button_T2_ResetTimer
            // 
            this.button_T2_ResetTimer.Location = new System.Drawing.Point(10, 272);
            this.button_T2_ResetTimer.Name = "button_T2_ResetTimer";
            this.button_T2_ResetTimer.Size = new System.Drawing.Size(160, 23);
            this.button_T2_ResetTimer.TabIndex = 14;
            this.button_T2_ResetTimer.Text = "Reset timer";
            this.button_T2_ResetTimer.UseVisualStyleBackColor = true;
            this.button_T2_ResetTimer.Click += new System.EventHandler(this.button_T2_ResetTimer_Click);
            this.button_T2_ResetTimer.MouseEnter += new System.EventHandler(this.button_T2_ResetTimer_MouseEnter);
            // 
            // button_T2_ChargerInResetMode
            // 
            this.button_T2_ChargerInResetMode.Location = new System.Drawing.Point(10, 300);
            this.button_T2_ChargerInResetMode.Name = "button_T2_ChargerInResetMode";
            this.button_T2_ChargerInResetMode.Size = new System.Drawing.Size(160, 23);
            this.button_T2_ChargerInResetMode.TabIndex = 15;
            this.button_T2_ChargerInResetMode.Text = "Charger in reset mode";
            this.button_T2_ChargerInResetMode.UseVisualStyleBackColor = true;
            this.button_T2_ChargerInResetMode.Click += new System.EventHandler(this.button_T2_ChargerInResetMode_Click);
            this.button_T2_ChargerInResetMode.MouseEnter += new System.EventHandler(this.button_T2_ChargerInResetMode_MouseEnter);
            // 
            // checkBox_T2_LEDs
            // 
            this.checkBox_T2_LEDs.AutoSize = true;
            this.checkBox_T2_LEDs.Location = new System.Drawing.Point(10, 330);
            this.checkBox_T2_LEDs.Name = "checkBox_T2_LEDs";
            this.checkBox_T2_LEDs.Size = new System.Drawing.Size(150, 17);
            this.checkBox_T2_LEDs.TabIndex = 16;
            this.checkBox_T2_LEDs.Text = "LEDs enabled";
            this.checkBox_T2_LEDs.UseVisualStyleBackColor = true;
            this.checkBox_T2_LEDs.CheckedChanged += new System.EventHandler(this.checkBox_T2_LEDs_CheckedChanged);
            this.checkBox_T2_LEDs.MouseEnter += new System.EventHandler(this.checkBox_T2_LEDs_MouseEnter);
            // 
            // label32
            // 
            this.label32.AutoSize = true;
            this.label32.Location = new System.Drawing.Point(10, 360);
            this.label32.Name = "label32";
            this.label32.Size = new System.Drawing.Size(150, 13);
            this.label32.TabIndex = 17;
            this.label32.Text = "LED current";
            // 
            // comboBox_T2_LEDS_Current
            // 
            this.comboBox_T2_LEDS_Current.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_T2_LEDS_Current.FormattingEnabled = true;
            this.comboBox_T2_LEDS_Current.Items.AddRange(new object[] {
            "0",
            "1",
            "2",
            "3"});
            this.comboBox_T2_LEDS_Current.Location = new System.Drawing.Point(185, 356);
            this.comboBox_T2_LEDS_Current.Name = "comboBox_T2_LEDS_Current";
            this.comboBox_T2_LEDS_Current.Size = new System.Drawing.Size(95, 21);
            this.comboBox_T2_LEDS_Current.TabIndex = 18;
            this.comboBox_T2_LEDS_Current.MouseEnter += new System.EventHandler(this.comboBox_T2_LEDS_Current_MouseEnter);
            this.comboBox_T2_LEDS_Current.SelectedIndexChanged += new System.EventHandler(this.comboBox_T2_LEDS_Current_SelectedIndexChanged);
            // 
            // label33
            // 
            this.label33.AutoSize = true;
            this.label33.Location = new System.Drawing.Point(10, 388);
            this.label33.Name = "label33";
            this.label33.Size = new System.Drawing.Size(150, 13);
            this.label33.TabIndex = 19;
            this.label33.Text = "LED on time";
            // 
            // comboBox_T2_LEDS_OnTime
            // 
            this.comboBox_T2_LEDS_OnTime.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_T2_LEDS_OnTime.FormattingEnabled = true;
            this.comboBox_T2_LEDS_OnTime.Items.AddRange(new object[] {
            "0",
            "1",
            "2",
            "3"});
            this.comboBox_T2_LEDS_OnTime.Location = new System.Drawing.Point(185, 384);
            this.comboBox_T2_LEDS_OnTime.Name = "comboBox_T2_LEDS_OnTime";
            this.comboBox_T2_LEDS_OnTime.Size = new System.Drawing.Size(95, 21);
            this.comboBox_T2_LEDS_OnTime.TabIndex = 20;
            this.comboBox_T2_LEDS_OnTime.MouseEnter += new System.EventHandler(this.comboBox_T2_LEDS_OnTime_MouseEnter);
            this.comboBox_T2_LEDS_OnTime.SelectedIndexChanged += new System.EventHandler(this.comboBox_T2_LEDS_OnTime_SelectedIndexChanged);
            // 
            // label34
            // 
            this.label34.AutoSize = true;
            this.label34.Location = new System.Drawing.Point(10, 416);
            this.label34.Name = "label34";
            this.label34.Size = new System.Drawing.Size(150, 13);
            this.label34.TabIndex = 21;
            this.label34.Text = "LED off time";
            // 
            // comboBox_T2_LEDS_OffTime
            // 
            this.comboBox_T2_LEDS_OffTime.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_T2_LEDS_OffTime.FormattingEnabled = true;
            this.comboBox_T2_LEDS_OffTime.Items.AddRange(new object[] {
            "0",
            "1",
            "2",
            "3"});
            this.comboBox_T2_LEDS_OffTime.Location = new System.Drawing.Point(185, 412);
            this.comboBox_T2_LEDS_OffTime.Name = "comboBox_T2_LEDS_OffTime";
            this.comboBox_T2_LEDS_OffTime.Size = new System.Drawing.Size(95, 21);
            this.comboBox_T2_LEDS_OffTime.TabIndex = 22;
            this.comboBox_T2_LEDS_OffTime.MouseEnter += new System.EventHandler(this.comboBox_T2_LEDS_OffTime_MouseEnter);
            this.comboBox_T2_LEDS_OffTime.SelectedIndexChanged += new System.EventHandler(this.comboBox_T2_LEDS_OffTime_SelectedIndexChanged);
            // 
            // label_T2_RSense
            // 
            this.label_T2_RSense.AutoSize = true;
            this.label_T2_RSense.Location = new System.Drawing.Point(300, 24);
            this.label_T2_RSense.Name = "label_T2_RSense";
            this.label_T2_RSense.Size = new System.Drawing.Size(150, 13);
            this.label_T2_RSense.TabIndex = 23;
            this.label_T2_RSense.Text = "Sense resistor";
            // 
            // comboBox_T2_RSense
            // 
            this.comboBox_T2_RSense.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_T2_RSense.FormattingEnabled = true;
            this.comboBox_T2_RSense.Items.AddRange(new object[] {
            "68 mΩ",
            "100 mΩ"});
            this.comboBox_T2_RSense.Location = new System.Drawing.Point(490, 20);
            this.comboBox_T2_RSense.Name = "comboBox_T2_RSense";
            this.comboBox_T2_RSense.Size = new System.Drawing.Size(95, 21);
            this.comboBox_T2_RSense.TabIndex = 24;
            this.comboBox_T2_RSense.MouseEnter += new System.EventHandler(this.comboBox_T2_RSense_MouseEnter);
            this.comboBox_T2_RSense.SelectedIndexChanged += new System.EventHandler(this.comboBox_T2_RSense_SelectedIndexChanged);
            // 
            // label_T2_ChargeCurrent
            // 
            this.label_T2_ChargeCurrent.AutoSize = true;
            this.label_T2_ChargeCurrent.Location = new System.Drawing.Point(300, 52);
            this.label_T2_ChargeCurrent.Name = "label_T2_ChargeCurrent";
            this.label_T2_ChargeCurrent.Size = new System.Drawing.Size(150, 13);
            this.label_T2_ChargeCurrent.TabIndex = 25;
            this.label_T2_ChargeCurrent.Text = "Charge current";
            // 
            // comboBox_T2_ChargeCurrent
            // 
            this.comboBox_T2_ChargeCurrent.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_T2_ChargeCurrent.FormattingEnabled = true;
            this.comboBox_T2_ChargeCurrent.Items.AddRange(new object[] {
            "550 mA",
            "650 mA",
            "750 mA",
            "850 mA",
            "950 mA",
            "1.05 A",
            "1.15 A",
            "1.25 A",
            "1.35 A",
            "1.45 A",
            "1.55 A"});
            this.comboBox_T2_ChargeCurrent.Location = new System.Drawing.Point(490, 48);
            this.comboBox_T2_ChargeCurrent.Name = "comboBox_T2_ChargeCurrent";
            this.comboBox_T2_ChargeCurrent.Size = new System.Drawing.Size(95, 21);
            this.comboBox_T2_ChargeCurrent.TabIndex = 26;
            this.comboBox_T2_ChargeCurrent.MouseEnter += new System.EventHandler(this.comboBox_T2_ChargeCurrent_MouseEnter);
            this.comboBox_T2_ChargeCurrent.SelectedIndexChanged += new System.EventHandler(this.comboBox_T2_ChargeCurrent_SelectedIndexChanged);
            // 
            // label_T2_TerminationCurrent
            // 
            this.label_T2_TerminationCurrent.AutoSize = true;
            this.label_T2_TerminationCurrent.Location = new System.Drawing.Point(300, 80);
            this.label_T2_TerminationCurrent.Name = "label_T2_TerminationCurrent";
            this.label_T2_TerminationCurrent.Size = new System.Drawing.Size(150, 13);
            this.label_T2_TerminationCurrent.TabIndex = 27;
            this.label_T2_TerminationCurrent.Text = "Termination current";
            // 
            // comboBox_T2_TerminationCurrent
            // 
            this.comboBox_T2_TerminationCurrent.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_T2_TerminationCurrent.FormattingEnabled = true;
            this.comboBox_T2_TerminationCurrent.Items.AddRange(new object[] {
            "50 mA",
            "100 mA",
            "150 mA",
            "200 mA",
            "250 mA",
            "300 mA",
            "350 mA",
            "400 mA"});
            this.comboBox_T2_TerminationCurrent.Location = new System.Drawing.Point(490, 76);
            this.comboBox_T2_TerminationCurrent.Name = "comboBox_T2_TerminationCurrent";
            this.comboBox_T2_TerminationCurrent.Size = new System.Drawing.Size(95, 21);
            this.comboBox_T2_TerminationCurrent.TabIndex = 28;
            this.comboBox_T2_TerminationCurrent.MouseEnter += new System.EventHandler(this.comboBox_T2_TerminationCurrent_MouseEnter);
            this.comboBox_T2_TerminationCurrent.SelectedIndexChanged += new System.EventHandler(this.comboBox_T2_TerminationCurrent_SelectedIndexChanged);
            // 
            // label_T2_WeakBattThreshold
            // 
            this.label_T2_WeakBattThreshold.AutoSize = true;
            this.label_T2_WeakBattThreshold.Location = new System.Drawing.Point(300, 108);
            this.label_T2_WeakBattThreshold.Name = "label_T2_WeakBattThreshold";
            this.label_T2_WeakBattThreshold.Size = new System.Drawing.Size(150, 13);
            this.label_T2_WeakBattThreshold.TabIndex = 29;
            this.label_T2_WeakBattThreshold.Text = "Weak battery threshold";
            // 
            // comboBox_T2_WeakBattThreshold
            // 
            this.comboBox_T2_WeakBattThreshold.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_T2_WeakBattThreshold.FormattingEnabled = true;
            this.comboBox_T2_WeakBattThreshold.Items.AddRange(new object[] {
            "3.4 V",
            "3.5 V",
            "3.6 V",
            "3.7 V"});
            this.comboBox_T2_WeakBattThreshold.Location = new System.Drawing.Point(490, 104);
            this.comboBox_T2_WeakBattThreshold.Name = "comboBox_T2_WeakBattThreshold";
            this.comboBox_T2_WeakBattThreshold.Size = new System.Drawing.Size(95, 21);
            this.comboBox_T2_WeakBattThreshold.TabIndex = 30;
            this.comboBox_T2_WeakBattThreshold.MouseEnter += new System.EventHandler(this.comboBox_T2_WeakBattThreshold_MouseEnter);
            this.comboBox_T2_WeakBattThreshold.SelectedIndexChanged += new System.EventHandler(this.comboBox_T2_WeakBattThreshold_SelectedIndexChanged);
            // 
            // label_T2_InputCurrentLimit
            // 
            this.label_T2_InputCurrentLimit.AutoSize = true;
            this.label_T2_InputCurrentLimit.Location = new System.Drawing.Point(300, 136);
            this.label_T2_InputCurrentLimit.Name = "label_T2_InputCurrentLimit";
            this.label_T2_InputCurrentLimit.Size = new System.Drawing.Size(150, 13);
            this.label_T2_InputCurrentLimit.TabIndex = 31;
            this.label_T2_InputCurrentLimit.Text = "Input current limit";
            // 
            // comboBox_T2_InputCurrentLimit
            // 
            this.comboBox_T2_InputCurrentLimit.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_T2_InputCurrentLimit.FormattingEnabled = true;
            this.comboBox_T2_InputCurrentLimit.Items.AddRange(new object[] {
            "100 mA",
            "500 mA",
            "800 mA",
            "No limit"});
            this.comboBox_T2_InputCurrentLimit.Location = new System.Drawing.Point(490, 132);
            this.comboBox_T2_InputCurrentLimit.Name = "comboBox_T2_InputCurrentLimit";
            this.comboBox_T2_InputCurrentLimit.Size = new System.Drawing.Size(95, 21);
            this.comboBox_T2_InputCurrentLimit.TabIndex = 32;
            this.comboBox_T2_InputCurrentLimit.MouseEnter += new System.EventHandler(this.comboBox_T2_InputCurrentLimit_MouseEnter);
            this.comboBox_T2_InputCurrentLimit.SelectedIndexChanged += new System.EventHandler(this.comboBox_T2_InputCurrentLimit_SelectedIndexChanged);
            // 
            // label_T2_BattRegulationVoltage
            // 
            this.label_T2_BattRegulationVoltage.AutoSize = true;
            this.label_T2_BattRegulationVoltage.Location = new System.Drawing.Point(300, 164);
            this.label_T2_BattRegulationVoltage.Name = "label_T2_BattRegulationVoltage";
            this.label_T2_BattRegulationVoltage.Size = new System.Drawing.Size(150, 13);
            this.label_T2_BattRegulationVoltage.TabIndex = 33;
            this.label_T2_BattRegulationVoltage.Text = "Battery regulation voltage";
            // 
            // comboBox_T2_BattRegulationVoltage
            // 
            this.comboBox_T2_BattRegulationVoltage.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_T2_BattRegulationVoltage.FormattingEnabled = true;
            this.comboBox_T2_BattRegulationVoltage.Location = new System.Drawing.Point(490, 160);
            this.comboBox_T2_BattRegulationVoltage.Name = "comboBox_T2_BattRegulationVoltage";
            this.comboBox_T2_BattRegulationVoltage.Size = new System.Drawing.Size(95, 21);
            this.comboBox_T2_BattRegulationVoltage.TabIndex = 34;
            this.comboBox_T2_BattRegulationVoltage.MouseEnter += new System.EventHandler(this.comboBox_T2_BattRegulationVoltage_MouseEnter);
            this.comboBox_T2_BattRegulationVoltage.SelectedIndexChanged += new System.EventHandler(this.comboBox_T2_BattRegulationVoltage_SelectedIndexChanged);
            // 
            // label_T2_SpecialChargeVoltage
            // 
            this.label_T2_SpecialChargeVoltage.AutoSize = true;
            this.label_T2_SpecialChargeVoltage.Location = new System.Drawing.Point(300, 192);
            this.label_T2_SpecialChargeVoltage.Name = "label_T2_SpecialChargeVoltage";
            this.label_T2_SpecialChargeVoltage.Size = new System.Drawing.Size(150, 13);
            this.label_T2_SpecialChargeVoltage.TabIndex = 35;
            this.label_T2_SpecialChargeVoltage.Text = "Special charge voltage";
            // 
            // comboBox_T2_SpecialChargeVoltage
            // 
            this.comboBox_T2_SpecialChargeVoltage.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_T2_SpecialChargeVoltage.FormattingEnabled = true;
            this.comboBox_T2_SpecialChargeVoltage.Items.AddRange(new object[] {
            "4.20 V",
            "4.28 V",
            "4.36 V",
            "4.44 V",
            "4.52 V",
            "4.60 V",
            "4.68 V",
            "4.76 V"});
            this.comboBox_T2_SpecialChargeVoltage.Location = new System.Drawing.Point(490, 188);
            this.comboBox_T2_SpecialChargeVoltage.Name = "comboBox_T2_SpecialChargeVoltage";
            this.comboBox_T2_SpecialChargeVoltage.Size = new System.Drawing.Size(95, 21);
            this.comboBox_T2_SpecialChargeVoltage.TabIndex = 36;
            this.comboBox_T2_SpecialChargeVoltage.MouseEnter += new System.EventHandler(this.comboBox_T2_SpecialChargeVoltage_MouseEnter);
            this.comboBox_T2_SpecialChargeVoltage.SelectedIndexChanged += new System.EventHandler(this.comboBox_T2_SpecialChargeVoltage_SelectedIndexChanged);
            // 
            // label_T2_MaximumBatteryRegulationVoltage
            // 
            this.label_T2_MaximumBatteryRegulationVoltage.AutoSize = true;
            this.label_T2_MaximumBatteryRegulationVoltage.Location = new System.Drawing.Point(300, 220);
            this.label_T2_MaximumBatteryRegulationVoltage.Name = "label_T2_MaximumBatteryRegulationVoltage";
            this.label_T2_MaximumBatteryRegulationVoltage.Size = new System.Drawing.Size(150, 13);
            this.label_T2_MaximumBatteryRegulationVoltage.TabIndex = 37;
            this.label_T2_MaximumBatteryRegulationVoltage.Text = "Maximum battery regulation voltage";
            // 
            // comboBox_T2_MaximumBatteryRegulationVoltage
            // 
            this.comboBox_T2_MaximumBatteryRegulationVoltage.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_T2_MaximumBatteryRegulationVoltage.FormattingEnabled = true;
            this.comboBox_T2_MaximumBatteryRegulationVoltage.Items.AddRange(new object[] {
            "4.20 V",
            "4.22 V",
            "4.24 V",
            "4.26 V",
            "4.28 V",
            "4.30 V",
            "4.32 V",
            "4.34 V",
            "4.36 V",
            "4.38 V",
            "4.40 V",
            "4.42 V",
            "4.44 V"});
            this.comboBox_T2_MaximumBatteryRegulationVoltage.Location = new System.Drawing.Point(490, 216);
            this.comboBox_T2_MaximumBatteryRegulationVoltage.Name = "comboBox_T2_MaximumBatteryRegulationVoltage";
            this.comboBox_T2_MaximumBatteryRegulationVoltage.Size = new System.Drawing.Size(95, 21);
            this.comboBox_T2_MaximumBatteryRegulationVoltage.TabIndex = 38;
            this.comboBox_T2_MaximumBatteryRegulationVoltage.MouseEnter += new System.EventHandler(this.comboBox_T2_MaximumBatteryRegulationVoltage_MouseEnter);
            this.comboBox_T2_MaximumBatteryRegulationVoltage.SelectedIndexChanged += new System.EventHandler(this.comboBox_T2_MaximumBatteryRegulationVoltage_SelectedIndexChanged);
            // 
            // label_T2_MaximumChargeCurrent
            // 
            this.label_T2_MaximumChargeCurrent.AutoSize = true;
            this.label_T2_MaximumChargeCurrent.Location = new System.Drawing.Point(300, 248);
            this.label_T2_MaximumChargeCurrent.Name = "label_T2_MaximumChargeCurrent";
            this.label_T2_MaximumChargeCurrent.Size = new System.Drawing.Size(150, 13);
            this.label_T2_MaximumChargeCurrent.TabIndex = 39;
            this.label_T2_MaximumChargeCurrent.Text = "Maximum charge current";
            // 
            // comboBox_T2_MaximumChargeCurrent
            // 
            this.comboBox_T2_MaximumChargeCurrent.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_T2_MaximumChargeCurrent.FormattingEnabled = true;
            this.comboBox_T2_MaximumChargeCurrent.Items.AddRange(new object[] {
            "550 mA",
            "650 mA",
            "750 mA",
            "850 mA",
            "950 mA",
            "1.05 A",
            "1.15 A",
            "1.25 A",
            "1.35 A",
            "1.45 A",
            "1.55 A"});
            this.comboBox_T2_MaximumChargeCurrent.Location = new System.Drawing.Point(490, 244);
            this.comboBox_T2_MaximumChargeCurrent.Name = "comboBox_T2_MaximumChargeCurrent";
            this.comboBox_T2_MaximumChargeCurrent.Size = new System.Drawing.Size(95, 21);
            this.comboBox_T2_MaximumChargeCurrent.TabIndex = 40;
            this.comboBox_T2_MaximumChargeCurrent.MouseEnter += new System.EventHandler(this.comboBox_T2_MaximumChargeCurrent_MouseEnter);
            this.comboBox_T2_MaximumChargeCurrent.SelectedIndexChanged += new System.EventHandler(this.comboBox_T2_MaximumChargeCurrent_SelectedIndexChanged);
            // 
            // T3
            // 
            this.T3.Controls.Add(this.groupBox4);
            this.T3.Controls.Add(this.groupBox6);
            this.T3.Location = new System.Drawing.Point(4, 22);
            this.T3.Name = "T3";
            this.T3.Padding = new System.Windows.Forms.Padding(3);
            this.T3.Size = new System.Drawing.Size(1002, 493);
            this.T3.TabIndex = 2;
            this.T3.Text = "T3: register map";
            this.T3.UseVisualStyleBackColor = true;
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.registers_T3_G3);
            this.groupBox4.Location = new System.Drawing.Point(6, 6);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(384, 360);
            this.groupBox4.TabIndex = 0;
            this.groupBox4.Text = "Registers 16 to 29 of 0x6A";
            // 
            // registers_T3_G3
            // 
            this.registers_T3_G3.Location = new System.Drawing.Point(6, 19);
            this.registers_T3_G3.Name = "registers_T3_G3";
            this.registers_T3_G3.RegCount = 14;
            this.registers_T3_G3.Size = new System.Drawing.Size(372, 334);
            this.registers_T3_G3.TabIndex = 0;
            // 
            // groupBox6
            // 
            this.groupBox6.Controls.Add(this.registers_T3_G4);
            this.groupBox6.Location = new System.Drawing.Point(396, 6);
            this.groupBox6.Name = "groupBox6";
            this.groupBox6.Size = new System.Drawing.Size(384, 360);
            this.groupBox6.TabIndex = 1;
            this.groupBox6.Text = "Registers 32 to 42 of 0x6A";
            // 
            // registers_T3_G4
            // 
            this.registers_T3_G4.Location = new System.Drawing.Point(6, 19);
            this.registers_T3_G4.Name = "registers_T3_G4";
            this.registers_T3_G4.RegCount = 11;
            this.registers_T3_G4.Size = new System.Drawing.Size(372, 268);
            this.registers_T3_G4.TabIndex = 0;
            // 
            // timerAutoRead
            // 
            this.timerAutoRead.Tick += new System.EventHandler(this.timerAutoRead_Tick);
            // 
            // timer_T1_ResetTimer
            // 
            this.timer_T1_ResetTimer.Tick += new System.EventHandler(this.timer_T1_ResetTimer_Tick);
            // 
            // timer_T2_ResetTimer
            // 
            this.timer_T2_ResetTimer.Tick += new System.EventHandler(this.timer_T2_ResetTimer_Tick);
            // 
            // Form1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1010, 590);
            this.Controls.Add(this.TabControl1);
            this.Controls.Add(this.statusStrip1);
            this.Controls.Add(this.FormToolBar);
            this.Controls.Add(this.menuStrip1);
            this.MainMenuStrip = this.menuStrip1;
            this.Name = "Form1";
            this.Text = "BQ2414x EVM";
            this.Load += new System.EventHandler(this.Form1_Load);
            this.Shown += new System.EventHandler(this.Form1_Shown);
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.FormToolBar.ResumeLayout(false);
            this.FormToolBar.PerformLayout();
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            this.TabControl1.ResumeLayout(false);
            this.T1.ResumeLayout(false);
            this.T1.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox9.ResumeLayout(false);
            this.groupBox9.PerformLayout();
            this.groupBox5.ResumeLayout(false);
            this.groupBox5.PerformLayout();
            this.T2.ResumeLayout(false);
            this.T2.PerformLayout();
            this.groupBox7.ResumeLayout(false);
            this.groupBox7.PerformLayout();
            this.groupBox10.ResumeLayout(false);
            this.groupBox10.PerformLayout();
            this.groupBox8.ResumeLayout(false);
            this.groupBox8.PerformLayout();
            this.T3.ResumeLayout(false);
            this.T3.PerformLayout();
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            this.groupBox6.ResumeLayout(false);
            this.groupBox6.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

    }
}
