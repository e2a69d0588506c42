// Stand-in for the ZE1xx servo motor's own behaviour behind the protocol: its identity, its
// parameter block and a plain model of its motion and readings that moves with time between polls.
using System;
using System.Diagnostics;
using System.Linq;

namespace MotorStandIn
{
    class Motor
    {
        const int CountsPerTurn = 16384;
        /// <summary>Speed of a position move, in 0.1 rpm.</summary>
        const int TravelSpeed = 3000;
        const byte Voltage = 120;
        const byte Temperature = 75;

        /// <summary>
        /// Motor type, hardware version byte (2.3), flags byte (both interface bits set), software
        /// version, 12-byte serial number, RS485 and CAN version bytes.
        /// </summary>
        static readonly byte[] Version = {
            21, 0, 0x43, 0x03, 100, 0,
            0x20, 0x26, 0x08, 0x01, 0x5A, 0x45, 0x31, 0x00, 0x12, 0x34, 0x56, 0x78,
            0x12, 0x10 };

        /// <summary>
        /// Address 1, current limit 3.00 A, voltage limit 48.0 V, RS485 115200 and CAN 500K,
        /// position Kp 20.5, position target speed 3000, speed Kp 0.3, speed Ki 0.02, a fifth float
        /// 0, filter 0.50, power 100 %.
        /// </summary>
        static readonly byte[] Defaults = new byte[] { 1, 100, 240, 0x10 }
            .Concat(new float[] { 20.5f, 3000f, 0.3f, 0.02f, 0f }.SelectMany(BitConverter.GetBytes))
            .Concat(new byte[] { 50, 100 }).ToArray();

        byte[] parameters = (byte[])Defaults.Clone();
        double position;
        int speed;
        byte mode;
        int target;
        byte faults;
        readonly Stopwatch clock = Stopwatch.StartNew();

        public byte Address
        {
            get { return parameters[0]; }
        }

        /// <summary>
        /// Acts on a command and returns the reply payload, or null where the command gets none.
        /// </summary>
        public byte[] Answer(byte cmd, byte[] payload)
        {
            Advance();
            switch (cmd)
            {
                case 10:
                    return Version;
                case 11:
                    return RealTime();
                case 12:
                    return parameters;
                case 13:
                case 14:
                    if (payload.Length == Defaults.Length)
                    {
                        parameters = payload;
                    }
                    return parameters;
                case 15:
                    parameters = (byte[])Defaults.Clone();
                    return parameters;
                case 33:
                    position = 0;
                    target = 0;
                    break;
                case 65:
                    faults = 0;
                    break;
                case 80:
                    mode = 0;
                    speed = 0;
                    break;
                case 81:
                    MoveTo(0);
                    break;
                case 82:
                    MoveTo((int)Math.Round(position / CountsPerTurn) * CountsPerTurn);
                    break;
                case 83:
                    mode = 1;
                    speed = BitConverter.ToInt16(payload, 0);
                    break;
                case 84:
                    mode = 3;
                    speed = BitConverter.ToInt16(payload, 0);
                    break;
                case 85:
                    MoveTo(BitConverter.ToInt32(payload, 0));
                    break;
                case 86:
                    MoveTo((int)Math.Round(position) + BitConverter.ToInt16(payload, 0));
                    break;
            }
            return null;
        }

        void MoveTo(int counts)
        {
            mode = 5;
            target = counts;
        }

        /// <summary>
        /// Moves the position on by the time since the last call: the speed turns it in open loop
        /// and velocity mode; position mode runs toward the target and stops there.
        /// </summary>
        void Advance()
        {
            double seconds = clock.Elapsed.TotalSeconds;
            clock.Restart();
            double countsPerSecond = CountsPerTurn / 600.0;
            if (mode == 5)
            {
                double step = TravelSpeed * countsPerSecond * seconds;
                if (Math.Abs(target - position) <= step)
                {
                    position = target;
                    speed = 0;
                }
                else
                {
                    speed = Math.Sign(target - position) * TravelSpeed;
                    position += Math.Sign(target - position) * step;
                }
            }
            else
            {
                position += speed * countsPerSecond * seconds;
            }
        }

        /// <summary>
        /// Single-turn angle, multi-turn position, speed, voltage, current, temperature, fault bits
        /// and run mode. A reading above its limit in the parameter block latches its fault bit.
        /// </summary>
        byte[] RealTime()
        {
            int counts = (int)Math.Round(position);
            byte current = (byte)(mode == 0 ? 0 : Math.Min(255, 10 + Math.Abs(speed) / 100));
            if (Voltage > parameters[2])
            {
                faults |= 0x01;
            }
            if (current > parameters[1])
            {
                faults |= 0x02;
            }
            return BitConverter.GetBytes((ushort)(((counts % CountsPerTurn) + CountsPerTurn) % CountsPerTurn))
                .Concat(BitConverter.GetBytes(counts))
                .Concat(BitConverter.GetBytes((short)speed))
                .Concat(new byte[] { Voltage, current, Temperature, faults, mode }).ToArray();
        }
    }
}
