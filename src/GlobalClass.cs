/*
 * Holds the program's shared static state and builds its tables during type initialization.
 * NewTable gives each row of configs, calcs, alarms and capacity its own dictionary, seeded from
 * alternating key/value pairs. NewFieldList puts one analog-specific field in front of the shared
 * list. The static constructor then derives queryFieldLookup from the five field lists and fills
 * the alarm and window-name lookups. The field initializers belong to the type initializer, so
 * invoking it again resets every field here.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.IO;
using System.Text;

namespace MD33CalUtility
{
    /// <summary>
    /// State shared by the whole program: the settings of the ten analogs, the alarms, tank
    /// capacities and options, the lookup tables, and what the device last sent.
    /// </summary>
    public static class GlobalClass
    {
        // Analogs 0-4 are port A1-A5 and 5-9 starboard A1-A5. The key order is the order the
        // configuration file is written and read in.
        public static Dictionary<string, string>[] configs = NewTable(10, "OnOff", "True", "FieldIndex", "0", "UnitsIndex", "0",
            "Volt1", "0.5", "Value1", "0", "Volt2", "4.5", "Value2", "100");
        /// <summary>
        /// Ten rows like configs, one per analog, with all six values starting at "0".
        /// </summary>
        public static Dictionary<string, string>[] calcs = NewTable(10, "Slope", "0", "Intercept", "0", "Multiplier", "0",
            "Offset(X)", "0", "Mult(Y)", "0", "Control(Z)", "0");
        /// <summary>
        /// An alarm FieldIndex is a position in AlarmLookup, not an alarm code: "25" stands for
        /// code 33.
        /// </summary>
        public static Dictionary<string, string>[] alarms = NewTable(10, "FieldIndex", "0", "Polarity", "High");
        // Rows 0 fuel, 1 water, 2 oil.
        public static Dictionary<string, string>[] capacity = NewTable(3, "PValue", "0000", "PUnits", "Gallons", "SValue", "0000", "SUnits", "Gallons");

        public static Dictionary<string, string> PPRLookup = new Dictionary<string, string> { { "PPR1", "000" }, { "PPR2", "000" } };
        /// <summary>
        /// The keys are those written as "key,value" lines to config.dat, for example "OUT
        /// Baud,9600".
        /// </summary>
        public static Dictionary<string, string> MiscSettingsLookup = new Dictionary<string, string>
            { { "Volts ON", "True" }, { "IN Baud", "4800" }, { "OUT Baud", "4800" }, { "ERR RPT", "False" } };
        /// <summary>
        /// Its keys match the COMport and BaudRate lines of config.dat.
        /// </summary>
        public static Dictionary<string, string> COMPortSettingsDetails = new Dictionary<string, string> { { "COMport", "COM1" }, { "BaudRate", "4800" } };

        // The part after the comma is the full scale in volts.
        public static Dictionary<string, string> FullScaleLookup = new Dictionary<string, string>
            { { "A1", "A1,20.0" }, { "A2", "A2,20.0" }, { "A3", "A3,20.0" }, { "A4", "A4,20.0" }, { "A5", "A5,40.0" } };
        // No field needs a conversion factor: every field uses 1.
        public static Dictionary<string, string> factConvLookup = new Dictionary<string, string>();
        public static Dictionary<string, string> AnalogFieldsv1_2Lookup = new Dictionary<string, string>();
        public static Dictionary<string, string> AnalogFieldsv2_1Lookup = new Dictionary<string, string>();

        // Fields 0-12 as AnalogDataEntry.GetFieldFromIndex names them, then the off entry.
        static string[] sharedFields = { "Oil Temp", "Cool Press", "Fuel Press", "Turbo Boost", "Trans Oil Press", "Trans Oil Temp",
            "Batt Amps", "Water Level", "Oil Level", "Alt Volts", "Rudder", "Trim Tab", "Off" };
        /// <summary>
        /// Static initializers run top to bottom, so sharedFields must stay declared above these
        /// lists; otherwise AddRange would get null and the type initializer would throw. Each list
        /// holds 14 names: its own field at index 0 and the shared ones at 1-13.
        /// </summary>
        public static List<string> A1Fields = NewFieldList("Oil Press");
        public static List<string> A2Fields = NewFieldList("Engine Temp");
        public static List<string> A3Fields = NewFieldList("Fuel Level");
        public static List<string> A4Fields = NewFieldList("Tilt/Trim");
        public static List<string> A5Fields = NewFieldList("Batt Volts");

        // Field name in the device's query reply -> field index.
        public static Dictionary<string, string> queryFieldLookup = new Dictionary<string, string>();
        // Alarm combo position -> alarm code: 0-24 are codes 00-24, 25-29 are 33-37.
        public static Dictionary<int, string> AlarmLookup = new Dictionary<int, string>();
        public static Dictionary<int, string> CustDetailWindowLookup = new Dictionary<int, string>();

        public static List<string> supportedFirmware = new List<string> { "2.1", "2.2" };
        /// <summary>
        /// Holds only 2.2, one of the two supportedFirmware versions.
        /// </summary>
        public static List<string> eepromSupportedFirmware = new List<string> { "2.2" };
        // Until a device answers, the newest firmware is assumed.
        public static string FirmwareVersion = "2.2";
        public static string FoundDevice = "none";
        /// <summary>
        /// Set when the device check timer starts a query and cleared when the query timer ends the
        /// reply window; if it is still true at that point, no reply named a device.
        /// </summary>
        public static bool SearchDevice = false;
        /// <summary>
        /// Cleared by the query timer tick, which ends the window for reading the query reply.
        /// </summary>
        public static bool QuerySent = false;
        public static bool EEPROMSent = false;
        public static bool BTerminal = false;
        public static bool connected = false;
        public static bool timeoutchk = false;
        public static StringBuilder Query = new StringBuilder();
        public static StringBuilder EEPROM = new StringBuilder();
        /// <summary>
        /// A ConcurrentQueue, so one thread can enqueue while another dequeues without a lock.
        /// </summary>
        public static ConcurrentQueue<string> INData = new ConcurrentQueue<string>();
        public static string[] PNOLP = new string[30];
        public static string[] PNOLS = new string[30];

        public static List<string> ConfigFiles = new List<string>();
        public static string ConfigFileName = "MD33Default.cfg";
        /// <summary>
        /// Ends with a separator so file names can be appended by plain concatenation, as in Folder
        /// + "config.dat".
        /// </summary>
        public static string MD33ConfigFolder = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.MyDocuments), "MD33 Config Files") + Path.DirectorySeparatorChar;
        public static int CurrentDPI = 96;

        public static bool FuelCapUpdate_port, FuelCapUpdate_stbd;
        public static bool WaterCapUpdate_port, WaterCapUpdate_stbd;
        public static bool OilCapUpdate_port, OilCapUpdate_stbd;

        /// <summary>
        /// Shared names sit at the same index in all five lists, so the repeated writes to
        /// queryFieldLookup agree: "Oil Press" maps to "0", "Oil Temp" to "1" and "Off" to "13".
        /// </summary>
        static GlobalClass()
        {
            foreach (List<string> fields in new List<string>[] { A1Fields, A2Fields, A3Fields, A4Fields, A5Fields })
            {
                for (int i = 0; i < fields.Count; i++)
                    queryFieldLookup[fields[i]] = i.ToString();
            }
            // Codes jump after 24: i = 24 gives "24", i = 25 gives 25 + 8 = "33", and i = 29 gives
            // "37".
            for (int i = 0; i < 30; i++)
                AlarmLookup[i] = (i < 25 ? i : i + 8).ToString("00");
            // i = 0 gives "Port A1", i = 4 "Port A5", i = 5 "Stbd A1" and i = 9 "Stbd A5".
            for (int i = 0; i < 10; i++)
                CustDetailWindowLookup[i] = (i <= 4 ? "Port A" + (i + 1) : "Stbd A" + (i - 4));
        }

        /// <summary>
        /// Reads keysAndValues as key, value pairs and gives every row a new dictionary, so editing
        /// one row leaves the others alone. An odd count indexes past the end and throws, and a
        /// repeated key makes Add throw; either one happens inside the type initializer.
        /// </summary>
        static Dictionary<string, string>[] NewTable(int rows, params string[] keysAndValues)
        {
            Dictionary<string, string>[] table = new Dictionary<string, string>[rows];
            for (int r = 0; r < rows; r++)
            {
                table[r] = new Dictionary<string, string>();
                for (int k = 0; k < keysAndValues.Length; k += 2)
                    table[r].Add(keysAndValues[k], keysAndValues[k + 1]);
            }
            return table;
        }

        static List<string> NewFieldList(string field0)
        {
            List<string> fields = new List<string> { field0 };
            fields.AddRange(sharedFields);
            return fields;
        }
    }
}
