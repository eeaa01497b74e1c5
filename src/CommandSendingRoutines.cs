/*
 * Builds calibration and configuration commands for the connected device as short ASCII strings
 * that start with "@" and a command letter, and writes them to the serial link through
 * SerialRoutine.globalRef.SendData. Many commands are sent one array slot at a time with a 20 or
 * 50 ms pause between slots, while others, such as PPRCommand, SendCapacityCommand and the
 * single-string commands, go out whole. The digits of the offset, multiplier and control byte are
 * read from GlobalClass.calcs for the analog, not taken from the call arguments. Analog indexes
 * 0–4 and 5–9 both map to channel digits 1–5, and the side letter is usually chosen separately.
 * OffsetCommand sets the TimesTen flag that ControlByteCommand later sends, so an analog's offset
 * must go out before its control byte.
 */
using System;
using System.Linq;
using System.Text;
using System.Threading;


namespace MD33CalUtility
{
    /// <summary>
    /// The per-command arrays are instance fields reused between calls, so each call overwrites the
    /// slots an earlier call filled.
    /// </summary>
    internal class CommandSendingRoutines
    {

        /* Local Reference for Global Access */
        public static CommandSendingRoutines globalRef;

        /// <summary>
        /// Reassigned before nearly every SendData call, so after a command it holds the last piece
        /// or string sent. WriteToEEPROMCommand sends its data and terminator directly instead.
        /// </summary>
        public string CommandData = "MD33";
        /// <summary>
        /// Starts false. OffsetCommand sets it when the stored offset had more than four digits and
        /// was divided by ten, and ControlByteCommand sends it as "+" or "-".
        /// </summary>
        bool TimesTen;
        /// <summary>
        /// Filled by InstSetCommand with "@", "I" and the instance number.
        /// </summary>
        public string[] portinstSend = new string[3];
        public string[] stbdinstSend = new string[3];
        public string[] pprSend = new string[5];
        public string[] dynamicSend = new string[5];
        public string[] alarmSend = new string[7];
        public string[] fuellvlSend = new string[5];
        /// <summary>
        /// Eight slots: "@", "Y", channel digit, side, sign and three multiplier digits.
        /// </summary>
        public string[] multSend = new string[8];
        /// <summary>
        /// Nine slots: "@", "X", channel digit, side, sign and four offset digits.
        /// </summary>
        public string[] offsetSend = new string[9];
        public string[] controlSend = new string[6];
        /// <summary>
        /// SendCapacityCommand replaces this with a new array on each call.
        /// </summary>
        public string[] fuelcapSend = new string[8];
        public string[] smoothingSend = new string[5];
        public string[] sentONSend = new string[5];
        public string[] resetSend = new string[7];
        string[] errSend = new string[3];
        /// <summary>
        /// Shared by INputBaudCommand and OUTputBaudCommand, which differ only in the letter in
        /// slot 1.
        /// </summary>
        string[] baudSet = new string[3];


        /// <summary>
        /// Each construction replaces globalRef, so the static points at the most recently created
        /// instance.
        /// </summary>
        public CommandSendingRoutines()
        {
            /* Initialize the global Reference parameter with the instance */
            globalRef = this;
        }

        public void QueryCommand()
        {
            // The query line counter and the GlobalClass.Query buffer are reset before anything is
            // sent, so the replies to this query start from an empty state.
            ProcessQueryCommand.globalRef.QueryLine = 0;
            GlobalClass.Query = new StringBuilder();
            // "@<", the same string StopCommand sends, goes out first, and "@?" follows after 50
            // ms.
            CommandData = "@<";
            SerialRoutine.globalRef.SendData(CommandData);
            Thread.Sleep(50);
            CommandData = "@?";
            SerialRoutine.globalRef.SendData(CommandData);
            // QuerySent is set and the terminal window's query timer is started only after both
            // strings have been sent.
            GlobalClass.QuerySent = true;
            TermWindowControl.globalRef.queryTimer.Start();
        }

        /// <summary>
        /// Sends "@&gt;" as one string with no pause and no console log.
        /// </summary>
        public void ResetCommand()
        {
            CommandData = "@>";
            SerialRoutine.globalRef.SendData(CommandData);
        }

        /// <summary>
        /// The same "@&lt;" is also sent at the start of QueryCommand and EHResetCommand.
        /// </summary>
        public void StopCommand()
        {
            CommandData = "@<";
            SerialRoutine.globalRef.SendData(CommandData);
        }

        /// <summary>
        /// Sends "@", "I" and the instance number as three pieces 20 ms apart. A number of 10 or
        /// more goes out as one multi-digit piece, so inst 12 sends "@", "I", "12". The assembled
        /// text is logged after sending.
        /// </summary>
        public void InstSetCommand(byte inst)
        {
            StringBuilder CommandSent = new StringBuilder();

            portinstSend[0] = "@";
            portinstSend[1] = "I";
            portinstSend[2] = inst.ToString();
            for (int i = 0; i < 3; i++)
            {
                CommandData = portinstSend[i];
                SerialRoutine.globalRef.SendData(CommandData);
                CommandSent.Append(portinstSend[i]);
                Thread.Sleep(20);
            }
            extConsole.globalRef.Info(CommandSent.ToString(), ":Command Sends:");
        }

        public void PPRCommand(string side, string ppr1)
        {
            StringBuilder CommandSent = new StringBuilder();

            pprSend[0] = "@";
            if (side == "Port")
                pprSend[1] = "P";
            else
                pprSend[1] = "S";
            pprSend[2] = ppr1.Substring(0, 1);
            pprSend[3] = ppr1.Substring(1, 1);
            pprSend[4] = ppr1.Substring(2, 1);
            for (int i = 0; i < 5; i++)
            {
                CommandSent.Append(pprSend[i]);
            }
            {
                CommandData = CommandSent.ToString();
                SerialRoutine.globalRef.SendData(CommandData);
                Thread.Sleep(50);
                extConsole.globalRef.Info(CommandSent.ToString(), ":Command Sends:");
            }
            // The test compares the whole ppr1, not just the three characters that were sent.
            if (ppr1 == "000")
            {
                if (side == "Port")
                {
                    // Sentence 1 stays on if any of the port analogs 0–4 passes
                    // IsAnalogSetToRapid. The single & evaluates all five lookups, so configs[0]
                    // to configs[4] must all be present.
                    if (!IsAnalogSetToRapid(0) & !IsAnalogSetToRapid(1) & !IsAnalogSetToRapid(2) & !IsAnalogSetToRapid(3) & !IsAnalogSetToRapid(4))
                    {
                        CommandData = "@N1P-";
                        SerialRoutine.globalRef.SendData(CommandData);
                        Thread.Sleep(20);
                        extConsole.globalRef.Info(CommandData, ":Command Sends:");
                    }
                }
                else
                {
                    // Same rule for the starboard analogs 5–9.
                    if (!IsAnalogSetToRapid(5) & !IsAnalogSetToRapid(6) & !IsAnalogSetToRapid(7) & !IsAnalogSetToRapid(8) & !IsAnalogSetToRapid(9))
                    {
                        CommandData = "@N1S-";
                        SerialRoutine.globalRef.SendData(CommandData);
                        Thread.Sleep(20);
                        extConsole.globalRef.Info(CommandData, ":Command Sends:");
                    }
                }
            }
            else
            {
                if (side == "Port")
                {
                    CommandData = "@N1P+";
                    SerialRoutine.globalRef.SendData(CommandData);
                    Thread.Sleep(20);
                    extConsole.globalRef.Info(CommandData, ":Command Sends:");
                }

                else
                {
                    CommandData = "@N1S+";
                    SerialRoutine.globalRef.SendData(CommandData);
                    Thread.Sleep(20);
                    extConsole.globalRef.Info(CommandData, ":Command Sends:");
                }
            }
        }

        public void SendSentenceSetCommand(int aNo, string side, int field)
        {
            StringBuilder CommandSent = new StringBuilder();

            dynamicSend[0] = "@";
            dynamicSend[1] = "D";
            // aNo 0–4 become digits 1–5, and 5–9 also become 1–5. The side argument, not aNo,
            // decides port or starboard.
            if (aNo <= 4)
                dynamicSend[2] = ((aNo + 1).ToString());
            else
                dynamicSend[2] = ((aNo - 4).ToString());
            if (side == "Port")
            {
                dynamicSend[3] = "P";
            }
            else
            {
                dynamicSend[3] = "S";
            }
            if (GlobalClass.eepromSupportedFirmware.Contains(GlobalClass.FirmwareVersion))
            {
                if (field <= 9)
                    dynamicSend[4] = (field.ToString());
                else if (field == 10)
                    dynamicSend[4] = "A";
                else if (field == 11)
                    dynamicSend[4] = "B";
                else if (field == 12)
                    dynamicSend[4] = "C";
                else
                    dynamicSend[4] = "F";
            }

            else if (GlobalClass.supportedFirmware.Contains(GlobalClass.FirmwareVersion))
            {
                if (field <= 9)
                    dynamicSend[4] = (field.ToString());
                else if (field == 10)
                    dynamicSend[4] = "A";
                else if (field == 11)
                    dynamicSend[4] = "B";
                else
                    dynamicSend[4] = "F";
            }

            else
            {
                if (field <= 8)
                    dynamicSend[4] = (field.ToString());
                else
                    dynamicSend[4] = "F";
            }


            for (int i = 0; i < 5; i++)
            {
                CommandData = dynamicSend[i];

                SerialRoutine.globalRef.SendData(CommandData);
                CommandSent.Append(dynamicSend[i]);
                Thread.Sleep(50);
            }

            extConsole.globalRef.Info(CommandSent.ToString(), "Send Sentence Set Command");
        }

        public void TurnSentenceONCommand(int aNo, string side, int fieldNo, string aName)
        {
            StringBuilder CommandSent = new StringBuilder();

            sentONSend[0] = "@";
            sentONSend[1] = "N";
            switch (fieldNo)
            {
                case 0: //So far only for Fuel Level

                    switch (aName)
                    {
                        case "A1":
                        case "A2":
                            sentONSend[2] = "2";
                            break;
                        case "A3":
                            sentONSend[2] = "3";
                            break;
                        case "A4":
                            sentONSend[2] = "1";
                            break;
                        case "A5":
                            sentONSend[2] = "5";
                            break;
                    }
                    break;

                case 1: // Temperature
                    sentONSend[2] = "2";
                    break;
                case 2: //Oil Pressure
                    sentONSend[2] = "2";
                    break;
                case 3: //Coolant Pressure
                    sentONSend[2] = "2";
                    break;
                case 10://Exhaust Temperature
                    sentONSend[2] = "2";
                    break;
                // Sentence 1 is the one PPRCommand switches on and off. Field 0 on A4 maps to it
                // as well.
                case 4: //RPM

                    sentONSend[2] = "1";
                    break;
                case 5: // Eng. Hour
                    sentONSend[2] = "4";
                    break;
                case 6: //Oil Press
                    sentONSend[2] = "4";
                    break;
                case 7: //Light Sys.Volt
                    sentONSend[2] = "5";
                    break;
                case 8://Start Bat. Volt
                    sentONSend[2] = "6";
                    break;
                case 9://Alternator Voltage

                    sentONSend[2] = "7";
                    break;
                case 11: //Exhaust Temp Soft
                    sentONSend[2] = "8";
                    break;
                case 12: // Exhaust Temp Hard
                    sentONSend[2] = "9";
                    break;
                default: // OFF
                    sentONSend[2] = "0";
                    break;
            }
            if (side == "Port")
            {
                sentONSend[3] = "P";
            }
            else
            {
                sentONSend[3] = "S";
            }
            sentONSend[4] = "+";

            for (int i = 0; i < 5; i++)
            {
                CommandData = sentONSend[i];
                SerialRoutine.globalRef.SendData(CommandData);
                CommandSent.Append(sentONSend[i]);
                Thread.Sleep(50);
            }

            extConsole.globalRef.Info(CommandSent.ToString(), "Turn Sentence ON Command");
        }

        /// <summary>
        /// Only the sign comes from offSets. The digits come from the offset stored in
        /// GlobalClass.calcs for aNo, passed through MiscellaneousCommandRoutines.MakeFloatAnInt
        /// and made positive. The command goes out as nine pieces 20 ms apart, and TimesTen records
        /// whether the value had to be divided by ten to fit in four digits.
        /// </summary>
        public void OffsetCommand(int aNo, string side, float offSets)
        {
            StringBuilder CommandSent = new StringBuilder();

            offsetSend[0] = "@";
            offsetSend[1] = "X";
            if (aNo <= 4)
                offsetSend[2] = ((aNo + 1).ToString());
            else
                offsetSend[2] = ((aNo - 4).ToString());
            if (side == "Port")
                offsetSend[3] = "P";
            else
                offsetSend[3] = "S";

            // float.Parse uses the current culture, so the stored text must use its decimal
            // separator. Non-numeric text throws FormatException.
            float currVal = float.Parse(RetrieveItemsFromCustDetailDict("X", aNo));

            int toIntConvert = MiscellaneousCommandRoutines.MakeFloatAnInt(currVal);
            toIntConvert = Math.Abs(toIntConvert);
            var ln = toIntConvert.ToString().Length;
            if (offSets >= 0f)
            {
                offsetSend[4] = "+";
            }
            else
            {
                offsetSend[4] = "-";
            }

            string LdigitsNo;

            // Example: 250 pads to "0250" and leaves TimesTen false, so aNo 0 on "Port" with a
            // negative offSets sends "@X1P-0250".
            if (ln <= 4)
            {
                LdigitsNo = (toIntConvert.ToString().PadLeft(4, '0'));
                TimesTen = false;
            }
            else
            {
                // toIntConvert / 10 is integer division, so 12345 becomes 1234 before the float
                // conversion: the last digit is dropped, not rounded. A value of 100000 or more
                // still has five digits, and only the first four are copied below.
                float flo = toIntConvert / 10;
                int intNo = Convert.ToInt32(flo);
                LdigitsNo = intNo.ToString().PadLeft(4, '0');
                TimesTen = true;
            }

            int i = 0;
            // Copies exactly four characters of LdigitsNo into slots 5–8 and echoes each one to
            // the console.
            for (int j = 5; j < 9; j++)
            {
                offsetSend[j] = LdigitsNo.Substring(i, 1);
                Console.WriteLine("Offset Digit: {0}", offsetSend[j]);
                i++;
            }

            for (int k = 0; k < 9; k++)
            {
                CommandData = offsetSend[k];
                SerialRoutine.globalRef.SendData(CommandData);
                CommandSent.Append(offsetSend[k]);
                Thread.Sleep(20);
            }

            extConsole.globalRef.Info(CommandSent.ToString(), "Offset Command");


        }

        public void MultCommand(int aNo, string side, Int16 multi)
        {
            StringBuilder CommandSent = new StringBuilder();

            multSend[0] = "@";
            multSend[1] = "Y";
            if (aNo <= 4)
                multSend[2] = ((aNo + 1).ToString());
            else
                multSend[2] = ((aNo - 4).ToString());
            if (side == "Port")
                multSend[3] = "P";
            else
                multSend[3] = "S";

            Int16 currMult = Int16.Parse(RetrieveItemsFromCustDetailDict("Y", aNo));

            currMult = Math.Abs(currMult);
            var ln = currMult.ToString().Length;
            if (multi >= 0)
            {
                multSend[4] = "+";
            }
            else
            {
                multSend[4] = "-";
            }
            // PadLeft never truncates, so a value of four or more digits is cut to its first three
            // by the copy loop.
            string LdigitsNo = currMult.ToString().PadLeft(3, '0');


            int i = 0;
            for (int j = 5; j < 8; j++)
            {
                multSend[j] = LdigitsNo.Substring(i, 1);
                Console.WriteLine("Multiplier Digit: {0}", multSend[j]);
                i++;
            }

            for (int k = 0; k < 8; k++)
            {
                CommandData = multSend[k];
                SerialRoutine.globalRef.SendData(CommandData);
                CommandSent.Append(multSend[k]);
                Thread.Sleep(50);
            }

            extConsole.globalRef.Info(CommandSent.ToString(), "Multiplier Command");
        }

        public void ControlByteCommand(int aNo, string side, byte ctlByte)
        {
            StringBuilder CommandSent = new StringBuilder();

            controlSend[0] = "@";
            controlSend[1] = "Z";
            if (aNo <= 4)
                controlSend[2] = ((aNo + 1).ToString());
            else
                controlSend[2] = ((aNo - 4).ToString());
            if (side == "Port")
                controlSend[3] = "P";
            else
                controlSend[3] = "S";

            byte ctlValue = Byte.Parse(RetrieveItemsFromCustDetailDict("Z", aNo));
            // A value of 10 or more goes out as one multi-character piece, so the command is six
            // to eight characters long.
            controlSend[4] = ctlValue.ToString();
            if (TimesTen)
            {
                controlSend[5] = "+";
            }
            else
            {
                controlSend[5] = "-";
            }

            for (int k = 0; k < 6; k++)
            {
                CommandData = controlSend[k];
                SerialRoutine.globalRef.SendData(CommandData);
                CommandSent.Append(controlSend[k]);
                Thread.Sleep(50);
            }
            extConsole.globalRef.Info(CommandSent.ToString(), "Control Byte Command");
        }

        public void SmoothCommand(int aNo, string side, bool smoothON)
        {
            StringBuilder CommandSent = new StringBuilder();

            smoothingSend[0] = "@";
            smoothingSend[1] = "W";
            if (aNo <= 4)
                smoothingSend[2] = ((aNo + 1).ToString());
            else
                smoothingSend[2] = ((aNo - 4).ToString());
            if (side == "Port")
                smoothingSend[3] = "P";
            else
                smoothingSend[3] = "S";

            if (smoothON)
            {
                smoothingSend[4] = "+";
            }
            else
            {
                smoothingSend[4] = "-";
            }

            for (int i = 0; i < 5; i++)
            {
                CommandData = smoothingSend[i];
                SerialRoutine.globalRef.SendData(CommandData);
                CommandSent.Append(smoothingSend[i]);
                Thread.Sleep(20);
            }

            extConsole.globalRef.Info(CommandSent.ToString(), "Smoothing Command");
        }

        public void AlarmSetupCommand(int mNo, string alarmConfig, string polarity)
        {
            StringBuilder CommandSent = new StringBuilder();

            alarmSend[0] = "@";
            alarmSend[1] = "M";
            if (mNo <= 4)
            {
                alarmSend[2] = ((mNo + 1).ToString());
                alarmSend[3] = "P";
            }
            else
            {
                alarmSend[2] = ((mNo - 4).ToString());
                alarmSend[3] = "S";
            }
            if (polarity == "High")
                alarmSend[4] = "+";
            else
                alarmSend[4] = "-";
            alarmSend[5] = alarmConfig.Substring(0, 1);
            alarmSend[6] = alarmConfig.Substring(1, 1);

            for (int i = 0; i < 7; i++)
            {
                CommandData = alarmSend[i];
                SerialRoutine.globalRef.SendData(CommandData);
                CommandSent.Append(alarmSend[i]);
                Thread.Sleep(50);
            }
            extConsole.globalRef.Info(CommandSent.ToString(), "Send Alarm Set Command");
        }

        public void EHResetCommand(string ResetValue, string side)
        {
            StringBuilder CommandSent = new StringBuilder();

            CommandData = "@<";
            SerialRoutine.globalRef.SendData(CommandData);
            GlobalClass.BTerminal = false;
            Thread.Sleep(1);
            resetSend[0] = "@";
            resetSend[1] = "R";
            if (side == "P")
                resetSend[2] = "P";
            else
                resetSend[2] = "S";
            resetSend[3] = ResetValue.Substring(0, 1);
            resetSend[4] = ResetValue.Substring(1, 1);
            resetSend[5] = ResetValue.Substring(2, 1);
            resetSend[6] = ResetValue.Substring(3, 1);

            for (int i = 0; i < 7; i++)
            {
                CommandData = resetSend[i];
                SerialRoutine.globalRef.SendData(CommandData);
                CommandSent.Append(resetSend[i]);
                Thread.Sleep(20);
            }
            extConsole.globalRef.Info(CommandSent.ToString(), "Engine Hour Reset Command");
        }

        /// <summary>
        /// Builds the whole command and sends it as one string. Caller "F" uses "^", "W" uses "["
        /// and anything else uses "]". Then come the side, four characters of capValue, and "l"
        /// when CapUpdate is true or "r" otherwise. Example: ("F", "Port", "0120", true) sends
        /// "@^P0120l". capValue needs at least four characters.
        /// </summary>
        public void SendCapacityCommand(string caller, string side, string capValue, bool CapUpdate)
        {
            StringBuilder CommandSent = new StringBuilder();

            fuelcapSend = new string[8];
            fuelcapSend[0] = "@";
            if (caller == "F")
                fuelcapSend[1] = "^";
            else if (caller == "W")
                fuelcapSend[1] = "[";
            else
                fuelcapSend[1] = "]";
            fuelcapSend[2] = side == "Port" ? "P" : "S";
            fuelcapSend[3] = capValue.Substring(0, 1);
            fuelcapSend[4] = capValue.Substring(1, 1);
            fuelcapSend[5] = capValue.Substring(2, 1);
            fuelcapSend[6] = capValue.Substring(3, 1);
            fuelcapSend[7] = CapUpdate ? "l" : "r";

            for (int i = 0; i < 8; i++)
            {
                CommandSent.Append(fuelcapSend[i]);
            }
            {
                CommandData = CommandSent.ToString();
                SerialRoutine.globalRef.SendData(CommandData);
                Thread.Sleep(50);
                extConsole.globalRef.Info(CommandSent.ToString(), "Fuel Capacity Set Command");
            }
        }


        public void ErrorMaxCommand(bool options)
        {
            StringBuilder CommandSent = new StringBuilder();

            errSend[0] = "@";
            errSend[1] = "E";
            if (options)
                errSend[2] = "+";
            else
                errSend[2] = "-";

            for (int i = 0; i < 3; i++)
            {
                CommandData = errSend[i];
                SerialRoutine.globalRef.SendData(CommandData);
                CommandSent.Append(errSend[i]);
                Thread.Sleep(50);
            }
            extConsole.globalRef.Info(CommandSent.ToString(), ":Command Sends:");
        }

        public void INputBaudCommand(byte BaudIndex)
        {
            StringBuilder CommandSent = new StringBuilder();
            baudSet[0] = "@";
            baudSet[1] = "I";
            baudSet[2] = BaudIndex.ToString();

            for (int i = 0; i < 3; i++)
            {
                CommandData = baudSet[i];
                SerialRoutine.globalRef.SendData(CommandData);
                CommandSent.Append(baudSet[i]);
                Thread.Sleep(50);
            }
            extConsole.globalRef.Info(CommandSent.ToString(), ":Command Sends:");
        }

        public void OUTputBaudCommand(byte BaudIndex)
        {
            StringBuilder CommandSent = new StringBuilder();
            baudSet[0] = "@";
            baudSet[1] = "B";
            baudSet[2] = BaudIndex.ToString();

            for (int i = 0; i < 3; i++)
            {
                CommandData = baudSet[i];
                SerialRoutine.globalRef.SendData(CommandData);
                CommandSent.Append(baudSet[i]);
                Thread.Sleep(50);
            }
            extConsole.globalRef.Info(CommandSent.ToString(), ":Command Sends:");
        }

        /// <summary>
        /// Sends "@#" and the serial number as one string, with no console log.
        /// </summary>
        public void SerialNOCommand(string SerNo)
        {
            CommandData = "@#" + SerNo;
            SerialRoutine.globalRef.SendData(CommandData);
            Thread.Sleep(50);
        }

        /// <summary>
        /// Sends "@*", then "+" or "-", then the ADC number, so (false, "2") sends "@*-2".
        /// </summary>
        public void ADCCorrectCommand(bool plus, string ADCNo)
        {
            if (plus)
            {
                CommandData = "@*+" + ADCNo;
                SerialRoutine.globalRef.SendData(CommandData);
                Thread.Sleep(50);
            }
            else
            {
                CommandData = "@*-" + ADCNo;
                SerialRoutine.globalRef.SendData(CommandData);
                Thread.Sleep(50);
            }
        }

        /// <summary>
        /// This method and the next two send "@" and a one-character prefix ("|", "&amp;" or "_")
        /// followed by the caller's text unchanged, then wait 50 ms.
        /// </summary>
        public void AddressChangeCommand(string Addr)
        {
            CommandData = "@|" + Addr;
            SerialRoutine.globalRef.SendData(CommandData);
            Thread.Sleep(50);
        }

        public void DeviceInstanceChangingCommand(string DevInst)
        {
            CommandData = "@&" + DevInst;
            SerialRoutine.globalRef.SendData(CommandData);
            Thread.Sleep(50);
        }

        public void SystemInstanceChangingCommand(string SysInst)
        {
            CommandData = "@_" + SysInst;
            SerialRoutine.globalRef.SendData(CommandData);
            Thread.Sleep(50);
        }

        /// <summary>
        /// Both PPRCommand calls with "000" go out first, each sending a zero PPR and possibly
        /// switching sentence 1 off. Then sentences 1–8 are switched off for port and then for
        /// starboard. Sentence 9 is included only for firmware in the EEPROM list.
        /// </summary>
        public void ClearAllMessageCommand()
        {
            PPRCommand("Port", "000");
            PPRCommand("Stbd", "000");

            // This loop sends "@N1P-" even when PPRCommand kept sentence 1 on because an analog
            // passed IsAnalogSetToRapid.
            for(int i=1; i<=8; i++)
            {
                CommandData = String.Format("@N{0}P-", i.ToString());
                SerialRoutine.globalRef.SendData(CommandData);
                Thread.Sleep(50);
            }
            // Sentence 9 is cleared only when GlobalClass.FirmwareVersion is in
            // eepromSupportedFirmware.
            if (GlobalClass.eepromSupportedFirmware.Contains(GlobalClass.FirmwareVersion))
            {
                CommandData = "@N9P-";
                SerialRoutine.globalRef.SendData(CommandData);
                Thread.Sleep(50);
            }

            for (int i = 1; i <= 8; i++)
            {
                CommandData = String.Format("@N{0}S-", i.ToString());
                SerialRoutine.globalRef.SendData(CommandData);
                Thread.Sleep(50);
            }
            if (GlobalClass.eepromSupportedFirmware.Contains(GlobalClass.FirmwareVersion))
            {
                CommandData = "@N9S-";
                SerialRoutine.globalRef.SendData(CommandData);
                Thread.Sleep(50);
            }
        }

        /// <summary>
        /// Same sequence as ClearAllMessageCommand, for one side only. Any side other than "Port"
        /// clears starboard.
        /// </summary>
        public void ClearSideMessageCommand(string side)
        {
            if (side == "Port")
            {
                PPRCommand("Port", "000");
                for (int i = 1; i <= 8; i++)
                {
                    CommandData = String.Format("@N{0}P-", i.ToString());
                    SerialRoutine.globalRef.SendData(CommandData);
                    Thread.Sleep(50);
                }
                if (GlobalClass.eepromSupportedFirmware.Contains(GlobalClass.FirmwareVersion))
                {
                    CommandData = "@N9P-";
                    SerialRoutine.globalRef.SendData(CommandData);
                    Thread.Sleep(50);
                }
            }
            else
            {
                PPRCommand("Stbd", "000");
                
                for (int i = 1; i <= 8; i++)
                {
                    CommandData = String.Format("@N{0}S-", i.ToString());
                    SerialRoutine.globalRef.SendData(CommandData);
                    Thread.Sleep(50);
                }
                if (GlobalClass.eepromSupportedFirmware.Contains(GlobalClass.FirmwareVersion))
                {
                    CommandData = "@N9S-";
                    SerialRoutine.globalRef.SendData(CommandData);
                    Thread.Sleep(50);
                }

            }
        }

        public void WriteToEEPROMCommand(string data, string analog, string side)
        {
            CommandData = string.Format("@m{0}{1}stn:",analog,side);
            SerialRoutine.globalRef.SendData(CommandData);
            Thread.Sleep(50);
            SerialRoutine.globalRef.SendData(data);
            Thread.Sleep(100);
            SerialRoutine.globalRef.SendData("\r");
            Thread.Sleep(50);
        }


        /// <summary>
        /// Returns the CustDetailWindowLookup text for analog, or a fixed space-padded "---"
        /// placeholder when the key is absent.
        /// </summary>
        private string GetConfigDataValues(int analog)
        {
            string result;
            if (GlobalClass.CustDetailWindowLookup.ContainsKey(analog))
            {
                result = GlobalClass.CustDetailWindowLookup[analog];
            }
            else
            {
                result = "    ---      ";
            }
            return result;
        }

        /// <summary>
        /// Maps "X", "Y" and "Z" to the Offset(X), Mult(Y) and Control(Z) entries of
        /// GlobalClass.calcs[analogNo]. Any other item returns "---", which the callers' numeric
        /// parsers would reject.
        /// </summary>
        string RetrieveItemsFromCustDetailDict(string item, int analogNo)
        {
            string finalResult = "---";
            switch (item)
            {
                case "X":
                    finalResult = GlobalClass.calcs[analogNo]["Offset(X)"];
                    break;
                case "Y":
                    finalResult = GlobalClass.calcs[analogNo]["Mult(Y)"];
                    break;
                case "Z":
                    finalResult = GlobalClass.calcs[analogNo]["Control(Z)"];
                    break;
            }
            return finalResult;
        }

        /// <summary>
        /// Returns true when analog 3 or 8 has FieldIndex "0", or when any analog has FieldIndex
        /// "4". Indexes 3 and 8 are channel 4 (A4) on each side. Field 0 on A4 and field 4 are the
        /// values TurnSentenceONCommand maps to sentence 1, the sentence PPRCommand controls.
        /// </summary>
        private bool IsAnalogSetToRapid(int a)
        {
            string field = GlobalClass.configs[a]["FieldIndex"];
            if (a == 3 && field == "0") //FARST for coolantPressure
                return true;
            else if (a == 8 && field == "0")//FARST for ExhaustTemperature
                return true;
            else if (field == "4") //FARST for Temperatue and Fuel Level
                return true;
            else
                return false;
        }
    }
}
