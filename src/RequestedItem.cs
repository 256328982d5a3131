/*
 * Describes one register read request and turns it into an 8-byte frame. The frame holds the
 * function code and then the start address and register count, each high byte first; bytes 0, 6
 * and 7 stay zero.
 */
namespace SpeedGovernorConfiguration
{
    public class RequestedItem
    {
        public byte FunctionCode;
        public ushort RegisterAddress;
        public ushort QuantityOfRegisters;
        public int ItemNameCode;

        public RequestedItem(byte functionCode, ushort startingAddress, ushort quantity,int itemNameCode)
        {
            FunctionCode = functionCode;
            RegisterAddress = startingAddress;
            QuantityOfRegisters = quantity;
            ItemNameCode = itemNameCode;
        }

        public byte[] ToByteArray()
        {
            byte[] array = new byte[8];
            array[0] = 0;
            array[1] = FunctionCode;
            // Big-endian split: address 79 (0x004F) gives 0x00 in byte 2 and 0x4F in byte 3.
            array[2] = (byte)(RegisterAddress >> 8);
            array[3] = (byte)(RegisterAddress & 0x00FF);
            array[4] = (byte)(QuantityOfRegisters >> 8);
            array[5] = (byte)(QuantityOfRegisters & 0x00FF);
            array[6] = 0;
            array[7] = 0;

            return array;
        }
    }
}
