// Stand-in for the maker's register-grid control (TI_Controls.Registers), which can't be had.
// It shows a row per register: its index, eight bit cells from bit 7 to bit 0 (0 or 1 on the
// bit's colour), the value in hex, and Read and Write buttons that raise ReadRegister and
// WriteRegister. A click on a bit cell raises BitClicked and changes nothing itself.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace TI_Controls.Registers
{
    public class RegisterEvent : EventArgs
    {
        public int reg;

        public RegisterEvent(int reg)
        {
            this.reg = reg;
        }
    }

    public class BitEvent : EventArgs
    {
        public int reg;
        public int bit;

        public BitEvent(int reg, int bit)
        {
            this.reg = reg;
            this.bit = bit;
        }
    }

    public delegate void BitClickedDelegate(object sender, BitEvent e);
    public delegate void WriteRegisterDelegate(object sender, RegisterEvent e);
    public delegate void ReadRegisterDelegate(object sender, RegisterEvent e);

    public class Registers : UserControl
    {
        public enum BitStates { setLow, setHigh }

        public enum BitColor { BackColor, Black, Red, Green, Blue, LightBlue, White, Hover, Synchronized, BitBlue }

        public event BitClickedDelegate BitClicked;
        public event WriteRegisterDelegate WriteRegister;
        public event ReadRegisterDelegate ReadRegister;

        private const int RowHeight = 22;
        private const int CellWidth = 22;
        private readonly ToolTip toolTip = new ToolTip();
        private int regCount;
        private long[] values = new long[0];
        private BitColor[,] colors = new BitColor[0, 8];
        private Label[,] cells = new Label[0, 8];
        private Label[] hexLabels = new Label[0];
        private List<string>[,] boundNames = new List<string>[0, 8];

        public int BitCount
        {
            get { return 8; }
        }

        public int RegCount
        {
            get { return regCount; }
            set
            {
                regCount = value;
                BuildRows();
            }
        }

        public void AddControl(int reg, int bit, Control c)
        {
            boundNames[reg, bit].Add(c.Name);
            toolTip.SetToolTip(cells[reg, bit], string.Join(", ", boundNames[reg, bit]));
        }

        public void SetRegisterValue(int reg, long value)
        {
            values[reg] = value & 0xFF;
            ShowRegister(reg);
        }

        public long GetRegisterValue(int reg)
        {
            return values[reg];
        }

        public BitStates GetBitState(int reg, int bit)
        {
            return ((values[reg] >> bit) & 1) == 1 ? BitStates.setHigh : BitStates.setLow;
        }

        public void SetBitState(int reg, int bit, BitStates s)
        {
            if (s == BitStates.setHigh)
                values[reg] |= 1L << bit;
            else
                values[reg] &= ~(1L << bit);
            ShowRegister(reg);
        }

        public BitColor GetBitColor(int reg, int bit)
        {
            return colors[reg, bit];
        }

        public void ModifyBitColor(int reg, int bit, BitColor c)
        {
            colors[reg, bit] = c;
            ShowBit(reg, bit);
        }

        private void BuildRows()
        {
            SuspendLayout();
            Controls.Clear();
            AutoScroll = true;
            values = new long[regCount];
            colors = new BitColor[regCount, 8];
            cells = new Label[regCount, 8];
            hexLabels = new Label[regCount];
            boundNames = new List<string>[regCount, 8];
            for (int bit = 0; bit < 8; bit++)
                Controls.Add(NewLabel(bit.ToString(), 40 + (7 - bit) * CellWidth, 0, CellWidth));
            for (int reg = 0; reg < regCount; reg++)
            {
                int row = reg, y = (reg + 1) * RowHeight;
                Controls.Add(NewLabel(reg.ToString(), 0, y, 36));
                for (int bit = 0; bit < 8; bit++)
                {
                    Label cell = NewLabel("0", 40 + (7 - bit) * CellWidth, y, CellWidth - 2);
                    cell.Name = "bit_" + reg + "_" + bit;
                    cell.BorderStyle = BorderStyle.FixedSingle;
                    cell.Cursor = Cursors.Hand;
                    int b = bit;
                    cell.Click += (sender, e) => BitClicked?.Invoke(this, new BitEvent(row, b));
                    cells[reg, bit] = cell;
                    boundNames[reg, bit] = new List<string>();
                    Controls.Add(cell);
                }
                hexLabels[reg] = NewLabel("0x00", 40 + 8 * CellWidth + 4, y, 44);
                Controls.Add(hexLabels[reg]);
                Controls.Add(NewButton("Read", "read_" + reg, 40 + 8 * CellWidth + 50, y, () => ReadRegister?.Invoke(this, new RegisterEvent(row))));
                Controls.Add(NewButton("Write", "write_" + reg, 40 + 8 * CellWidth + 100, y, () => WriteRegister?.Invoke(this, new RegisterEvent(row))));
                ShowRegister(reg);
            }
            ResumeLayout();
        }

        private static Label NewLabel(string text, int x, int y, int width)
        {
            return new Label { Text = text, Location = new Point(x, y), Size = new Size(width, RowHeight - 2), TextAlign = ContentAlignment.MiddleCenter };
        }

        private static Button NewButton(string text, string name, int x, int y, Action click)
        {
            Button button = new Button { Text = text, Name = name, Location = new Point(x, y), Size = new Size(48, RowHeight - 2) };
            button.Click += (sender, e) => click();
            return button;
        }

        private void ShowRegister(int reg)
        {
            hexLabels[reg].Text = "0x" + values[reg].ToString("X2");
            for (int bit = 0; bit < 8; bit++)
                ShowBit(reg, bit);
        }

        private void ShowBit(int reg, int bit)
        {
            Label cell = cells[reg, bit];
            cell.Text = ((values[reg] >> bit) & 1).ToString();
            cell.BackColor = ColorOf(colors[reg, bit]);
            cell.ForeColor = cell.BackColor.GetBrightness() < 0.4f ? Color.White : Color.Black;
        }

        private Color ColorOf(BitColor c)
        {
            switch (c)
            {
                case BitColor.Black: return Color.Black;
                case BitColor.Red: return Color.Red;
                case BitColor.Green: return Color.Green;
                case BitColor.Blue: return Color.Blue;
                case BitColor.LightBlue: return Color.LightBlue;
                case BitColor.White: return Color.White;
                case BitColor.Hover: return Color.Gold;
                case BitColor.Synchronized: return Color.PaleGreen;
                case BitColor.BitBlue: return Color.CornflowerBlue;
                default: return BackColor;
            }
        }
    }
}
