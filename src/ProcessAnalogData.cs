/*
 * Turns calibration points into a slope, intercept, scaled multiplier and offset, finds how many
 * times a multiplier must be doubled before rounding it to an integer stays within 2% error, and
 * splits a tank capacity into three hex byte strings. CalculateControlBit leaves its results in
 * controlNo, multRnd and errorFind, so GetMultRnd returns the rounded value only after that call.
 * AnalogName only labels the log messages that CalculateControlBit writes. Each new instance
 * replaces globalRef.
 */
using System;
using System.Globalization;
using System.Text;

namespace MD33CalUtility
{
	/// <summary>
	/// A class to mathematically process analog data based on setup Constant data coming from
	/// the backend as programmed into the hex file utilized.
	/// </summary>
	public class ProcessAnalogData
	{
		public static ProcessAnalogData globalRef;
		
		byte controlNo = 0;
		int multRnd = 0;
		float errorFind = 0;
		string hexValueString;
		string analogName;
		
		public ProcessAnalogData() {
			globalRef = this;
		}
		
		// methods to calculate the slope and intercept with respect to voltage and tank level
		//		calculate slope0
		//		calculate intercept0
		//		scaleOff = scale * slope0
		//		offsOff = offs + intercept0 (* scale)
		
		public float CalculateSlope(float value1, float value2, float volt1, float volt2) {
			// Two points with the same voltage give a zero divisor, which for float yields
			// infinity or NaN rather than an exception.
			return (value1 - value2) / (volt1 - volt2);
		}
		
		public float CalculateIntercept(float value1, float volt1, float slope)
		{
			// Solves value1 = slope * volt1 + b for b, using one of the points already passed to
			// CalculateSlope.
			return value1 - (slope * volt1);
		}
		
		public float CalculateMultiplier(float slope, float factor) {
			float cBFactor;
			
			if (float.TryParse("20.48", System.Globalization.NumberStyles.Any, CultureInfo.InvariantCulture, out cBFactor)) {
				// 20.48 / 2048 equals 1/100, so for example slope 5 and factor 2 give 0.1.
				return (slope * cBFactor * factor) / 2048;
			}
			else
				return 0;	// unable to parse string return 0
		}

		public float CalculateA5Multiplier(float slope, float factor) {
			float cBFactor;
			
			if (float.TryParse("40.96", System.Globalization.NumberStyles.Any, CultureInfo.InvariantCulture, out cBFactor)) {
				// 40.96 / 4096 also equals 1/100, so this returns the same value as
				// CalculateMultiplier.
				return (slope * cBFactor * factor) / 4096;
			}
			else
				return 0;	// unable to parse string return 0
		}
		
		
		public float CalculateOffset(float b, float factor) {
			return b * factor;
		}
		
		public byte CalculateControlBit(float multiplier) {
			StringBuilder sb = new StringBuilder();
			controlNo = 0;
			float marginErr;
			
			float mult = Math.Abs(multiplier);  // take the absolute value of the multiplier...remove minus sign
			
			
			marginErr = float.Parse("0.02", CultureInfo.InvariantCulture);
			
			// Each doubling below increments controlNo once, so the result is the number of
			// doublings. For example, 2.4 rounds to 2 (error -0.2), 4.8 rounds to 5 (0.04), 9.6
			// rounds to 10 (0.04), and 19.2 rounds to 19 (about -0.0105). That stops the loop with
			// controlNo 3 and multRnd 19.
			multRnd = this.RoundMultiplier(Math.Abs(mult));
			
			sb.Append("Starting 0 Multiplier Rounded:" + multRnd.ToString());
			
	        if (MiscellaneousCommandRoutines.NearlyEqual(multRnd, multiplier, float.Epsilon))
			{
				errorFind = 0;
				sb.Append("   Starting 0 Error Find result:" + errorFind.ToString() + "\r\n");
				string msg = string.Format("{0} starting at control bit 0 'Error Find' result: {1}", this.AnalogName, errorFind.ToString());
				extConsole.globalRef.Info(msg, "Calculation Checks");
			}
			else
			{
				if (MiscellaneousCommandRoutines.NearlyEqual(multRnd, 0.0f, float.Epsilon))
				{
					// have to take into account that rounded value is 0
					errorFind = (multRnd - mult) / mult;					
				}
				else
				{
					errorFind = (multRnd - mult) / multRnd;
				}
				sb.Append("   Starting 0 Error Find result:" + errorFind.ToString() + "\r\n");
				string msg = string.Format("{0} starting at control bit 0 'Error Find' result: {1}", this.AnalogName, errorFind.ToString());
				extConsole.globalRef.Info(msg, "Calculation Checks");
			}
			
			while (System.Math.Abs(errorFind) > marginErr)
			{
				
				string tempMsg = string.Format("First Run: Mult: {0}   MultRnd: {1}   errorFind: {2}   ControlBit: {3} \r\n", mult.ToString(), multRnd.ToString(), errorFind.ToString(), controlNo.ToString());
				
				mult = mult*2;
				multRnd = this.RoundMultiplier(Math.Abs(mult));
				
				if (MiscellaneousCommandRoutines.NearlyEqual(multRnd, multiplier, float.Epsilon))
				{
					errorFind = 0;
					string msg = string.Format("{0} starting at control bit {1} 'Error Find' result: {2}", this.AnalogName, this.controlNo.ToString(), errorFind.ToString());
					extConsole.globalRef.Info(msg, "Calculation Checks");
				}
				else
				{
					if (MiscellaneousCommandRoutines.NearlyEqual(multRnd, 0.0f, float.Epsilon))
					{
						// have to take into account that rounded value is 0
						errorFind = (multRnd - mult) / mult;					
					}
					else
					{
						errorFind = (multRnd - mult) / multRnd;
					}
					string msg = string.Format("{0} starting at control bit {1} 'Error Find' result: {2}", this.AnalogName, this.controlNo.ToString(), errorFind.ToString());
					extConsole.globalRef.Info(msg, "Calculation Checks");
				}
				controlNo ++;
				sb.Append(tempMsg);
			}
			
			return controlNo;
		}

		public int RoundMultiplier(float multiplier) {
			// Decimal Math.Round rounds halves to even, so 2.5 becomes 2 and 3.5 becomes 4. A
			// float that does not fit in a decimal throws OverflowException.
			decimal roundMult = Math.Round((decimal)multiplier);
			return (int)roundMult;
		}
		
		public float GetMultRnd(bool negative)
		{
            if (negative)
            {
                // multRnd is stored as an absolute value, so the sign comes only from the caller.
                return -multRnd;
            }
			else
                return multRnd;
		}
		
		public string AnalogName {
			get { return analogName; }
			set { analogName = value; }
		}
		
		public string[] SetupCapValue(string tankEntry, string tankUnits) {
			
			float tankValueInMilli;
			// tankEntry is parsed with the current culture, unlike the invariant constants below.
			float tankvalue = System.Convert.ToSingle(tankEntry);
			float conversion;
			int outValue;
			string hexString;
			
			if (tankUnits == "Gallons") {
				conversion = (float)System.Convert.ToDouble("37.85", CultureInfo.InvariantCulture);
				// For example, 2 gallons gives 75.7, which Convert.ToInt32 rounds to 76, giving
				// the hex string "4C".
				tankValueInMilli = tankvalue * conversion;
				outValue = System.Convert.ToInt32(tankValueInMilli);
				hexString = String.Format("{0:X}" ,outValue);
				hexValueString = hexString;
			}
			else {
				// For example, 12.5 becomes 125, giving the hex string "7D", which is padded and
				// split into "00", "00" and "7D".
				tankValueInMilli = tankvalue * 10;
				outValue = System.Convert.ToInt32(tankValueInMilli);
				hexString = String.Format("{0:X}" ,outValue);
				hexValueString = hexString;
			}
			
			// pad hex string with zero's to 6 total digits
			string strHex = hexValueString.PadLeft(6, '0');
			
			// The three two-character pairs run from the high byte to the low byte of the padded
			// hex string.
			return new string[] {strHex.Substring(0,2), strHex.Substring(2,2), strHex.Substring(4,2)};
			
		}
		
		

		
		
	}
}
