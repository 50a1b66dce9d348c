/*
 * Handles the form's first register read, the toolbar commands, the auto-read timer, the I2C
 * activity log, the one-time reads of the second and third tabs, and the copying of the LED
 * settings from the T2 tab onto the T1 tab. The LED handlers change the shadow arrays reg_T1 and
 * reg_T2 first. They then push the value through registers_T2_controls and registers_T1_controls,
 * which repaint the changed bits. registers_T2_controls writes to the bus only when the write-mode
 * selector is at index 1. DisableCallBacks and EnableCallBacks detach and re-attach the change
 * handlers of both tabs, so they must be called as a pair. I2C_Monitor_Update shares
 * I2c_ActivityCount with the clear button.
 */
using System;
using System.Windows.Forms;

namespace BQ2414x
{
    public partial class Form1 : System.Windows.Forms.Form
    {
        #region Window Shown
        /// <summary>
        /// Runs once the window is first displayed. The registers are read before the tab control
        /// is made visible, so the first view already shows chip values. The charger-mode enables
        /// and fault lists are set before that read, so the mode read from register 1 wins.
        /// </summary>
        private void Form1_Shown(object sender, System.EventArgs e)
        {
            T1_EnablesForChargerMode();
            T1_FaultsListBoxChargerMode();

            T2_EnablesForChargerMode();
            T2_FaultsListBoxChargerMode();

            // The wait cursor stays up for the whole read, because the read runs on the UI thread
            // and blocks it until it returns.
            this.Cursor = Cursors.WaitCursor;
            // Null sender and args are passed because ReadAllRegisters has the event-handler
            // signature, and the toolbar and timer handlers call it the same way.
            ReadAllRegisters(null, null);
            TabControl1.Visible = true;
            this.Cursor = Cursors.Default;
        }
        #endregion

        #region ToolStrip function
        private void exitToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            // Application.Exit closes all open forms and ends the message loop, rather than
            // closing only this window.
            Application.Exit();
        }

        private void dataSheetToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            // Process.Start opens the address with the system's default handler for links.
            System.Diagnostics.Process.Start("http://www.vendor.example");
        }

        private void aboutToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            // Application.ProductVersion comes from the assembly's version attributes, so the
            // dialog follows the build without any change here.
            System.Windows.Forms.MessageBox.Show("BQ2414x EVM -- GUI v " + Application.ProductVersion + "    ", "Vendor BQ2414x EVM", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information);
        }
        #endregion

        #region I2C Access
        private void toolStripButton_Read_Click(object sender, System.EventArgs e) // Read Registers
        {
            // A manual read takes the same path as the timed read and the first read in
            // Form1_Shown.
            ReadAllRegisters(null, null);
        }

        private void timerAutoRead_Tick(object sender, System.EventArgs e)  // Read Registers periodically
        {
            ReadAllRegisters(null, null);
        }

        private void toolStripButton_Write_Click(object sender, System.EventArgs e) // Write Registers
        {
            WriteAllRegisters(null, null);
        }

        private void toolStripButton_ClearI2C_Activity_Click(object sender, System.EventArgs e) // Clear I2C monitor entries
        {
            // Clearing the list also resets the counter to 1, so the next logged transfer shows
            // C=1 again. The text is set to a space so the box no longer shows the last entry.
            toolStripComboBox_I2C_Activity.Items.Clear();
            toolStripComboBox_I2C_Activity.Text = " ";
            I2c_ActivityCount = 1;
        }

        private void toolStripComboBox_AutoRead_SelectedIndexChanged(object sender, System.EventArgs e) // Auto refresh interval
        {
            // Index 0 stops the timer. Indexes 1 to 4 start it with 2, 5, 10 or 20 seconds. An
            // index above 4 would start the timer with whatever interval it already had. An index
            // of -1, meaning no selection, leaves the timer as it was.
            if (toolStripComboBox_AutoRead.SelectedIndex == 0)
            {
                timerAutoRead.Enabled = false;
            }
            else if (toolStripComboBox_AutoRead.SelectedIndex >= 1)
            {
                timerAutoRead.Enabled = true;
            }

            if (toolStripComboBox_AutoRead.SelectedIndex == 1)
            {
                timerAutoRead.Interval = 2000;
            }
            else if (toolStripComboBox_AutoRead.SelectedIndex == 2)
            {
                timerAutoRead.Interval = 5000;
            }
            else if (toolStripComboBox_AutoRead.SelectedIndex == 3)
            {
                timerAutoRead.Interval = 10000;
            }
            else if (toolStripComboBox_AutoRead.SelectedIndex == 4)
            {
                timerAutoRead.Interval = 20000;
            }
        }

        // Monitors I2C activity
        private void I2C_Monitor_Update(char RW, byte i2cAddress, byte RegisterAddress, byte Value)
        {
            try
            {
                // Builds one log line per transfer. For example, RW 'R', address 0x6B, register 3,
                // value 0x4F and count 12 give "R I=6B A=03 D=4F C=12". The char is joined by
                // string concatenation, not added as a number.
                toolStripComboBox_I2C_Activity.Items.Add(RW + " I=" + i2cAddress.ToString("X2") + " A=" + RegisterAddress.ToString("X2") + " D=" + Value.ToString("X2") + " C=" + I2c_ActivityCount.ToString());
                // Refresh repaints the toolbar at once instead of waiting for the message loop.
                // Without it, entries logged during a long run of transfers would not show until
                // the run ended.
                FormToolBar.Refresh();
                // Selecting the last item makes the combo box text show the newest transfer.
                toolStripComboBox_I2C_Activity.SelectedIndex = toolStripComboBox_I2C_Activity.Items.Count - 1;
                I2c_ActivityCount++;

                // Caps the log at 200 entries. When the 201st entry is added, the oldest one is
                // dropped.
                if (toolStripComboBox_I2C_Activity.Items.Count > 200)
                {
                    toolStripComboBox_I2C_Activity.Items.RemoveAt(0);
                }
            }
            catch { }
        }
        #endregion

        #region Tabs
        private void listBox_T2_State_MouseClick(object sender, MouseEventArgs e)
        {
            // Every click snaps the selection back to T2_StatusStateIndex, so the user cannot move
            // the highlight. The list acts only as a status indicator.
            listBox_T2_State.SelectedIndex = T2_StatusStateIndex;
        }

        private void comboBox_T2_RSense_SelectedIndexChanged(object sender, EventArgs e)
        {
            double Rsense;

            // Sense resistor choice: index 0 gives 68, and any other index gives 100. Both option
            // lists below are rebuilt from this value.
            if (comboBox_T2_RSense.SelectedIndex == 0)
            {
                Rsense = 68;
            }
            else
            {
                Rsense = 100;
            }

            System.Int32 i;
            double charge_current_mA;
            // Overwrites items 0 to 10 in place, so the combo box must already hold at least 11
            // items. The formula 100*(i*68+374)/Rsense works in integers until the division by the
            // double. With Rsense 68 it gives 550 + 100*i mA, from 550 mA up to 1550 mA, which is
            // shown as "1.55 A". With Rsense 100 it gives 374 + 68*i mA, and i=10 gives 1054 mA,
            // shown as "1.05 A".
            for (i = 0; i < 11; i++)
            {
                charge_current_mA = (((100) * (i * 68 + 374) / Rsense));
                comboBox_T2_ChargeCurrent.Items[i] = (charge_current_mA.ToString("f0") + " mA");

                // Only values strictly above 1000 mA switch to amps with two decimals. Exactly
                // 1000 would still be shown as "1000 mA".
                if (charge_current_mA > 1000)
                {
                    comboBox_T2_ChargeCurrent.Items[i] = (charge_current_mA / 1000).ToString("f2") + " A";
                }
            }

            System.Int32 j;
            double termination_current_mA;
            // Fills items 0 to 7, so the combo box needs at least 8 items. With Rsense 68 the step
            // is 50 mA (j=0 gives 3400/68 = 50 mA, and j=7 gives 400 mA). With Rsense 100 the
            // range is 34 to 272 mA. Neither range reaches the amps branch.
            for (j = 0; j < 8; j++)
            {
                termination_current_mA = (((100) * (j * 34 + 34) / Rsense));
                comboBox_T2_TerminationCurrent.Items[j] = (termination_current_mA.ToString("f0") + " mA");

                if (termination_current_mA > 1000)
                {
                    comboBox_T2_TerminationCurrent.Items[j] = (termination_current_mA / 1000).ToString("f2") + " A";
                }
            }

            System.Int32 k;
            double max_charge_current_mA;
            // Uses the same formula and range as the charge-current list above, so both lists show
            // identical labels for the same index.
            for (k = 0; k < 11; k++)
            {
                max_charge_current_mA = (((100) * (k * 68 + 374) / Rsense));
                comboBox_T2_MaximumChargeCurrent.Items[k] = max_charge_current_mA.ToString("f0") + " mA";

                if (max_charge_current_mA > 1000)
                {
                    comboBox_T2_MaximumChargeCurrent.Items[k] = (max_charge_current_mA / 1000).ToString("f2") + " A";
                }
            }
        }

        private void TabControl1_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            // Tab 0 is read in Form1_Shown. Tabs 1 and 2 are read on their first selection only,
            // and the Visited flags skip the read on later visits. The flag is set only after the
            // read returns.
            if (TabControl1.SelectedIndex == 1)
            {
                if (!TabT2_Visited)
                {
                    // The tab control is hidden during the read so the page is never shown with
                    // values that are not yet updated.
                    TabControl1.Visible = false;
                    this.Cursor = Cursors.WaitCursor;
                    registers_T2_ReadAllRegisters(null, null);
                    TabT2_Visited = true;
                    TabControl1.Visible = true;
                    this.Cursor = Cursors.Default;
                }
            }
            else if (TabControl1.SelectedIndex == 2)
            {
                if (!TabT3_Visited)
                {
                    TabControl1.Visible = false;
                    this.Cursor = Cursors.WaitCursor;
                    // The third tab holds two register groups, G3 and G4, and each is read
                    // separately.
                    registers_T3_G3_ReadAllRegisters(null, null);
                    registers_T3_G4_ReadAllRegisters(null, null);
                    TabT3_Visited = true;
                    TabControl1.Visible = true;
                    this.Cursor = Cursors.Default;
                }
            }
        }

        private void groupBox9_Enter(object sender, System.EventArgs e)
        {
        }
        #endregion

        #region Mirrored Control changes.
        /// <summary>
        /// Each handler is removed by passing a new delegate for the same method. This works
        /// because delegate equality compares the target and the method. Removing a handler that is
        /// not attached does nothing.
        /// </summary>
        void DisableCallBacks()
        {
            radioButton_T1_ChargerMode.CheckedChanged -= new System.EventHandler(this.radioButton_T1_ChargerMode_CheckedChanged);

            checkBox_T1_HighImpedanceMode.CheckedChanged -= new System.EventHandler(checkBox_T1_HighImpedanceMode_CheckedChanged);
            checkBox_T1_ChargeCurrentTermination.CheckedChanged -= new System.EventHandler(checkBox_T1_ChargeCurrentTermination_CheckedChanged);
            checkBox_T1_EnableOTGPin.CheckedChanged -= new System.EventHandler(checkBox_T1_EnableOTGPin_CheckedChanged);
            checkBox_T1_EnableStatPinFunction.CheckedChanged -= new System.EventHandler(checkBox_T1_EnableStatPinFunction_CheckedChanged);
            checkBox_T1_DisableCharger.CheckedChanged -= new System.EventHandler(checkBox_T1_DisableCharger_CheckedChanged);

            comboBox_T1_ChargeCurrent.SelectedIndexChanged -= new System.EventHandler(comboBox_T1_ChargeCurrent_SelectedIndexChanged);
            comboBox_T1_TerminationCurrent.SelectedIndexChanged -= new System.EventHandler(comboBox_T1_TerminationCurrent_SelectedIndexChanged);
            comboBox_T1_WeakBattThreshold.SelectedIndexChanged -= new System.EventHandler(comboBox_T1_WeakBattThreshold_SelectedIndexChanged);
            comboBox_T1_InputCurrentLimit.SelectedIndexChanged -= new System.EventHandler(comboBox_T1_InputCurrentLimit_SelectedIndexChanged);
            comboBox_T1_BattRegulationVoltage.SelectedIndexChanged -= new System.EventHandler(comboBox_T1_BattRegulationVoltage_SelectedIndexChanged);
            comboBox_T1_SpecialChargeVoltage.SelectedIndexChanged -= new System.EventHandler(comboBox_T1_SpecialChargeVoltage_SelectedIndexChanged);
            comboBox_T1_MaximumBatteryRegulationVoltage.SelectedIndexChanged -= new System.EventHandler(comboBox_T1_MaximumBatteryRegulationVoltage_SelectedIndexChanged);
            comboBox_T1_MaximumChargeCurrent.SelectedIndexChanged -= new System.EventHandler(comboBox_T1_MaximumChargeCurrent_SelectedIndexChanged);
            comboBox_T1_OTGPinActiveAt.SelectedIndexChanged -= new System.EventHandler(comboBox_T1_OTGPinActiveAt_SelectedIndexChanged);
            comboBox_T1_ChargeCurrentSenseVoltage.SelectedIndexChanged -= new System.EventHandler(comboBox_T1_ChargeCurrentSenseVoltage_SelectedIndexChanged);

            checkBox_T1_LEDs.CheckedChanged -= new System.EventHandler(checkBox_T1_LEDs_CheckedChanged);
            comboBox_T1_LEDS_Current.SelectedIndexChanged -= new System.EventHandler(comboBox_T1_LEDS_Current_SelectedIndexChanged);
            comboBox_T1_LEDS_OnTime.SelectedIndexChanged -= new System.EventHandler(comboBox_T1_LEDS_OnTime_SelectedIndexChanged);
            comboBox_T1_LEDS_OffTime.SelectedIndexChanged -= new System.EventHandler(comboBox_T1_LEDS_OffTime_SelectedIndexChanged);

            radioButton_T2_ChargerMode.CheckedChanged -= new System.EventHandler(this.radioButton_T2_ChargerMode_CheckedChanged);

            checkBox_T2_HighImpedanceMode.CheckedChanged -= new System.EventHandler(checkBox_T2_HighImpedanceMode_CheckedChanged);
            checkBox_T2_ChargeCurrentTermination.CheckedChanged -= new System.EventHandler(checkBox_T2_ChargeCurrentTermination_CheckedChanged);
            checkBox_T2_EnableOTGPin.CheckedChanged -= new System.EventHandler(checkBox_T2_EnableOTGPin_CheckedChanged);
            checkBox_T2_EnableStatPinFunction.CheckedChanged -= new System.EventHandler(checkBox_T2_EnableStatPinFunction_CheckedChanged);
            checkBox_T2_DisableCharger.CheckedChanged -= new System.EventHandler(checkBox_T2_DisableCharger_CheckedChanged);

            comboBox_T2_ChargeCurrent.SelectedIndexChanged -= new System.EventHandler(comboBox_T2_ChargeCurrent_SelectedIndexChanged);
            comboBox_T2_TerminationCurrent.SelectedIndexChanged -= new System.EventHandler(comboBox_T2_TerminationCurrent_SelectedIndexChanged);
            comboBox_T2_WeakBattThreshold.SelectedIndexChanged -= new System.EventHandler(comboBox_T2_WeakBattThreshold_SelectedIndexChanged);
            comboBox_T2_InputCurrentLimit.SelectedIndexChanged -= new System.EventHandler(comboBox_T2_InputCurrentLimit_SelectedIndexChanged);
            comboBox_T2_BattRegulationVoltage.SelectedIndexChanged -= new System.EventHandler(comboBox_T2_BattRegulationVoltage_SelectedIndexChanged);
            comboBox_T2_SpecialChargeVoltage.SelectedIndexChanged -= new System.EventHandler(comboBox_T2_SpecialChargeVoltage_SelectedIndexChanged);
            comboBox_T2_MaximumBatteryRegulationVoltage.SelectedIndexChanged -= new System.EventHandler(comboBox_T2_MaximumBatteryRegulationVoltage_SelectedIndexChanged);
            comboBox_T2_MaximumChargeCurrent.SelectedIndexChanged -= new System.EventHandler(comboBox_T2_MaximumChargeCurrent_SelectedIndexChanged);
            comboBox_T2_OTGPinActiveAt.SelectedIndexChanged -= new System.EventHandler(comboBox_T2_OTGPinActiveAt_SelectedIndexChanged);
            comboBox_T2_ChargeCurrentSenseVoltage.SelectedIndexChanged -= new System.EventHandler(comboBox_T2_ChargeCurrentSenseVoltage_SelectedIndexChanged);

            checkBox_T2_LEDs.CheckedChanged -= new System.EventHandler(checkBox_T2_LEDs_CheckedChanged);
            comboBox_T2_LEDS_Current.SelectedIndexChanged -= new System.EventHandler(comboBox_T2_LEDS_Current_SelectedIndexChanged);
            comboBox_T2_LEDS_OnTime.SelectedIndexChanged -= new System.EventHandler(comboBox_T2_LEDS_OnTime_SelectedIndexChanged);
            comboBox_T2_LEDS_OffTime.SelectedIndexChanged -= new System.EventHandler(comboBox_T2_LEDS_OffTime_SelectedIndexChanged);
        }

        /// <summary>
        /// Re-attaches every handler that DisableCallBacks removes. Calling this twice without a
        /// Disable in between attaches each handler twice, and then each change would run its
        /// handler twice.
        /// </summary>
        void EnableCallBacks()
        {
            radioButton_T1_ChargerMode.CheckedChanged += new System.EventHandler(this.radioButton_T1_ChargerMode_CheckedChanged);

            checkBox_T1_HighImpedanceMode.CheckedChanged += new System.EventHandler(checkBox_T1_HighImpedanceMode_CheckedChanged);
            checkBox_T1_ChargeCurrentTermination.CheckedChanged += new System.EventHandler(checkBox_T1_ChargeCurrentTermination_CheckedChanged);
            checkBox_T1_EnableOTGPin.CheckedChanged += new System.EventHandler(checkBox_T1_EnableOTGPin_CheckedChanged);
            checkBox_T1_EnableStatPinFunction.CheckedChanged += new System.EventHandler(checkBox_T1_EnableStatPinFunction_CheckedChanged);
            checkBox_T1_DisableCharger.CheckedChanged += new System.EventHandler(checkBox_T1_DisableCharger_CheckedChanged);

            comboBox_T1_ChargeCurrent.SelectedIndexChanged += new System.EventHandler(comboBox_T1_ChargeCurrent_SelectedIndexChanged);
            comboBox_T1_TerminationCurrent.SelectedIndexChanged += new System.EventHandler(comboBox_T1_TerminationCurrent_SelectedIndexChanged);
            comboBox_T1_WeakBattThreshold.SelectedIndexChanged += new System.EventHandler(comboBox_T1_WeakBattThreshold_SelectedIndexChanged);
            comboBox_T1_InputCurrentLimit.SelectedIndexChanged += new System.EventHandler(comboBox_T1_InputCurrentLimit_SelectedIndexChanged);
            comboBox_T1_BattRegulationVoltage.SelectedIndexChanged += new System.EventHandler(comboBox_T1_BattRegulationVoltage_SelectedIndexChanged);
            comboBox_T1_SpecialChargeVoltage.SelectedIndexChanged += new System.EventHandler(comboBox_T1_SpecialChargeVoltage_SelectedIndexChanged);
            comboBox_T1_MaximumBatteryRegulationVoltage.SelectedIndexChanged += new System.EventHandler(comboBox_T1_MaximumBatteryRegulationVoltage_SelectedIndexChanged);
            comboBox_T1_MaximumChargeCurrent.SelectedIndexChanged += new System.EventHandler(comboBox_T1_MaximumChargeCurrent_SelectedIndexChanged);
            comboBox_T1_OTGPinActiveAt.SelectedIndexChanged += new System.EventHandler(comboBox_T1_OTGPinActiveAt_SelectedIndexChanged);
            comboBox_T1_ChargeCurrentSenseVoltage.SelectedIndexChanged += new System.EventHandler(comboBox_T1_ChargeCurrentSenseVoltage_SelectedIndexChanged);

            checkBox_T1_LEDs.CheckedChanged += new System.EventHandler(checkBox_T1_LEDs_CheckedChanged);
            comboBox_T1_LEDS_Current.SelectedIndexChanged += new System.EventHandler(comboBox_T1_LEDS_Current_SelectedIndexChanged);
            comboBox_T1_LEDS_OnTime.SelectedIndexChanged += new System.EventHandler(comboBox_T1_LEDS_OnTime_SelectedIndexChanged);
            comboBox_T1_LEDS_OffTime.SelectedIndexChanged += new System.EventHandler(comboBox_T1_LEDS_OffTime_SelectedIndexChanged);

            radioButton_T2_ChargerMode.CheckedChanged += new System.EventHandler(this.radioButton_T2_ChargerMode_CheckedChanged);

            checkBox_T2_HighImpedanceMode.CheckedChanged += new System.EventHandler(checkBox_T2_HighImpedanceMode_CheckedChanged);
            checkBox_T2_ChargeCurrentTermination.CheckedChanged += new System.EventHandler(checkBox_T2_ChargeCurrentTermination_CheckedChanged);
            checkBox_T2_EnableOTGPin.CheckedChanged += new System.EventHandler(checkBox_T2_EnableOTGPin_CheckedChanged);
            checkBox_T2_EnableStatPinFunction.CheckedChanged += new System.EventHandler(checkBox_T2_EnableStatPinFunction_CheckedChanged);
            checkBox_T2_DisableCharger.CheckedChanged += new System.EventHandler(checkBox_T2_DisableCharger_CheckedChanged);

            comboBox_T2_ChargeCurrent.SelectedIndexChanged += new System.EventHandler(comboBox_T2_ChargeCurrent_SelectedIndexChanged);
            comboBox_T2_TerminationCurrent.SelectedIndexChanged += new System.EventHandler(comboBox_T2_TerminationCurrent_SelectedIndexChanged);
            comboBox_T2_WeakBattThreshold.SelectedIndexChanged += new System.EventHandler(comboBox_T2_WeakBattThreshold_SelectedIndexChanged);
            comboBox_T2_InputCurrentLimit.SelectedIndexChanged += new System.EventHandler(comboBox_T2_InputCurrentLimit_SelectedIndexChanged);
            comboBox_T2_BattRegulationVoltage.SelectedIndexChanged += new System.EventHandler(comboBox_T2_BattRegulationVoltage_SelectedIndexChanged);
            comboBox_T2_SpecialChargeVoltage.SelectedIndexChanged += new System.EventHandler(comboBox_T2_SpecialChargeVoltage_SelectedIndexChanged);
            comboBox_T2_MaximumBatteryRegulationVoltage.SelectedIndexChanged += new System.EventHandler(comboBox_T2_MaximumBatteryRegulationVoltage_SelectedIndexChanged);
            comboBox_T2_MaximumChargeCurrent.SelectedIndexChanged += new System.EventHandler(comboBox_T2_MaximumChargeCurrent_SelectedIndexChanged);
            comboBox_T2_OTGPinActiveAt.SelectedIndexChanged += new System.EventHandler(comboBox_T2_OTGPinActiveAt_SelectedIndexChanged);
            comboBox_T2_ChargeCurrentSenseVoltage.SelectedIndexChanged += new System.EventHandler(comboBox_T2_ChargeCurrentSenseVoltage_SelectedIndexChanged);

            checkBox_T2_LEDs.CheckedChanged += new System.EventHandler(checkBox_T2_LEDs_CheckedChanged);
            comboBox_T2_LEDS_Current.SelectedIndexChanged += new System.EventHandler(comboBox_T2_LEDS_Current_SelectedIndexChanged);
            comboBox_T2_LEDS_OnTime.SelectedIndexChanged += new System.EventHandler(comboBox_T2_LEDS_OnTime_SelectedIndexChanged);
            comboBox_T2_LEDS_OffTime.SelectedIndexChanged += new System.EventHandler(comboBox_T2_LEDS_OffTime_SelectedIndexChanged);
        }

        private void checkBox_T2_LEDs_CheckedChanged(object sender, EventArgs e)
        {
            // The T1 handler is detached while the T1 checkbox is set from here. Otherwise
            // checkBox_T1_LEDs_CheckedChanged would be raised by this copy and would run its own
            // register update as well.
            checkBox_T1_LEDs.CheckedChanged -= new System.EventHandler(checkBox_T1_LEDs_CheckedChanged);
            checkBox_T1_LEDs.Checked = checkBox_T2_LEDs.Checked;
            checkBox_T1_LEDs.CheckedChanged += new System.EventHandler(checkBox_T1_LEDs_CheckedChanged);

            // Both shadow copies of register 7 get the same bit 4, so both tabs agree after this
            // handler runs.
            if (checkBox_T2_LEDs.Checked)
            {
                reg_T2[7] |= 0x10; // Bit 4
                reg_T1[7] |= 0x10; // Bit 4
            }
            else
            {
                reg_T2[7] &= ~0x10; // Bit 4
                reg_T1[7] &= ~0x10; // Bit 4
            }

            // Register 7 for T2 is pushed first, and only this call runs while the user's chosen
            // write mode is in effect.
            registers_T2_controls(7, reg_T2[7]);
            // The write-mode selector is forced to index 0 around the T1 update and then restored.
            // In registers_T2_controls, index 1 is what triggers a bus write. Setting
            // SelectedIndex can raise toolStripComboBox_WriteMode's own change event twice here.
            int writeMode = toolStripComboBox_WriteMode.SelectedIndex;
            toolStripComboBox_WriteMode.SelectedIndex = 0;
            registers_T1_controls(7, reg_T1[7]);
            toolStripComboBox_WriteMode.SelectedIndex = writeMode;
        }

        private void comboBox_T2_LEDS_Current_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The T1 handler is detached so that this programmatic index change does not raise
            // comboBox_T1_LEDS_Current_SelectedIndexChanged.
            comboBox_T1_LEDS_Current.SelectedIndexChanged -= new System.EventHandler(comboBox_T1_LEDS_Current_SelectedIndexChanged);
            comboBox_T1_LEDS_Current.SelectedIndex = comboBox_T2_LEDS_Current.SelectedIndex;
            comboBox_T1_LEDS_Current.SelectedIndexChanged += new System.EventHandler(comboBox_T1_LEDS_Current_SelectedIndexChanged);

            int i = comboBox_T2_LEDS_Current.SelectedIndex;

            // The field is cleared before it is ORed in, so an old value in bits 7:6 cannot
            // remain. The index must be 0 to 3 to stay within the field. For example, index 2 sets
            // 0x80.
            reg_T2[7] &= ~0xC0;  // Bits 7:6
            reg_T2[7] |= i << 6;  // Bits 7:6
            reg_T1[7] &= ~0xC0;  // Bits 7:6
            reg_T1[7] |= i << 6;  // Bits 7:6

            registers_T2_controls(7, reg_T2[7]);
            // The same save, force to 0 and restore of the write-mode index as in the LED checkbox
            // handler. The saved index must be put back after registers_T1_controls returns.
            int writeMode = toolStripComboBox_WriteMode.SelectedIndex;
            toolStripComboBox_WriteMode.SelectedIndex = 0;
            registers_T1_controls(7, reg_T1[7]);
            toolStripComboBox_WriteMode.SelectedIndex = writeMode;
        }

        private void comboBox_T2_LEDS_OnTime_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Detaching the T1 handler keeps the copied on-time index from running the T1 on-time
            // handler.
            comboBox_T1_LEDS_OnTime.SelectedIndexChanged -= new System.EventHandler(comboBox_T1_LEDS_OnTime_SelectedIndexChanged);
            comboBox_T1_LEDS_OnTime.SelectedIndex = comboBox_T2_LEDS_OnTime.SelectedIndex;
            comboBox_T1_LEDS_OnTime.SelectedIndexChanged += new System.EventHandler(comboBox_T1_LEDS_OnTime_SelectedIndexChanged);

            int i = comboBox_T2_LEDS_OnTime.SelectedIndex;

            // Index 0 to 3 is shifted into bits 3:2. For example, index 3 gives 0x0C, and index 1
            // gives 0x04.
            reg_T2[7] &= ~0x0C;  // Bits 3:2
            reg_T2[7] |= i << 2;  // Bits 3:2
            reg_T1[7] &= ~0x0C;  // Bits 3:2
            reg_T1[7] |= i << 2;  // Bits 3:2

            registers_T2_controls(7, reg_T2[7]);
            // The write-mode index is held at 0 only for the T1 update, then returned to what the
            // user had chosen.
            int writeMode = toolStripComboBox_WriteMode.SelectedIndex;
            toolStripComboBox_WriteMode.SelectedIndex = 0;
            registers_T1_controls(7, reg_T1[7]);
            toolStripComboBox_WriteMode.SelectedIndex = writeMode;
        }

        private void comboBox_T2_LEDS_OffTime_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Detaching the T1 handler keeps the copied off-time index from running the T1
            // off-time handler.
            comboBox_T1_LEDS_OffTime.SelectedIndexChanged -= new System.EventHandler(comboBox_T1_LEDS_OffTime_SelectedIndexChanged);
            comboBox_T1_LEDS_OffTime.SelectedIndex = comboBox_T2_LEDS_OffTime.SelectedIndex;
            comboBox_T1_LEDS_OffTime.SelectedIndexChanged += new System.EventHandler(comboBox_T1_LEDS_OffTime_SelectedIndexChanged);

            int i = comboBox_T2_LEDS_OffTime.SelectedIndex;

            // Bits 1:0 need no shift. Index 0 to 3 is ORed in directly after the field is cleared.
            reg_T2[7] &= ~0x03;  // Bits 1:0
            reg_T2[7] |= i;  // Bits 1:0
            reg_T1[7] &= ~0x03;  // Bits 1:0
            reg_T1[7] |= i;  // Bits 1:0

            registers_T2_controls(7, reg_T2[7]);
            // The same write-mode save and restore as in the other LED handlers.
            int writeMode = toolStripComboBox_WriteMode.SelectedIndex;
            toolStripComboBox_WriteMode.SelectedIndex = 0;
            registers_T1_controls(7, reg_T1[7]);
            toolStripComboBox_WriteMode.SelectedIndex = writeMode;
        }
        #endregion

        /// <summary>
        /// Repaints one register of the registers_T2 control from the shadow array, then stores val
        /// in the control. If the write mode is at index 1, it also writes the register to the bus.
        /// The colour check reads reg_T2[index], not val. Every caller here passes val equal to
        /// reg_T2[index].
        /// </summary>
        void registers_T2_controls(int index, int val)
        {
            int i;
            // Compares each bit the control shows with the same bit of the shadow value. This runs
            // before SetRegisterValue, so it compares the old display with the new value.
            for (i = 0; i < registers_T2.BitCount; i++)
            {
                int j = 0;
                // j is 1 only for setHigh. Any other state counts as 0.
                if (registers_T2.GetBitState(index, i) == TI_Controls.Registers.Registers.BitStates.setHigh) j = 1;

                int k = (reg_T2[index] >> i) & 1;
                // Only bits whose value changes are recoloured, and matching bits keep their
                // colour. For example, if 0x00 is shown and reg_T2[7] is 0x10, only bit 4 is
                // recoloured.
                if (k != j)
                {
                    // A changed bit that was Black or Red turns White, and a bit of any other
                    // colour turns Red.
                    if ((registers_T2.GetBitColor(index, i) == TI_Controls.Registers.Registers.BitColor.Black) |
                        (registers_T2.GetBitColor(index, i) == TI_Controls.Registers.Registers.BitColor.Red))
                    {
                        registers_T2.ModifyBitColor(index, i, TI_Controls.Registers.Registers.BitColor.White);
                    }
                    else
                    {
                        registers_T2.ModifyBitColor(index, i, TI_Controls.Registers.Registers.BitColor.Red);
                    }
                }
            }

            // The control takes the new value only after the colours are set, so the colour pass
            // above sees the old bit states.
            registers_T2.SetRegisterValue(index, val);

            if (toolStripComboBox_WriteMode.SelectedIndex == 1)
            {
                // Builds a RegisterEvent for this index and passes it to the same write handler
                // that a register edit in the control would use.
                registers_T2_WriteRegister(null, new TI_Controls.Registers.RegisterEvent(index));
            }
        }
    }
}
