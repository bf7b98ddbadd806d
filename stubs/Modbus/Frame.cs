// Replaces the frame type of the Modbus library the program was written against (not served by
// any package registry), with only the members the program calls.
namespace Modbus.Device
{
    public class Frame
    {
        public Frame(byte[] bytes, ushort[] dataArray, bool error)
        {
            Bytes = bytes;
            DataArray = dataArray;
            Error = error;
        }

        /// <summary>The RTU frame as sent or received, CRC included.</summary>
        public byte[] Bytes { get; }

        /// <summary>The registers a read carries; for a write, start address and count.</summary>
        public ushort[] DataArray { get; }

        /// <summary>True for an exception reply (function code | 0x80).</summary>
        public bool Error { get; }
    }
}
