/*
 * Converts between bytes, hex text and ASCII text for data exchanged with the device, and provides
 * small string, number and settings helpers. Most helpers are static; the instance methods do not
 * use instance state. The constructor stores the newest instance in globalRef so other classes can
 * reach it without keeping their own reference. Hex text from byteArrayToHexString or
 * ByteArrayToHexString can be read back with HexStringToByteArray, because spaces are stripped
 * before parsing.
 */
using System;
using System.Windows.Forms;
using System.Text;

namespace MD33CalUtility
{
    class MiscellaneousCommandRoutines
    {
        /// <summary>
        /// Overwritten each time an instance is constructed, so it refers to the most recently
        /// created object.
        /// </summary>
        public static MiscellaneousCommandRoutines globalRef;



        public MiscellaneousCommandRoutines()
        {
            globalRef = this;

        }



         public static string ByteArrayToString(byte[] characters)
         {
             // ASCII decoding turns each byte above 0x7F into '?'.
             ASCIIEncoding encoding = new ASCIIEncoding();

             return encoding.GetString(characters);
         }
         public static string byteArrayToHexString(byte[] bytes)
         {
             byte maskValue = 0x00;
             int i = 0;

             // Null or empty input gives null rather than an empty string.
             if (bytes == null || bytes.Length <= 0) return null;

             String[] hexArray = {"0", "1", "2", "3", "4", "5", "6", "7", "8", "9", "A", "B", "C", "D", "E", "F"};
             StringBuilder hex = new StringBuilder(bytes.Length * 2);

             while (i < bytes.Length)
             {
                 // most significant byte first
                 maskValue = (byte)(bytes[i] & 0xf0);
                 // The high nibble is shifted down to index hexArray, e.g. byte 0x3C gives "3"
                 // then "C", producing "3C".
                 maskValue >>= 4;
                 maskValue &= 0xf;
                 hex.Append(hexArray[maskValue]);
         
                 // least significant byte next
                 maskValue = (byte)(bytes[i] & 0x0f);
                 hex.Append(hexArray[maskValue]);
                 i++;
             }

             return hex.ToString();
         }




        public string hex2Kascii(string hexString)
        {
            bool crMet = false;
            StringBuilder sb = new StringBuilder();
            // Reads two hex digits at a time; a trailing odd digit is ignored.
            for (int i = 0; i <= hexString.Length - 2; i += 2)
            {
                string str = hexString.Substring(i, 2);  // Break 2 alpha nibble into new string
                // Matching is case-sensitive, so "0d" or "0a" falls to the default branch as a
                // plain character.
                switch (str)
                {
                    case "00":
                        sb.Append("<0>");
                        break;

                    case "0D":     // Carriage return <CR>
                        sb.Append("<CR>");
                        crMet = true;
                        break;

                    case "0A":   // Line feed
                        // A line break is added only when the previous token was a CR, e.g.
                        // "410D0A" gives "A<CR><LF>" followed by a newline.
                        if (crMet)
                        {
                            sb.Append("<LF>\r\n");
                        }
                        else
                        {
                            sb.Append("<LF>");
                        }
                        break;

                    default:  // Convert alpha nibble to ASCII
                        sb.Append(Convert.ToString(Convert.ToChar(int.Parse(str, System.Globalization.NumberStyles.HexNumber))));
                        // Only printable characters clear crMet; a "00" between CR and LF still
                        // leaves it set.
                        crMet = false;
                        break;
                }
            }
            return sb.ToString();
        }

        public string hex2ascii(string hexString)
        {
            StringBuilder sb = new StringBuilder();

            for (int i = 0; i <= hexString.Length - 2; i += 2)
            {
                string str = hexString.Substring(i, 2);  // Break 2 alpha nibble into new string


                // Same pairwise decoding as hex2Kascii, but control bytes are emitted as raw
                // characters instead of tokens.
                sb.Append(Convert.ToString(Convert.ToChar(int.Parse(str, System.Globalization.NumberStyles.HexNumber))));

            }

            return sb.ToString();
        }


        private string ByteArrayToHexString(byte[] data)
        {
            StringBuilder sb = new StringBuilder(data.Length * 3);
            foreach (byte b in data)
                sb.Append(Convert.ToString(b, 16).PadLeft(2, '0').PadRight(3, ' '));
            return sb.ToString().ToUpper();
        }



        public static byte[] StrToByteArray(string str)
         {
             ASCIIEncoding encoding = new ASCIIEncoding();
             return encoding.GetBytes(str);
         }


        private byte[] HexStringToByteArray(String s)
        {
            // Spaces are removed so spaced output from ByteArrayToHexString parses back; an even
            // digit count is expected.
            s = s.Replace(" ", "");
            byte[] buffer = new byte[s.Length / 2];
            for (int i = 0; i < s.Length; i += 2)
                buffer[i / 2] = Convert.ToByte(s.Substring(i, 2), 16);
            return buffer;
        }

                            
        public bool IsBool(string data)
        {
            bool returnValue = true;

            try
            {
                // bool.Parse accepts "true" or "false" in any case, with surrounding whitespace;
                // only FormatException is caught here.
                bool.Parse(data);
            }

            catch (FormatException)
            {
                returnValue = false;
            }

            return returnValue;
            
        }

        public static string RemoveQuotes(string input)
        {
            int index = 0;
            // The buffer is sized for the full input, and only the first index characters are
            // used, e.g. "\"COM3\"" gives "COM3".
            char[] array = new char[input.Length];
            for (int i = 0; i < input.Length; i++)
            {
                if (input[i] != '\"')
                {
                    array[index++] = input[i];
                }
            }
            return new string(array, 0, index);
        }

        public static string GetCOMportInfo(string analog)
        {
            string theInfo;

            if (GlobalClass.COMPortSettingsDetails.ContainsKey(analog))
            {
                theInfo = GlobalClass.COMPortSettingsDetails[analog];
            }
            else
            {
                // A dash placeholder is returned for ports with no stored settings.
                theInfo = "    ---      ";
            }

            return theInfo;

        }

        public static int MakeFloatAnInt(float entered)
        {
            string temp;

            temp = Convert.ToString(entered); 


            // The value goes through its string form, and Convert.ToInt32 rounds halves to even,
            // so 2.5 gives 2 and 3.5 gives 4.
            int value = Convert.ToInt32(double.Parse(temp));

            return value;

        }

        public static bool NearlyEqual(float f1, float f2, float tolerableDifference)
        {
            // The comparison is strict, so a difference exactly equal to the tolerance, as in 1.0
            // and 1.5 with 0.5, returns false.
            return Math.Abs(f1 - f2) < tolerableDifference;
        }
    }
}
