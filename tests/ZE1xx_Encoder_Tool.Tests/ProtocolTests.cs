/*
 * Exercises CommProtocol and CRC16 directly, with no port. Request frames start with '>' and the
 * replies built by Reply start with '<'. DataHandler takes a reply, its length and the expected
 * address, and passes decoded values to the static delegates the tests set.
 */
using System.Collections.Generic;
using System.Linq;
using Xunit;

namespace ZE1xx_Encoder_Tool.Tests
{
    public class ProtocolTests
    {
        /// <summary>
        /// A reply frame from address 1 with a right CRC, low byte first.
        /// </summary>
        static byte[] Reply(byte cmd, byte len, params byte[] payload)
        {
            // The header is marker, 0, address 1, command and payload length, and the CRC then
            // covers all of these plus the payload.
            List<byte> frame = new List<byte> { (byte)'<', 0, 1, cmd, len };
            frame.AddRange(payload);
            int crc = CRC16.Cal_crc16(frame.ToArray(), frame.Count);
            frame.Add((byte)crc);
            frame.Add((byte)(crc >> 8));
            return frame.ToArray();
        }

        [Fact]
        public void RealTimeReplyKeepsTheSpeedSignAndOneOfAnotherLengthShowsNothing()
        {
            int[] shown = null;
            CommProtocol.MyShowRealTimeMsg = arg => shown = arg;
            // 00 10 gives 4096 from two bytes, 00 E0 FF FF gives -8192 from four, and 18 FC is
            // 0xFC18, or -1000 as a signed 16-bit value. Five single bytes follow, 13 bytes in
            // all.
            byte[] payload = { 0x00, 0x10, 0x00, 0xE0, 0xFF, 0xFF, 0x18, 0xFC, 120, 10, 75, 0x05, 3 };

            // A length byte of 12 for command 11 is still accepted as a well-formed frame, yet the
            // delegate is not called.
            Assert.True(CommProtocol.DataHandler(Reply(11, 12, payload.Take(12).ToArray()), 19, 1));
            Assert.Null(shown);

            Assert.True(CommProtocol.DataHandler(Reply(11, 13, payload), 20, 1));
            Assert.Equal(new[] { 4096, -8192, -1000, 120, 10, 75, 5, 3 }, shown);
        }

        [Fact]
        public void ReplyWithABadCrcIsRejectedAndShowsNothing()
        {
            bool shown = false;
            CommProtocol.MyShowSysPara = (arg, farg) => shown = true;
            byte[] frame = Reply(12, 26, new byte[26]);
            // Flipping one bit of the last byte, the CRC's high byte, is enough for DataHandler to
            // return false before any delegate runs.
            frame[frame.Length - 1] ^= 0x01;

            Assert.False(CommProtocol.DataHandler(frame, frame.Length, 1));
            Assert.False(shown);
        }
    
        [Fact]
        public void Crc16IsModbusOverTheGivenLengthSentLowByteFirst()
        {
            byte[] check = System.Text.Encoding.ASCII.GetBytes("123456789!");
            // The trailing '!' is left out by the length of 9, showing that only the given length
            // is covered; 0x4B37 is the CRC-16/MODBUS value for "123456789".
            Assert.Equal(0x4B37, CRC16.Cal_crc16(check, 9));

            byte[] frame = CommProtocol.ReadVersionInfo(1);
            int crc = CRC16.Cal_crc16(frame, 5);
            Assert.Equal(new byte[] { (byte)'>', 0, 1, 10, 0, (byte)crc, (byte)(crc >> 8) }, frame);
        }

        [Fact]
        public void MotionFramesCarryTheirCodesAndValuesLowByteFirst()
        {
            // The command codes run from 80 to 86 in this order of builders.
            Assert.Equal(Enumerable.Range(80, 7).Select(c => (byte)c), new[] {
                CommProtocol.CloseMotor(1), CommProtocol.HomePosition(1), CommProtocol.ShortestHomePosition(1), CommProtocol.OpenLoopCtrl(1, 0),
                CommProtocol.VelocityCtrl(1, 0), CommProtocol.AbsolutePositionCtrl(1, 0), CommProtocol.RelativePositionCtrl(1, 0) }.Select(f => f[3]));

            foreach (byte[] frame in new[] { CommProtocol.OpenLoopCtrl(1, -500), CommProtocol.VelocityCtrl(1, -500), CommProtocol.RelativePositionCtrl(1, -500) })
            {
                // Each of these carries a 2-byte value: length 2, then -500 as 0xFE0C, low byte
                // first.
                Assert.Equal(new byte[] { 2, 0x0C, 0xFE }, frame.Skip(4).Take(3));
                int crc = CRC16.Cal_crc16(frame, 7);
                Assert.Equal(new[] { (byte)crc, (byte)(crc >> 8) }, frame.Skip(7));
            }

            byte[] absolute = CommProtocol.AbsolutePositionCtrl(1, 0x00012345);
            Assert.Equal(new byte[] { 4, 0x45, 0x23, 0x01, 0x00 }, absolute.Skip(4).Take(5));
            Assert.Equal(CRC16.Cal_crc16(absolute, 9), absolute[9] | (absolute[10] << 8));
            // The absolute target is a full signed 32-bit value at offset 5, so -2 comes back as
            // -2.
            Assert.Equal(-2, System.BitConverter.ToInt32(CommProtocol.AbsolutePositionCtrl(1, -2), 5));
        }
    }
}
