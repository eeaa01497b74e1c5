// STAND-IN, compiled only when not building on Windows: Mono's System.IO.Ports.SerialPort never
// raises DataReceived, and its ReceivedBytesThreshold setter throws NotImplementedException. This
// class, in the program's own namespace, wins over the imported System.IO.Ports.SerialPort and
// supplies only those two; everything else is Mono's real serial port. (The modem lines a pty
// lacks are stubs/ptymodem.c's part.)
using System.IO;
using System.IO.Ports;
using System.Threading;

namespace MD33CalUtility
{
    public class SerialPort : System.IO.Ports.SerialPort
    {
        public new event SerialDataReceivedEventHandler DataReceived;

        public new int ReceivedBytesThreshold { get; set; }

        public new void Open()
        {
            base.Open();
            Thread poll = new Thread(PollForData);
            poll.IsBackground = true;
            poll.Start();
        }

        /// <summary>
        /// Raises DataReceived while bytes wait to be read, as long as the port is open.
        /// </summary>
        void PollForData()
        {
            try
            {
                while (IsOpen)
                {
                    if (BytesToRead > 0 && DataReceived != null)
                        DataReceived(this, null);
                    else
                        Thread.Sleep(10);
                }
            }
            catch (IOException) { }
            catch (System.InvalidOperationException) { }
        }
    }
}
