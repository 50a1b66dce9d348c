using System.ComponentModel;
using System.Windows.Forms;
using TI_Controls;
using System.IO.Ports;
using TI_Controls.Registers;
using TI_Controls.Reg;
using System.Net.Sockets;




namespace BQ2414x
{
    public partial class Form1 : System.Windows.Forms.Form
    {

        /// <summary>
        /// Designer-owned container; whatever was added to it is released together in Dispose, so
        /// it may hold nothing at all and stay null.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.TabControl TabControl1;
        private System.Windows.Forms.TabPage T1;
        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem fileToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem exitToolStripMenuItem;
        private TI_Controls.Registers.Registers registers_T1;
        private System.Windows.Forms.ToolStrip FormToolBar;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator6;
        private System.Windows.Forms.ToolStripSeparator DeviceAddressSeperator1;
        private System.Windows.Forms.ToolStripComboBox toolStripComboBox2;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator8;
        private System.Windows.Forms.ToolStripButton toolStripButton_ResetTimer;
        private System.Windows.Forms.ToolStripButton toolStripButton2;
        private System.Windows.Forms.ToolStripComboBox toolStripComboBox1;
        /// <summary>
        /// Windows Forms timers raise Tick on the UI thread, so their handlers can touch controls
        /// directly but block the form while a tick handler runs.
        /// </summary>
        private System.Windows.Forms.Timer timerAutoRead;
        private System.Windows.Forms.ToolStripMenuItem helpToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem dataSheetToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem aboutToolStripMenuItem;
        private System.Windows.Forms.ToolStripComboBox toolStripComboBox_I2C_Activity;
        private System.Windows.Forms.ToolStripLabel toolStripLabel1;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.TabPage T2;
        /// <summary>
        /// One reset-timer timer per tab, so each tab can run its own interval independently of the
        /// other.
        /// </summary>
        private System.Windows.Forms.Timer timer_T1_ResetTimer;
        private System.Windows.Forms.TabPage T3;
        private System.Windows.Forms.GroupBox groupBox6;
        private TI_Controls.Registers.Registers registers_T3_G4;
        private System.Windows.Forms.GroupBox groupBox4;
        private TI_Controls.Registers.Registers registers_T3_G3;
        private System.Windows.Forms.GroupBox groupBox9;
        private System.Windows.Forms.Label FaultReportingLabel;
        private System.Windows.Forms.ListBox listBox_T1_Fault;
        private System.Windows.Forms.Label StatausIndicationLabel;
        private System.Windows.Forms.ListBox listBox_T1_State;
        private System.Windows.Forms.GroupBox groupBox5;
        private System.Windows.Forms.ComboBox comboBox_T1_MaximumChargeCurrent;
        private System.Windows.Forms.Label label_T1_MaximumBatteryRegulationVoltage;
        private System.Windows.Forms.ComboBox comboBox_T1_MaximumBatteryRegulationVoltage;
        private System.Windows.Forms.Label label_T1_MaximumChargeCurrent;
        private System.Windows.Forms.ComboBox comboBox_T1_SpecialChargeVoltage;
        private System.Windows.Forms.Label label_T1_SpecialChargeVoltage;
        private System.Windows.Forms.Label label_T1_ChargeCurrent;
        private System.Windows.Forms.Label label_T1_RSense;
        private System.Windows.Forms.Label label_T1_TerminationCurrent;
        private System.Windows.Forms.ComboBox comboBox_T1_ChargeCurrent;
        private System.Windows.Forms.ComboBox comboBox_T1_TerminationCurrent;
        private System.Windows.Forms.ComboBox comboBox_T1_RSense;
        private System.Windows.Forms.ComboBox comboBox_T1_WeakBattThreshold;
        private System.Windows.Forms.ComboBox comboBox_T1_InputCurrentLimit;
        private System.Windows.Forms.Label label_T1_WeakBattThreshold;
        private System.Windows.Forms.Label label_T1_InputCurrentLimit;
        private System.Windows.Forms.ComboBox comboBox_T1_BattRegulationVoltage;
        private System.Windows.Forms.Label label_T1_BattRegulationVoltage;
        private System.Windows.Forms.RadioButton radioButton_T1_ChargerMode;
        private System.Windows.Forms.RadioButton radioButton_T1_BoostMode;
        private System.Windows.Forms.Button button_T1_ChargerInResetMode;
        private System.Windows.Forms.CheckBox checkBox_T1_EnableStatPinFunction;
        private System.Windows.Forms.CheckBox checkBox_T1_DiableCharger;
        private System.Windows.Forms.CheckBox checkBox_T1_EnableOTGPin;
        private System.Windows.Forms.CheckBox checkBox_T1_ChargeCurrentTermination;
        private System.Windows.Forms.CheckBox checkBox_T1_HighImpedanceMode;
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
        private System.Windows.Forms.ComboBox comboBox_T1_ResetTimer;
        private System.Windows.Forms.Button button_T1_ResetTimer;
        private System.Windows.Forms.Label radioButton_Temp;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel2;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel3;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel1;
        private System.Windows.Forms.StatusStrip statusStrip1;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.TextBox textBox1_T1_Boost;
        private System.Windows.Forms.TextBox textBox2_T1_Boost;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripButton toolStripButton3;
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
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.CheckBox checkBox_T2_DiableCharger;
        private System.Windows.Forms.ComboBox comboBox_T2_OTGPinActiveAt;
        private System.Windows.Forms.CheckBox checkBox_T2_EnableOTGPin;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.CheckBox checkBox_T2_ChargeCurrentTermination;
        private System.Windows.Forms.RadioButton radioButton_T2_ChargerMode;
        private System.Windows.Forms.CheckBox checkBox_T2_HighImpedanceMode;
        private System.Windows.Forms.RadioButton radioButton_T2_BoostMode;
        private System.Windows.Forms.ComboBox comboBox_T2_MaximumChargeCurrent;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.ComboBox comboBox_T2_MaximumBatteryRegulationVoltage;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.ComboBox comboBox_T2_SpecialChargeVoltage;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.ComboBox comboBox_T2_ChargeCurrent;
        private System.Windows.Forms.ComboBox comboBox_T2_TerminationCurrent;
        private System.Windows.Forms.ComboBox comboBox_T2_RSense;
        private System.Windows.Forms.ComboBox comboBox_T2_WeakBattThreshold;
        private System.Windows.Forms.ComboBox comboBox_T2_InputCurrentLimit;
        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.Label label24;
        private System.Windows.Forms.ComboBox comboBox_T2_BattRegulationVoltage;
        private System.Windows.Forms.Label label25;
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
        /// <summary>
        /// Counterpart of timer_T1_ResetTimer for the second tab; the two are separate objects.
        /// </summary>
        private System.Windows.Forms.Timer timer_T2_ResetTimer;
        private System.Windows.Forms.CheckBox checkBox_T1_LEDs;
        private System.Windows.Forms.Label label29;
        private System.Windows.Forms.Label label30;
        private System.Windows.Forms.Label label31;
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
        private System.Windows.Forms.ToolStripButton toolStripButton4;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator5;
        private System.Windows.Forms.ToolStripComboBox toolStripComboBox_ResetTimer;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator7;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator9;

        /// <summary>
        /// Both offsets start at 0 as ordinary int fields until code assigns them, so any
        /// arithmetic done before that uses 0.
        /// </summary>
        int reg_offset_T1, reg_offset_T2;
        
        /// <summary>
        /// Per-tab indexes are kept in separate fields so that tab T1 and tab T2 never overwrite
        /// each other's value; both start at 0.
        /// </summary>
        int T1_StatusStateIndex, T2_StatusStateIndex;
        /// <summary>
        /// Same split as the state indexes above: each tab has its own fault index, starting at 0.
        /// </summary>
        int T1_StatusFaultsIndex, T2_StatusFaultsIndex;

        /// <summary>
        /// Stays null until assigned, so any call through it before then throws
        /// NullReferenceException.
        /// </summary>
        ClassLibrary1.usb_swiss_army_knife usb;
        /// <summary>
        /// Set explicitly to false; each new Form1 instance begins with these tabs marked as not
        /// yet visited.
        /// </summary>
        bool TabT2_Visited = false;
        bool TabT3_Visited = false;

        /// <summary>
        /// Standard dispose pattern: disposing is true when called through Dispose() and false when
        /// called from the finalizer, where other managed objects must not be touched.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // The null check covers a form whose designer added no components, in which case the
            // container may never have been created.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // Base call must always run, whether or not components existed, so the form and its
            // child controls release their own window handles.
            base.Dispose(disposing);
        }

    }
}
