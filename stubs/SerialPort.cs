// STAND-IN, compiled only when not building on Windows: Mono's System.IO.Ports.SerialPort never
// raises DataReceived, its ReceivedBytesThreshold setter throws NotImplementedException, and it
// lets a second port open a device that is already open, which Windows refuses. This class, in
// the program's own namespace, wins over the imported System.IO.Ports.SerialPort and supplies
// only those three; everything else is Mono's real serial port. (The modem lines a pty
// lacks are stubs/ptymodem.c's part.)
using System;
using System.Collections.Generic;
using System.IO;
using System.IO.Ports;
using System.Threading;

namespace MD33CalUtility
{
    public class SerialPort : System.IO.Ports.SerialPort
    {
        public new event SerialDataReceivedEventHandler DataReceived;

        public new int ReceivedBytesThreshold { get; set; }

        static readonly HashSet<string> openNames = new HashSet<string>();
        string openName;

        public new void Open()
        {
            lock (openNames)
            {
                if (openNames.Contains(PortName))
                    throw new UnauthorizedAccessException("Access to the port '" + PortName + "' is denied.");
                base.Open();
                openName = PortName;
                openNames.Add(openName);
            }
            Thread poll = new Thread(PollForData);
            poll.IsBackground = true;
            poll.Start();
        }

        protected override void Dispose(bool disposing)
        {
            base.Dispose(disposing);
            lock (openNames)
            {
                if (openName != null) openNames.Remove(openName);
                openName = null;
            }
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
