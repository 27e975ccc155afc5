using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.IO.Ports;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using WindowsFormsApplication1;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Tests
{
    /// <summary>
    /// Each test gets its own device folder, which the board stand-in, the WMI stand-in and the
    /// USB notifier stand-in share; the folder does not exist until a board is attached.
    /// </summary>
    public abstract class GuiTest : IDisposable
    {
        protected readonly string Folder = Path.Combine(Path.GetTempPath(), "usb-" + Guid.NewGuid().ToString("N"));
        private readonly List<Form1> forms = new List<Form1>();
        private readonly List<Board> boards = new List<Board>();

        static GuiTest()
        {
            new Thread(CloseBoxes) { IsBackground = true }.Start();
        }

        // The text of every message box shown so far, in order; each is closed.
        private static readonly List<string> Boxes = new List<string>();

        // Message boxes are modal, on whichever thread shows them: close each from outside, again
        // until it is gone, since a close that comes before the box is shown does not end it.
        private static void CloseBoxes()
        {
            HashSet<Form> seen = new HashSet<Form>();
            while (true)
            {
                try
                {
                    foreach (Form box in Application.OpenForms.Cast<Form>().Where(f => f.GetType().Name == "MessageBoxForm" && f.IsHandleCreated).ToArray())
                    {
                        if (seen.Add(box))
                        {
                            lock (Boxes)
                            {
                                Boxes.Add((string)box.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(box));
                            }
                        }
                        box.BeginInvoke(new Action(box.Close));
                    }
                }
                catch (Exception)
                {
                    // The list of forms or a box changed meanwhile: look again.
                }
                Thread.Sleep(50);
            }
        }

        protected static string[] ShownBoxes()
        {
            lock (Boxes)
            {
                return Boxes.ToArray();
            }
        }

        protected static int BoxCount(string text)
        {
            return ShownBoxes().Count(b => b == text);
        }

        /// <summary>Pumps the window's messages until the condition holds.</summary>
        internal static void Until(Func<bool> condition)
        {
            Stopwatch waited = Stopwatch.StartNew();
            while (!condition())
            {
                Assert.True(waited.Elapsed < TimeSpan.FromSeconds(15), "timed out");
                Application.DoEvents();
                Thread.Sleep(10);
            }
        }

        protected Board Attach(params string[] args)
        {
            Board board = new Board(Folder, args);
            boards.Add(board);
            return board;
        }

        /// <summary>Starts the program's window as Main does, in this test's device folder.</summary>
        protected Form1 Start()
        {
            Environment.SetEnvironmentVariable("USB_SERIAL_DIR", Folder);
            Form1 form = new Form1();
            forms.Add(form);
            form.Show();
            Application.DoEvents();
            return form;
        }

        protected static T Find<T>(Form1 form, string name) where T : Control
        {
            return (T)form.Controls.Find(name, true).Single();
        }

        protected static DataGridView Grid(Form1 form)
        {
            return Find<DataGridView>(form, "dataGridView1");
        }

        protected static string RegValue(Form1 form, int address)
        {
            return (string)Grid(form).Rows[address].Cells[2].Value;
        }

        /// <summary>A click on a cell of the register table, raised by the table as a mouse click would.</summary>
        protected static void ClickCell(Form1 form, int column, int row)
        {
            typeof(DataGridView).GetMethod("OnCellClick", BindingFlags.NonPublic | BindingFlags.Instance)
                .Invoke(Grid(form), new object[] { new DataGridViewCellEventArgs(column, row) });
        }

        protected static SerialPort Port(Form1 form)
        {
            return (SerialPort)typeof(Form1).GetField("MSP430_Port", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
        }

        public void Dispose()
        {
            forms.ForEach(f => f.Dispose());
            boards.ForEach(b => b.Dispose());
            if (Directory.Exists(Folder))
            {
                Directory.Delete(Folder, true);
            }
        }
    }

    /// <summary>The board stand-in, attached to a device folder until disposed.</summary>
    public sealed class Board : IDisposable
    {
        private readonly Process process;
        private readonly List<string> said = new List<string>();

        public Board(string folder, string[] args)
        {
            ProcessStartInfo start = new ProcessStartInfo(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "LaunchPad.exe"), string.Join(" ", args))
            {
                UseShellExecute = false,
                RedirectStandardInput = true,
                RedirectStandardOutput = true,
            };
            start.EnvironmentVariables["USB_SERIAL_DIR"] = folder;
            process = Process.Start(start);
            process.OutputDataReceived += (sender, e) => { lock (said) said.Add(e.Data); };
            process.BeginOutputReadLine();
            GuiTest.Until(() => Said("Attached " + Path.Combine(folder, "usb-0451_MSP430_Application_UART")));
        }

        /// <summary>Whether the board printed this line, such as "Register 0x04 = 0x15".</summary>
        public bool Said(string line)
        {
            lock (said)
            {
                return said.Contains(line);
            }
        }

        /// <summary>Unplugs the board: it removes its link and ends.</summary>
        public void Dispose()
        {
            if (!process.HasExited)
            {
                process.StandardInput.Close();
                process.WaitForExit(5000);
            }
        }
    }
}
