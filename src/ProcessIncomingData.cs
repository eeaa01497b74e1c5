/*
 * Takes lines received from the device off the GlobalClass.INData concurrent queue, one per
 * ParseIncoming call, and echoes each to the console. For PNOLP and PNOLS sentences, the
 * comma-separated fields are stored by position into GlobalClass.PNOLP or GlobalClass.PNOLS, and
 * empty fields are stored as "---".
 */
using System;
using System.Collections.Concurrent;
using System.Windows.Forms;
using System.Text.RegularExpressions;

namespace MD33CalUtility
{
    public class ProcessIncomingData
    {
        /* Local Reference for Global Access */
        public static ProcessIncomingData globalRef;
        public int SentNo;

        public ProcessIncomingData()
        {
            /* Initialize the global Reference parameter with the instance */
            globalRef = this;
        }

        public void ParseIncoming()
        {
            if (!GlobalClass.INData.IsEmpty) //Thread Safe
            {
                string ReadData;

                GlobalClass.INData.TryDequeue(out ReadData);//Thread Safe
                Console.WriteLine(ReadData);
                SendForProcessing(ReadData);
            }
        }

        public void SendForProcessing(string line)
        {
            string[] SeparatedData = Regex.Split(line.Trim(), ",");

            // Characters 1–5 are the sentence type after the leading character, so "$PNOLP,1,2"
            // yields "PNOLP". The length test uses the untrimmed line.
            if (line.Length >= 10)
            {
                string SentenceFormatter = line.Substring(1, 5);
                switch (SentenceFormatter)
                {
                    case "PNOLP":
                        UpdatePNOLPDict(SeparatedData);
                        break;
                    case "PNOLS":
                        UpdatePNOLSDict(SeparatedData);
                        break;
                }
            }
        }

        void UpdatePNOLPDict(string[] datas)
        {
            int i = 0;
            foreach (string data in datas)
            {
                // Field 0 holds the sentence tag itself. Slots beyond the current field count keep
                // values from earlier sentences.
                GlobalClass.PNOLP[i] = String.IsNullOrEmpty(data) ? "---" : data;
                i++;
            }
        }

        void UpdatePNOLSDict(string[] datas)
        {
            int i = 0;
            foreach (string data in datas)
            {
                GlobalClass.PNOLS[i] = String.IsNullOrEmpty(data) ? "---" : data;
                i++;
            }
        }
    }
}
