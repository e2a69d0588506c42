// Stand-in for the ZE1xx servo motor on its RS485 link, for machines without the motor and a
// serial adapter. It creates a pseudo-terminal, links its slave end under a port name that Mono's
// SerialPort lists (default /dev/ttyUSB0, the first argument sets another; root is needed for
// /dev) and answers the protocol there, at the pace of the baud rate that the tool set on the line;
// the link is removed on exit. One line is printed for each accepted frame.
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Runtime.InteropServices;
using System.Threading;
using Mono.Unix;
using Mono.Unix.Native;
using ZE1xx_Encoder_Tool;

namespace MotorStandIn
{
    class Program
    {
        const int O_RDWR = 2;
        const int O_NOCTTY = 256;

        [DllImport("libc")] static extern int posix_openpt(int flags);
        [DllImport("libc")] static extern int grantpt(int fd);
        [DllImport("libc")] static extern int unlockpt(int fd);
        [DllImport("libc")] static extern IntPtr ptsname(int fd);
        [DllImport("libc")] static extern int open(string path, int flags);
        [DllImport("libc")] static extern int read(int fd, byte[] buf, IntPtr count);
        [DllImport("libc")] static extern int write(int fd, byte[] buf, IntPtr count);
        [DllImport("libc")] static extern int tcgetattr(int fd, byte[] termios);
        [DllImport("libc")] static extern int tcsetattr(int fd, int actions, byte[] termios);
        [DllImport("libc")] static extern void cfmakeraw(byte[] termios);
        [DllImport("libc")] static extern uint cfgetospeed(byte[] termios);
        [DllImport("libc", SetLastError = true)] static extern int symlink(string target, string link);
        [DllImport("libc")] static extern int unlink(string path);

        static void Main(string[] args)
        {
            string link = args.Length > 0 ? args[0] : "/dev/ttyUSB0";
            int master = posix_openpt(O_RDWR | O_NOCTTY);
            grantpt(master);
            unlockpt(master);
            string slave = Marshal.PtrToStringAnsi(ptsname(master));
            // The slave end stays open here in raw mode, so the master never reads EIO while the
            // tool is disconnected and nothing is echoed back.
            int slaveFd = open(slave, O_RDWR | O_NOCTTY);
            byte[] termios = new byte[64];
            tcgetattr(slaveFd, termios);
            cfmakeraw(termios);
            tcsetattr(slaveFd, 0, termios);
            if (symlink(slave, link) != 0)
            {
                Console.Error.WriteLine("cannot link {0}: errno {1}", link, Marshal.GetLastWin32Error());
                Environment.Exit(1);
            }
            UnixSignal[] signals = { new UnixSignal(Signum.SIGTERM), new UnixSignal(Signum.SIGINT) };
            new Thread(() =>
            {
                UnixSignal.WaitAny(signals);
                unlink(link);
                Environment.Exit(0);
            }) { IsBackground = true }.Start();
            Console.WriteLine("ZE1xx stand-in on {0} ({1})", link, slave);

            Motor motor = new Motor();
            List<byte> rx = new List<byte>();
            byte[] buf = new byte[256];
            Stopwatch idle = Stopwatch.StartNew();
            while (true)
            {
                int n = read(master, buf, (IntPtr)buf.Length);
                if (n <= 0)
                {
                    Thread.Sleep(10);
                    continue;
                }
                // A pause on the line ends whatever partial frame came before it.
                if (idle.ElapsedMilliseconds > 20)
                {
                    rx.Clear();
                }
                idle.Restart();
                rx.AddRange(buf.Take(n));
                byte[] frame;
                while ((frame = NextFrame(rx)) != null)
                {
                    if (frame[2] != motor.Address)
                    {
                        continue;
                    }
                    byte[] payload = frame.Skip(5).Take(frame[4]).ToArray();
                    Console.WriteLine("cmd {0}: {1}", frame[3], BitConverter.ToString(payload).Replace('-', ' '));
                    byte[] answer = motor.Answer(frame[3], payload);
                    if (answer != null)
                    {
                        byte[] reply = Frame(frame[1], frame[2], frame[3], answer);
                        Send(master, slaveFd, reply);
                    }
                }
            }
        }

        /// <summary>
        /// Takes the first whole frame with a right CRC off the front of rx, dropping bytes that
        /// cannot start one; null while the frame is still incomplete.
        /// </summary>
        static byte[] NextFrame(List<byte> rx)
        {
            while (rx.Count > 0)
            {
                if (rx[0] != (byte)'>')
                {
                    rx.RemoveAt(0);
                    continue;
                }
                if (rx.Count < 5 || rx.Count < rx[4] + 7)
                {
                    return null;
                }
                byte[] frame = rx.GetRange(0, rx[4] + 7).ToArray();
                int length = frame.Length - 2;
                if (CRC16.Cal_crc16(frame, length) == (frame[length] | (frame[length + 1] << 8)))
                {
                    rx.RemoveRange(0, frame.Length);
                    return frame;
                }
                rx.RemoveAt(0);
            }
            return null;
        }

        /// <summary>
        /// Writes the reply a millisecond's worth of bytes at a time (ten bits a byte) at the baud
        /// rate set on the slave end, so a slow line delivers it in pieces as a real one does.
        /// </summary>
        static void Send(int master, int slaveFd, byte[] reply)
        {
            // Linux speed codes: B9600 13, B19200 14, B38400 15, B57600 4097, B115200 4098.
            Dictionary<uint, int> bauds = new Dictionary<uint, int> { { 13, 9600 }, { 14, 19200 }, { 15, 38400 }, { 4097, 57600 }, { 4098, 115200 } };
            byte[] termios = new byte[64];
            tcgetattr(slaveFd, termios);
            int baud;
            int perMillisecond = bauds.TryGetValue(cfgetospeed(termios), out baud) ? Math.Max(1, baud / 10000) : reply.Length;
            for (int i = 0; i < reply.Length; i += perMillisecond)
            {
                byte[] piece = reply.Skip(i).Take(perMillisecond).ToArray();
                write(master, piece, (IntPtr)piece.Length);
                Thread.Sleep(1);
            }
        }

        static byte[] Frame(byte pack, byte addr, byte cmd, byte[] payload)
        {
            List<byte> frame = new List<byte> { (byte)'<', pack, addr, cmd, (byte)payload.Length };
            frame.AddRange(payload);
            int crc = CRC16.Cal_crc16(frame.ToArray(), frame.Count);
            frame.Add((byte)crc);
            frame.Add((byte)(crc >> 8));
            return frame.ToArray();
        }
    }
}
