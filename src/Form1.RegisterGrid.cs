/*
 * Handles the form's register grids. It reads device bytes into a cache for each register set,
 * writes cached bytes back, toggles bits on click, and highlights the bits behind each control
 * when the mouse hovers over it. Each set pairs a grid control (registers_T1, registers_T2,
 * registers_T3_G3 or registers_T3_G4) with a byte-array cache and an offset; the offset is added
 * to the grid row index to form the device register address. Reads and writes go through usb, are
 * echoed to I2C_Monitor_Update tagged 'R' or 'W', and then color the row Synchronized. A click
 * updates the cache before any write, so the write sends the new byte; when
 * toolStripComboBox_WriteMode is at index 1, that write happens at once. A click in either grid
 * keeps register 7 of T1 and T2 equal.
 */
namespace BQ2414x
{
    #region USING DIRECTIVES

    using System;
    using System.Windows.Forms;

    #endregion

    /// <summary>
    /// Form1 class.
    /// </summary>
    public partial class Form1
    {
        #region CLASS FUNCTIONS

        /// <summary>
        /// Reads one T2 register at VIN_I2C_Address and refreshes everything that shows it. The
        /// device address is e.reg plus reg_offset_T2, cast to byte. With an offset of 3, for
        /// example, grid row 2 maps to register 5, and a sum above 255 wraps around. The cache
        /// reg_T2 is filled first because the grid, the monitor entry and the row's UpdateControls
        /// call all take their value from it.
        /// </summary>
        private void registers_T2_ReadRegister(object sender, TI_Controls.Registers.RegisterEvent e)
        {
            reg_T2[e.reg] = usb.ReadI2CByte(this.VIN_I2C_Address, (byte)(e.reg + reg_offset_T2));
            this.registers_T2.SetRegisterValue(e.reg, reg_T2[e.reg]);
            // Marks every bit of the row Synchronized. This replaces any Black or LightBlue mark
            // left by a click that was never written.
            for (int i = 0; i < this.registers_T2.BitCount; i++)
            {
                this.registers_T2.ModifyBitColor(e.reg, i, TI_Controls.Registers.Registers.BitColor.Synchronized);
            }

            // Logs the read with the same address and byte that were just stored, so the monitor
            // matches the grid.
            this.I2C_Monitor_Update('R', this.VIN_I2C_Address, (byte)(e.reg + reg_offset_T2), (byte)(reg_T2[e.reg]));

            // Finally, update any registers dependent on the one just read
            if (e.reg == 0)
            {
                // Rows 0 to 7 each have their own UpdateControls method, called directly with null
                // arguments. A row index outside 0 to 7 is still read, cached and shown, but no
                // controls are refreshed for it.
                this.registers_T2_register0_UpdateControls(null, null);
            }

            if (e.reg == 1)
            {
                this.registers_T2_register1_UpdateControls(null, null);
            }

            if (e.reg == 2)
            {
                this.registers_T2_register2_UpdateControls(null, null);
            }

            if (e.reg == 3)
            {
                this.registers_T2_register3_UpdateControls(null, null);
            }

            if (e.reg == 4)
            {
                this.registers_T2_register4_UpdateControls(null, null);
            }

            if (e.reg == 5)
            {
                this.registers_T2_register5_UpdateControls(null, null);
            }

            if (e.reg == 6)
            {
                this.registers_T2_register6_UpdateControls(null, null);
            }

            if (e.reg == 7)
            {
                this.registers_T2_register7_UpdateControls(null, null);
            }
        }

        /// <summary>
        /// Reads one register of the G3 group on the T3 tab from VIN_I2C_Address, at e.reg plus
        /// reg_offset_T3_G3, into reg_T3_G3. It then shows the byte, marks the row Synchronized and
        /// logs it. This group has no per-register UpdateControls step, so only the grid and the
        /// monitor change.
        /// </summary>
        private void registers_T3_G3_ReadRegister(object sender, TI_Controls.Registers.RegisterEvent e)
        {
            reg_T3_G3[e.reg] = usb.ReadI2CByte(this.VIN_I2C_Address, (byte)(e.reg + reg_offset_T3_G3));
            this.registers_T3_G3.SetRegisterValue(e.reg, reg_T3_G3[e.reg]);
            for (int i = 0; i < this.registers_T3_G3.BitCount; i++)
            {
                this.registers_T3_G3.ModifyBitColor(e.reg, i, TI_Controls.Registers.Registers.BitColor.Synchronized);
            }

            this.I2C_Monitor_Update('R', this.VIN_I2C_Address, (byte)(e.reg + reg_offset_T3_G3), (byte)(reg_T3_G3[e.reg]));
        }

        /// <summary>
        /// Runs the same read sequence for the G4 group. It shares VIN_I2C_Address with G3 and T2
        /// and differs only in reg_offset_T3_G4 and the cache reg_T3_G4.
        /// </summary>
        private void registers_T3_G4_ReadRegister(object sender, TI_Controls.Registers.RegisterEvent e)
        {
            reg_T3_G4[e.reg] = usb.ReadI2CByte(this.VIN_I2C_Address, (byte)(e.reg + reg_offset_T3_G4));
            this.registers_T3_G4.SetRegisterValue(e.reg, reg_T3_G4[e.reg]);
            for (int i = 0; i < this.registers_T3_G4.BitCount; i++)
            {
                this.registers_T3_G4.ModifyBitColor(e.reg, i, TI_Controls.Registers.Registers.BitColor.Synchronized);
            }

            this.I2C_Monitor_Update('R', this.VIN_I2C_Address, (byte)(e.reg + reg_offset_T3_G4), (byte)(reg_T3_G4[e.reg]));
        }

        /// <summary>
        /// Sends the cached byte reg_T1[e.reg], not a value taken from the grid, to
        /// VBUS_I2C_Address at e.reg plus reg_offset_T1. The cache must therefore already hold the
        /// edit; registers_T1_BitClicked updates it before calling this method. T1 is the only set
        /// sent to VBUS_I2C_Address; every other set uses VIN_I2C_Address.
        /// </summary>
        private void registers_T1_WriteRegister(object sender, TI_Controls.Registers.RegisterEvent e)
        {
            usb.WriteI2CByte(this.VBUS_I2C_Address, (byte)(e.reg + reg_offset_T1), (byte)(reg_T1[e.reg]));
            // Colors the row Synchronized once the write call returns, replacing the Black and
            // LightBlue marks left by clicks on that row.
            for (int i = 0; i < this.registers_T1.BitCount; i++)
            {
                this.registers_T1.ModifyBitColor(e.reg, i, TI_Controls.Registers.Registers.BitColor.Synchronized);
            }

            // Logs a 'W' entry with the same address and byte that were just written.
            this.I2C_Monitor_Update('W', this.VBUS_I2C_Address, (byte)(e.reg + reg_offset_T1), (byte)(reg_T1[e.reg]));
        }

        /// <summary>
        /// Writes reg_T2[e.reg] to VIN_I2C_Address at e.reg plus reg_offset_T2, then marks the row
        /// Synchronized and logs it, in the same order as the T1 write.
        /// </summary>
        private void registers_T2_WriteRegister(object sender, TI_Controls.Registers.RegisterEvent e)
        {
            usb.WriteI2CByte(this.VIN_I2C_Address, (byte)(e.reg + reg_offset_T2), (byte)(reg_T2[e.reg]));
            for (int i = 0; i < this.registers_T2.BitCount; i++)
            {
                this.registers_T2.ModifyBitColor(e.reg, i, TI_Controls.Registers.Registers.BitColor.Synchronized);
            }

            this.I2C_Monitor_Update('W', this.VIN_I2C_Address, (byte)(e.reg + reg_offset_T2), (byte)(reg_T2[e.reg]));
        }

        /// <summary>
        /// Writes a G3 row using the same steps, with reg_offset_T3_G3 and the cache reg_T3_G3.
        /// </summary>
        private void registers_T3_G3_WriteRegister(object sender, TI_Controls.Registers.RegisterEvent e)
        {
            usb.WriteI2CByte(this.VIN_I2C_Address, (byte)(e.reg + reg_offset_T3_G3), (byte)(reg_T3_G3[e.reg]));
            for (int i = 0; i < this.registers_T3_G3.BitCount; i++)
            {
                this.registers_T3_G3.ModifyBitColor(e.reg, i, TI_Controls.Registers.Registers.BitColor.Synchronized);
            }

            this.I2C_Monitor_Update('W', this.VIN_I2C_Address, (byte)(e.reg + reg_offset_T3_G3), (byte)(reg_T3_G3[e.reg]));
        }

        /// <summary>
        /// Writes a G4 row using the same steps, with reg_offset_T3_G4 and the cache reg_T3_G4.
        /// </summary>
        private void registers_T3_G4_WriteRegister(object sender, TI_Controls.Registers.RegisterEvent e)
        {
            usb.WriteI2CByte(this.VIN_I2C_Address, (byte)(e.reg + reg_offset_T3_G4), (byte)(reg_T3_G4[e.reg]));
            for (int i = 0; i < this.registers_T3_G4.BitCount; i++)
            {
                this.registers_T3_G4.ModifyBitColor(e.reg, i, TI_Controls.Registers.Registers.BitColor.Synchronized);
            }

            this.I2C_Monitor_Update('W', this.VIN_I2C_Address, (byte)(e.reg + reg_offset_T3_G4), (byte)(reg_T3_G4[e.reg]));
        }

        /// <summary>
        /// Reads rows 0 to RegCount - 1 in ascending order. For each row it builds a RegisterEvent
        /// and calls the single-row handler with a null sender. A RegCount of zero reads nothing.
        /// The e argument is never used, which is why the dispatcher below passes null.
        /// </summary>
        private void registers_T1_ReadAllRegisters(object sender, TI_Controls.Registers.RegisterEvent e)
        {
            for (int i = 0; i < this.registers_T1.RegCount; i++)
            {
                this.registers_T1_ReadRegister(null, new TI_Controls.Registers.RegisterEvent(i));
            }
        }

        /// <summary>
        /// Reads every T2 row through registers_T2_ReadRegister, so each row refreshes its own
        /// dependent controls as soon as its byte arrives.
        /// </summary>
        private void registers_T2_ReadAllRegisters(object sender, TI_Controls.Registers.RegisterEvent e)
        {
            for (int i = 0; i < this.registers_T2.RegCount; i++)
            {
                this.registers_T2_ReadRegister(null, new TI_Controls.Registers.RegisterEvent(i));
            }
        }

        /// <summary>
        /// Reads each G3 row in order; this group has no control refresh.
        /// </summary>
        private void registers_T3_G3_ReadAllRegisters(object sender, TI_Controls.Registers.RegisterEvent e)
        {
            for (int i = 0; i < this.registers_T3_G3.RegCount; i++)
            {
                this.registers_T3_G3_ReadRegister(null, new TI_Controls.Registers.RegisterEvent(i));
            }
            
        }

        /// <summary>
        /// Reads each G4 row in order, the same way as G3.
        /// </summary>
        private void registers_T3_G4_ReadAllRegisters(object sender, TI_Controls.Registers.RegisterEvent e)
        {
            for (int i = 0; i < this.registers_T3_G4.RegCount; i++)
            {
                this.registers_T3_G4_ReadRegister(null, new TI_Controls.Registers.RegisterEvent(i));
            }

        }

        // Reads all registers in the selected register set
        private void ReadAllRegisters(object sender, TI_Controls.Registers.RegisterEvent e)
        {
            // Picks the register set from the selected tab. T3 holds two groups, so both are read,
            // G3 before G4. If any other tab is selected, nothing is read.
            if (this.TabControl1.SelectedTab == T1)
            {
                this.registers_T1_ReadAllRegisters(null, null);
            }
            else if (this.TabControl1.SelectedTab == T2)
            {
                this.registers_T2_ReadAllRegisters(null, null);
            }
            else if (this.TabControl1.SelectedTab == T3)
            {
                this.registers_T3_G3_ReadAllRegisters(null, null);
                this.registers_T3_G4_ReadAllRegisters(null, null);
            }     
        }

        /// <summary>
        /// Writes rows 0 to RegCount - 1 from the reg_T1 cache, with one device write and one
        /// monitor entry per row, whether or not the row was edited.
        /// </summary>
        private void registers_T1_WriteAllRegisters(object sender, TI_Controls.Registers.RegisterEvent e)
        {
            for (int i = 0; i < this.registers_T1.RegCount; i++)
            {
                this.registers_T1_WriteRegister(null, new TI_Controls.Registers.RegisterEvent(i));
            }
        }

        /// <summary>
        /// Writes every T2 row from reg_T2 in ascending order.
        /// </summary>
        private void registers_T2_WriteAllRegisters(object sender, TI_Controls.Registers.RegisterEvent e)
        {
            for (int i = 0; i < this.registers_T2.RegCount; i++)
            {
                this.registers_T2_WriteRegister(null, new TI_Controls.Registers.RegisterEvent(i));
            }
        }

        /// <summary>
        /// Writes every G3 row from reg_T3_G3 in ascending order.
        /// </summary>
        private void registers_T3_G3_WriteAllRegisters(object sender, TI_Controls.Registers.RegisterEvent e)
        {
            for (int i = 0; i < this.registers_T3_G3.RegCount; i++)
            {
                this.registers_T3_G3_WriteRegister(null, new TI_Controls.Registers.RegisterEvent(i));
            }
            
        }

        /// <summary>
        /// Writes every G4 row from reg_T3_G4 in ascending order.
        /// </summary>
        private void registers_T3_G4_WriteAllRegisters(object sender, TI_Controls.Registers.RegisterEvent e)
        {
            for (int i = 0; i < this.registers_T3_G4.RegCount; i++)
            {
                this.registers_T3_G4_WriteRegister(null, new TI_Controls.Registers.RegisterEvent(i));
            }

        }

        // Writes all registers in the selected register set
        private void WriteAllRegisters(object sender, TI_Controls.Registers.RegisterEvent e)
        {
            // Uses the same tab dispatch as ReadAllRegisters, written as separate ifs. SelectedTab
            // can equal only one of T1, T2 and T3, so at most one branch runs. For T3, G3 is
            // written before G4.
            if (this.TabControl1.SelectedTab == T1)
            {
                this.registers_T1_WriteAllRegisters(null, null);
            }
            if (this.TabControl1.SelectedTab == T2)
            {
                this.registers_T2_WriteAllRegisters(null, null);
            }
            if (this.TabControl1.SelectedTab == T3)
            {
                this.registers_T3_G3_WriteAllRegisters(null, null);
                this.registers_T3_G4_WriteAllRegisters(null, null);
            }

        }

        /// <summary>
        /// Toggles one bit of a T1 row, stores the new row value and refreshes dependent controls.
        /// It then writes the row at once if the write mode is at index 1. In any other mode, the
        /// change stays in reg_T1 and the grid until a single-row or bulk write sends it.
        /// </summary>
        private void registers_T1_BitClicked(object sender, TI_Controls.Registers.BitEvent e)
        {
            // Flips the bit state: setLow becomes setHigh, and any state other than setLow becomes
            // setLow.
            if (this.registers_T1.GetBitState(e.reg, e.bit) == TI_Controls.Registers.Registers.BitStates.setLow)
            {
                this.registers_T1.SetBitState(e.reg, e.bit, TI_Controls.Registers.Registers.BitStates.setHigh);
            }
            else
            {
                this.registers_T1.SetBitState(e.reg, e.bit, TI_Controls.Registers.Registers.BitStates.setLow);
            }

            // Toggles the bit color as a pending-edit mark. Black becomes LightBlue, and any other
            // color, including Synchronized or Hover, becomes Black. So the first click on a
            // freshly read bit shows Black, and a second click shows LightBlue.
            if (this.registers_T1.GetBitColor(e.reg, e.bit) == TI_Controls.Registers.Registers.BitColor.Black)
            {
                this.registers_T1.ModifyBitColor(e.reg, e.bit, TI_Controls.Registers.Registers.BitColor.LightBlue);
            }
            else
            {
                this.registers_T1.ModifyBitColor(e.reg, e.bit, TI_Controls.Registers.Registers.BitColor.Black);
            }

            // Refreshes the cache from the grid after the toggle. This ensures reg_T1 holds the
            // clicked value before the controls update or a write reads it.
            reg_T1[e.reg] = (byte)this.registers_T1.GetRegisterValue(e.reg);

            // The UpdateControls calls and the register 7 copy below run between DisableCallBacks
            // and EnableCallBacks. Keep any new dependent updates inside this bracket.
            DisableCallBacks();
            
            // Finally, update any registers dependent on the one just clicked 
            if (e.reg == 0)
            {
                this.registers_T1_register0_UpdateControls(null, null);
            }

            if (e.reg == 1)
            {
                this.registers_T1_register1_UpdateControls(null, null);
            }

            if (e.reg == 2)
            {
                this.registers_T1_register2_UpdateControls(null, null);
            }

            if (e.reg == 3)
            {
                this.registers_T1_register3_UpdateControls(null, null);
            }

            if (e.reg == 4)
            {
                this.registers_T1_register4_UpdateControls(null, null);
            }

            if (e.reg == 5)
            {
                this.registers_T1_register5_UpdateControls(null, null);
            }
            
            if (e.reg == 6)
            {
                this.registers_T1_register6_UpdateControls(null, null);
            }

            if (e.reg == 7)
            {
                this.registers_T1_register7_UpdateControls(null, null);
                // Register 7 is shared by the T1 and T2 grids. The new byte is copied into
                // reg_T2[7], shown in the T2 grid and marked Synchronized there. Only the T1 write
                // below is issued for it.
                reg_T2[7] = reg_T1[7];
                this.registers_T2.SetRegisterValue(7, reg_T2[7]);
                for (int i = 0; i < this.registers_T2.BitCount; i++)
                {
                    this.registers_T2.ModifyBitColor(7, i, TI_Controls.Registers.Registers.BitColor.Synchronized);
                }
                
            }    

            EnableCallBacks();

            // With write mode index 1, sends the row once the cache is current and callbacks are
            // re-enabled, passing a fresh RegisterEvent for the clicked row.
            if (toolStripComboBox_WriteMode.SelectedIndex == 1)
            {
                this.registers_T1_WriteRegister(null, new TI_Controls.Registers.RegisterEvent(e.reg));
            }
        }

        /// <summary>
        /// Handles a click on the T2 grid with the same toggle, cache, callback and write-mode
        /// steps as the T1 version. Its dependent methods are the registers_T2 UpdateControls set.
        /// </summary>
        private void registers_T2_BitClicked(object sender, TI_Controls.Registers.BitEvent e)
        {
            if (this.registers_T2.GetBitState(e.reg, e.bit) == TI_Controls.Registers.Registers.BitStates.setLow)
            {
                this.registers_T2.SetBitState(e.reg, e.bit, TI_Controls.Registers.Registers.BitStates.setHigh);
            }
            else
            {
                this.registers_T2.SetBitState(e.reg, e.bit, TI_Controls.Registers.Registers.BitStates.setLow);
            }

            if (this.registers_T2.GetBitColor(e.reg, e.bit) == TI_Controls.Registers.Registers.BitColor.Black)
            {
                this.registers_T2.ModifyBitColor(e.reg, e.bit, TI_Controls.Registers.Registers.BitColor.LightBlue);
            }
            else
            {
                this.registers_T2.ModifyBitColor(e.reg, e.bit, TI_Controls.Registers.Registers.BitColor.Black);
            }

            // Takes the new row value from the grid, cast to byte, before the dependent updates
            // read reg_T2.
            reg_T2[e.reg] = (byte)this.registers_T2.GetRegisterValue(e.reg);

            DisableCallBacks();

            // Finally, update any registers dependent on the one just clicked 
            if (e.reg == 0)
            {
                this.registers_T2_register0_UpdateControls(null, null);
            }

            if (e.reg == 1)
            {
                this.registers_T2_register1_UpdateControls(null, null);
            }

            if (e.reg == 2)
            {
                this.registers_T2_register2_UpdateControls(null, null);
            }

            if (e.reg == 3)
            {
                this.registers_T2_register3_UpdateControls(null, null);
            }

            if (e.reg == 4)
            {
                this.registers_T2_register4_UpdateControls(null, null);
            }

            if (e.reg == 5)
            {
                this.registers_T2_register5_UpdateControls(null, null);
            }

            if (e.reg == 6)
            {
                this.registers_T2_register6_UpdateControls(null, null);
            }

            if (e.reg == 7)
            {
                this.registers_T2_register7_UpdateControls(null, null);
                // Copies register 7 back into reg_T1 and the T1 grid and marks it Synchronized
                // there, so both tabs show the same byte whichever grid was clicked.
                reg_T1[7] = reg_T2[7];
                this.registers_T1.SetRegisterValue(7, reg_T1[7]);
                for (int i = 0; i < this.registers_T1.BitCount; i++)
                {
                    this.registers_T1.ModifyBitColor(7, i, TI_Controls.Registers.Registers.BitColor.Synchronized);
                }
            }            

            EnableCallBacks();

            // With write mode index 1, the T2 write goes to VIN_I2C_Address.
            if (toolStripComboBox_WriteMode.SelectedIndex == 1)
            {
                this.registers_T2_WriteRegister(null, new TI_Controls.Registers.RegisterEvent(e.reg));
            }
        }

        /// <summary>
        /// Handles a click on a G3 bit: toggles its state and color and refreshes reg_T3_G3. There
        /// are no dependent controls and no DisableCallBacks bracket. The row is written at once
        /// when the write mode index is 1.
        /// </summary>
        private void registers_T3_G3_BitClicked(object sender, TI_Controls.Registers.BitEvent e)
        {
            if (this.registers_T3_G3.GetBitState(e.reg, e.bit) == TI_Controls.Registers.Registers.BitStates.setLow)
            {
                this.registers_T3_G3.SetBitState(e.reg, e.bit, TI_Controls.Registers.Registers.BitStates.setHigh);
            }
            else
            {
                this.registers_T3_G3.SetBitState(e.reg, e.bit, TI_Controls.Registers.Registers.BitStates.setLow);
            }

            if (this.registers_T3_G3.GetBitColor(e.reg, e.bit) == TI_Controls.Registers.Registers.BitColor.Black)
            {
                this.registers_T3_G3.ModifyBitColor(e.reg, e.bit, TI_Controls.Registers.Registers.BitColor.LightBlue);
            }
            else
            {
                this.registers_T3_G3.ModifyBitColor(e.reg, e.bit, TI_Controls.Registers.Registers.BitColor.Black);
            }

            reg_T3_G3[e.reg] = (byte)this.registers_T3_G3.GetRegisterValue(e.reg);

            if (toolStripComboBox_WriteMode.SelectedIndex == 1)
            {
                this.registers_T3_G3_WriteRegister(null, new TI_Controls.Registers.RegisterEvent(e.reg));
            }
        }

        /// <summary>
        /// Handles a click on a G4 bit with the same steps, using registers_T3_G4 and reg_T3_G4.
        /// </summary>
        private void registers_T3_G4_BitClicked(object sender, TI_Controls.Registers.BitEvent e)
        {
            if (this.registers_T3_G4.GetBitState(e.reg, e.bit) == TI_Controls.Registers.Registers.BitStates.setLow)
            {
                this.registers_T3_G4.SetBitState(e.reg, e.bit, TI_Controls.Registers.Registers.BitStates.setHigh);
            }
            else
            {
                this.registers_T3_G4.SetBitState(e.reg, e.bit, TI_Controls.Registers.Registers.BitStates.setLow);
            }

            if (this.registers_T3_G4.GetBitColor(e.reg, e.bit) == TI_Controls.Registers.Registers.BitColor.Black)
            {
                this.registers_T3_G4.ModifyBitColor(e.reg, e.bit, TI_Controls.Registers.Registers.BitColor.LightBlue);
            }
            else
            {
                this.registers_T3_G4.ModifyBitColor(e.reg, e.bit, TI_Controls.Registers.Registers.BitColor.Black);
            }

            reg_T3_G4[e.reg] = (byte)this.registers_T3_G4.GetRegisterValue(e.reg);

            if (toolStripComboBox_WriteMode.SelectedIndex == 1)
            {
                this.registers_T3_G4_WriteRegister(null, new TI_Controls.Registers.RegisterEvent(e.reg));
            }
        }

        /// <summary>
        /// Sets every bit of every T1 row to BackColor, clearing hover highlights. This also
        /// replaces the Synchronized, Black and LightBlue colors set by reads, writes and clicks.
        /// </summary>
        private void T1_MouseLeave(object sender, EventArgs e)
        {
            for (int reg = 0; reg < this.registers_T1.RegCount; reg++)
            {
                for (int bit = 0; bit < this.registers_T1.BitCount; bit++)
                {
                    this.registers_T1.ModifyBitColor(reg, bit, TI_Controls.Registers.Registers.BitColor.BackColor);
                }
            }
        }

        /// <summary>
        /// Each T1 hover handler colors the bits of its control's field as Hover, addressed by
        /// (row, bit); T1_MouseLeave resets them. The charger-mode and boost-mode radio buttons
        /// both highlight the same single bit, row 1 bit 0.
        /// </summary>
        private void radioButton_T1_ChargerMode_MouseEnter(object sender, EventArgs e)
        {
            this.registers_T1.ModifyBitColor(1, 0, TI_Controls.Registers.Registers.BitColor.Hover);
        }

        private void radioButton_T1_BoostMode_MouseEnter(object sender, EventArgs e)
        {
            this.registers_T1.ModifyBitColor(1, 0, TI_Controls.Registers.Registers.BitColor.Hover);
        }

        /// <summary>
        /// The high impedance checkbox highlights row 1 bit 1, next to the mode bit.
        /// </summary>
        private void checkBox_T1_HighImpedanceMode_MouseEnter(object sender, EventArgs e)
        {
            this.registers_T1.ModifyBitColor(1, 1, TI_Controls.Registers.Registers.BitColor.Hover);
        }

        /// <summary>
        /// Charge current highlights row 4 bits 4 to 6, three bits. The T2 version of this handler
        /// highlights bits 3 to 6.
        /// </summary>
        private void comboBox_T1_ChargeCurrent_MouseEnter(object sender, EventArgs e)
        {
            this.registers_T1.ModifyBitColor(4, 4, TI_Controls.Registers.Registers.BitColor.Hover);
            this.registers_T1.ModifyBitColor(4, 5, TI_Controls.Registers.Registers.BitColor.Hover);
            this.registers_T1.ModifyBitColor(4, 6, TI_Controls.Registers.Registers.BitColor.Hover);
        }

        /// <summary>
        /// Charge current termination highlights row 1 bit 3.
        /// </summary>
        private void checkBox_T1_ChargeCurrentTermination_MouseEnter(object sender, EventArgs e)
        {
            this.registers_T1.ModifyBitColor(1, 3, TI_Controls.Registers.Registers.BitColor.Hover);
        }

        /// <summary>
        /// OTG pin enable highlights row 2 bit 0; the OTG active-level combo box uses bit 1 of the
        /// same row.
        /// </summary>
        private void checkBox_T1_EnableOTGPin_MouseEnter(object sender, EventArgs e)
        {
            this.registers_T1.ModifyBitColor(2, 0, TI_Controls.Registers.Registers.BitColor.Hover);
        }

        /// <summary>
        /// Stat pin function highlights row 0 bit 6.
        /// </summary>
        private void checkBox_T1_EnableStatPinFunction_MouseEnter(object sender, EventArgs e)
        {
            this.registers_T1.ModifyBitColor(0, 6, TI_Controls.Registers.Registers.BitColor.Hover);
        }

        /// <summary>
        /// Disable charger highlights row 1 bit 2, between high impedance and termination.
        /// </summary>
        private void checkBox_T1_DisableCharger_MouseEnter(object sender, EventArgs e)
        {
            this.registers_T1.ModifyBitColor(1, 2, TI_Controls.Registers.Registers.BitColor.Hover);
        }

        private void comboBox_T1_RSense_MouseEnter(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Termination current highlights row 4 bits 0 to 2, below the charge current bits in the
        /// same row.
        /// </summary>
        private void comboBox_T1_TerminationCurrent_MouseEnter(object sender, EventArgs e)
        {
            this.registers_T1.ModifyBitColor(4, 0, TI_Controls.Registers.Registers.BitColor.Hover);
            this.registers_T1.ModifyBitColor(4, 1, TI_Controls.Registers.Registers.BitColor.Hover);
            this.registers_T1.ModifyBitColor(4, 2, TI_Controls.Registers.Registers.BitColor.Hover);
        }

        /// <summary>
        /// Row 1 is shared among several controls: bit 0 for mode, bit 1 for high impedance, bit 2
        /// for disable charger, bit 3 for termination, bits 4-5 for weak battery threshold and bits
        /// 6-7 for input current limit.
        /// </summary>
        private void comboBox_T1_WeakBattThreshold_MouseEnter(object sender, EventArgs e)
        {
            this.registers_T1.ModifyBitColor(1, 4, TI_Controls.Registers.Registers.BitColor.Hover);
            this.registers_T1.ModifyBitColor(1, 5, TI_Controls.Registers.Registers.BitColor.Hover);
        }

        private void comboBox_T1_InputCurrentLimit_MouseEnter(object sender, EventArgs e)
        {
            this.registers_T1.ModifyBitColor(1, 6, TI_Controls.Registers.Registers.BitColor.Hover);
            this.registers_T1.ModifyBitColor(1, 7, TI_Controls.Registers.Registers.BitColor.Hover);
        }

        /// <summary>
        /// Battery regulation voltage is the six-bit field in row 2, bits 2 to 7. Bits 0 and 1 of
        /// that row belong to the OTG pin enable and active-level controls.
        /// </summary>
        private void comboBox_T1_BattRegulationVoltage_MouseEnter(object sender, EventArgs e)
        {
            this.registers_T1.ModifyBitColor(2, 2, TI_Controls.Registers.Registers.BitColor.Hover);
            this.registers_T1.ModifyBitColor(2, 3, TI_Controls.Registers.Registers.BitColor.Hover);
            this.registers_T1.ModifyBitColor(2, 4, TI_Controls.Registers.Registers.BitColor.Hover);
            this.registers_T1.ModifyBitColor(2, 5, TI_Controls.Registers.Registers.BitColor.Hover);
            this.registers_T1.ModifyBitColor(2, 6, TI_Controls.Registers.Registers.BitColor.Hover);
            this.registers_T1.ModifyBitColor(2, 7, TI_Controls.Registers.Registers.BitColor.Hover);
        }

        /// <summary>
        /// Special charge voltage highlights row 5 bits 0 to 2. The other bits of row 5 are
        /// highlighted by the text boxes further down.
        /// </summary>
        private void comboBox_T1_SpecialChargeVoltage_MouseEnter(object sender, EventArgs e)
        {
            this.registers_T1.ModifyBitColor(5, 0, TI_Controls.Registers.Registers.BitColor.Hover);
            this.registers_T1.ModifyBitColor(5, 1, TI_Controls.Registers.Registers.BitColor.Hover);
            this.registers_T1.ModifyBitColor(5, 2, TI_Controls.Registers.Registers.BitColor.Hover);
        }

        /// <summary>
        /// Row 6 holds two four-bit fields: bits 0 to 3 for maximum battery regulation voltage,
        /// here, and bits 4 to 7 for maximum charge current.
        /// </summary>
        private void comboBox_T1_MaximumBatteryRegulationVoltage_MouseEnter(object sender, EventArgs e)
        {
            this.registers_T1.ModifyBitColor(6, 0, TI_Controls.Registers.Registers.BitColor.Hover);
            this.registers_T1.ModifyBitColor(6, 1, TI_Controls.Registers.Registers.BitColor.Hover);
            this.registers_T1.ModifyBitColor(6, 2, TI_Controls.Registers.Registers.BitColor.Hover);
            this.registers_T1.ModifyBitColor(6, 3, TI_Controls.Registers.Registers.BitColor.Hover);
        }

        private void comboBox_T1_MaximumChargeCurrent_MouseEnter(object sender, EventArgs e)
        {
            this.registers_T1.ModifyBitColor(6, 4, TI_Controls.Registers.Registers.BitColor.Hover);
            this.registers_T1.ModifyBitColor(6, 5, TI_Controls.Registers.Registers.BitColor.Hover);
            this.registers_T1.ModifyBitColor(6, 6, TI_Controls.Registers.Registers.BitColor.Hover);
            this.registers_T1.ModifyBitColor(6, 7, TI_Controls.Registers.Registers.BitColor.Hover);
        }

        private void comboBox_T1_OTGPinActiveAt_MouseEnter(object sender, EventArgs e)
        {
            this.registers_T1.ModifyBitColor(2, 1, TI_Controls.Registers.Registers.BitColor.Hover);
        }

        /// <summary>
        /// Charge current sense voltage highlights row 5 bit 5.
        /// </summary>
        private void comboBox_T1_ChargeCurrentSenseVoltage_MouseEnter(object sender, EventArgs e)
        {
            this.registers_T1.ModifyBitColor(5, 5, TI_Controls.Registers.Registers.BitColor.Hover);
        }

        /// <summary>
        /// The reset-timer button, the reset-timer combo box and the OTG pin text box all highlight
        /// the same bit, row 0 bit 7.
        /// </summary>
        private void button_T1_ResetTimer_MouseEnter(object sender, EventArgs e)
        {
            this.registers_T1.ModifyBitColor(0, 7, TI_Controls.Registers.Registers.BitColor.Hover);
        }

        private void comboBox_T1_ResetTimer_MouseEnter(object sender, EventArgs e)
        {
            this.registers_T1.ModifyBitColor(0, 7, TI_Controls.Registers.Registers.BitColor.Hover);
        }

        /// <summary>
        /// The charger reset button highlights row 4 bit 7, above the charge current bits.
        /// </summary>
        private void button_T1_ChargerInResetMode_MouseEnter(object sender, EventArgs e)
        {
            this.registers_T1.ModifyBitColor(4, 7, TI_Controls.Registers.Registers.BitColor.Hover);
        }
        
        /// <summary>
        /// The state list highlights row 0 bits 4-5, and the fault list highlights row 0 bits 0 to
        /// 2.
        /// </summary>
        private void listBox_T1_State_MouseEnter(object sender, EventArgs e)
        {
            this.registers_T1.ModifyBitColor(0, 4, TI_Controls.Registers.Registers.BitColor.Hover);
            this.registers_T1.ModifyBitColor(0, 5, TI_Controls.Registers.Registers.BitColor.Hover);
        }

        private void listBox_T1_Fault_MouseEnter(object sender, EventArgs e)
        {
            this.registers_T1.ModifyBitColor(0, 0, TI_Controls.Registers.Registers.BitColor.Hover);
            this.registers_T1.ModifyBitColor(0, 1, TI_Controls.Registers.Registers.BitColor.Hover);
            this.registers_T1.ModifyBitColor(0, 2, TI_Controls.Registers.Registers.BitColor.Hover);
        }

        /// <summary>
        /// Each status text box highlights a single bit: DPM mode is row 5 bit 4, CD pin is row 5
        /// bit 3, VBUS present is row 5 bit 6, and boost is row 0 bit 3.
        /// </summary>
        private void textBox2_T1_DPMMode_MouseEnter(object sender, EventArgs e)
        {
            this.registers_T1.ModifyBitColor(5, 4, TI_Controls.Registers.Registers.BitColor.Hover);
        }

        private void textBox2_T1_CDPin_MouseEnter(object sender, EventArgs e)
        {
            this.registers_T1.ModifyBitColor(5, 3, TI_Controls.Registers.Registers.BitColor.Hover);
        }

        private void textBox2_T1_VBUS_Present_MouseEnter(object sender, EventArgs e)
        {
            this.registers_T1.ModifyBitColor(5, 6, TI_Controls.Registers.Registers.BitColor.Hover);
        }

        private void textBox2_T1_OTGPin_MouseEnter(object sender, EventArgs e)
        {
            this.registers_T1.ModifyBitColor(0, 7, TI_Controls.Registers.Registers.BitColor.Hover);
        }

        private void textBox2_T1_Boost_MouseEnter(object sender, EventArgs e)
        {
            this.registers_T1.ModifyBitColor(0, 3, TI_Controls.Registers.Registers.BitColor.Hover);
        }
        
        /// <summary>
        /// The T2 LED controls share row 7: enable at bit 4, current at bits 6-7, on time at bits
        /// 2-3 and off time at bits 0-1. None of the four highlights bit 5.
        /// </summary>
        private void checkBox_T2_LEDs_MouseEnter(object sender, EventArgs e)
        {
            this.registers_T2.ModifyBitColor(7, 4, TI_Controls.Registers.Registers.BitColor.Hover);
        }

        private void comboBox_T2_LEDS_Current_MouseEnter(object sender, EventArgs e)
        {
            this.registers_T2.ModifyBitColor(7, 6, TI_Controls.Registers.Registers.BitColor.Hover);
            this.registers_T2.ModifyBitColor(7, 7, TI_Controls.Registers.Registers.BitColor.Hover);
        }

        private void comboBox_T2_LEDS_OnTime_MouseEnter(object sender, EventArgs e)
        {
            this.registers_T2.ModifyBitColor(7, 2, TI_Controls.Registers.Registers.BitColor.Hover);
            this.registers_T2.ModifyBitColor(7, 3, TI_Controls.Registers.Registers.BitColor.Hover);
        }

        private void comboBox_T2_LEDS_OffTime_MouseEnter(object sender, EventArgs e)
        {
            this.registers_T2.ModifyBitColor(7, 0, TI_Controls.Registers.Registers.BitColor.Hover);
            this.registers_T2.ModifyBitColor(7, 1, TI_Controls.Registers.Registers.BitColor.Hover);
        }


        /// <summary>
        /// Resets every T2 bit to BackColor, the same way T1_MouseLeave does for T1.
        /// </summary>
        private void T2_MouseLeave(object sender, EventArgs e)
        {
            for (int reg = 0; reg < this.registers_T2.RegCount; reg++)
            {
                for (int bit = 0; bit < this.registers_T2.BitCount; bit++)
                {
                    this.registers_T2.ModifyBitColor(reg, bit, TI_Controls.Registers.Registers.BitColor.BackColor);
                }
            }
        }

        /// <summary>
        /// The T2 hover handlers repeat the T1 field layout for rows 0, 1, 2, 5 and 6, including
        /// the shared mode bit at row 1 bit 0.
        /// </summary>
        private void radioButton_T2_ChargerMode_MouseEnter(object sender, EventArgs e)
        {
            this.registers_T2.ModifyBitColor(1, 0, TI_Controls.Registers.Registers.BitColor.Hover);
        }

        private void radioButton_T2_BoostMode_MouseEnter(object sender, EventArgs e)
        {
            this.registers_T2.ModifyBitColor(1, 0, TI_Controls.Registers.Registers.BitColor.Hover);
        }

        private void checkBox_T2_HighImpedanceMode_MouseEnter(object sender, EventArgs e)
        {
            this.registers_T2.ModifyBitColor(1, 1, TI_Controls.Registers.Registers.BitColor.Hover);
        }

        private void checkBox_T2_ChargeCurrentTermination_MouseEnter(object sender, EventArgs e)
        {
            this.registers_T2.ModifyBitColor(1, 3, TI_Controls.Registers.Registers.BitColor.Hover);
        }

        private void checkBox_T2_EnableOTGPin_MouseEnter(object sender, EventArgs e)
        {
            this.registers_T2.ModifyBitColor(2, 0, TI_Controls.Registers.Registers.BitColor.Hover);
        }

        private void checkBox_T2_EnableStatPinFunction_MouseEnter(object sender, EventArgs e)
        {
            this.registers_T2.ModifyBitColor(0, 6, TI_Controls.Registers.Registers.BitColor.Hover);
        }

        private void checkBox_T2_DisableCharger_MouseEnter(object sender, EventArgs e)
        {
            this.registers_T2.ModifyBitColor(1, 2, TI_Controls.Registers.Registers.BitColor.Hover);
        }

        private void comboBox_T2_RSense_MouseEnter(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Charge current on T2 highlights row 4 bits 3 to 6, four bits, leaving bits 0 to 2 to
        /// termination current.
        /// </summary>
        private void comboBox_T2_ChargeCurrent_MouseEnter(object sender, EventArgs e)
        {
            this.registers_T2.ModifyBitColor(4, 3, TI_Controls.Registers.Registers.BitColor.Hover);
            this.registers_T2.ModifyBitColor(4, 4, TI_Controls.Registers.Registers.BitColor.Hover);
            this.registers_T2.ModifyBitColor(4, 5, TI_Controls.Registers.Registers.BitColor.Hover);
            this.registers_T2.ModifyBitColor(4, 6, TI_Controls.Registers.Registers.BitColor.Hover);
        }

        private void comboBox_T2_TerminationCurrent_MouseEnter(object sender, EventArgs e)
        {
            this.registers_T2.ModifyBitColor(4, 0, TI_Controls.Registers.Registers.BitColor.Hover);
            this.registers_T2.ModifyBitColor(4, 1, TI_Controls.Registers.Registers.BitColor.Hover);
            this.registers_T2.ModifyBitColor(4, 2, TI_Controls.Registers.Registers.BitColor.Hover);
        }

        /// <summary>
        /// Weak battery threshold and input current limit split the top four bits of row 1, two
        /// bits each.
        /// </summary>
        private void comboBox_T2_WeakBattThreshold_MouseEnter(object sender, EventArgs e)
        {
            this.registers_T2.ModifyBitColor(1, 4, TI_Controls.Registers.Registers.BitColor.Hover);
            this.registers_T2.ModifyBitColor(1, 5, TI_Controls.Registers.Registers.BitColor.Hover);
        }

        private void comboBox_T2_InputCurrentLimit_MouseEnter(object sender, EventArgs e)
        {
            this.registers_T2.ModifyBitColor(1, 6, TI_Controls.Registers.Registers.BitColor.Hover);
            this.registers_T2.ModifyBitColor(1, 7, TI_Controls.Registers.Registers.BitColor.Hover);
        }

        /// <summary>
        /// Battery regulation voltage on T2 highlights row 2 bits 2 to 7, the same as T1.
        /// </summary>
        private void comboBox_T2_BattRegulationVoltage_MouseEnter(object sender, EventArgs e)
        {
            this.registers_T2.ModifyBitColor(2, 2, TI_Controls.Registers.Registers.BitColor.Hover);
            this.registers_T2.ModifyBitColor(2, 3, TI_Controls.Registers.Registers.BitColor.Hover);
            this.registers_T2.ModifyBitColor(2, 4, TI_Controls.Registers.Registers.BitColor.Hover);
            this.registers_T2.ModifyBitColor(2, 5, TI_Controls.Registers.Registers.BitColor.Hover);
            this.registers_T2.ModifyBitColor(2, 6, TI_Controls.Registers.Registers.BitColor.Hover);
            this.registers_T2.ModifyBitColor(2, 7, TI_Controls.Registers.Registers.BitColor.Hover);
        }

        private void comboBox_T2_SpecialChargeVoltage_MouseEnter(object sender, EventArgs e)
        {
            this.registers_T2.ModifyBitColor(5, 0, TI_Controls.Registers.Registers.BitColor.Hover);
            this.registers_T2.ModifyBitColor(5, 1, TI_Controls.Registers.Registers.BitColor.Hover);
            this.registers_T2.ModifyBitColor(5, 2, TI_Controls.Registers.Registers.BitColor.Hover);
        }

        /// <summary>
        /// Maximum battery regulation voltage on T2 is the low half of row 6, bits 0 to 3.
        /// </summary>
        private void comboBox_T2_MaximumBatteryRegulationVoltage_MouseEnter(object sender, EventArgs e)
        {
            this.registers_T2.ModifyBitColor(6, 0, TI_Controls.Registers.Registers.BitColor.Hover);
            this.registers_T2.ModifyBitColor(6, 1, TI_Controls.Registers.Registers.BitColor.Hover);
            this.registers_T2.ModifyBitColor(6, 2, TI_Controls.Registers.Registers.BitColor.Hover);
            this.registers_T2.ModifyBitColor(6, 3, TI_Controls.Registers.Registers.BitColor.Hover);
        }

        /// <summary>
        /// Maximum charge current on T2 is the high half of row 6, bits 4 to 7.
        /// </summary>
        private void comboBox_T2_MaximumChargeCurrent_MouseEnter(object sender, EventArgs e)
        {
            this.registers_T2.ModifyBitColor(6, 4, TI_Controls.Registers.Registers.BitColor.Hover);
            this.registers_T2.ModifyBitColor(6, 5, TI_Controls.Registers.Registers.BitColor.Hover);
            this.registers_T2.ModifyBitColor(6, 6, TI_Controls.Registers.Registers.BitColor.Hover);
            this.registers_T2.ModifyBitColor(6, 7, TI_Controls.Registers.Registers.BitColor.Hover);
        }
#endregion
    }
}
