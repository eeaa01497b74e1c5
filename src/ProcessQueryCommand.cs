/*
 * Handles the device's reply to a query command line by line, echoing each line to the terminal
 * and external console and appending it to GlobalClass.Query. While GlobalClass.SearchDevice is
 * set, the whole accumulated reply is checked for the "MD33" marker after every line. Once the
 * marker appears, the search flag is cleared and FindDevice sets the serial number and resets the
 * pending command. GetSerialNo reads the firmware version and the serial number from the same
 * accumulated text.
 */
using System;
using System.Windows.Forms;

//****************************************************************************//
namespace MD33CalUtility
{
    class ProcessQueryCommand
    {
        public static ProcessQueryCommand globalRef;

        private string rxString;

        private int queryLine = 0;

        private bool TitleLineFound = false;

        public ProcessQueryCommand()
        {
            globalRef = this;
        }

        //-------------------------------------------------------------------------
        // This method processes the device's response to a query commamd.
        //-------------------------------------------------------------------------
        public void ProcessQuery(string line)
            {
                TermWindowControl.globalRef.updateTerminal(line);

                extConsole.globalRef.Info(line, ": Query Printout  :");
            GlobalClass.Query.Append(line);

            if (GlobalClass.SearchDevice)
            {

                // The full accumulated reply is searched, not just this line, so the device is
                // detected on whichever line completes the marker.
                GlobalClass.FoundDevice = CheckForDevice(GlobalClass.Query.ToString());

                if(GlobalClass.FoundDevice != "none")
                {
                    // Clearing the flag first ensures FindDevice runs once per search, even as
                    // more lines arrive.
                    GlobalClass.SearchDevice = false;

                    FindDevice(GlobalClass.FoundDevice);
                }
            }
       }
 
        public string GetSerialNo()
        {
            string data = GlobalClass.Query.ToString();

            //Search for MD33 in query response.

            int qrIndex = data.IndexOf("MD33");

            if (qrIndex >= 0)
            {
                // Expects at least five characters after the marker, e.g. "MD33 v1.2 #0123" gives
                // " v1.2", trimmed to "v1.2", and the version becomes "1.2".
                string ver = data.Substring(qrIndex+4, 5);
                ver = ver.Trim();
                if (ver.Substring(0, 1) == "v")
                {
                    GlobalClass.FirmwareVersion = ver.Substring(1, 3);
                }
                else
                    GlobalClass.FirmwareVersion = ver.Substring(0, 3);

                Console.WriteLine("Firmware version found: {0}", GlobalClass.FirmwareVersion);

                int serialsIndex;
                // check for supported firmware to parse serial number correctly.
                if (GlobalClass.supportedFirmware.Contains(GlobalClass.FirmwareVersion))
                {
                    serialsIndex = data.IndexOf("#", qrIndex);
                }
                else
                {
                    serialsIndex = data.IndexOf("[", qrIndex);
                }

                if (serialsIndex > 0)
                {
                    // Takes the four characters after the symbol, e.g. "#0123" gives "0123".
                    string serialNum = data.Substring(serialsIndex+1, 4);

                    return serialNum;
                }
                else
                    return ("---");
            }
            else
                return ("---");

        }

        /// <summary>
        /// Returns only "MD33" or "none", so calls from ProcessQuery always take the MD33 branch of
        /// FindDevice.
        /// </summary>
        private string CheckForDevice(string data)
        {
            if (string.IsNullOrEmpty(data)) { return "none"; }

            int idx = data.IndexOf("MD33", 0);

            if (idx > -1) { return "MD33"; }

            return "none";

        } 
       
        public void FindDevice(string device)
        {
            if (device == "MD33")
            {
                SerialRoutine.globalRef.setSerialNumber();

                CommandSendingRoutines.globalRef.ResetCommand();                  
            }
            else
            {
                // The error branch is reached only when a caller passes a name other than "MD33";
                // the command is reset in both branches.
                string err = string.Format(" No device found.");

                MessageBox.Show(err);
   
                CommandSendingRoutines.globalRef.ResetCommand();
            }
        }

        public string RXString
        {
            get { return rxString; }
            set { rxString = value; }
        }
        public int QueryLine
        {
            get { return queryLine; }
            set { queryLine = value; }
        }
    }
}
