/*
 * Reads and writes a sectioned text configuration file that holds two PPR values, ten analog input
 * settings, ten alarm settings and three capacity entries, moving the values between the file and
 * GlobalClass's shared dictionaries. All state is static, so every caller shares the same buffers,
 * counters and flags. SaveAllConfiguration writes the whole file, and LoadConfiguration reads it
 * back by spotting section headers and counting the lines that follow each one. SaveAnalogSettings
 * and SaveAlarms rewrite one analog line or the alarm block in place, in the file named by Form1's
 * status label. The partial saves depend on the layout SaveAllConfiguration produces, so that file
 * must already exist with its headers.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using System.IO;

namespace MD33CalUtility
{
    /// <summary>
    /// Only the constructor and globalRef touch an instance; every other member is static and
    /// shared across the program.
    /// </summary>
    class MD33CalibrateConfig
    {
        /// <summary>
        /// Each construction replaces globalRef, so globalRef points at the most recently built
        /// instance.
        /// </summary>
        public MD33CalibrateConfig()
        {
            globalRef = this;
        }

        public static MD33CalibrateConfig globalRef;

        /// <summary>
        /// Filled from the PPR1 and PPR2 lookup entries during a full save and written as a single
        /// comma-ended line.
        /// </summary>
        public static string[] PPRsettings = new string[2];
        public static string[] analogSettings = new string[10];
        static string[] alarmSettings = new string[4];
        /// <summary>
        /// Five slots, in order: section letter, PValue, PUnits, SValue, SUnits.
        /// SaveAllConfiguration fills them from GlobalClass.capacity and joins them with trailing
        /// commas.
        /// </summary>
        public static string[] fuelcapItemFound = new string[5]; //F,100,L,100,G
        public static string[] watercapItemFound = new string[5];
        public static string[] oilcapItemFound = new string[5];

        /// <summary>
        /// Key order for SaveAnalogSettings: entry k lands at comma position k+2, which is exactly
        /// the position ParseAnalogData reads back for that key.
        /// </summary>
        static List<string> analogFields = new List<string> { "OnOff", "FieldIndex", "UnitsIndex", "Volt1", "Value1", "Volt2", "Value2" };
        public static List<string> AlarmsToUpdate
        {
            get { return _alarmsToUpdate; }
            set { _alarmsToUpdate = value; }
        }

        private static List<string> _alarmsToUpdate = new List<string>();

        static string configName;
        public static string ConfigName
        {
            get { return configName; }
            set { configName = value; }
        }

        /// <summary>
        /// Per-section line counters and "inside this section" flags used by LoadConfiguration,
        /// which resets them all before each load.
        /// </summary>
        public static int AnalogItems = 0;
        public static int PPRItems = 0;
        static int AlarmItems = 0;
        static int CapItems = 0;
        static bool PPRGroupFound;
        static bool AnalogGroupFound;
        static bool AlarmGroupFound;
        static bool CapacityGroupFound;
        public static StringBuilder analogGroup = new StringBuilder();
        static StringBuilder alarmGroup = new StringBuilder();
        public static StringBuilder pprGroup = new StringBuilder();
        public static StringBuilder capGroup = new StringBuilder();

        /// <summary>
        /// Rebuilds all four sections from GlobalClass and writes them to a new file in the order
        /// PPR, Analog, Alarm, Capacity. fileName is appended to MD33ConfigFolder without adding a
        /// separator.
        /// </summary>
        public static void SaveAllConfiguration(string fileName)
        {
            analogGroup = new StringBuilder();
            analogGroup.Append("[Analog Values]\r\n");
            for (int i = 0; i < 10; i++)
            {
                StringBuilder analogData = new StringBuilder();
                string sensorName;
                // Indexes 0 to 4 become A1 to A5, and indexes 5 to 9 give A1 to A5 again; for
                // example, i = 7 gives "A3".
                if (i <= 4)
                    sensorName = "A" + (i + 1).ToString();
                else
                    sensorName = "A" + (i - 4).ToString();
                analogData.Append(i.ToString() + "," + sensorName + ",");
                
                // Values follow the dictionary's enumeration order, and LoadConfiguration reads
                // them back by position 2 to 8, so the two orders have to agree.
                foreach (KeyValuePair<string, string> kvp in GlobalClass.configs[i])
                {
                    analogData.Append(kvp.Value + ",");
                }
                analogGroup.Append(analogData.ToString() + "\r\n");
            }

            pprGroup = new StringBuilder();
            pprGroup.Append("[PPR Values]\r\n");
            PPRsettings[0] = GlobalClass.PPRLookup["PPR1"];
            PPRsettings[1] = GlobalClass.PPRLookup["PPR2"];
            StringBuilder pprBuilder = new StringBuilder();
            for (int i = 0; i < 2; i++)
                pprBuilder.Append(PPRsettings[i] + ",");

            pprGroup.Append(pprBuilder.ToString() + "\r\n");

            // Blank line after the PPR values. When loading, it is ignored because no section flag
            // is set at that point.
            pprGroup.Append("\r\n");

            alarmGroup = new StringBuilder();
            alarmGroup.Append("[Alarm Values]\r\n");
            for (int i = 0; i < 10; i++)
            {
                StringBuilder alarmData = new StringBuilder();
                string sensorName;
                if (i <= 4)
                    sensorName = "M" + (i + 1).ToString();
                else
                    sensorName = "M" + (i - 4).ToString();
                alarmData.Append(i.ToString() + "," + sensorName + ",");
                foreach (KeyValuePair<string, string> kvp in GlobalClass.alarms[i])
                {
                    alarmData.Append(kvp.Value + ",");
                }
                alarmGroup.Append(alarmData.ToString() + "\r\n");
            }

            capGroup = new StringBuilder();
            capGroup.Append("[Capacity]\r\n");

            // The leading letters F, W and O are what ParseCapacity uses to choose slot 0, 1 or 2
            // when loading.
            fuelcapItemFound[0] = "F";
            fuelcapItemFound[1] = GlobalClass.capacity[0]["PValue"];
            fuelcapItemFound[2] = GlobalClass.capacity[0]["PUnits"];
            fuelcapItemFound[3] = GlobalClass.capacity[0]["SValue"];
            fuelcapItemFound[4] = GlobalClass.capacity[0]["SUnits"];
            StringBuilder fb = new StringBuilder();
            for (int i = 0; i < 5; i++)
                fb.Append(fuelcapItemFound[i] + ",");
            capGroup.Append(fb.ToString());
            capGroup.Append("\r\n");

            watercapItemFound[0] = "W";
            watercapItemFound[1] = GlobalClass.capacity[1]["PValue"];
            watercapItemFound[2] = GlobalClass.capacity[1]["PUnits"];
            watercapItemFound[3] = GlobalClass.capacity[1]["SValue"];
            watercapItemFound[4] = GlobalClass.capacity[1]["SUnits"];
            StringBuilder wb = new StringBuilder();
            for (int i = 0; i < 5; i++)
                wb.Append(watercapItemFound[i] + ",");
            capGroup.Append(wb.ToString());
            capGroup.Append("\r\n");

            oilcapItemFound[0] = "O";
            oilcapItemFound[1] = GlobalClass.capacity[2]["PValue"];
            oilcapItemFound[2] = GlobalClass.capacity[2]["PUnits"];
            oilcapItemFound[3] = GlobalClass.capacity[2]["SValue"];
            oilcapItemFound[4] = GlobalClass.capacity[2]["SUnits"];
            StringBuilder ob = new StringBuilder();
            for (int i = 0; i < 5; i++)
                ob.Append(oilcapItemFound[i] + ",");
            capGroup.Append(ob.ToString());
            capGroup.Append("\r\n");

            // Creating the StreamWriter overwrites any existing file of that name.
            StreamWriter orgFile = new StreamWriter(GlobalClass.MD33ConfigFolder + fileName);
            orgFile.Write(pprGroup.ToString());
            // Alarm Values must come directly before Capacity, because SaveAlarms later cuts the
            // file at those two headers.
            orgFile.Write(analogGroup.ToString());
            orgFile.Write(alarmGroup.ToString());
            orgFile.Write(capGroup.ToString());
            orgFile.Close();
        }

        /// <summary>
        /// Rebuilds one analog line from GlobalClass.configs and replaces it in the current file,
        /// which is named by the status label, leaving every other line unchanged.
        /// </summary>
        public static void SaveAnalogSettings(int analogNo)
        {
            bool analogValuesFound = false;
            StringBuilder analogData = new StringBuilder();
            // For example, analogNo = 2 gives "2,A3,", followed by the seven values in
            // analogFields order, each ending in a comma.
            string sensorName = String.Format("{0},A{1},", analogNo.ToString(), (analogNo + 1).ToString());
            analogData.Append(sensorName);
            foreach (string line in analogFields)
            {
                string changedEntry = GlobalClass.configs[analogNo][line];
                analogData.Append(changedEntry + ",");
            }

            string fileToSaveTo = GlobalClass.MD33ConfigFolder + Form1.globalRef.toolStripStatusLabel2.Text;
            string[] lines = System.IO.File.ReadAllLines(fileToSaveTo);
            int lineNumber = -1;
            // The last line of the file is never checked. Only the first character of each line is
            // compared, so only indexes 0 to 9 can match.
            for (int i = 0; i < lines.Length-1; i++)
            {
                if (!string.IsNullOrEmpty(lines[i]))
                {
                    if (lines[i] == "[Analog Values]")
                    {
                        analogValuesFound = true;
                    }
                    if (analogValuesFound)
                    {
                        // Empty lines are skipped earlier, so Substring(0, 1) always has a
                        // character to read. The header's "[" never equals a digit.
                        string founditem = lines[i].Substring(0, 1);
                        if (founditem == analogNo.ToString())
                        {
                            lineNumber = i;
                            analogValuesFound = false;
                            break;
                        }
                    }
                }
            }
            // If no line matched, lineNumber is still -1 and this indexing throws
            // IndexOutOfRangeException before the file is opened for writing.
            lines[lineNumber] = analogData.ToString();
            System.IO.StreamWriter file = new System.IO.StreamWriter(fileToSaveTo);
            // SaveAlarms relies on CRLF line ends, which Mono does not write by default.
            file.NewLine = "\r\n";
            foreach (string line in lines)
            {
                file.WriteLine(line);
            }
            file.Close();
        }
        public static void SaveAnalogSideSettings(string side)
        {

        }

        public static void SaveAlarmConfigurations()
        {
            SaveAlarms();
        }

        /// <summary>
        /// Rebuilds the alarm block from GlobalClass.alarms, using the same M1 to M5, M1 to M5
        /// naming as SaveAllConfiguration, and splices it between the text before "[Alarm Values]"
        /// and the Capacity section of the current file.
        /// </summary>
        private static void SaveAlarms()
        {
            alarmGroup = new StringBuilder();
            alarmGroup.Append("[Alarm Values]\r\n");
            for (int i = 0; i < 10; i++)
            {
                StringBuilder alarmData = new StringBuilder();
                string sensorName;
                if (i <= 4)
                    sensorName = "M" + (i + 1).ToString();
                else
                    sensorName = "M" + (i - 4).ToString();
                alarmData.Append(i.ToString() + "," + sensorName + ",");
                foreach (KeyValuePair<string, string> kvp in GlobalClass.alarms[i])
                {
                    alarmData.Append(kvp.Value + ",");
                }
                alarmGroup.Append(alarmData.ToString() + "\r\n");
            }
            string fileText;
            string fileToSaveTo = GlobalClass.MD33ConfigFolder + Form1.globalRef.toolStripStatusLabel2.Text;
            if (File.Exists(fileToSaveTo))
            {
                fileText = File.ReadAllText(fileToSaveTo);
            }
            else
            {
                // "---" contains neither header, so a missing file leads to the failure described
                // below.
                fileText = "---";
            }
            int alarmStarts = fileText.IndexOf("[Alarm Values]");
            string part1;         
            // part1 stops just before the header, so the last analog line keeps its line end. Both
            // headers must be present and past the first character of the file, since IndexOf
            // gives -1 or 0 and the Substring or Remove call then throws.
            part1 = fileText.Substring(0, alarmStarts);
            string alarms = alarmGroup.ToString();
            int alarmEnds = fileText.IndexOf("[Capacity]");
            // part2 keeps one character before "[Capacity]". With "...\r\n[Capacity]", part2
            // starts with "\n[Capacity]", so the old alarm lines are dropped and the capacity
            // lines follow the new block.
            string part2 = fileText.Remove(0, alarmEnds - 1);
            //What we have now are 3 seperate parts of the file, 
            //Part1 the PPR values and analog values
            //Part2 the capacity values
            //the Alarm strings. We join them all in the next line and write them to the file.
            StreamWriter file = new StreamWriter(fileToSaveTo);
            file.Write(part1);
            file.Write(alarms);
            file.Write(part2);
            // Adds a line end after the capacity text already kept in part2.
            file.Write("\r\n");
            file.Close();
        }

        /// <summary>
        /// Fills GlobalClass from the file at MD33ConfigFolder + ConfigFileName. A header line sets
        /// its section flag, and the following lines are then handed to that section's parser until
        /// its count is reached.
        /// </summary>
        public static void LoadConfiguration()
        {
            AnalogItems = 0; AnalogGroupFound = false;
            PPRItems = 0; PPRGroupFound = false;
            AlarmItems = 0; AlarmGroupFound = false;
            CapItems = 0; CapacityGroupFound = false;

            string fileToRead = GlobalClass.MD33ConfigFolder + GlobalClass.ConfigFileName;
            string[] lines = System.IO.File.ReadAllLines(fileToRead);
            foreach (string line in lines)
            {
                // Because the switch sits inside the foreach, continue moves on to the next line,
                // so a header line is never passed to a parser.
                switch (line)
                {
                    case "[PPR Values]":
                        PPRGroupFound = true;
                        continue;
                    case "[Analog Values]":
                        AnalogGroupFound = true;
                        continue;
                    case "[Alarm Values]":
                        AlarmGroupFound = true;
                        continue;
                    case "[Capacity]":
                        CapacityGroupFound = true;
                        continue;
                }
                // Only the first line after the PPR header is parsed.
                if (PPRGroupFound)
                {
                    ParsePPR(line);
                    PPRGroupFound = false;
                }

                if (AnalogGroupFound)
                {
                    // Slots are filled in order of appearance, counted by AnalogItems rather than
                    // by the index written at the start of the line. Blank lines inside the
                    // section also use up a slot.
                    ParseAnalogData(line, AnalogItems);
                    AnalogItems++;
                    if (AnalogItems == 10)
                        AnalogGroupFound = false;
                }

                if (AlarmGroupFound)
                {
                    ParseAlarmData(line, AlarmItems);
                    AlarmItems++;
                    if (AlarmItems == 10)
                        AlarmGroupFound = false;
                }

                if (CapacityGroupFound)
                {
                    // Exactly three lines are read here. Each one chooses its slot by its leading
                    // letter, not by its position.
                    ParseCapacity(line);
                    CapItems++;
                    if (CapItems == 3)
                        CapacityGroupFound = false;
                }
            }
        }

        private static void ParsePPR(string str)
        {
            // Splitting on "," works like a plain comma split. The trailing comma adds an empty
            // final element.
            string[] lineSplit = Regex.Split(str, "," );
            foreach (KeyValuePair<string, string> kvp in GlobalClass.PPRLookup)
            {
                Console.WriteLine("before Parsing: {0}, {1}", kvp.Key, kvp.Value);
            }
            // A line with fewer than two fields throws here, and this method does not catch it.
            GlobalClass.PPRLookup["PPR1"] = lineSplit[0];
            GlobalClass.PPRLookup["PPR2"] = lineSplit[1];
            foreach (KeyValuePair<string, string> kvp in GlobalClass.PPRLookup)
            {
                Console.WriteLine("after Parsing: {0}, {1}", kvp.Key, kvp.Value);
            }
        }

        private static void ParseAnalogData(string str, int a)
        {
            // If the line is too short, keys assigned before the failing index keep their new
            // values and the rest keep their previous ones. The exception is written to the
            // console, not rethrown.
            try
            {
                string[] lineSplit = Regex.Split(str, ",");
                //since we know where the actual values are in the file (i.e which element), we hard code it here
                GlobalClass.configs[a]["OnOff"] = lineSplit[2];
                GlobalClass.configs[a]["FieldIndex"] = lineSplit[3];
                GlobalClass.configs[a]["UnitsIndex"] = lineSplit[4];
                GlobalClass.configs[a]["Volt1"] = lineSplit[5];
                GlobalClass.configs[a]["Value1"] = lineSplit[6];
                GlobalClass.configs[a]["Volt2"] = lineSplit[7];
                GlobalClass.configs[a]["Value2"] = lineSplit[8];
            }
            catch (IndexOutOfRangeException)
            {
                Console.WriteLine("Index out of range thrown at Parse Analog Data.");
            }
        }

        private static void ParseAlarmData(string str, int a)
        {
            // Only the fields at positions 2 and 3 are read, so any further values on the line are
            // ignored. A short line is handled as in ParseAnalogData.
            try
            {
                string[] lineSplit = Regex.Split(str, ",");
                //since we know where the actual values are in the file (i.e which element), we hard code it here
                GlobalClass.alarms[a]["FieldIndex"] = lineSplit[2];
                GlobalClass.alarms[a]["Polarity"] = lineSplit[3];
            }
            catch (IndexOutOfRangeException)
            {
                Console.WriteLine("Index out of range thrown at Parse Alarm Data.");
            }
        }

        private static void ParseCapacity(string str)
        {
            string[] lineSplit = Regex.Split(str, ",");
            string capacityName = lineSplit[0];
            int capacityselect=-1;
            // "F" selects 0 and "W" selects 1; "O" or any other text selects 2.
            switch (capacityName)
            {
                case "F": capacityselect = 0;
                    break;
                case "W": capacityselect = 1;
                    break;
                default: capacityselect = 2;
                    break;
            }
            // Fewer than five fields throws here, and this method does not catch it.
            GlobalClass.capacity[capacityselect]["PValue"] = lineSplit[1];
            GlobalClass.capacity[capacityselect]["PUnits"] = lineSplit[2];
            GlobalClass.capacity[capacityselect]["SValue"] = lineSplit[3];
            GlobalClass.capacity[capacityselect]["SUnits"] = lineSplit[4];
        }

        /// <summary>
        /// Returns the PPRLookup value for the given key, or a padded dash placeholder when the key
        /// is absent.
        /// </summary>
        private static string GetConfigforPPR(string analog)
        {
            string config;
            if (GlobalClass.PPRLookup.ContainsKey(analog))
            {
                config = GlobalClass.PPRLookup[analog];
            }
            else
            {
                config = "    ---      ";
            }
            return config;
        }
    }
}
