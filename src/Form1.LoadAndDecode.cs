/*
 * Sets up the main form of a register tool for a device on I2C, and turns cached register bytes
 * into control states. Form1_Load binds each checkbox, combo box, list box, text box and button to
 * the register and bit it shows. It also hooks the read, write and bit-click events of four
 * register grids and creates the hidden USB adapter object. When the T1 grid requests a register,
 * registers_T1_ReadRegister reads one byte over I2C into reg_T1, shows and logs it, and then calls
 * the matching decoder. Each registerN_UpdateControls decoder pulls bit fields out of reg_T1 or
 * reg_T2 by shift and mask and sets controls without touching hardware.
 */
using ClassLibrary1;
using System;
using System.Windows.Forms;
using TI_Controls;
using Registers = TI_Controls.Registers;

namespace BQ2414x
{
	public partial class Form1 : System.Windows.Forms.Form
	{
		private bool CustomerVersion = true;              // set this true to turn off features such as editing the reg map

		private ulong I2c_ActivityCount = 1ul;

		private byte VBUS_I2C_Address = 0x6B;         // BQ2414x  (addresses for PC communication - to read / write via PC)
		private byte VIN_I2C_Address = 0x6A;          // BQ2415x
		/// <summary>
		/// Last byte read for each of the eight T1 registers, indexed by the grid's register
		/// number; the T1 decoders read only from here.
		/// </summary>
		private int[] reg_T1 = new int[8];
		/// <summary>
		/// Same layout for the T2 tab; the registers_T2 decoders read only from this array.
		/// </summary>
		private int[] reg_T2 = new int[8];
		/// <summary>
		/// Caches for the two grids on tab T3, sized 14 and 11, each kept beside its own register
		/// offset.
		/// </summary>
		private int[] reg_T3_G3 = new int[14];
		private int reg_offset_T3_G3 = 16;
		private int[] reg_T3_G4 = new int[11];
		private int reg_offset_T3_G4 = 32;

		public Form1()
		{
			InitializeComponent();
		}  // end of public Form1()

		/// <summary>
		/// Runs when the form loads. It picks default list entries, binds controls to register bits
		/// for T1 and T2, fills both battery voltage lists, hooks the events of all four grids, and
		/// builds the USB adapter.
		/// </summary>
		private void Form1_Load(object sender, EventArgs e)
		{
			// With CustomerVersion set, the register-map tab is removed from view. Its register
			// controls still exist and are wired up below.
			if (CustomerVersion)
				TabControl1.TabPages.Remove(T3);

			Text = "CalteZa - BQ2414x EVM - GUI v " + Application.ProductVersion;

			toolStripComboBox_AutoRead.SelectedIndex = 0;		// auto read off
			toolStripComboBox_WriteMode.SelectedIndex = 0;		// changes wait for Write

			// Index 0 is picked for these lists before any register is read, so they do not start
			// blank.
			comboBox_T1_RSense.SelectedIndex = 0;
			comboBox_T1_ResetTimer.SelectedIndex = 0;
			toolStripComboBox_ResetTimer.SelectedIndex = 0;

			#region GUI 1
			// Each AddControl call pairs a control with a register number and a bit number. A
			// control spanning a multi-bit field is added once per bit, matching the field its
			// decoder extracts.
			registers_T1.AddControl(1, 0, radioButton_T1_ChargerMode);
			// Both mode radio buttons share register 1 bit 0; the decoder shows boost mode when it
			// is 1 and charger mode when it is 0.
			registers_T1.AddControl(1, 0, radioButton_T1_BoostMode);
			registers_T1.AddControl(1, 1, checkBox_T1_HighImpedanceMode);                // Reg 01
			registers_T1.AddControl(1, 3, checkBox_T1_ChargeCurrentTermination);

			registers_T1.AddControl(2, 0, checkBox_T1_EnableOTGPin);                     // Reg 02
			// This is register 0 bit 6, placed among the register 2 lines;
			// registers_T1_register0_UpdateControls reads the same bit.
			registers_T1.AddControl(0, 6, checkBox_T1_EnableStatPinFunction);
			registers_T1.AddControl(1, 2, checkBox_T1_DisableCharger);

			registers_T1.AddControl(0, 3, textBox2_T1_Boost);                                // Reg 00 (Status Register)

			// Bits 4 to 6 here match the (reg >> 4) & 0x07 field in
			// registers_T1_register4_UpdateControls; bit 3 of register 4 is not bound on T1.
			registers_T1.AddControl(4, 4, comboBox_T1_ChargeCurrent);                    // Reg 04 (Control Register)
			registers_T1.AddControl(4, 5, comboBox_T1_ChargeCurrent);
			registers_T1.AddControl(4, 6, comboBox_T1_ChargeCurrent);

			registers_T1.AddControl(4, 0, comboBox_T1_TerminationCurrent);    // Reg 04 (Control Register)
			registers_T1.AddControl(4, 1, comboBox_T1_TerminationCurrent);
			registers_T1.AddControl(4, 2, comboBox_T1_TerminationCurrent);

			registers_T1.AddControl(1, 4, comboBox_T1_WeakBattThreshold);                // Reg 01 (Control Register)
			registers_T1.AddControl(1, 5, comboBox_T1_WeakBattThreshold);

			registers_T1.AddControl(1, 6, comboBox_T1_InputCurrentLimit);                // Reg 01 (Control Register)
			registers_T1.AddControl(1, 7, comboBox_T1_InputCurrentLimit);

			// Six bits give 64 codes, but the list built below has 48 entries, so the register 2
			// decoder clamps codes above 47.
			registers_T1.AddControl(2, 2, comboBox_T1_BattRegulationVoltage);            // Reg 02 (Battery Voltage Register)
			registers_T1.AddControl(2, 3, comboBox_T1_BattRegulationVoltage);
			registers_T1.AddControl(2, 4, comboBox_T1_BattRegulationVoltage);
			registers_T1.AddControl(2, 5, comboBox_T1_BattRegulationVoltage);
			registers_T1.AddControl(2, 6, comboBox_T1_BattRegulationVoltage);
			registers_T1.AddControl(2, 7, comboBox_T1_BattRegulationVoltage);

			registers_T1.AddControl(5, 0, comboBox_T1_SpecialChargeVoltage);             // Reg 05 (Vender / Part / Revision Register)
			registers_T1.AddControl(5, 1, comboBox_T1_SpecialChargeVoltage);
			registers_T1.AddControl(5, 2, comboBox_T1_SpecialChargeVoltage);

			registers_T1.AddControl(6, 0, comboBox_T1_MaximumBatteryRegulationVoltage);  // Reg 06
			registers_T1.AddControl(6, 1, comboBox_T1_MaximumBatteryRegulationVoltage);
			registers_T1.AddControl(6, 2, comboBox_T1_MaximumBatteryRegulationVoltage);
			registers_T1.AddControl(6, 3, comboBox_T1_MaximumBatteryRegulationVoltage);

			registers_T1.AddControl(6, 4, comboBox_T1_MaximumChargeCurrent);             // Reg 06
			registers_T1.AddControl(6, 5, comboBox_T1_MaximumChargeCurrent);
			registers_T1.AddControl(6, 6, comboBox_T1_MaximumChargeCurrent);
			registers_T1.AddControl(6, 7, comboBox_T1_MaximumChargeCurrent);

			registers_T1.AddControl(7, 0, comboBox_T1_LEDS_OffTime);
			registers_T1.AddControl(7, 1, comboBox_T1_LEDS_OffTime);

			registers_T1.AddControl(7, 2, comboBox_T1_LEDS_OnTime);
			registers_T1.AddControl(7, 3, comboBox_T1_LEDS_OnTime);

			registers_T1.AddControl(7, 4, checkBox_T1_LEDs);

			registers_T1.AddControl(7, 6, comboBox_T1_LEDS_Current);
			registers_T1.AddControl(7, 7, comboBox_T1_LEDS_Current);
			#endregion

			#region GUI 2
			// Each of these controls is indexed by a single bit: OTG pin polarity at register 2
			// bit 1, sense voltage at register 5 bit 5.
			registers_T1.AddControl(2, 1, comboBox_T1_OTGPinActiveAt);
			registers_T1.AddControl(5, 5, comboBox_T1_ChargeCurrentSenseVoltage);
			#endregion

			// Register 0 bit 7 carries three controls: the reset timer button and list, and the
			// OTG pin text that the register 0 decoder sets to High or Low.
			registers_T1.AddControl(0, 7, button_T1_ResetTimer);
			registers_T1.AddControl(0, 7, comboBox_T1_ResetTimer);
			registers_T1.AddControl(4, 7, button_T1_ChargerInResetMode);
			// State takes bits 4 to 5 and fault bits 0 to 2 of register 0, the same fields that
			// registers_T1_register0_UpdateControls turns into list indexes.
			registers_T1.AddControl(0, 4, listBox_T1_State);
			registers_T1.AddControl(0, 5, listBox_T1_State);
			registers_T1.AddControl(0, 0, listBox_T1_Fault);
			registers_T1.AddControl(0, 1, listBox_T1_Fault);
			registers_T1.AddControl(0, 2, listBox_T1_Fault);
			registers_T1.AddControl(5, 4, textBox2_T1_DPMMode);
			// On T1 the CD pin text is bound to register 5 bit 3 and the VBUS text to bit 6; the
			// T2 bindings below swap these two bits.
			registers_T1.AddControl(5, 3, textBox2_T1_CDPin);
			registers_T1.AddControl(0, 7, textBox2_T1_OTGPin);
			registers_T1.AddControl(5, 6, textBox2_T1_VBUS_Present);

			this.registers_T1.BitClicked += new Registers.BitClickedDelegate(this.registers_T1_BitClicked);
			this.registers_T1.WriteRegister += new Registers.WriteRegisterDelegate(this.registers_T1_WriteRegister);
			this.registers_T1.ReadRegister += new Registers.ReadRegisterDelegate(this.registers_T1_ReadRegister);

			// Builds 48 entries, one for each code 0 to 47 of the register 2 field, where code i
			// shows 3.5 + 0.02·i volts. Code 0 gives "3.50 V", 35 gives "4.20 V" and 47 gives
			// "4.44 V", and F2 rounds away floating error such as 4.1999. Items are appended, so a
			// second run would add a second set.
			for (int i = 0; i <= 47; i++)
			{
				double voltage = 3.5 + (i * 0.02);
				comboBox_T1_BattRegulationVoltage.Items.Add(voltage.ToString("F2") + " V");
			}

			comboBox_T2_RSense.SelectedIndex = 0;
			comboBox_T2_ResetTimer.SelectedIndex = 0;

			#region GUI 1
			registers_T2.AddControl(1, 0, radioButton_T2_ChargerMode);
			registers_T2.AddControl(1, 0, radioButton_T2_BoostMode);
			registers_T2.AddControl(1, 1, checkBox_T2_HighImpedanceMode);               // Reg 01
			registers_T2.AddControl(1, 3, checkBox_T2_ChargeCurrentTermination);
			registers_T2.AddControl(2, 0, checkBox_T2_EnableOTGPin);                    // Reg 02
			registers_T2.AddControl(0, 6, checkBox_T2_EnableStatPinFunction);
			registers_T2.AddControl(1, 2, checkBox_T2_DisableCharger);
			registers_T2.AddControl(0, 3, textBox2_T2_Boost);                               // Reg 00 (Status Register)

			// T2's charge current field spans four bits, 3 to 6, where T1 uses three bits, 4 to 6;
			// registers_T2_register4_UpdateControls reads (reg >> 3) & 0x0F to match.
			registers_T2.AddControl(4, 3, comboBox_T2_ChargeCurrent);                   // Reg 04 (Control Register)
			registers_T2.AddControl(4, 4, comboBox_T2_ChargeCurrent);                   // Reg 04 (Control Register)
			registers_T2.AddControl(4, 5, comboBox_T2_ChargeCurrent);                   // Reg 04 (Control Register)
			registers_T2.AddControl(4, 6, comboBox_T2_ChargeCurrent);                   // Reg 04 (Control Register)
			registers_T2.AddControl(4, 0, comboBox_T2_TerminationCurrent);   // Reg 04 (Control Register)
			registers_T2.AddControl(4, 1, comboBox_T2_TerminationCurrent);
			registers_T2.AddControl(4, 2, comboBox_T2_TerminationCurrent);
			registers_T2.AddControl(1, 4, comboBox_T2_WeakBattThreshold);               // Reg 01 (Control Register)
			registers_T2.AddControl(1, 5, comboBox_T2_WeakBattThreshold);
			registers_T2.AddControl(1, 6, comboBox_T2_InputCurrentLimit);               // Reg 01 (Control Register)
			registers_T2.AddControl(1, 7, comboBox_T2_InputCurrentLimit);
			registers_T2.AddControl(2, 2, comboBox_T2_BattRegulationVoltage);           // Reg 02 (Battery Voltage Register)
			registers_T2.AddControl(2, 3, comboBox_T2_BattRegulationVoltage);
			registers_T2.AddControl(2, 4, comboBox_T2_BattRegulationVoltage);
			registers_T2.AddControl(2, 5, comboBox_T2_BattRegulationVoltage);
			registers_T2.AddControl(2, 6, comboBox_T2_BattRegulationVoltage);
			registers_T2.AddControl(2, 7, comboBox_T2_BattRegulationVoltage);
			registers_T2.AddControl(5, 0, comboBox_T2_SpecialChargeVoltage);            // Reg 05 (Vender / Part / Revision Register)
			registers_T2.AddControl(5, 1, comboBox_T2_SpecialChargeVoltage);
			registers_T2.AddControl(5, 2, comboBox_T2_SpecialChargeVoltage);
			registers_T2.AddControl(6, 0, comboBox_T2_MaximumBatteryRegulationVoltage); // Reg 06
			registers_T2.AddControl(6, 1, comboBox_T2_MaximumBatteryRegulationVoltage);
			registers_T2.AddControl(6, 2, comboBox_T2_MaximumBatteryRegulationVoltage);
			registers_T2.AddControl(6, 3, comboBox_T2_MaximumBatteryRegulationVoltage);
			registers_T2.AddControl(6, 4, comboBox_T2_MaximumChargeCurrent);            // Reg 06
			registers_T2.AddControl(6, 5, comboBox_T2_MaximumChargeCurrent);
			registers_T2.AddControl(6, 6, comboBox_T2_MaximumChargeCurrent);
			registers_T2.AddControl(6, 7, comboBox_T2_MaximumChargeCurrent);
			registers_T2.AddControl(7, 0, comboBox_T2_LEDS_OffTime);
			registers_T2.AddControl(7, 1, comboBox_T2_LEDS_OffTime);
			registers_T2.AddControl(7, 2, comboBox_T2_LEDS_OnTime);
			registers_T2.AddControl(7, 3, comboBox_T2_LEDS_OnTime);
			registers_T2.AddControl(7, 4, checkBox_T2_LEDs);
			registers_T2.AddControl(7, 6, comboBox_T2_LEDS_Current);
			registers_T2.AddControl(7, 7, comboBox_T2_LEDS_Current);

			#endregion

			#region GUI 2

			registers_T2.AddControl(2, 1, comboBox_T2_OTGPinActiveAt);
			registers_T2.AddControl(5, 5, comboBox_T2_ChargeCurrentSenseVoltage);

			#endregion

			registers_T2.AddControl(0, 7, button_T2_ResetTimer);
			registers_T2.AddControl(0, 7, comboBox_T2_ResetTimer);
			registers_T2.AddControl(4, 7, button_T2_ChargerInResetMode);
			registers_T2.AddControl(0, 4, listBox_T2_State);
			registers_T2.AddControl(0, 5, listBox_T2_State);
			registers_T2.AddControl(0, 0, listBox_T2_Fault);
			registers_T2.AddControl(0, 1, listBox_T2_Fault);
			registers_T2.AddControl(0, 2, listBox_T2_Fault);
			registers_T2.AddControl(5, 4, textBox2_T2_DPMMode);
			registers_T2.AddControl(5, 6, textBox2_T2_CDPin);
			registers_T2.AddControl(0, 7, textBox2_T2_OTGPin);
			registers_T2.AddControl(5, 3, textBox2_T2_VBUS_Present);

			this.registers_T2.BitClicked += new Registers.BitClickedDelegate(this.registers_T2_BitClicked);
			this.registers_T2.WriteRegister += new Registers.WriteRegisterDelegate(this.registers_T2_WriteRegister);
			this.registers_T2.ReadRegister += new Registers.ReadRegisterDelegate(this.registers_T2_ReadRegister);

			// Same 48-entry list as T1, so a register 2 code means the same voltage on both tabs.
			for (int i = 0; i <= 47; i++)
			{
				double voltage = 3.5 + (i * 0.02);
				comboBox_T2_BattRegulationVoltage.Items.Add(voltage.ToString("F2") + " V");
			}

			// The T3 grids get no AddControl calls in this method; only their three events are
			// hooked.
			this.registers_T3_G3.BitClicked += new Registers.BitClickedDelegate(this.registers_T3_G3_BitClicked);
			this.registers_T3_G3.WriteRegister += new Registers.WriteRegisterDelegate(this.registers_T3_G3_WriteRegister);
			this.registers_T3_G3.ReadRegister += new Registers.ReadRegisterDelegate(this.registers_T3_G3_ReadRegister);

			this.registers_T3_G4.BitClicked += new Registers.BitClickedDelegate(this.registers_T3_G4_BitClicked);
			this.registers_T3_G4.WriteRegister += new Registers.WriteRegisterDelegate(this.registers_T3_G4_WriteRegister);
			this.registers_T3_G4.ReadRegister += new Registers.ReadRegisterDelegate(this.registers_T3_G4_ReadRegister);


			// The adapter window is created hidden. Only its status is shown, through
			// toolStripStatusLabel_Adapter.
			usb = new ClassLibrary1.usb_swiss_army_knife(global::BQ2414x.Properties.Resources.v49_2_2,"49.2.2", toolStripStatusLabel_Adapter);
			usb.Hide();
			usb.ShowInTaskbar = false;
			// Device addresses are limited to 0x01 to 0x7F, the 7-bit I2C range without the
			// general call address 0; register addresses cover a full byte.
			usb.DeviceAddressMax = 0x7F;      // sets the maximum value for device address TextBox
			usb.DeviceAddressMin = 0x01;
			usb.RegisterAddressMax = 0xFF;      // sets the maximum value for register address TextBox
			usb.RegisterAddressMin = 0x00;
			usb.ShowInTaskbar = true;
		}  // end of private void Form1_Load()

		/// <summary>
		/// Redraws all eight T1 decoders from reg_T1 in register order without any I2C access, so
		/// the cached values must already be in place. Order matters little on T1, because its
		/// fault field does not depend on the mode bit.
		/// </summary>
		private void Allregisters_T1_UpdateControls(object sender, EventArgs e)
		{
			registers_T1_register0_UpdateControls(null, null);
			registers_T1_register1_UpdateControls(null, null);
			registers_T1_register2_UpdateControls(null, null);
			registers_T1_register3_UpdateControls(null, null);
			registers_T1_register4_UpdateControls(null, null);
			registers_T1_register5_UpdateControls(null, null);
			registers_T1_register6_UpdateControls(null, null);
			registers_T1_register7_UpdateControls(null, null);
		}  // end of private void Allregisters_UpdateControls()
		/// <summary>
		/// Register 0 fields are bits 0 to 2 for fault, bits 4 to 5 for state, bit 3 for boost, bit
		/// 6 for stat pin enable and bit 7 for OTG pin level. For example, 0x95 gives fault 5,
		/// state 1, boost Off, stat pin unchecked and OTG High.
		/// </summary>
		private void registers_T1_register0_UpdateControls(object sender, EventArgs e)
		{
			int value;

			value = reg_T1[0] & 0x07;
			// The fault code is used directly as a list position, so the list needs an entry for
			// each code that can arrive; otherwise setting SelectedIndex throws
			// ArgumentOutOfRangeException.
			listBox_T1_Fault.SelectedIndex = value;
			T1_StatusFaultsIndex = value;

			value = (reg_T1[0] >> 4) & 0x03;
			listBox_T1_State.SelectedIndex = value;
			T1_StatusStateIndex = value;

			value = (reg_T1[0] >> 3) & 0x01;
			if (value == 1)
				textBox2_T1_Boost.Text = "On";
			else
				textBox2_T1_Boost.Text = "Off";

			value = (reg_T1[0] >> 6) & 0x01;
			if (value == 1)
				checkBox_T1_EnableStatPinFunction.Checked = true;
			else
				checkBox_T1_EnableStatPinFunction.Checked = false;

			value = (reg_T1[0] >> 7) & 0x01;
			if (value == 1)
				textBox2_T1_OTGPin.Text = "High";
			else
				textBox2_T1_OTGPin.Text = "Low";

		}  // end of private void registers_T1_register0_Updatecontrols()

		/// <summary>
		/// Bit 0 picks the mode and the matching enable and fault-list helpers, and bits 1 to 3
		/// drive checkboxes. Bits 4 to 5 and 6 to 7 are two-bit list indexes; for example, 0xB1
		/// gives boost mode, three unchecked boxes, weak battery index 3 and input current index 2.
		/// </summary>
		private void registers_T1_register1_UpdateControls(object sender, EventArgs e)
		{
			int value;

			// radio buttons for charger mode and boost mode
			// update the state of the controls, the fault and state text boxes, and the fault checked listbox
			value = (reg_T1[1] >> 0) & 0x01;
			if (value == 1)
			{
				radioButton_T1_ChargerMode.Checked = false;
				radioButton_T1_BoostMode.Checked = true;
				T1_EnablesForBoostMode();
				T1_FaultsListBoxBoostMode();
			}
			else
			{
				radioButton_T1_ChargerMode.Checked = true;
				radioButton_T1_BoostMode.Checked = false;
				T1_EnablesForChargerMode();
				T1_FaultsListBoxChargerMode();
			}

			value = (reg_T1[1] >> 1) & 0x01;
			if (value == 1)
				checkBox_T1_HighImpedanceMode.Checked = true;
			else
				checkBox_T1_HighImpedanceMode.Checked = false;

			value = (reg_T1[1] >> 2) & 0x01;
			if (value == 1)
				checkBox_T1_DisableCharger.Checked = true;
			else
				checkBox_T1_DisableCharger.Checked = false;

			value = (reg_T1[1] >> 3) & 0x01;
			if (value == 1)
				checkBox_T1_ChargeCurrentTermination.Checked = true;
			else
				checkBox_T1_ChargeCurrentTermination.Checked = false;

			value = (reg_T1[1] >> 4) & 0x03;
			comboBox_T1_WeakBattThreshold.SelectedIndex = value;

			value = (reg_T1[1] >> 6) & 0x03;
			comboBox_T1_InputCurrentLimit.SelectedIndex = value;

		}  // end of private void registers_T1_register1_UpdateControls()
		/// <summary>
		/// For example, 0x8D checks the OTG pin box, gives polarity index 0, and gives voltage code
		/// (0x8D &gt;&gt; 2) &amp; 0x3F = 35, which is "4.20 V".
		/// </summary>
		private void registers_T1_register2_UpdateControls(object sender, EventArgs e)
		{
			int value;

			value = (reg_T1[2] >> 0) & 0x01;
			if (value == 1)
				checkBox_T1_EnableOTGPin.Checked = true;
			else
				checkBox_T1_EnableOTGPin.Checked = false;

			value = (reg_T1[2] >> 1) & 0x01;
			comboBox_T1_OTGPinActiveAt.SelectedIndex = value;

			value = (reg_T1[2] >> 2) & 0x3F;
			// Codes 48 to 63 have no list entry and are shown as the last one, 4.44 V; the byte in
			// reg_T1 keeps its real value.
			if (value >= 0x30)
				value = 0x2F;
			comboBox_T1_BattRegulationVoltage.SelectedIndex = value;

		} // end of private void registers_T1_register2_UpdateControls()
		/// <summary>
		/// Register 3 has no decoded fields and no bound controls, so this does nothing; the read
		/// handler still calls it for register 3.
		/// </summary>
		private void registers_T1_register3_UpdateControls(object sender, EventArgs e)
		{
		}  // end of private void registers_T1_register3_UpdateControls()
		/// <summary>
		/// Bits 0 to 2 give the termination index and bits 4 to 6 the charge current index, while
		/// bit 3 is not decoded. For example, 0x52 gives termination 2 and charge current 5.
		/// </summary>
		private void registers_T1_register4_UpdateControls(object sender, EventArgs e)
		{
			int value;

			value = (reg_T1[4] >> 0) & 0x07;
			comboBox_T1_TerminationCurrent.SelectedIndex = value;

			value = (reg_T1[4] >> 4) & 0x07;
			comboBox_T1_ChargeCurrent.SelectedIndex = value;

		}  // end of private void registers_T1_register4_UpdateControls()
		/// <summary>
		/// Bits 0 to 2 index the special charge voltage list and bit 5 the sense voltage list. Bits
		/// 3, 6 and 4 become True/False or Active/Not Active text for the CD pin, VBUS presence and
		/// DPM state.
		/// </summary>
		private void registers_T1_register5_UpdateControls(object sender, EventArgs e)
		{
			int value;

			value = (reg_T1[5] >> 0) & 0x07;
			comboBox_T1_SpecialChargeVoltage.SelectedIndex = value;

			value = (reg_T1[5] >> 3) & 0x01;
			if (value == 1)
				textBox2_T1_CDPin.Text = "True";
			else
				textBox2_T1_CDPin.Text = "False";

			value = (reg_T1[5] >> 6) & 0x01;
			if (value == 1)
				textBox2_T1_VBUS_Present.Text = "True";
			else
				textBox2_T1_VBUS_Present.Text = "False";

			value = (reg_T1[5] >> 4) & 0x01;
			if (value == 1)
				textBox2_T1_DPMMode.Text = "Active";
			else
				textBox2_T1_DPMMode.Text = "Not Active";

			value = (reg_T1[5] >> 5) & 0x01;
			comboBox_T1_ChargeCurrentSenseVoltage.SelectedIndex = value;

		}  // end of private void registers_T1_register5_UpdateControls()
		/// <summary>
		/// Each nibble is a clamped index: a low nibble of 13 to 15 shows entry 12, and a high
		/// nibble of 11 to 15 shows entry 10. For example, 0xF3 selects voltage entry 3 and current
		/// entry 10.
		/// </summary>
		private void registers_T1_register6_UpdateControls(object sender, EventArgs e)
		{
			int value;

			value = (reg_T1[6] >> 0) & 0x0F;
			if (value >= 13)
				value = 12;
			comboBox_T1_MaximumBatteryRegulationVoltage.SelectedIndex = value;

			value = (reg_T1[6] >> 4) & 0x0F;
			if (value >= 11)
				value = 10;
			comboBox_T1_MaximumChargeCurrent.SelectedIndex = value;
		}  // end of private void registers_T1_register6_UpdateControls()
		/// <summary>
		/// LED fields are written into both the T1 and T2 controls, so reading register 7 on either
		/// tab leaves both tabs showing the same LED settings. The fields are bits 0 to 1 off time,
		/// bits 2 to 3 on time, bit 4 enable and bits 6 to 7 current; bit 5 is not decoded.
		/// </summary>
		private void registers_T1_register7_UpdateControls(object sender, EventArgs e)
		{
			int value;

			value = (reg_T1[7] >> 4) & 0x01;
			if (value == 1)
			{
				checkBox_T1_LEDs.Checked = true;
				checkBox_T2_LEDs.Checked = true;
			}
			else
			{
				checkBox_T1_LEDs.Checked = false;
				checkBox_T2_LEDs.Checked = false;
			}

			value = (reg_T1[7] >> 6) & 0x03;
			comboBox_T1_LEDS_Current.SelectedIndex = value;
			comboBox_T2_LEDS_Current.SelectedIndex = value;

			value = (reg_T1[7] >> 2) & 0x03;
			comboBox_T1_LEDS_OnTime.SelectedIndex = value;
			comboBox_T2_LEDS_OnTime.SelectedIndex = value;

			value = (reg_T1[7] >> 0) & 0x03;
			comboBox_T1_LEDS_OffTime.SelectedIndex = value;
			comboBox_T2_LEDS_OffTime.SelectedIndex = value;
		}  // end of private void registers_T1_register7_UpdateControls()
		// ####################################################################################
		//                             reg_T2
		// ####################################################################################
		private void registers_T2_register0_UpdateControls(object sender, EventArgs e)
		{
			// Same layout as T1 register 0 except for the fault width. For example, fault bits 110
			// give index 6 in charger mode but index 2 in boost mode, because the top bit is
			// masked off.
			int value;

			// the masks for faults are different depending on the state of the radio_Button_Charger_Mode and the radio_Button_Boost_Mode
			if (radioButton_T2_ChargerMode.Checked)
				value = (reg_T2[0] >> 0) & 0x07;
			else
				value = (reg_T2[0] >> 0) & 0x03;

			// The fault and state indexes are also stored in T2_StatusFaultsIndex and
			// T2_StatusStateIndex, as on T1.
			listBox_T2_Fault.SelectedIndex = value;
			T2_StatusFaultsIndex = value;

			value = (reg_T2[0] >> 4) & 0x03;
			listBox_T2_State.SelectedIndex = value;
			T2_StatusStateIndex = value;

			value = (reg_T2[0] >> 3) & 0x01;
			if (value == 1)
				textBox2_T2_Boost.Text = "On";
			else
				textBox2_T2_Boost.Text = "Off";

			value = (reg_T2[0] >> 6) & 0x01;
			if (value == 1)
				checkBox_T2_EnableStatPinFunction.Checked = true;
			else
				checkBox_T2_EnableStatPinFunction.Checked = false;

			value = (reg_T2[0] >> 7) & 0x01;
			if (value == 1)
				textBox2_T2_OTGPin.Text = "High";
			else
				textBox2_T2_OTGPin.Text = "Low";

		}  // end of private void registers_T2_register0_UpdateControls()

		private void registers_T2_register1_UpdateControls(object sender, EventArgs e)
		{
			// Works like T1 register 1, but register 0 is redrawn after the mode is set. That call
			// must stay after the radio buttons change, because register 0 chooses its fault mask
			// from radioButton_T2_ChargerMode.
			int value;

			// radio buttons for charger mode and boost mode
			value = (reg_T2[1] >> 0) & 0x01;
			if (value == 1)
			{
				radioButton_T2_ChargerMode.Checked = false;
				radioButton_T2_BoostMode.Checked = true;
				T2_EnablesForBoostMode();
				T2_FaultsListBoxBoostMode();
			}
			else
			{
				radioButton_T2_ChargerMode.Checked = true;
				radioButton_T2_BoostMode.Checked = false;
				T2_EnablesForChargerMode();
				T2_FaultsListBoxChargerMode();
			}
			// The fault mask of register 0 follows the mode, so the fault is decoded again in it.
			registers_T2_register0_UpdateControls(null, null);

			value = (reg_T2[1] >> 1) & 0x01;
			if (value == 1)
				checkBox_T2_HighImpedanceMode.Checked = true;
			else
				checkBox_T2_HighImpedanceMode.Checked = false;

			value = (reg_T2[1] >> 2) & 0x01;
			if (value == 1)
				checkBox_T2_DisableCharger.Checked = true;
			else
				checkBox_T2_DisableCharger.Checked = false;

			value = (reg_T2[1] >> 3) & 0x01;
			if (value == 1)
				checkBox_T2_ChargeCurrentTermination.Checked = true;
			else
				checkBox_T2_ChargeCurrentTermination.Checked = false;

			value = (reg_T2[1] >> 4) & 0x03;
			comboBox_T2_WeakBattThreshold.SelectedIndex = value;

			value = (reg_T2[1] >> 6) & 0x03;
			comboBox_T2_InputCurrentLimit.SelectedIndex = value;
		}  // end of private void registers_T2_register1_UpdateControls()
		private void registers_T2_register2_UpdateControls(object sender, EventArgs e)
		{
			int value;

			value = (reg_T2[2] >> 0) & 0x01;
			if (value == 1)
				checkBox_T2_EnableOTGPin.Checked = true;
			else
				checkBox_T2_EnableOTGPin.Checked = false;

			value = (reg_T2[2] >> 1) & 0x01;
			comboBox_T2_OTGPinActiveAt.SelectedIndex = value;

			// Clamped the same way as T1: codes 48 to 63 show the 4.44 V entry.
			value = (reg_T2[2] >> 2) & 0x3F;
			if (value >= 0x30)
				value = 0x2F;
			comboBox_T2_BattRegulationVoltage.SelectedIndex = value;

		}  // end of private void registers_T2_register2_UpdateControls()
		private void registers_T2_register3_UpdateControls(object sender, EventArgs e)
		{
		}  // end of private void registers_T2_register3_UpdateControls()
		/// <summary>
		/// Termination uses bits 0 to 2 as on T1, but charge current is a four-bit field clamped so
		/// that 11 to 15 show entry 10. For example, 0x5A gives termination 2 and a charge code of
		/// 11, which shows entry 10.
		/// </summary>
		private void registers_T2_register4_UpdateControls(object sender, EventArgs e)
		{
			int value;

			value = (reg_T2[4] >> 0) & 0x07;
			comboBox_T2_TerminationCurrent.SelectedIndex = value;

			value = (reg_T2[4] >> 3) & 0x0F;
			if (value >= 11)
				value = 10;
			comboBox_T2_ChargeCurrent.SelectedIndex = value;

		}  // end of private void registers_T2_register4_UpdateControls()
		private void registers_T2_register5_UpdateControls(object sender, EventArgs e)
		{
			int value;

			value = (reg_T2[5] >> 0) & 0x07;
			comboBox_T2_SpecialChargeVoltage.SelectedIndex = value;

			// On this variant the CD pin is decoded from bit 6 and the VBUS text from bit 3. This
			// is the reverse of T1, and it matches T2's AddControl calls in Form1_Load.
			value = (reg_T2[5] >> 6) & 0x01;
			if (value == 1)
				textBox2_T2_CDPin.Text = "True";
			else
				textBox2_T2_CDPin.Text = "False";

			// The VBUS text here reads High or Low, where T1 shows True or False.
			value = (reg_T2[5] >> 3) & 0x01;
			if (value == 1)
				textBox2_T2_VBUS_Present.Text = "High";
			else
				textBox2_T2_VBUS_Present.Text = "Low";

			value = (reg_T2[5] >> 4) & 0x01;
			if (value == 1)
				textBox2_T2_DPMMode.Text = "Active";
			else
				textBox2_T2_DPMMode.Text = "Not Active";

			value = (reg_T2[5] >> 5) & 0x01;
			comboBox_T2_ChargeCurrentSenseVoltage.SelectedIndex = value;
		}  // end of private void registers_T2_register5_UpdateControls()
		private void registers_T2_register6_UpdateControls(object sender, EventArgs e)
		{
			int value;

			value = (reg_T2[6] >> 0) & 0x0F;
			if (value >= 13)
				value = 12;
			comboBox_T2_MaximumBatteryRegulationVoltage.SelectedIndex = value;

			value = (reg_T2[6] >> 4) & 0x0F;
			if (value >= 11)
				value = 10;
			comboBox_T2_MaximumChargeCurrent.SelectedIndex = value;
		}  // end of private void registers_T2_register6_UpdateControls()
		private void registers_T2_register7_UpdateControls(object sender, EventArgs e)
		{
			// LED fields are mirrored into the T1 controls as well, so whichever tab read register
			// 7 last sets the LED controls on both.
			int value;

			value = (reg_T2[7] >> 4) & 0x01;
			if (value == 1)
			{
				checkBox_T2_LEDs.Checked = true;
				checkBox_T1_LEDs.Checked = true;
			}
			else
			{
				checkBox_T2_LEDs.Checked = false;
				checkBox_T1_LEDs.Checked = false;
			}

			value = (reg_T2[7] >> 6) & 0x03;
			comboBox_T2_LEDS_Current.SelectedIndex = value;
			comboBox_T1_LEDS_Current.SelectedIndex = value;

			value = (reg_T2[7] >> 2) & 0x03;
			comboBox_T2_LEDS_OnTime.SelectedIndex = value;
			comboBox_T1_LEDS_OnTime.SelectedIndex = value;

			value = (reg_T2[7] >> 0) & 0x03;
			comboBox_T2_LEDS_OffTime.SelectedIndex = value;
			comboBox_T1_LEDS_OffTime.SelectedIndex = value;
		}  // end of private void registers_T2_register7_UpdateControls()

		// ####################################################################################
		//                                       T1
		// ####################################################################################
		#region T1
		#region Read

		private void registers_T1_ReadRegister(object sender, Registers.RegisterEvent e)
		{
			// Reads register e.reg of the T1 grid from device address VBUS_I2C_Address at register
			// e.reg + reg_offset_T1. The byte is cached in reg_T1, shown in the grid, logged and
			// decoded. e.reg must be 0 to 7, the size of reg_T1, or the array access throws
			// IndexOutOfRangeException.
			reg_T1[e.reg] = usb.ReadI2CByte(VBUS_I2C_Address, (byte)(e.reg + reg_offset_T1));
			registers_T1.SetRegisterValue(e.reg, reg_T1[e.reg]);
			// Every bit of the register, up to the grid's BitCount, is set to blue after the read.
			for (int i = 0; i < registers_T1.BitCount; i++)
				registers_T1.ModifyBitColor(e.reg, i, Registers.Registers.BitColor.BitBlue);


			// The monitor entry is tagged 'R' and carries the same device and register address as
			// the read, with the cached value cast back to a byte.
			I2C_Monitor_Update('R', VBUS_I2C_Address, (byte)(e.reg + reg_offset_T1), (byte)(reg_T1[e.reg]));

			//Update new registers here
			if (e.reg == 0)
				registers_T1_register0_UpdateControls(null, null);
			// Only the decoder for the register just read runs, so other registers' controls keep
			// their earlier values; unlike T2, the T1 register 1 decoder does not redraw register
			// 0.
			if (e.reg == 1)
				registers_T1_register1_UpdateControls(null, null);
			if (e.reg == 2)
				registers_T1_register2_UpdateControls(null, null);
			if (e.reg == 3)
				registers_T1_register3_UpdateControls(null, null);
			if (e.reg == 4)
				registers_T1_register4_UpdateControls(null, null);
			if (e.reg == 5)
				registers_T1_register5_UpdateControls(null, null);
			if (e.reg == 6)
				registers_T1_register6_UpdateControls(null, null);
			if (e.reg == 7)
				registers_T1_register7_UpdateControls(null, null);

		}  // end of private void registers_T1_ReadRegister() 
		#endregion
		#endregion T1
	}  // end of public class Form1
}  // end of namespace
