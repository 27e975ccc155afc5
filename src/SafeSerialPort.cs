using System;
using System.IO.Ports;
using System.Threading;
using System.Windows.Forms;

namespace WindowsFormsApplication1
{
    /// <summary>
    /// The LaunchPad's serial port. Mono never raises SerialPort.DataReceived, so while the port
    /// is open a background thread waits for received bytes and raises it here instead.
    /// </summary>
    public class SafeSerialPort : SerialPort
    {
        public new event SerialDataReceivedEventHandler DataReceived;

        public new void Open()
        {
            base.Open();

            Thread Receiver = new Thread(Receive);
            Receiver.IsBackground = true;
            Receiver.Start();
        }

        // Ends quietly once the port is closed or gone, or its handler fails.
        private void Receive()
        {
            try
            {
                while (IsOpen)
                {
                    SerialDataReceivedEventHandler handler = DataReceived;

                    // A handler on a window Invokes on it, which reaches the window's thread only
                    // once the window is created there, so bytes that come before that wait.
                    Control window = handler?.Target as Control;
                    if (handler != null && BytesToRead > 0 && (window == null || window.InvokeRequired))
                    {
                        // The handler reads the port itself and does not use the event arguments.
                        handler(this, null);
                    }
                    else
                    {
                        Thread.Sleep(10);
                    }
                }
            }
            catch
            {
            }
        }
    }
}
