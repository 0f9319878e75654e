/*
 * Builds 128-byte EDID blocks in memory and checks what Alririo_ReadEDID.Decode_EDID returns for
 * them. Edid places the descriptors made by Descriptor and then calls Seal last, so every block it
 * returns starts with a valid checksum.
 */
using System;
using System.Text;
using BelveZa.Alririo_Class;
using Xunit;

namespace BelveZa.Tests
{
    /// <summary>
    /// The EDID decoding the monitor scan uses, on EDID blocks built here: maker "AOP" and product
    /// code 0x1234, with the four descriptors given.
    /// </summary>
    public class EdidTests
    {
        private static byte[] Edid(params byte[][] descriptors)
        {
            byte[] edid = new byte[128];
            new byte[] { 0x00, 0xFF, 0xFF, 0xFF, 0xFF, 0xFF, 0xFF, 0x00 }.CopyTo(edid, 0);
            edid[8] = 0x05; edid[9] = 0xF0;   // A=1, O=15, P=16 in 5-bit letters
            edid[10] = 0x34; edid[11] = 0x12; // little-endian
            // Slots start at byte 54 and are 18 bytes apart, so four descriptors fill bytes 54 to
            // 125 and a fifth would not fit before the checksum byte.
            for (int i = 0; i < descriptors.Length; i++)
                descriptors[i].CopyTo(edid, 54 + 18 * i);
            Seal(edid);
            return edid;
        }

        private static byte[] Descriptor(byte tag, string text)
        {
            // Bytes 0 to 2 stay zero, which marks a display descriptor, and 13 characters of text
            // fill bytes 5 to 17.
            byte[] descriptor = new byte[18];
            descriptor[3] = tag;
            Encoding.ASCII.GetBytes(text).CopyTo(descriptor, 5);
            return descriptor;
        }

        private static void Seal(byte[] edid)
        {
            int sum = 0;
            for (int i = 0; i < 127; i++)
                sum += edid[i];
            // Makes all 128 bytes sum to zero modulo 256: if the first 127 sum to 0x1F3, then
            // -0x1F3 & 0xFF is 0x0D, and 0xF3 + 0x0D wraps to 0x00.
            edid[127] = (byte)(-sum & 0xFF);
        }

        [Fact]
        public void Decode_TakesNameAndSerialFromTheDisplayDescriptors_AndTheMakerAndProductCode()
        {
            // A timing descriptor (non-zero pixel clock) whose byte 3 happens to read 0xFC.
            byte[] timing = Descriptor(0xFC, "WRONG\n       ");
            timing[0] = 0x8C; timing[1] = 0x0A;
            byte[] edid = Edid(timing, Descriptor(0xFE, "OTHER\n       "), Descriptor(0xFF, "ABC123       "), Descriptor(0xFC, "SD27Q\n       "));

            string modelName, serial, deviceID;
            Assert.True(Alririo_ReadEDID.Decode_EDID(edid, out modelName, out serial, out deviceID));

            // The name must be cut at the newline and the serial's trailing spaces dropped.
            Assert.Equal("SD27Q", modelName);
            Assert.Equal("ABC123", serial);
            Assert.Equal("AOP1234", deviceID);
        }

        [Fact]
        public void Decode_RejectsAShortBlock_ABadHeader_AndABadChecksum()
        {
            byte[] edid = Edid(Descriptor(0xFC, "SD27Q\n       "));
            string modelName, serial, deviceID;

            byte[] shortBlock = new byte[127];
            Array.Copy(edid, shortBlock, 127);
            Assert.False(Alririo_ReadEDID.Decode_EDID(shortBlock, out modelName, out serial, out deviceID));

            byte[] badHeader = (byte[])edid.Clone();
            badHeader[7] = 0xFF;
            // Resealed so that only the header is wrong.
            Seal(badHeader);
            Assert.False(Alririo_ReadEDID.Decode_EDID(badHeader, out modelName, out serial, out deviceID));

            byte[] badChecksum = (byte[])edid.Clone();
            badChecksum[127]++;
            Assert.False(Alririo_ReadEDID.Decode_EDID(badChecksum, out modelName, out serial, out deviceID));
        }
    }
}
