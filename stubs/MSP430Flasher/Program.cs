// Stand-in for the MSP430 flasher program: no device programmer is driven. It reads the hex text
// image named by -w ("@address" lines, lines of hex bytes, "q" at the end), says how many bytes
// it would program, and appends the image's path and that count to MSP430Flasher.log beside
// itself.
using System;
using System.IO;
using System.Linq;

namespace MSP430Flasher
{
    static class Program
    {
        static int Main(string[] args)
        {
            string image = null;
            int count = 0;
            try
            {
                image = args[Array.IndexOf(args, "-w") + 1];
                foreach (string line in File.ReadAllLines(image).Select(l => l.Trim()))
                {
                    if (line == "q")
                    {
                        break;
                    }
                    if (!line.StartsWith("@"))
                    {
                        count += line.Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries)
                            .Select(b => Convert.ToByte(b, 16)).Count();
                    }
                }
            }
            catch (Exception ex)
            {
                Console.Error.WriteLine("Cannot read " + image + ": " + ex.Message);
                return 1;
            }

            Console.WriteLine("Would program " + count + " bytes from " + image);
            // Started by a path with backslashes, its own path comes with them.
            string folder = Path.GetDirectoryName(typeof(Program).Assembly.Location.Replace('\\', '/'));
            File.AppendAllText(Path.Combine(folder, "MSP430Flasher.log"), image + "\t" + count + Environment.NewLine);
            return 0;
        }
    }
}
