using System;

namespace SpeedGovernorConfiguration
{
    public class WrittenItem
    {
        public byte FunctionCode;
        public ushort RegisterAddress;
        public ushort QuantityOfRegisters;
        public int ItemNameCode;
        public byte[] DataArray;

        public WrittenItem(byte functionCode, ushort registerAddress, ushort quantityOfRegisters, int itemNameCode)
        {
            FunctionCode = functionCode;
            RegisterAddress = registerAddress;
            QuantityOfRegisters = quantityOfRegisters;
            ItemNameCode = itemNameCode;
        }

        /// <summary>
        /// Builds a write frame: a 7-byte header followed by the data starting at byte 7. DataArray
        /// must be set before this is called; its first byte is the byte count, already in byte 6.
        /// </summary>
        public byte[] ToByteArray()
        {
            // Two bytes are left zero after the data, for example 4 data bytes give a 13-byte
            // frame.
            byte[] array = new byte[DataArray.Length+8];
            array[0] = 0;
            array[1] = FunctionCode;
            array[2] = (byte)(RegisterAddress >> 8);
            array[3] = (byte)(RegisterAddress & 0x00FF);
            array[4] = (byte)(QuantityOfRegisters >> 8);
            array[5] = (byte)(QuantityOfRegisters & 0x00FF);
            // The byte count is twice the register count, taken from the low byte only. For
            // example, 2 registers give 4 bytes.
            array[6] = (byte)((QuantityOfRegisters & 0x00FF) << 1);

            Array.Copy(DataArray, 1, array, 7, DataArray.Length - 1);

            return array;
        }

        /// <summary>
        /// The reply length is fixed at 5 bytes for every write.
        /// </summary>
        public byte ResponseBytes()
        {
            return 5;
        }
    }
}
