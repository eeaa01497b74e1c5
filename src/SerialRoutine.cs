using System;
using System.Threading;
using System.Threading.Tasks;
using System.IO.Ports;
using System.Windows.Forms;
using System.Timers;


namespace MD33CalUtility
{
    /// <summary>
    /// Wraps the device's serial port. The newest instance is reachable through globalRef, and
    /// opening replaces comPort with a freshly configured port.
    /// </summary>
    public class SerialRoutine
    {
		/// Variable Declarations
		
		public static SerialRoutine globalRef;
        public SerialPort comPort = new SerialPort();
        public SerialError spErr;
        
        /// <summary>
        /// One-second link check. It stays disabled until a port opens, and RunEvent stops it on
        /// its first tick while the port is open.
        /// </summary>
        System.Timers.Timer pollingTimer = new System.Timers.Timer(1000);

           
		private bool applicationClosing = false;

		public event EventHandler<SerialDataEventArgs> NewSerialDataRecieved;
        
        public SerialRoutine()
        {
			// Declare a global reference
			globalRef = this;
			
			// 1.  Instatiate this class
			// 2.  Set the properties of this SerialPort
			// 3.  Subscribe to any SerialPort events that you want to handle
			// 4.  Open a new SerialPort connection
			
			// 1.  instantiated in the declaration
			// 2.  Set the SerialPort properties
			comPort.DataBits = 8;
			comPort.Parity = Parity.None;
			comPort.StopBits = StopBits.One;
			comPort.Handshake = Handshake.None;
			
			// 3.  Subscribe to the SerialPort events that you want to handle
			comPort.DataReceived += new SerialDataReceivedEventHandler(comPort_DataReceived);
			comPort.ErrorReceived += new SerialErrorReceivedEventHandler(comPort_ErrorReceived);
		    // With a threshold of 1, DataReceived fires as soon as any byte arrives. The handler
		    // then blocks in ReadLine until a full line arrives or the read timeout expires.
		    comPort.ReceivedBytesThreshold = 1; // Define 'NewSerialDataRecieved' event to fire when a single character is read

			// Attempt a few other settings
			comPort.ReadTimeout = 1000;
			
			// Setup polling timer function...
			pollingTimer.Elapsed += new ElapsedEventHandler(RunEvent);
			pollingTimer.Enabled = false;
			// These settings apply only until PortSettingUP replaces comPort, which uses "\r\n"
			// and a 3000 ms read timeout.
			comPort.NewLine = "\n";
			
			// 4.  Open a new SerialPort connection
			//     let comm program do this
        }

		/// Event Handlers
		
		private void comPort_DataReceived(object sender, SerialDataReceivedEventArgs e)
		{
			// define the port that is generating the event
			SerialPort sp = (SerialPort)sender;
			try
			{
				// Handle these possible exceptions
				// System.TimeoutException
				// System.IO.IOException
				// System.OverflowException
				// System.IndexOutOfRangeException
				// System.InvalidOperationException
				string refinedIndata = sp.ReadLine();
					
				// ReadLine drops the terminator. Whitespace-only lines are ignored and leave the
				// timeout flag unchanged.
				if (string.IsNullOrWhiteSpace(refinedIndata)) // check for empty string
					return;
				else
				{
					GlobalClass.timeoutchk = false;
					// The argument constructor routes the line when BTerminal is set, so nothing
					// reaches the query, EEPROM or data queue unless a handler is subscribed. This
					// runs on the port's event thread, not the UI thread.
					if (NewSerialDataRecieved != null)
					{
						NewSerialDataRecieved(this, new SerialDataEventArgs(refinedIndata)); // Call any event handlers
					}
				}
			}
			catch (System.TimeoutException)
			{                
				Console.WriteLine("Timeout Exception Thrown");
				// A read timeout only sets the flag; the port stays open.
				GlobalClass.timeoutchk = true;
			}
			catch (System.IO.IOException)
			{
				Console.WriteLine("IO Exception Thrown");
			}
			catch (System.OverflowException)
			{
				Console.WriteLine("Overflow Exception Thrown");						
			}
			catch (System.IndexOutOfRangeException)
			{
				Console.WriteLine("Index Out of Range Exception Thrown");
			}
			catch (System.InvalidOperationException)
			{
				Console.WriteLine("Invalid Operation Exception Thrown");
				// Thrown once the port is no longer open, so the link is torn down.
				ClosePort();
			}
			catch (System.ArgumentOutOfRangeException)
			{
				Console.WriteLine("Argument Out Of Range Exception Thrown");
			}
		}
		
		/// <summary>
		/// Define an Error Received event..for proper handling.
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void comPort_ErrorReceived(object sender, SerialErrorReceivedEventArgs e)
		{
			// Only the last error type is kept, and nothing in this class acts on it.
			spErr = e.EventType;
		}

		
		// A simple SendData method that writes serial data to the serial port
		// but it doesn't write it as a byte array and doesn't include a newline
		
		public void SendData(string cmdData) 
		{ 
			try 
			{
                // Nothing is appended, so cmdData must carry its own terminator. The echo follows
                // the write, so a failed write is not shown as sent.
                comPort.Write(cmdData);
                TermWindowControl.globalRef.updateTerminal(cmdData);
                Console.WriteLine("{0}\r\n", cmdData);
			} 
			catch (Exception ex) 
			{
                Console.WriteLine(ex);
                string hnd = "  --> Exception Occurred.  Data stopped. <--   \r\n";
                TermWindowControl.globalRef.updateTerminal(hnd);
                string errMsg = string.Format("\r\n data item = {0}.  Exception: {1} \r\n", cmdData, ex.ToString());
                extConsole.globalRef.Error(errMsg, ": Send Data Error  :");
			}
		}
		
		public void setSerialNumber()
		{
			string sn = ProcessQueryCommand.globalRef.GetSerialNo();
			string strOut = String.Format("Connected to MD33 (Ser#{0})", sn);
			
			Form1.globalRef.toolStripStatusLabel3.Text = strOut;
			
			Form1.globalRef.UpdateAnalogsBasedOnFirmware();
		}
		
		/// <summary>
		/// Completes the task on a timer thread after the given time, without blocking the caller.
		/// </summary>
		private Task Delay(double milliseconds)
		{
		    var tcs = new TaskCompletionSource<bool>();
		     System.Timers.Timer timer = new System.Timers.Timer();
		     timer.Elapsed += (obj, args) =>
		     {
		         tcs.TrySetResult(true);
		     };
		     timer.Interval = milliseconds;
		     timer.AutoReset = false;
		     timer.Start();
		     return tcs.Task;
		}
		
		/// <summary>
		/// Runs on a thread-pool thread. Stopping the timer first keeps a slow ReadLine, which can
		/// last up to the read timeout, from overlapping the next tick, and makes the check run
		/// once per open.
		/// </summary>
		public void RunEvent(Object source, ElapsedEventArgs e)
		{
			if (comPort.IsOpen) 
			{
				try
				{
					pollingTimer.Stop();	// stop polling when enabled
					pollingTimer.Enabled = false;
					
					string str = comPort.ReadLine();
					
					if (string.IsNullOrEmpty(str))
						Console.WriteLine("No Data found on COMport");
					else
					{
						Console.WriteLine("COMport working properly");
						// The line read here is passed on as the receive handler would, so it is not lost.
						if (NewSerialDataRecieved != null)
							NewSerialDataRecieved(this, new SerialDataEventArgs(str));
					}
				}
				catch (System.TimeoutException)
				{
					Console.WriteLine("Timeout Exception Thrown");
					string errMsg = string.Format("Unable to communicate with MD33 on {0}.  Please check your COMport Setup and system's device manager.", comPort.PortName);
					MessageBox.Show(errMsg, "Error Connecting to MD33!");
					GlobalClass.timeoutchk = true;
					ClosePort();
				}
				catch (System.OverflowException)
				{
					Console.WriteLine("Overflow Exception Thrown");
				}			
				catch (System.ArgumentOutOfRangeException)
				{
					Console.WriteLine("Argument Out of Range Exception Thrown");
				}			
				catch (System.IndexOutOfRangeException)
				{
					Console.WriteLine("Index Out of Range Exception Thrown");
				}
			}
			// Logged on every tick, including when the port is closed.
			Console.WriteLine("RunEvent() called at " + DateTime.Now.ToLongTimeString());
		}
		

		
		// the private PortSettingUp method is used to set the proper handshake
				// and reset the ports before open can be used
		private void PortSettingUP()
		{
			// Declare a new SerialPort with the proper port settings with DTR = true
			// this is a manufacturing version port opening to verify the port's orginal setup
			
			comPort = new SerialPort();
			// Port name and baud rate come from stored settings. A non-numeric baud rate throws
			// from Convert.ToInt32 and lands in the general catch of OpeningPortRtn.
			comPort.PortName = MiscellaneousCommandRoutines.GetCOMportInfo("COMport");
			comPort.BaudRate = Convert.ToInt32(MiscellaneousCommandRoutines.GetCOMportInfo("BaudRate"));
			comPort.DataBits = 8;
			comPort.Parity = Parity.None;
			comPort.StopBits = StopBits.One;
			comPort.Handshake = Handshake.None;
			comPort.ReadTimeout = 3000;
			comPort.ReceivedBytesThreshold = 1;
			comPort.DtrEnable = true;
  			comPort.NewLine = "\r\n";
		}
		
		/// <summary>
		/// This method opens up the proper port for SerialPort operations
		/// must be called independatly so that the port can opend on 
		/// menu activation
		/// </summary>
		private void OpeningPortRtn()
		{
			try
			{
				PortSettingUP();
				// Keeps the finalizers of the port and its stream from running, since both are
				// closed and disposed explicitly on the close threads. BaseStream exists only
				// after Open, so spot 2 must follow it.
				GC.SuppressFinalize(comPort);  // supressing spot 1
				comPort.Open();
				GC.SuppressFinalize(comPort.BaseStream);  // spot 2
				comPort.DiscardInBuffer();		// clear out residual junk in buffer
				GlobalClass.connected = true;
				TermWindowControl.globalRef.deviceCheckTimer.Start();
				
				pollingTimer.Enabled = true;
				pollingTimer.Start();
			}
			catch (System.IO.IOException ex)
			{
				Console.WriteLine("Error opening my port: {0}", ex.Message);
				MessageBox.Show(String.Format("{0} cannot be opened", comPort.PortName), "SerialPort.Open()", MessageBoxButtons.OK, MessageBoxIcon.Error);
				MessageBox.Show("Ensure that no other devices are using selected comPort(ie Hyperterminal).", "Tips for correction...", MessageBoxButtons.OK, MessageBoxIcon.Information);
				Form1.globalRef.connectToolStripMenuItem.Text = "Connect";
				Form1.globalRef.EnableControls(false);
				string errMsg = string.Format("Error opening my port: {0}", ex.Message);
				extConsole.globalRef.Error(errMsg, ": Open Port Error  :");
			}
			catch (System.Exception ex)
			{
				Console.WriteLine("Error initializing my port: {0}", ex.Message);
				MessageBox.Show(String.Format("{0} cannot be opened", comPort.PortName), "SerialPort.Open()", MessageBoxButtons.OK, MessageBoxIcon.Error);
				Form1.globalRef.EnableControls(false);
				string errMsg = string.Format("Error opening my port: {0}", ex.Message);
				extConsole.globalRef.Error(errMsg, ": Open Port Error  :");
			}
			finally
			{
				// comPort is the fresh instance from PortSettingUP, so handlers subscribed in the
				// constructor do not carry over. This reattaches them once per open, even when
				// Open failed.
				comPort.DataReceived += new SerialDataReceivedEventHandler(comPort_DataReceived);
				comPort.ErrorReceived += new SerialErrorReceivedEventHandler(comPort_ErrorReceived);
			}
		}

		/////////////////////////////////////////////////////
		/// Rewritten for easy Serial Port Tear down and Restart
		/////////////////////////////////////////////////////
		
		public void OpenPort()
		{
			// Controls are enabled first, and both failure paths in OpeningPortRtn disable them
			// again.
			Form1.globalRef.EnableControls(true);
			
			OpeningPortRtn();
		}
		
		public void ClosePort()
		{
			try
			{
    			GlobalClass.BTerminal = false;
				// These throw InvalidOperationException when the port is not open. The catch below
				// then reports the stop and disables the controls.
				comPort.DiscardOutBuffer();
                comPort.DiscardInBuffer();
				Form1.globalRef.EnableControls(false);
				ClosingPortRtn();
				var delayTask = Delay(3000);
            
			}
			catch (Exception ex)
			{
                string hnd = string.Format("  ========== Data stopped {0} ================ \r\n\r\n ", DateTime.Now.ToString());
				TermWindowControl.globalRef.updateTerminal(hnd);
				Form1.globalRef.EnableControls(false);
				
				string errMsg = string.Format("  ========== Data stopped {0} ================ \r\n Error opening my port: {1}", DateTime.Now.ToString(), ex.Message);
				extConsole.globalRef.Error(errMsg, ": Close Port Error  :");
			}
		}
	
		private void ClosingPortRtn()
		{
            comPort.DiscardOutBuffer();		// discard any data as port closes
            comPort.DiscardInBuffer();      // discard any data as port closes
			comPort.DtrEnable = false;
			CloseSerialPortInWorkerThread();
		}
		
		private void CloseSerialPortInWorkerThread()
		{
			// During shutdown the close runs on a background pool thread, so it cannot keep the
			// process alive. Otherwise a foreground thread is used, which the process waits for.
			if (applicationClosing)
				ThreadPool.QueueUserWorkItem(new WaitCallback(AppCloseProc));
			else
			{
				// The thread is handed the port to close, so a port opened during its wait stays open.
				Thread t = new Thread(new ParameterizedThreadStart(ThreadProc));
	   			t.Start(comPort);
			}
		}
		  
	  
		private void ThreadProc(Object stateInfo) 
        {
			SerialPort port = (SerialPort)stateInfo;
			try
			{
				Console.WriteLine("Made it to Threaded Close part...");

				if (port.IsOpen) 
				{
	  			  	// The close happens three seconds after the request and off the caller's
	  			  	// thread, so the UI is not blocked.
	  			  	Thread.Sleep(3000);
					port.Close();
					port.Dispose();
				}
			}
			catch (Exception ex)
			{
			   	MessageBox.Show(ex.Message);
			}
		}
		  
		private void AppCloseProc(Object stateInfo) 
        {
			 Console.WriteLine("Made it to Threaded App Close part...");
 			 
 			 if (comPort.IsOpen) 
			 {
 			 	Thread.Sleep(3000);
 			 	comPort.Close();
				comPort.Dispose();
 			 	// Only this shutdown path clears the connected flag.
 			 	GlobalClass.connected = false;
 		 	 }
		}

		/////////////////////////////////////////////////////////////
		/// End of rewrite
		/////////////////////////////////////////////////////////////

		// a simple bool get/set method to query if the application is still open
		public bool ClosingApp
		{
			get { return this.applicationClosing; } 
			set { this.applicationClosing = value; }
		}
    }
	//Creates a subclass of EventArgs to contain the data that will be sent along
	//with our event.
	public class SerialDataEventArgs : EventArgs
	{
		public string DataIN;
		
		//creates a constructor to create the EventArg object with our event
		public SerialDataEventArgs(string data)
		{
			DataIN = data;
			// Incoming lines are routed only while BTerminal is set, and ClosePort clears it.
			if (GlobalClass.BTerminal)
			{
				ParseIncoming(DataIN);
			}
			
		}
		
		public void ParseIncoming(string line)
		{
			// A query reply goes only to the query processor and is neither echoed nor queued.
			if (GlobalClass.QuerySent)
			{
				ProcessQueryCommand.globalRef.ProcessQuery(line);
			}
			else
			{
				if (GlobalClass.EEPROMSent)
				{
					// EEPROM lines are collected before the length check, so short lines are still
					// kept there.
					GlobalClass.EEPROM.Append(line);
				}
					
				SentToTerminal(line);
			}
		}
		
		private void SentToTerminal(string line)
		{
			// Lines shorter than 10 characters are neither shown nor queued.
			// send this incoming data chunk to the terminal window
			if (!(line.Length < 10)) {
    			TermWindowControl.globalRef.updateTerminal(line);
    			SendToQueue(line);
    		}
		}
		
		private void SendToQueue(string line)
		{
			GlobalClass.INData.Enqueue(line);
		}
		
		private void SentToQueryHold(string line)
		{
			// Continue to pass along incoming data to the terminal so the user can see
			// all actions taking place...biect to change...
			TermWindowControl.globalRef.updateTerminal(line);
			
			// use a static string builder instead...so it is faster
			GlobalClass.Query.Append(line);
		}
	}
}
