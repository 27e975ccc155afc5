// Stand-in for the evaluation board: the MSP430 LaunchPad with the headset-switch chip. It opens
// a pseudo-terminal, links its slave side into the folder of attached USB serial ports
// (USB_SERIAL_DIR, default /dev/serial/by-id) as usb-0451_MSP430_Application_UART, and answers
// the GUI's protocol from its own 16 registers and status byte until its standard input ends;
// then it removes the link.
//   mono LaunchPad.exe [--nack] [r0 .. r15 [status]]
// The registers and status are hex bytes, zero where not given. With --nack the chip does not
// answer, so every register access gets 0xF0 (I2C NACK).
using System;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;
using System.Threading;

namespace LaunchPad
{
    static class Program
    {
        [DllImport("libc", SetLastError = true)] static extern int posix_openpt(int flags);
        [DllImport("libc")] static extern int grantpt(int fd);
        [DllImport("libc")] static extern int unlockpt(int fd);
        [DllImport("libc")] static extern IntPtr ptsname(int fd);
        [DllImport("libc", SetLastError = true)] static extern int open(string path, int flags);
        [DllImport("libc")] static extern int tcgetattr(int fd, byte[] termios);
        [DllImport("libc")] static extern int tcsetattr(int fd, int when, byte[] termios);
        [DllImport("libc")] static extern void cfmakeraw(byte[] termios);
        [DllImport("libc")] static extern IntPtr read(int fd, byte[] buffer, IntPtr count);
        [DllImport("libc")] static extern IntPtr write(int fd, byte[] buffer, IntPtr count);
        [DllImport("libc", SetLastError = true)] static extern int symlink(string target, string link);

        const int O_RDWR = 2, O_NOCTTY = 0x100;

        static readonly byte[] Registers = new byte[16];
        static byte Status;
        static bool Nack;
        static int Master;

        static int Main(string[] args)
        {
            Nack = args.Contains("--nack");
            byte[] values = args.Where(a => a != "--nack").Select(a => Convert.ToByte(a, 16)).ToArray();
            Array.Copy(values, Registers, Math.Min(values.Length, 16));
            if (values.Length > 16)
            {
                Status = values[16];
            }

            Master = posix_openpt(O_RDWR | O_NOCTTY);
            if (Master < 0 || grantpt(Master) != 0 || unlockpt(Master) != 0)
            {
                Console.Error.WriteLine("No pseudo-terminal: error " + Marshal.GetLastWin32Error());
                return 1;
            }
            string slave = Marshal.PtrToStringAnsi(ptsname(Master));

            // Holding the slave side open keeps the master readable while the GUI has the port closed.
            int slaveFd = open(slave, O_RDWR | O_NOCTTY);
            byte[] termios = new byte[64];
            tcgetattr(slaveFd, termios);
            cfmakeraw(termios);
            tcsetattr(slaveFd, 0, termios);

            string folder = Environment.GetEnvironmentVariable("USB_SERIAL_DIR") ?? "/dev/serial/by-id";
            string link = Path.Combine(folder, "usb-0451_MSP430_Application_UART");
            Directory.CreateDirectory(folder);
            File.Delete(link);
            if (symlink(slave, link) != 0)
            {
                Console.Error.WriteLine("Cannot link " + link + ": error " + Marshal.GetLastWin32Error());
                return 1;
            }
            Console.WriteLine("Attached " + link);

            new Thread(Serve) { IsBackground = true }.Start();
            Console.In.ReadToEnd();
            File.Delete(link);
            Console.WriteLine("Detached " + link);
            return 0;
        }

        static byte ReadByte()
        {
            byte[] one = new byte[1];
            while ((long)read(Master, one, (IntPtr)1) != 1)
            {
                Thread.Sleep(10);
            }
            return one[0];
        }

        static void Send(params byte[] message)
        {
            write(Master, message, (IntPtr)message.Length);
        }

        // PC to board: 0x40 read all; 0x20 a read register a; 0x10 a v write v to a; 0x08 s status.
        static void Serve()
        {
            while (true)
            {
                byte command = ReadByte();
                switch (command)
                {
                    case 0x40:
                        if (Nack) Send(0xF0);
                        else Send(new byte[] { 0x01 }.Concat(Registers).Concat(new[] { Status }).ToArray());
                        break;

                    case 0x20:
                        byte address = ReadByte();
                        if (Nack) Send(0xF0);
                        else Send(0x20, address, Registers[address]);
                        break;

                    case 0x10:
                        address = ReadByte();
                        byte value = ReadByte();
                        if (Nack)
                        {
                            Send(0xF0);
                        }
                        else
                        {
                            Registers[address] = value;
                            Console.WriteLine("Register 0x{0:X2} = 0x{1:X2}", address, value);
                        }
                        break;

                    case 0x08:
                        Status = ReadByte();
                        Console.WriteLine("Status = 0x{0:X2}", Status);
                        Send(0x04, Status);
                        break;
                }
            }
        }
    }
}
