/*
 * Runs fixed exchanges with a HID device through the base class's raw report calls, each returning
 * whether the device responded as the code expects. Every request is a 65-byte buffer with byte 0
 * left at 0, a command byte in byte 1 and a counting pattern after it. A test then reads one
 * reply, reads 128 replies, or streams 128 more reports, while collectDebug returns text taken
 * from one reply.
 */
using System;
using System.Text;

namespace SpeedGovernorConfiguration
{
    public class usbReferenceDevice : usbGenericHidCommunication
    {
        public usbReferenceDevice(int vid, int pid)
            : base(vid, pid)
        {
        }

        public Boolean test1()
        {
            byte[] buffer = new Byte[65];
            buffer[0] = 0x00;
            buffer[1] = 0x80;
            byte j = 0;
            // Bytes 2..64 get 0, 1, 2 up to 62; the device is sent this pattern but nothing here
            // checks it back.
            for (int i = 2; i < 65; i++)
            {
                buffer[i] = j;
                j++;
            }

            // Only a write happens, so the result is just whether the device accepted the report.
            return writeRawReportToDevice(buffer);
        }

        public Boolean test2()
        {
            byte[] writeBuffer = new Byte[65];
            byte[] readBuffer = new Byte[65];
            writeBuffer[0] = 0x00;
            writeBuffer[1] = 0x01;

            // Bytes 2..8 are sent as given, and the count pattern then restarts at 0 from byte 9.
            writeBuffer[2] = 0x04;
            writeBuffer[3] = 0x00;
            writeBuffer[4] = 0x36;
            writeBuffer[5] = 0x00;
            writeBuffer[6] = 0x01;
            writeBuffer[7] = 0xD1;
            writeBuffer[8] = 0xC4;

            byte j = 0;
            for (int i = 9; i < 65; i++)
            {
                writeBuffer[i] = j;
                j++;
            }

            Boolean result = writeRawReportToDevice(writeBuffer);
            // The reply only has to arrive and its content is not inspected, so success means the
            // write and one read both succeeded.
            if (result == true)
            {
                result = readSingleReportFromDevice(ref readBuffer);
                if (result == false)
                {
                    return false;
                }

                result = true;
            }
            return result;
        }

        public Boolean test3()
        {
            byte[] writeBuffer = new Byte[65];
            byte[] readBuffer = new Byte[65];
            writeBuffer[0] = 0x00;
            writeBuffer[1] = 0x01;

            writeBuffer[2] = 0x04;
            writeBuffer[3] = 0x00;
            writeBuffer[4] = 0x36;
            writeBuffer[5] = 0x00;
            writeBuffer[6] = 0x01;
            writeBuffer[7] = 0xD1;
            writeBuffer[8] = 0xC4;

            byte j = 0;
            for (int i = 9; i < 65; i++)
            {
                writeBuffer[i] = j;
                j++;
            }

            Boolean result = writeRawReportToDevice(writeBuffer);
            if (result == true)
            {
                result = readSingleReportFromDevice(ref readBuffer);
                if (result == false)
                {
                    return false;
                }

                result = true;
            }
            return result;
        }

        public Boolean test6()
        {
            byte[] writeBuffer = new Byte[65];
            // Holds 128 replies of 65 bytes each, with reply n starting at offset n * 65.
            byte[] readBuffer = new Byte[128 * 65];
            writeBuffer[0] = 0x00;
            writeBuffer[1] = 0x82;

            byte j = 0;
            for (int i = 2; i < 65; i++)
            {
                writeBuffer[i] = j;
                j++;
            }

            Boolean result = writeRawReportToDevice(writeBuffer);
            if (result == true)
            {
                result = readMultipleReportsFromDevice(ref readBuffer, 128);
                if (result == false)
                {
                    return false;
                }

                for (int n = 0; n < 128; n++)
                {
                    for (int i = 1; i < 65; i++)
                    {
                        // Bytes 1..64 of each reply must all equal its index n; reply 3 is checked
                        // at offsets 196..259 for the value 3, and one mismatch fails the test.
                        if (readBuffer[i + n * 65] != n)
                        {
                            return false;
                        }
                    }
                    result = true;
                }
            }
            return result;
        }


        public Boolean test4()
        {
            byte[] writeBuffer = new Byte[65];
            writeBuffer[0] = 0x00;
            writeBuffer[1] = 0x83;

            byte j = 0;
            for (int i = 2; i < 65; i++)
            {
                writeBuffer[i] = j;
                j++;
            }

            // The command report goes first, and the 128 data reports are streamed only if it was
            // accepted.
            Boolean result = writeRawReportToDevice(writeBuffer);
            if (result == true)
            {
                for (int l = 0; l < 128; l++)
                {
                    writeBuffer[0] = 0x00;
                    // Report l carries the value l in all 64 payload bytes, so the last one is
                    // filled with 127.
                    for (int i = 1; i < 65; i++)
                    {
                        writeBuffer[i] = (byte)l;
                    }

                    result = writeRawReportToDevice(writeBuffer);
                    // The first failed write ends the test; no read follows at any point.
                    if (result == false)
                    {
                        return false;
                    }
                }
            }
            return result;
        }

        public Boolean test5()
        {
            byte[] writeBuffer = new Byte[65];
            byte[] readBuffer = new Byte[65];
            writeBuffer[0] = 0x00;
            writeBuffer[1] = 0x84;

            byte j = 0;
            for (int i = 2; i < 65; i++)
            {
                writeBuffer[i] = j;
                j++;
            }

            Boolean result = writeRawReportToDevice(writeBuffer);
            if (result == true)
            {
                // Success requires the read to fail after a good write; a reply makes the test
                // return false, as does a failed write.
                result = readSingleReportFromDevice(ref readBuffer);
                if (result == false)
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }
            return false;
        }

        public String collectDebug()
        {
            String data = String.Empty;
            byte[] writeBuffer = new Byte[65];
            byte[] readBuffer = new Byte[65];
            writeBuffer[0] = 0x00;
            writeBuffer[1] = 0x10;
            // Neither the write nor the read result is checked, and byte 1 of the reply is taken
            // as the text length.
            writeRawReportToDevice(writeBuffer);
            readSingleReportFromDevice(ref readBuffer);
            if (readBuffer[1] == 0)
                return data;

            // Decodes readBuffer[1] ASCII characters starting at byte 2, so a length of 5 reads
            // bytes 2..6.
            return System.Text.Encoding.ASCII.GetString(readBuffer, 2, readBuffer[1]);

        }

    }
}
