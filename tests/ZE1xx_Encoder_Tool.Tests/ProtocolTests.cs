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
            byte[] payload = { 0x00, 0x10, 0x00, 0xE0, 0xFF, 0xFF, 0x18, 0xFC, 120, 10, 75, 0x05, 3 };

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
            frame[frame.Length - 1] ^= 0x01;

            Assert.False(CommProtocol.DataHandler(frame, frame.Length, 1));
            Assert.False(shown);
        }
    }
}
