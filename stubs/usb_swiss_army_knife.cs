// Stand-in for the maker's USB I2C adapter (ClassLibrary1.usb_swiss_army_knife), a device that
// can't be had. It simulates the I2C bus in memory: 256 registers per device address, all 0 at
// start; a write stores, a read returns what is stored.
using System.Collections.Generic;
using System.Windows.Forms;

namespace ClassLibrary1
{
    public class usb_swiss_army_knife : Form
    {
        private readonly Dictionary<byte, byte[]> devices = new Dictionary<byte, byte[]>();

        public usb_swiss_army_knife(byte[] firmware, string version, ToolStripStatusLabel status)
        {
            status.Text = "Simulated USB I2C adapter (stand-in, firmware " + version + ") in use";
        }

        public int DeviceAddressMax { get; set; }

        public int DeviceAddressMin { get; set; }

        public int RegisterAddressMax { get; set; }

        public int RegisterAddressMin { get; set; }

        public int ReadI2CByte(byte device, byte register)
        {
            return RegistersOf(device)[register];
        }

        public void WriteI2CByte(byte device, byte register, byte value)
        {
            RegistersOf(device)[register] = value;
        }

        private byte[] RegistersOf(byte device)
        {
            byte[] registers;
            if (!devices.TryGetValue(device, out registers))
            {
                registers = new byte[256];
                devices[device] = registers;
            }
            return registers;
        }
    }
}
