/*
 * Event handlers for two charger tabs, T1 and T2, each editing its own cached register array
 * (reg_T1 or reg_T2) and its matching register grid (registers_T1 or registers_T2). A setting
 * handler clears its bit field in the cached register and ORs in the control's value. It then
 * passes the register index and value to registers_T1_controls or registers_T2_controls; the T1
 * version recolors changed bits, loads the value into the grid and, depending on
 * toolStripComboBox_WriteMode, sends it. MouseEnter handlers color blue the grid bits a control
 * owns. The charger-mode radio buttons flip bit 0 of register 1 and enable or disable the charge
 * settings. T1's LED controls also drive T2's LED controls and T2's register 7, so both tabs share
 * one LED setting.
 */
using System;
using System.Threading;
using System.Windows.Forms;

using TI_Controls.Registers;

namespace BQ2414x
{
    public partial class Form1 : Form
    {
        
		/// <summary>
		/// Hovering a T2 control colors its grid bits blue; the first argument is the register
		/// index and the second is the bit, the same order registers_T1_controls uses. Bit 1 of
		/// register 2 is the field that comboBox_T2_OTGPinActiveAt writes through mask 0x2.
		/// </summary>
		private void comboBox_T2_OTGPinActiveAt_MouseEnter(object sender, EventArgs e)
		{
			this.registers_T2.ModifyBitColor(2, 1, Registers.BitColor.Blue);
		}
        /// <summary>
        /// Bit 5 of register 5 is the single bit that comboBox_T2_ChargeCurrentSenseVoltage writes
        /// through mask 0x20.
        /// </summary>
        private void comboBox_T2_ChargeCurrentSenseVoltage_MouseEnter(object sender, EventArgs e)
        {
            this.registers_T2.ModifyBitColor(5, 5, Registers.BitColor.Blue);
        }
		/// <summary>
		/// Bit 7 of register 0 is the bit the reset-timer button and timer_T2_ResetTimer_Tick both
		/// set with 0x80, so the button and the combo light the same bit.
		/// </summary>
		private void button_T2_ResetTimer_MouseEnter(object sender, EventArgs e)
		{
			this.registers_T2.ModifyBitColor(0, 7, Registers.BitColor.Blue);
		}
		private void comboBox_T2_ResetTimer_MouseEnter(object sender, EventArgs e)
		{
			this.registers_T2.ModifyBitColor(0, 7, Registers.BitColor.Blue);
		}
		/// <summary>
		/// Bit 7 of register 4 is the bit that button_T2_ChargerInResetMode_Click ORs in with 0x80.
		/// </summary>
		private void button_T2_ChargerInResetMode_MouseEnter(object sender, EventArgs e)
		{
			this.registers_T2.ModifyBitColor(4, 7, Registers.BitColor.Blue);
		}
		/// <summary>
		/// The state field spans two bits, 4 and 5 of register 0, and both are lit together.
		/// </summary>
		private void listBox_T2_State_MouseEnter(object sender, EventArgs e)
		{
			this.registers_T2.ModifyBitColor(0, 4, Registers.BitColor.Blue);
			this.registers_T2.ModifyBitColor(0, 5, Registers.BitColor.Blue);
		}
		/// <summary>
		/// The fault field is the low three bits of register 0, which give eight values, one for
		/// each of the eight fault captions the list box is given below.
		/// </summary>
		private void listBox_T2_Fault_MouseEnter(object sender, EventArgs e)
		{
			this.registers_T2.ModifyBitColor(0, 0, Registers.BitColor.Blue);
			this.registers_T2.ModifyBitColor(0, 1, Registers.BitColor.Blue);
			this.registers_T2.ModifyBitColor(0, 2, Registers.BitColor.Blue);
		}
		/// <summary>
		/// Register 5 holds single-bit flags at bits 3, 4 and 6 next to the sense-voltage bit 5;
		/// each status text box lights just its own bit.
		/// </summary>
		private void textBox2_T2_DPMMode_MouseEnter(object sender, EventArgs e)
		{
			this.registers_T2.ModifyBitColor(5, 4, Registers.BitColor.Blue);
		}
		private void textBox2_T2_CDPin_MouseEnter(object sender, EventArgs e)
		{
			this.registers_T2.ModifyBitColor(5, 6, Registers.BitColor.Blue);
		}
		private void textBox2_T2_VBUS_Present_MouseEnter(object sender, EventArgs e)
		{
			this.registers_T2.ModifyBitColor(5, 3, Registers.BitColor.Blue);
		}
		/// <summary>
		/// This lights bit 7 of register 0, the same bit as the reset-timer button and combo.
		/// </summary>
		private void textBox2_T2_OTGPin_MouseEnter(object sender, EventArgs e)
		{
			this.registers_T2.ModifyBitColor(0, 7, Registers.BitColor.Blue);
		}
		/// <summary>
		/// Bit 3 of register 0 sits between the fault field (bits 0 to 2) and the state field (bits
		/// 4 and 5).
		/// </summary>
		private void textBox2_T2_Boost_MouseEnter(object sender, EventArgs e)
		{
			this.registers_T2.ModifyBitColor(0, 3, Registers.BitColor.Blue);
		}
        /// <summary>
        /// T1's LED controls map onto register 7: enable at bit 4, current at bits 6 and 7, on time
        /// at bits 2 and 3, and off time at bits 0 and 1. The handlers further down write the same
        /// layout into reg_T2[7].
        /// </summary>
        private void checkBox_T1_LEDs_MouseEnter(object sender, EventArgs e)
        {
            this.registers_T1.ModifyBitColor(7, 4, Registers.BitColor.Blue);
        }
        private void comboBox_T1_LEDS_Current_MouseEnter(object sender, EventArgs e)
        {
            this.registers_T1.ModifyBitColor(7, 6, Registers.BitColor.Blue);
            this.registers_T1.ModifyBitColor(7, 7, Registers.BitColor.Blue);
        }
        private void comboBox_T1_LEDS_OnTime_MouseEnter(object sender, EventArgs e)
        {
            this.registers_T1.ModifyBitColor(7, 2, Registers.BitColor.Blue);
            this.registers_T1.ModifyBitColor(7, 3, Registers.BitColor.Blue);
        }
        private void comboBox_T1_LEDS_OffTime_MouseEnter(object sender, EventArgs e)
        {
            this.registers_T1.ModifyBitColor(7, 0, Registers.BitColor.Blue);
            this.registers_T1.ModifyBitColor(7, 1, Registers.BitColor.Blue);
        }
        /// <summary>
        /// CheckedChanged is raised both when the button gains its check and when it loses it, so
        /// each branch runs once per mode switch. The enable helper updates bit 0 of reg_T1[1]
        /// before the push at the end, so the pushed value already carries the new mode.
        /// </summary>
        private void radioButton_T1_ChargerMode_CheckedChanged(object sender, EventArgs e)
        {
            if (this.radioButton_T1_ChargerMode.Checked == true)
            {
                T1_EnablesForChargerMode();
                T1_FaultsListBoxChargerMode();
                // The disable-charger box is usable only in charger mode. Disabling it does not
                // change Checked, so bit 2 of register 1 keeps its last value while in boost mode.
                this.checkBox_T1_DisableCharger.Enabled = true;
            }
            else
            {
                T1_EnablesForBoostMode();
                T1_FaultsListBoxBoostMode();
                this.checkBox_T1_DisableCharger.Enabled = false;
            }
            this.registers_T1_controls(1, this.reg_T1[1]);
        }
        /// <summary>
        /// Sets bit 0 of register 1 (boost) in the cache only; nothing is sent until the caller
        /// pushes register 1. The charge-setting labels and controls are greyed out, but their
        /// register fields keep their last values.
        /// </summary>
        private void T1_EnablesForBoostMode()
        {
            this.reg_T1[1] = this.reg_T1[1] | 1;
            this.label_T1_RSense.Enabled = false;
            this.comboBox_T1_RSense.Enabled = false;
            this.label_T1_ChargeCurrent.Enabled = false;
            this.comboBox_T1_ChargeCurrent.Enabled = false;
            this.label_T1_TerminationCurrent.Enabled = false;
            this.comboBox_T1_TerminationCurrent.Enabled = false;
            this.label_T1_WeakBattThreshold.Enabled = false;
            this.comboBox_T1_WeakBattThreshold.Enabled = false;
            this.label_T1_InputCurrentLimit.Enabled = false;
            this.comboBox_T1_InputCurrentLimit.Enabled = false;
            this.label_T1_BattRegulationVoltage.Enabled = false;
            this.comboBox_T1_BattRegulationVoltage.Enabled = false;
            this.label_T1_SpecialChargeVoltage.Enabled = false;
            this.comboBox_T1_SpecialChargeVoltage.Enabled = false;
            this.label_T1_MaximumBatteryRegulationVoltage.Enabled = false;
            this.comboBox_T1_MaximumBatteryRegulationVoltage.Enabled = false;
            this.label_T1_MaximumChargeCurrent.Enabled = false;
            this.comboBox_T1_MaximumChargeCurrent.Enabled = false;
            this.checkBox_T1_ChargeCurrentTermination.Enabled = false;
            this.checkBox_T1_EnableStatPinFunction.Enabled = false;
            this.label_T1_ChargeCurrentSenseVoltage.Enabled = false;
            this.comboBox_T1_ChargeCurrentSenseVoltage.Enabled = false;
        }
        /// <summary>
        /// Mirror of T1_EnablesForBoostMode: it clears bit 0, and because ~0x1 keeps every other
        /// bit, the rest of register 1 is unchanged. It then re-enables the same labels and
        /// controls.
        /// </summary>
        private void T1_EnablesForChargerMode()
        {
            this.reg_T1[1] = this.reg_T1[1] & ~0x1;
            this.label_T1_RSense.Enabled = true;
            this.comboBox_T1_RSense.Enabled = true;
            this.label_T1_ChargeCurrent.Enabled = true;
            this.comboBox_T1_ChargeCurrent.Enabled = true;
            this.label_T1_TerminationCurrent.Enabled = true;
            this.comboBox_T1_TerminationCurrent.Enabled = true;
            this.label_T1_WeakBattThreshold.Enabled = true;
            this.comboBox_T1_WeakBattThreshold.Enabled = true;
            this.label_T1_InputCurrentLimit.Enabled = true;
            this.comboBox_T1_InputCurrentLimit.Enabled = true;
            this.label_T1_BattRegulationVoltage.Enabled = true;
            this.comboBox_T1_BattRegulationVoltage.Enabled = true;
            this.label_T1_SpecialChargeVoltage.Enabled = true;
            this.comboBox_T1_SpecialChargeVoltage.Enabled = true;
            this.label_T1_MaximumBatteryRegulationVoltage.Enabled = true;
            this.comboBox_T1_MaximumBatteryRegulationVoltage.Enabled = true;
            this.label_T1_MaximumChargeCurrent.Enabled = true;
            this.comboBox_T1_MaximumChargeCurrent.Enabled = true;
            this.checkBox_T1_ChargeCurrentTermination.Enabled = true;
            this.checkBox_T1_EnableStatPinFunction.Enabled = true;
            this.label_T1_ChargeCurrentSenseVoltage.Enabled = true;
            this.comboBox_T1_ChargeCurrentSenseVoltage.Enabled = true;
        }
        /// <summary>
        /// Rewrites the eight fault captions in place. The Items indexer replaces existing entries
        /// and never adds, so listBox_T1_Fault must already hold at least eight items or this
        /// throws. Items 0, 1, 5, 6 and 7 read the same in both modes; only 2 to 4 change.
        /// </summary>
        private void T1_FaultsListBoxChargerMode()
        {
            this.listBox_T1_Fault.Items[0] = " Normal";
            this.listBox_T1_Fault.Items[1] = " Vbus OVP";
            this.listBox_T1_Fault.Items[2] = " Sleep Mode";
            this.listBox_T1_Fault.Items[3] = " Bad Adaptor or Vbus < Vuvlo";
            this.listBox_T1_Fault.Items[4] = " Output OVP";
            this.listBox_T1_Fault.Items[5] = " Thermal Shutdown";
            this.listBox_T1_Fault.Items[6] = " Timer Fault";
            this.listBox_T1_Fault.Items[7] = " No Battery";
        }
        /// <summary>
        /// Boost counterpart with the same eight positions, so the list box's selected index keeps
        /// pointing at the same slot across a mode switch.
        /// </summary>
        private void T1_FaultsListBoxBoostMode()
        {
            this.listBox_T1_Fault.Items[0] = " Normal";
            this.listBox_T1_Fault.Items[1] = " Vbus OVP";
            this.listBox_T1_Fault.Items[2] = " Over Load";
            this.listBox_T1_Fault.Items[3] = " Battery Voltage Too Low";
            this.listBox_T1_Fault.Items[4] = " Battery OVP";
            this.listBox_T1_Fault.Items[5] = " Thermal Shutdown";
            this.listBox_T1_Fault.Items[6] = " Timer Fault";
            this.listBox_T1_Fault.Items[7] = " No Battery";
        }
        /// <summary>
        /// Charge current is a three-bit field, bits 4 to 6 of register 4 (mask 0x70), leaving bit
        /// 7 and the termination bits 0 to 2 alone. For example, index 5 gives 5 &lt;&lt; 4 = 0x50,
        /// so 0x83 becomes (0x83 &amp; ~0x70) | 0x50 = 0xD3.
        /// </summary>
        private void comboBox_T1_ChargeCurrent_SelectedIndexChanged(object sender, EventArgs e)
        {
            this.reg_T1[4] = (this.reg_T1[4] & ~0x70) | (this.comboBox_T1_ChargeCurrent.SelectedIndex << 4);
            this.registers_T1_controls(4, this.reg_T1[4]);
        }
        /// <summary>
        /// Termination current is bits 0 to 2 of register 4. The index goes in unshifted, and the
        /// eight captions that comboBox_T1_RSense_SelectedIndexChanged fills cover indices 0 to 7,
        /// exactly the field's range.
        /// </summary>
        private void comboBox_T1_TerminationCurrent_SelectedIndexChanged(object sender, EventArgs e)
        {
            this.reg_T1[4] = (this.reg_T1[4] & ~0x7) | this.comboBox_T1_TerminationCurrent.SelectedIndex;
            this.registers_T1_controls(4, this.reg_T1[4]);
        }
        /// <summary>
        /// Weak-battery threshold is bits 4 and 5 of register 1, four choices. The mask preserves
        /// the mode bit 0, high-impedance bit 1, disable bit 2 and termination bit 3 in the same
        /// register.
        /// </summary>
        private void comboBox_T1_WeakBattThreshold_SelectedIndexChanged(object sender, EventArgs e)
        {
            this.reg_T1[1] = (this.reg_T1[1] & ~0x30) | (this.comboBox_T1_WeakBattThreshold.SelectedIndex << 4);
            this.registers_T1_controls(1, this.reg_T1[1]);
        }
        /// <summary>
        /// Input current limit takes the top two bits of register 1 (mask 0xC0); index 3 gives 3
        /// &lt;&lt; 6 = 0xC0.
        /// </summary>
        private void comboBox_T1_InputCurrentLimit_SelectedIndexChanged(object sender, EventArgs e)
        {
            this.reg_T1[1] = (this.reg_T1[1] & ~0xc0) | (this.comboBox_T1_InputCurrentLimit.SelectedIndex << 6);
            this.registers_T1_controls(1, this.reg_T1[1]);
        }
        /// <summary>
        /// Battery regulation voltage fills bits 2 to 7 of register 2, leaving bit 0 (OTG enable)
        /// and bit 1 (OTG active level) alone. The cap of 188 (0xBC) limits the field to 47: index
        /// 50 gives 200, which is cut to 188, so every index above 47 writes the same code as index
        /// 47.
        /// </summary>
        private void comboBox_T1_BattRegulationVoltage_SelectedIndexChanged(object sender, EventArgs e)
        {
            int temp_int = this.comboBox_T1_BattRegulationVoltage.SelectedIndex << 2;
            if (temp_int > 188) temp_int = 188; // larger value than 4.44V is clamped to 4.44 actual max, so do not allow visualy
            this.reg_T1[2] = (this.reg_T1[2] & ~0xfc) | temp_int;
            this.registers_T1_controls(2, this.reg_T1[2]);
        }
        /// <summary>
        /// Special charge voltage is bits 0 to 2 of register 5. Bit 5 of the same register belongs
        /// to the sense-voltage combo and survives the mask.
        /// </summary>
        private void comboBox_T1_SpecialChargeVoltage_SelectedIndexChanged(object sender, EventArgs e)
        {
            this.reg_T1[5] = (this.reg_T1[5] & ~0x7) | this.comboBox_T1_SpecialChargeVoltage.SelectedIndex;
            this.registers_T1_controls(5, this.reg_T1[5]);
        }
        /// <summary>
        /// Register 6 holds two four-bit fields. The maximum battery regulation voltage is the low
        /// nibble, set here; the maximum charge current is the high nibble, set in the next
        /// handler.
        /// </summary>
        private void comboBox_T1_MaximumBatteryRegulationVoltage_SelectedIndexChanged(object sender, EventArgs e)
        {
            this.reg_T1[6] = (this.reg_T1[6] & ~0xf) | this.comboBox_T1_MaximumBatteryRegulationVoltage.SelectedIndex;
            this.registers_T1_controls(6, this.reg_T1[6]);
        }
        /// <summary>
        /// The RSense handler fills 11 captions for this combo, so indices 0 to 10 land in the high
        /// nibble; for example, 10 &lt;&lt; 4 = 0xA0.
        /// </summary>
        private void comboBox_T1_MaximumChargeCurrent_SelectedIndexChanged(object sender, EventArgs e)
        {
            this.reg_T1[6] = (this.reg_T1[6] & ~0xf0) | (this.comboBox_T1_MaximumChargeCurrent.SelectedIndex << 4);
            this.registers_T1_controls(6, this.reg_T1[6]);
        }
        /// <summary>
        /// One-bit field at bit 1 of register 2: index 0 clears it and index 1 sets it.
        /// </summary>
        private void comboBox_T1_OTGPinActiveAt_SelectedIndexChanged(object sender, EventArgs e)
        {
            this.reg_T1[2] = (this.reg_T1[2] & ~0x2) | (this.comboBox_T1_OTGPinActiveAt.SelectedIndex << 1);
            this.registers_T1_controls(2, this.reg_T1[2]);
        }
        /// <summary>
        /// One-bit field at bit 5 of register 5, written the same way as the OTG level bit.
        /// </summary>
        private void comboBox_T1_ChargeCurrentSenseVoltage_SelectedIndexChanged(object sender, EventArgs e)
        {
            this.reg_T1[5] = (this.reg_T1[5] & ~0x20) | (this.comboBox_T1_ChargeCurrentSenseVoltage.SelectedIndex << 5);
            this.registers_T1_controls(5, this.reg_T1[5]);
        }
        /// <summary>
        /// Setting bit 7 leaves the charge-current and termination fields in bits 0 to 6 as they
        /// are, so the push sends them together with the set bit.
        /// </summary>
        private void button_T1_ChargerInResetMode_Click(object sender, EventArgs e)
        {
            this.reg_T1[4] = this.reg_T1[4] | 0x80;
            this.registers_T1_controls(4, this.reg_T1[4]);
        }

        /// <summary>
        /// Does the same as a timer tick: bit 7 of register 0 is ORed in and register 0 is pushed,
        /// with the stat-pin bit 6 and the low bits unchanged.
        /// </summary>
        private void button_T1_ResetTimer_Click(object sender, EventArgs e)
        {
            this.reg_T1[0] = this.reg_T1[0] | 0x80;
            this.registers_T1_controls(0, this.reg_T1[0]);
        }
        /// <summary>
        /// Maps the combo index to a repeat period for timer_T1_ResetTimer, whose Interval is in
        /// milliseconds. Indices 1 to 8 give 1, 5, 10, 15, 20, 30, 45 and 60 seconds; for example,
        /// index 6 sets 30 * 1000 = 30000. Index 0, and any other value including -1 for no
        /// selection, stops the timer.
        /// </summary>
        private void comboBox_T1_ResetTimer_SelectedIndexChanged(object sender, EventArgs e)
        {
            switch (this.comboBox_T1_ResetTimer.SelectedIndex)
            {
                case 0:
                    this.timer_T1_ResetTimer.Enabled = false;
                    break;
                case 1:
                    this.timer_T1_ResetTimer.Interval = 1 * 1000;
                    this.timer_T1_ResetTimer.Enabled = true;
                    break;
                case 2:
                    this.timer_T1_ResetTimer.Interval = 5 * 1000;
                    this.timer_T1_ResetTimer.Enabled = true;
                    break;
                case 3:
                    this.timer_T1_ResetTimer.Interval = 10 * 1000;
                    this.timer_T1_ResetTimer.Enabled = true;
                    break;
                case 4:
                    this.timer_T1_ResetTimer.Interval = 15 * 1000;
                    this.timer_T1_ResetTimer.Enabled = true;
                    break;
                case 5:
                    this.timer_T1_ResetTimer.Interval = 20 * 1000;
                    this.timer_T1_ResetTimer.Enabled = true;
                    break;
                case 6:
                    this.timer_T1_ResetTimer.Interval = 30 * 1000;
                    this.timer_T1_ResetTimer.Enabled = true;
                    break;
                case 7:
                    this.timer_T1_ResetTimer.Interval = 45 * 1000;
                    this.timer_T1_ResetTimer.Enabled = true;
                    break;
                case 8:
                    this.timer_T1_ResetTimer.Interval = 60 * 1000;
                    this.timer_T1_ResetTimer.Enabled = true;
                    break;
                default:
                    this.timer_T1_ResetTimer.Enabled = false;
                    break;
            }
        }
        /// <summary>
        /// Each tick repeats the reset-timer button's action. While the timer runs, register 0 with
        /// bit 7 set is pushed once per period, and it reaches the device only when the write mode
        /// allows it.
        /// </summary>
        private void timer_T1_ResetTimer_Tick(object sender, EventArgs e)
        {
            this.reg_T1[0] = this.reg_T1[0] | 0x80;
            this.registers_T1_controls(0, this.reg_T1[0]);
        }
        /// <summary>
        /// High-impedance mode is bit 1 of register 1. It is set when checked and cleared
        /// otherwise, and the rest of the register is kept.
        /// </summary>
        private void checkBox_T1_HighImpedanceMode_CheckedChanged(object sender, EventArgs e)
        {
            if (this.checkBox_T1_HighImpedanceMode.Checked == true)
            {
                this.reg_T1[1] = this.reg_T1[1] | 0x2;
            }
            else
            {
                this.reg_T1[1] = this.reg_T1[1] & ~0x2;
            }
            this.registers_T1_controls(1, this.reg_T1[1]);
        }
        /// <summary>
        /// Charge-current termination is bit 3 of register 1, just below the weak-battery field at
        /// bits 4 and 5.
        /// </summary>
        private void checkBox_T1_ChargeCurrentTermination_CheckedChanged(object sender, EventArgs e)
        {
            if (this.checkBox_T1_ChargeCurrentTermination.Checked == true)
            {
                this.reg_T1[1] = this.reg_T1[1] | 0x8;
            }
            else
            {
                this.reg_T1[1] = this.reg_T1[1] & ~0x8;
            }
            this.registers_T1_controls(1, this.reg_T1[1]);
        }
        /// <summary>
        /// OTG pin enable is bit 0 of register 2, next to the active-level bit 1 from
        /// comboBox_T1_OTGPinActiveAt and below the regulation-voltage field.
        /// </summary>
        private void checkBox_T1_EnableOTGPin_CheckedChanged(object sender, EventArgs e)
        {
            if (this.checkBox_T1_EnableOTGPin.Checked == true)
            {
                this.reg_T1[2] = this.reg_T1[2] | 0x1;
            }
            else
            {
                this.reg_T1[2] = this.reg_T1[2] & ~0x1;
            }
            this.registers_T1_controls(2, this.reg_T1[2]);
        }
        /// <summary>
        /// Stat-pin function is bit 6 of register 0, just below the bit 7 that the reset-timer
        /// handlers set.
        /// </summary>
        private void checkBox_T1_EnableStatPinFunction_CheckedChanged(object sender, EventArgs e)
        {
            if (this.checkBox_T1_EnableStatPinFunction.Checked == true)
            {
                this.reg_T1[0] = this.reg_T1[0] | 0x40;
            }
            else
            {
                this.reg_T1[0] = this.reg_T1[0] & ~0x40;
            }
            this.registers_T1_controls(0, this.reg_T1[0]);
        }
        /// <summary>
        /// Disable charger is bit 2 of register 1. The checkbox is enabled only while
        /// radioButton_T1_ChargerMode is checked.
        /// </summary>
        private void checkBox_T1_DisableCharger_CheckedChanged(object sender, EventArgs e)
        {
            if (this.checkBox_T1_DisableCharger.Checked == true)
            {
                this.reg_T1[1] = this.reg_T1[1] | 0x4;
            }
            else
            {
                this.reg_T1[1] = this.reg_T1[1] & ~0x4;
            }
            this.registers_T1_controls(1, this.reg_T1[1]);
        }
        /// <summary>
        /// A click would move the list box's selection. Putting SelectedIndex back to
        /// T1_StatusFaultsIndex keeps the highlighted item equal to that stored index, so the list
        /// only displays status.
        /// </summary>
        private void listBox_T1_Fault_MouseClick(object sender, MouseEventArgs e)
        {
            this.listBox_T1_Fault.SelectedIndex = T1_StatusFaultsIndex;
        }
        /// <summary>
        /// Same as the fault list: the highlighted state item is always T1_StatusStateIndex,
        /// whatever the user clicks.
        /// </summary>
        private void listBox_T1_State_MouseClick(object sender, MouseEventArgs e)
        {
            this.listBox_T1_State.SelectedIndex = T1_StatusStateIndex;
        }
        /// <summary>
        /// Recomputes the captions of three current combos for the chosen sense resistor; nothing
        /// is written to the registers here. Index 0 selects 68 and any other index selects 100.
        /// Each caption is shown in mA with no decimals, and is replaced by amps with two decimals
        /// once it exceeds 1000.
        /// </summary>
        private void comboBox_T1_RSense_SelectedIndexChanged(object sender, EventArgs e)
        {
            float Rref;
            int i; double result;
            if (this.comboBox_T1_RSense.SelectedIndex == 0)
            {
                Rref = 68.0f;
            }
            else
            {
                Rref = 100.0f;
            }
            // Charge current is 100 * (68 i + 374) / Rref. With 68 this is 550 + 100 i, so i = 4
            // gives 950 mA and i = 5 gives 1050, shown as 1.05 A; with 100 it is 374 + 68 i, from
            // 374 mA to 850 mA.
            for (i = 0; i < 8; i++)
            {
                result = (100.0 * (i* 68.0 + 374.0) / Rref);
                this.comboBox_T1_ChargeCurrent.Items[i] = result.ToString("f0") + " mA";
                // The test is strictly greater, so a value of exactly 1000 stays as 1000 mA.
                if (result > 1000.0)
                {
                    this.comboBox_T1_ChargeCurrent.Items[i] = (result/1000.0).ToString("f2") + " A";
                }
            }
            // Termination current is 100 * (34 i + 34) / Rref. That gives 50 to 400 mA in 50 mA
            // steps with 68, or 34 to 272 mA in 34 mA steps with 100, so the amp branch is never
            // taken for these eight entries.
            for (i = 0; i < 8; i++)
            {
                result = (100.0 * (i * 34.0 + 34.0) / Rref);
                this.comboBox_T1_TerminationCurrent.Items[i] = result.ToString("f0") + " mA";
                if (result > 1000.0)
                {
                    this.comboBox_T1_TerminationCurrent.Items[i] = (result / 1000.0).ToString("f2") + " A";
                }
            }
            // Uses the charge-current formula over 11 entries; with 68 the last is 550 + 1000 =
            // 1550, shown as 1.55 A. Items 0 to 10 must already exist in
            // comboBox_T1_MaximumChargeCurrent, since the indexer only replaces.
            for (i = 0; i < 11; i++)
            {
                result = (100.0 * (i * 68.0 + 374.0) / Rref);
                this.comboBox_T1_MaximumChargeCurrent.Items[i] = result.ToString("f0") + " mA";
                if (result > 1000.0)
                {
                    this.comboBox_T1_MaximumChargeCurrent.Items[i] = (result / 1000.0).ToString("f2") + " A";
                }
            }
        }
        /// <summary>
        /// Copies the check state onto checkBox_T2_LEDs with that box's handler detached, so
        /// setting Checked does not run checkBox_T2_LEDs_CheckedChanged. Removal works because a
        /// new delegate to the same method on the same form compares equal to the attached one, and
        /// the handler is attached again right after.
        /// </summary>
        private void checkBox_T1_LEDs_CheckedChanged(object sender, EventArgs e)
        {
            this.checkBox_T2_LEDs.CheckedChanged -= new System.EventHandler(this.checkBox_T2_LEDs_CheckedChanged);
            this.checkBox_T2_LEDs.Checked = this.checkBox_T1_LEDs.Checked;
            this.checkBox_T2_LEDs.CheckedChanged += new System.EventHandler(this.checkBox_T2_LEDs_CheckedChanged);

            // Bit 4 of register 7 is updated in both caches so that T1 and T2 agree on LED enable.
            if (this.checkBox_T1_LEDs.Checked == true)
            {
                this.reg_T1[7] = this.reg_T1[7] | 0x10;
                this.reg_T2[7] = this.reg_T2[7] | 0x10;
            }
            else
            {
                this.reg_T1[7] = this.reg_T1[7] & ~0x10;
                this.reg_T2[7] = this.reg_T2[7] & ~0x10;
            }
            // T1's register 7 goes through the usual path and follows the current write mode.
            this.registers_T1_controls(7, this.reg_T1[7]);
            // T2's register 7 is pushed with toolStripComboBox_WriteMode held at index 0, then the earlier
            // selection is put back; setting SelectedIndex can raise that combo's own change
            // event.
            int temp_int = this.toolStripComboBox_WriteMode.SelectedIndex;
            this.toolStripComboBox_WriteMode.SelectedIndex = 0;
            this.registers_T2_controls(7, this.reg_T2[7]);
            this.toolStripComboBox_WriteMode.SelectedIndex = temp_int;
        }
        /// <summary>
        /// Follows the LED checkbox's steps: copy the value into the T2 combo with its handler
        /// detached, update bits 6 and 7 of register 7 in both caches, push T1 normally, then push
        /// T2 with the write mode held at 0. For example, index 2 gives 2 &lt;&lt; 6 = 0x80.
        /// </summary>
        private void comboBox_T1_LEDS_Current_SelectedIndexChanged(object sender, EventArgs e)
        {
            this.comboBox_T2_LEDS_Current.SelectedIndexChanged -= new System.EventHandler(this.comboBox_T2_LEDS_Current_SelectedIndexChanged);
            this.comboBox_T2_LEDS_Current.SelectedIndex = this.comboBox_T1_LEDS_Current.SelectedIndex;
            this.comboBox_T2_LEDS_Current.SelectedIndexChanged += new System.EventHandler(this.comboBox_T2_LEDS_Current_SelectedIndexChanged);

            int temp_int = this.comboBox_T1_LEDS_Current.SelectedIndex << 6;
            this.reg_T1[7] = (this.reg_T1[7] & ~0xc0) | temp_int;
            this.reg_T2[7] = (this.reg_T2[7] & ~0xc0) | temp_int;
            this.registers_T1_controls(7, this.reg_T1[7]);
            // The saved index puts the user's write-mode choice back after T2's push, and T2's own
            // LED handler never runs during this update.
            int temp_int2 = this.toolStripComboBox_WriteMode.SelectedIndex;
            this.toolStripComboBox_WriteMode.SelectedIndex = 0;
            this.registers_T2_controls(7, this.reg_T2[7]);
            this.toolStripComboBox_WriteMode.SelectedIndex = temp_int2;
        }
        /// <summary>
        /// On-time field, bits 2 and 3 of register 7 (mask 0xC); index 3 gives 3 &lt;&lt; 2 = 0x0C,
        /// in both caches.
        /// </summary>
        private void comboBox_T1_LEDS_OnTime_SelectedIndexChanged(object sender, EventArgs e)
        {
            this.comboBox_T2_LEDS_OnTime.SelectedIndexChanged -= new System.EventHandler(this.comboBox_T2_LEDS_OnTime_SelectedIndexChanged);
            this.comboBox_T2_LEDS_OnTime.SelectedIndex = this.comboBox_T1_LEDS_OnTime.SelectedIndex;
            this.comboBox_T2_LEDS_OnTime.SelectedIndexChanged += new System.EventHandler(this.comboBox_T2_LEDS_OnTime_SelectedIndexChanged);

            int temp_int = this.comboBox_T1_LEDS_OnTime.SelectedIndex << 2;
            this.reg_T1[7] = (this.reg_T1[7] & ~0xc) | temp_int;
            this.reg_T2[7] = (this.reg_T2[7] & ~0xc) | temp_int;
            this.registers_T1_controls(7, this.reg_T1[7]);
            int temp_int2 = this.toolStripComboBox_WriteMode.SelectedIndex;
            this.toolStripComboBox_WriteMode.SelectedIndex = 0;
            this.registers_T2_controls(7, this.reg_T2[7]);
            this.toolStripComboBox_WriteMode.SelectedIndex = temp_int2;
        }
        /// <summary>
        /// Off-time field, bits 0 and 1 of register 7 (mask 0x3), written unshifted into both
        /// caches.
        /// </summary>
        private void comboBox_T1_LEDS_OffTime_SelectedIndexChanged(object sender, EventArgs e)
        {
            this.comboBox_T2_LEDS_OffTime.SelectedIndexChanged -= new System.EventHandler(this.comboBox_T2_LEDS_OffTime_SelectedIndexChanged);
            this.comboBox_T2_LEDS_OffTime.SelectedIndex = this.comboBox_T1_LEDS_OffTime.SelectedIndex;
            this.comboBox_T2_LEDS_OffTime.SelectedIndexChanged += new System.EventHandler(this.comboBox_T2_LEDS_OffTime_SelectedIndexChanged);
            
            int temp_int = this.comboBox_T1_LEDS_OffTime.SelectedIndex;
            this.reg_T1[7] = (this.reg_T1[7] & ~0x3) | temp_int;
            this.reg_T2[7] = (this.reg_T2[7] & ~0x3) | temp_int;
            this.registers_T1_controls(7, this.reg_T1[7]);
            int temp_int2 = this.toolStripComboBox_WriteMode.SelectedIndex;
            this.toolStripComboBox_WriteMode.SelectedIndex = 0;
            this.registers_T2_controls(7, this.reg_T2[7]);
            this.toolStripComboBox_WriteMode.SelectedIndex = temp_int2;
        }
        /// <summary>
        /// Marks the bits of register index that differ between reg_T1 and what the grid shows,
        /// then loads val into the grid, and sends it to the device only when toolStripComboBox_WriteMode is
        /// at index 1.
        /// </summary>
        private void registers_T1_controls(int index, int val)
        {
            int i, temp_state, temp_reg_T1;

            // For each bit where the cached value differs from the grid's displayed state, the
            // color flips: red or green becomes black, and anything else, such as black or blue,
            // becomes red. Example: bit 0 of register 1 is shown as 0 in black and boost sets it
            // to 1, so it turns red and the grid then loads 1. Switching back to charger differs
            // again, so red turns to black.
            for (i = 0; i < this.registers_T1.BitCount; i++)
            {
                {
                    temp_state = 0;
                    if (this.registers_T1.GetBitState(index, i) == Registers.BitStates.setHigh)
                    {
                        temp_state = 1;
                    }
                    // The comparison uses reg_T1[index], not val; every call in this file passes
                    // reg_T1[index] as val, so the two agree.
                    temp_reg_T1 = ((this.reg_T1[index] >> i) & 0x1);
                    if (temp_reg_T1 != temp_state)
                    {
                        if ((this.registers_T1.GetBitColor(index, i) == Registers.BitColor.Red) || (this.registers_T1.GetBitColor(index, i) == Registers.BitColor.Green))
                        {
                            this.registers_T1.ModifyBitColor(index, i, Registers.BitColor.Black);
                        }
                        else
                        {
                            this.registers_T1.ModifyBitColor(index, i, Registers.BitColor.Red);
                        }
                    }
                }
            }
            // The grid is loaded only after the loop, because the loop needs the previously
            // displayed state to find the changed bits.
            this.registers_T1.SetRegisterValue(index, val);
            // Index 1 of toolStripComboBox_WriteMode is the only selection that sends the register; any
            // other index changes the display only.
            if (this.toolStripComboBox_WriteMode.SelectedIndex == 1)
            {
                // The write handler is called directly, with a null sender and a RegisterEvent
                // carrying this register index.
                this.registers_T1_WriteRegister(null, new RegisterEvent(index));
            }
        }

        /// <summary>
        /// Same as T1: bit 0 of register 1 selects boost when set; the enables, the fault labels
        /// and the disable-charger box follow the radio button, and register 1 is then pushed.
        /// </summary>
        private void radioButton_T2_ChargerMode_CheckedChanged(object sender, EventArgs e)
        {
            if (this.radioButton_T2_ChargerMode.Checked == true)
            {
                T2_EnablesForChargerMode();
                T2_FaultsListBoxChargerMode();
                this.checkBox_T2_DisableCharger.Enabled = true;
            }
            else
            {
                T2_EnablesForBoostMode();
                T2_FaultsListBoxBoostMode();
                this.checkBox_T2_DisableCharger.Enabled = false;
            }
            this.registers_T2_controls(1, this.reg_T2[1]);
        }
        /// <summary>
        /// Does what T1_EnablesForBoostMode does, on reg_T2[1] bit 0 and the T2 labels and
        /// controls.
        /// </summary>
        private void T2_EnablesForBoostMode()
        {
            this.reg_T2[1] = this.reg_T2[1] | 1;
            this.label_T2_RSense.Enabled = false;
            this.comboBox_T2_RSense.Enabled = false;
            this.label_T2_ChargeCurrent.Enabled = false;
            this.comboBox_T2_ChargeCurrent.Enabled = false;
            this.label_T2_TerminationCurrent.Enabled = false;
            this.comboBox_T2_TerminationCurrent.Enabled = false;
            this.label_T2_WeakBattThreshold.Enabled = false;
            this.comboBox_T2_WeakBattThreshold.Enabled = false;
            this.label_T2_InputCurrentLimit.Enabled = false;
            this.comboBox_T2_InputCurrentLimit.Enabled = false;
            this.label_T2_BattRegulationVoltage.Enabled = false;
            this.comboBox_T2_BattRegulationVoltage.Enabled = false;
            this.label_T2_SpecialChargeVoltage.Enabled = false;
            this.comboBox_T2_SpecialChargeVoltage.Enabled = false;
            this.label_T2_MaximumBatteryRegulationVoltage.Enabled = false;
            this.comboBox_T2_MaximumBatteryRegulationVoltage.Enabled = false;
            this.label_T2_MaximumChargeCurrent.Enabled = false;
            this.comboBox_T2_MaximumChargeCurrent.Enabled = false;
            this.checkBox_T2_ChargeCurrentTermination.Enabled = false;
            this.checkBox_T2_EnableStatPinFunction.Enabled = false;
            this.label_T2_ChargeCurrentSenseVoltage.Enabled = false;
            this.comboBox_T2_ChargeCurrentSenseVoltage.Enabled = false;
        }
        /// <summary>
        /// Clears bit 0 of reg_T2[1] and re-enables the T2 charge settings.
        /// </summary>
        private void T2_EnablesForChargerMode()
        {
            this.reg_T2[1] = this.reg_T2[1] & ~0x1;
            this.label_T2_RSense.Enabled = true;
            this.comboBox_T2_RSense.Enabled = true;
            this.label_T2_ChargeCurrent.Enabled = true;
            this.comboBox_T2_ChargeCurrent.Enabled = true;
            this.label_T2_TerminationCurrent.Enabled = true;
            this.comboBox_T2_TerminationCurrent.Enabled = true;
            this.label_T2_WeakBattThreshold.Enabled = true;
            this.comboBox_T2_WeakBattThreshold.Enabled = true;
            this.label_T2_InputCurrentLimit.Enabled = true;
            this.comboBox_T2_InputCurrentLimit.Enabled = true;
            this.label_T2_BattRegulationVoltage.Enabled = true;
            this.comboBox_T2_BattRegulationVoltage.Enabled = true;
            this.label_T2_SpecialChargeVoltage.Enabled = true;
            this.comboBox_T2_SpecialChargeVoltage.Enabled = true;
            this.label_T2_MaximumBatteryRegulationVoltage.Enabled = true;
            this.comboBox_T2_MaximumBatteryRegulationVoltage.Enabled = true;
            this.label_T2_MaximumChargeCurrent.Enabled = true;
            this.comboBox_T2_MaximumChargeCurrent.Enabled = true;
            this.checkBox_T2_ChargeCurrentTermination.Enabled = true;
            this.checkBox_T2_EnableStatPinFunction.Enabled = true;
            this.label_T2_ChargeCurrentSenseVoltage.Enabled = true;
            this.comboBox_T2_ChargeCurrentSenseVoltage.Enabled = true;
        }
        private void T2_FaultsListBoxChargerMode()
        {
            this.listBox_T2_Fault.Items[0] = " Normal";
            this.listBox_T2_Fault.Items[1] = " Vbus OVP";
            this.listBox_T2_Fault.Items[2] = " Sleep Mode";
            this.listBox_T2_Fault.Items[3] = " Bad Adaptor or Vbus < Vuvlo";
            this.listBox_T2_Fault.Items[4] = " Output OVP";
            this.listBox_T2_Fault.Items[5] = " Thermal Shutdown";
            this.listBox_T2_Fault.Items[6] = " Timer Fault";
            this.listBox_T2_Fault.Items[7] = " No Battery";
        }
        /// <summary>
        /// Unlike T1, boost mode here shows dashes for items 4 to 7. The list still needs at least
        /// eight items, since the indexer only replaces.
        /// </summary>
        private void T2_FaultsListBoxBoostMode()
        {
            this.listBox_T2_Fault.Items[0] = " Normal";
            this.listBox_T2_Fault.Items[1] = " Vbus OVP";
            this.listBox_T2_Fault.Items[2] = " Over Load";
            this.listBox_T2_Fault.Items[3] = " Battery Voltage Too Low";
            this.listBox_T2_Fault.Items[4] = " -";
            this.listBox_T2_Fault.Items[5] = " -";
            this.listBox_T2_Fault.Items[6] = " -";
            this.listBox_T2_Fault.Items[7] = " -";
        }
        /// <summary>
        /// T2's charge current is four bits, 3 to 6 of register 4 (mask 0x78), one bit wider and
        /// one lower than T1's; the termination field keeps bits 0 to 2. For example, index 9 gives
        /// 9 &lt;&lt; 3 = 0x48.
        /// </summary>
        private void comboBox_T2_ChargeCurrent_SelectedIndexChanged(object sender, EventArgs e)
        {
            this.reg_T2[4] = (this.reg_T2[4] & ~0x78) | (this.comboBox_T2_ChargeCurrent.SelectedIndex << 3);
            this.registers_T2_controls(4, this.reg_T2[4]);
        }
        /// <summary>
        /// Termination current, bits 0 to 2 of register 4, as on T1.
        /// </summary>
        private void comboBox_T2_TerminationCurrent_SelectedIndexChanged(object sender, EventArgs e)
        {
            this.reg_T2[4] = (this.reg_T2[4] & ~0x7) | this.comboBox_T2_TerminationCurrent.SelectedIndex;
            this.registers_T2_controls(4, this.reg_T2[4]);
        }
        /// <summary>
        /// Weak-battery threshold, bits 4 and 5 of register 1, with the mode and flag bits 0 to 3
        /// kept.
        /// </summary>
        private void comboBox_T2_WeakBattThreshold_SelectedIndexChanged(object sender, EventArgs e)
        {
            this.reg_T2[1] = (this.reg_T2[1] & ~0x30) | (this.comboBox_T2_WeakBattThreshold.SelectedIndex << 4);
            this.registers_T2_controls(1, this.reg_T2[1]);
        }
        private void comboBox_T2_InputCurrentLimit_SelectedIndexChanged(object sender, EventArgs e)
        {
            this.reg_T2[1] = (this.reg_T2[1] & ~0xc0) | (this.comboBox_T2_InputCurrentLimit.SelectedIndex << 6);
            this.registers_T2_controls(1, this.reg_T2[1]);
        }
        /// <summary>
        /// Uses the same cap as T1: any index above 47 writes 188 (0xBC), keeping bits 0 and 1 of
        /// register 2 untouched.
        /// </summary>
        private void comboBox_T2_BattRegulationVoltage_SelectedIndexChanged(object sender, EventArgs e)
        {
            int temp_int = this.comboBox_T2_BattRegulationVoltage.SelectedIndex << 2;
            if (temp_int > 188) temp_int = 188; // larger value than 4.44V is clamped to 4.44 actual max, so do not allow visualy
            this.reg_T2[2] = (this.reg_T2[2] & ~0xfc) | temp_int;
            this.registers_T2_controls(2, this.reg_T2[2]);
        }
        private void comboBox_T2_SpecialChargeVoltage_SelectedIndexChanged(object sender, EventArgs e)
        {
            this.reg_T2[5] = (this.reg_T2[5] & ~0x7) | this.comboBox_T2_SpecialChargeVoltage.SelectedIndex;
            this.registers_T2_controls(5, this.reg_T2[5]);
        }
        private void comboBox_T2_MaximumBatteryRegulationVoltage_SelectedIndexChanged(object sender, EventArgs e)
        {
            this.reg_T2[6] = (this.reg_T2[6] & ~0xf) | this.comboBox_T2_MaximumBatteryRegulationVoltage.SelectedIndex;
            this.registers_T2_controls(6, this.reg_T2[6]);
        }
        /// <summary>
        /// High nibble of register 6; the low nibble belongs to
        /// comboBox_T2_MaximumBatteryRegulationVoltage.
        /// </summary>
        private void comboBox_T2_MaximumChargeCurrent_SelectedIndexChanged(object sender, EventArgs e)
        {
            this.reg_T2[6] = (this.reg_T2[6] & ~0xf0) | (this.comboBox_T2_MaximumChargeCurrent.SelectedIndex << 4);
            this.registers_T2_controls(6, this.reg_T2[6]);
        }
        private void comboBox_T2_OTGPinActiveAt_SelectedIndexChanged(object sender, EventArgs e)
        {
            this.reg_T2[2] = (this.reg_T2[2] & ~0x2) | (this.comboBox_T2_OTGPinActiveAt.SelectedIndex << 1);
            this.registers_T2_controls(2, this.reg_T2[2]);
        }
        private void comboBox_T2_ChargeCurrentSenseVoltage_SelectedIndexChanged(object sender, EventArgs e)
        {
            this.reg_T2[5] = (this.reg_T2[5] & ~0x20) | (this.comboBox_T2_ChargeCurrentSenseVoltage.SelectedIndex << 5);
            this.registers_T2_controls(5, this.reg_T2[5]);
        }
        /// <summary>
        /// Bit 7 of register 4 is set, and the charge and termination fields in bits 0 to 6 are
        /// sent with it.
        /// </summary>
        private void button_T2_ChargerInResetMode_Click(object sender, EventArgs e)
        {
            this.reg_T2[4] = this.reg_T2[4] | 0x80;
            this.registers_T2_controls(4, this.reg_T2[4]);
        }
        private void button_T2_ResetTimer_Click(object sender, EventArgs e)
        {
            this.reg_T2[0] = this.reg_T2[0] | 0x80;
            this.registers_T2_controls(0, this.reg_T2[0]);
        }
        /// <summary>
        /// Same table as T1: indices 1 to 8 map to 1 through 60 seconds, and 0 or any other value
        /// stops timer_T2_ResetTimer.
        /// </summary>
        private void comboBox_T2_ResetTimer_SelectedIndexChanged(object sender, EventArgs e)
        {
            switch (this.comboBox_T2_ResetTimer.SelectedIndex)
            {
                case 0:
                    this.timer_T2_ResetTimer.Enabled = false;
                    break;
                case 1:
                    this.timer_T2_ResetTimer.Interval = 1 * 1000;
                    this.timer_T2_ResetTimer.Enabled = true;
                    break;
                case 2:
                    this.timer_T2_ResetTimer.Interval = 5 * 1000;
                    this.timer_T2_ResetTimer.Enabled = true;
                    break;
                case 3:
                    this.timer_T2_ResetTimer.Interval = 10 * 1000;
                    this.timer_T2_ResetTimer.Enabled = true;
                    break;
                case 4:
                    this.timer_T2_ResetTimer.Interval = 15 * 1000;
                    this.timer_T2_ResetTimer.Enabled = true;
                    break;
                case 5:
                    this.timer_T2_ResetTimer.Interval = 20 * 1000;
                    this.timer_T2_ResetTimer.Enabled = true;
                    break;
                case 6:
                    this.timer_T2_ResetTimer.Interval = 30 * 1000;
                    this.timer_T2_ResetTimer.Enabled = true;
                    break;
                case 7:
                    this.timer_T2_ResetTimer.Interval = 45 * 1000;
                    this.timer_T2_ResetTimer.Enabled = true;
                    break;
                case 8:
                    this.timer_T2_ResetTimer.Interval = 60 * 1000;
                    this.timer_T2_ResetTimer.Enabled = true;
                    break;
                default:
                    this.timer_T2_ResetTimer.Enabled = false;
                    break;
            }
        }
        /// <summary>
        /// Periodic reset: each tick sets bit 7 of register 0 and pushes register 0 through
        /// registers_T2_controls.
        /// </summary>
        private void timer_T2_ResetTimer_Tick(object sender, EventArgs e)
        {
            this.reg_T2[0] = this.reg_T2[0] | 0x80;
            this.registers_T2_controls(0, this.reg_T2[0]);
        }
        /// <summary>
        /// T2's checkbox bits follow T1's layout: register 1 holds high impedance at bit 1, disable
        /// charger at bit 2 and termination at bit 3; register 2 holds OTG enable at bit 0;
        /// register 0 holds stat pin at bit 6.
        /// </summary>
        private void checkBox_T2_HighImpedanceMode_CheckedChanged(object sender, EventArgs e)
        {
            if (this.checkBox_T2_HighImpedanceMode.Checked == true)
            {
                this.reg_T2[1] = this.reg_T2[1] | 0x2;
            }
            else
            {
                this.reg_T2[1] = this.reg_T2[1] & ~0x2;
            }
            this.registers_T2_controls(1, this.reg_T2[1]);
        }
        private void checkBox_T2_ChargeCurrentTermination_CheckedChanged(object sender, EventArgs e)
        {
            if (this.checkBox_T2_ChargeCurrentTermination.Checked == true)
            {
                this.reg_T2[1] = this.reg_T2[1] | 0x8;
            }
            else
            {
                this.reg_T2[1] = this.reg_T2[1] & ~0x8;
            }
            this.registers_T2_controls(1, this.reg_T2[1]);
        }
        private void checkBox_T2_EnableOTGPin_CheckedChanged(object sender, EventArgs e)
        {
            if (this.checkBox_T2_EnableOTGPin.Checked == true)
            {
                this.reg_T2[2] = this.reg_T2[2] | 0x1;
            }
            else
            {
                this.reg_T2[2] = this.reg_T2[2] & ~0x1;
            }
            this.registers_T2_controls(2, this.reg_T2[2]);
        }
        private void checkBox_T2_EnableStatPinFunction_CheckedChanged(object sender, EventArgs e)
        {
            if (this.checkBox_T2_EnableStatPinFunction.Checked == true)
            {
                this.reg_T2[0] = this.reg_T2[0] | 0x40;
            }
            else
            {
                this.reg_T2[0] = this.reg_T2[0] & ~0x40;
            }
            this.registers_T2_controls(0, this.reg_T2[0]);
        }
        private void checkBox_T2_DisableCharger_CheckedChanged(object sender, EventArgs e)
        {
            if (this.checkBox_T2_DisableCharger.Checked == true)
            {
                this.reg_T2[1] = this.reg_T2[1] | 0x4;
            }
            else
            {
                this.reg_T2[1] = this.reg_T2[1] & ~0x4;
            }
            this.registers_T2_controls(1, this.reg_T2[1]);
        }
        /// <summary>
        /// Snaps the selection back to T2_StatusFaultsIndex so a click cannot change which fault is
        /// highlighted.
        /// </summary>
        private void listBox_T2_Fault_MouseClick(object sender, MouseEventArgs e)
        {
            this.listBox_T2_Fault.SelectedIndex = T2_StatusFaultsIndex;
        }
    }
}
