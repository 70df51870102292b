using System;
using System.Windows.Forms ;

namespace DALROTIX
{	
	/// <summary>
	/// Generic Enumerator wrapper - Parse function only.
	/// </summary>
    public static class Enum<T> 
    {
        public static T Parse(string value) 
        { 
            // Case-sensitive. Throws on null, unknown names, or when T is not an enum.
            return (T)System.Enum.Parse(typeof(T), value); 
        }
    } 

	/// <summary>
	/// Summary description for Utility.
	/// </summary>
	public class DALROTIXConvert
	{
		static public double Double(string inValue)
		{
			double temp;
			// A failed parse returns 0, so invalid input and "0" look the same. TryParse uses the
			// current culture.
			double.TryParse (inValue, out temp) ;
			return temp;
		}

		static public int Int(string inValue)
		{
            int temp;
            // Also 0 on failure or overflow.
            int.TryParse(inValue, out temp);
			return temp;
		}

		/// <summary>
		/// Tests a string for number value
		/// </summary>
		/// 
		/// <param name="numberString">Number string to be tested.</param>
		/// 
		/// <returns>
		/// Returns true if every character in the test string is a number.
		/// </returns>
		static public bool IsNumeric(string numberString)
		{
			//	Empty string cannot pass test.
			if(numberString == string.Empty) return false;

			// char.IsNumber also accepts non-ASCII digits and fractions, and it rejects a sign or
			// decimal point. A null string throws here.
			foreach(char character in numberString.ToCharArray())
			{
				//	Test for valid number character.
				if(!char.IsNumber(character)) return false;
			}

			return true;
		}

		/// <summary>
		/// Converts a string to DateTime.
		/// </summary>
		/// 
		/// <param name="dateString">Date string.</param>
		/// 
		/// <returns>
		/// Returns the Date in DateTime format. If the date string input
		/// cannot be converted to DateTime format, DateTime.MinValue
		/// will be returned.
		/// </returns>
		static public DateTime ToDateTime(string dateString)
		{
            DateTime result;
            // A failed parse leaves DateTime.MinValue, which IsValidDateTime treats as invalid.
            DateTime.TryParse(dateString, out result);
            return result;
		}

		/// <summary>
		/// Converts single quotes in a string (for SQL searches in MSSQL)to double quotes in order
		/// to search the intended value. Otherwise, will return a SQL error "syntax error,
		/// unknown token" or something similar.
		/// </summary>
		/// 
		/// <param name="inString">The string to convert quotes in.</param>
		/// 
		/// <returns>
		/// Returns the string with single quotes converted to double quotes,
		/// or the original string.
		/// </returns>
		static public string SearchString(string inString)
		{
			// Throws on null. Example: "O'Neil" becomes "O''Neil".
			if(inString.IndexOf("'") >= 0)
			{
				return inString.Replace("'","''");
			}
			return inString;
		}
		
		/// <summary>
		/// Truncates a string to a certain length.
		/// </summary>
		/// 
		/// <param name="input">The string to be truncated.</param>
		/// <param name="max">The maximum length to cut the string down to.</param>
		/// 
		/// <returns>
		/// Returns the truncated string. If the string passed is null, it will
		/// return null. Or, if the length of the new string is less than max,
		/// it will just return the original string.
		/// </returns>
		static public string maxString(string input, int max)
		{
			// Return null and do nothing if the input string is itself null.
			if(input == null) return null;
			
			try
			{
				// A negative max makes Substring throw, and the catch returns the input unchanged.
				if(input.Length < max) return input;
				return input.Substring(0,max);
			}
			catch
			{
				return input;
			}
		}

		/// <summary>
		/// Helper method to insert an empty space into a string. This is helpful for strings that 
		/// will have null values.
		/// </summary>
		/// <param name="input"></param>
		/// <returns></returns>
		static public string NotEmpty(string input)
		{
			if(input == null) 
				return " ";
			if(input == "") 
				return " ";
			return input;
		}
		

		/// <summary>
		/// Tests a string for a value that could be confused as whitespace.
		/// </summary>
		/// 
		/// <param name="testString">String to be tested.</param>
		/// 
		/// <returns>
		/// Returns true if every character in the test string falls under a 
		/// set list of characters considered to be whitespace.
		/// </returns>
		static public bool IsBlank(string testString)
		{
			if(testString == null) return true;
			if(testString == string.Empty) return true;

			foreach(char character in testString.ToCharArray())
			{
				// Only whitespace, so "   " counts as blank.
				if(char.IsWhiteSpace(character)) continue;
				return false;
			}

			return true;
		}

		static public bool IsValidDateTime (DateTime inDate)
		{
			if (inDate == DateTime.MinValue) 
				return false;

			return true;
		}

		/// <summary>
		/// DB senstive version of string passthrough
		/// </summary>
		/// <param name="input">input string</param>
		/// <returns>string</returns>
		static public String DBSafe(string input) 
		{
			try 
			{
				return input;
			} 
			catch 
			{
				return "";
			}
		}

		/// <summary>
		/// DB senstive version of double passthrough
		/// </summary>
		/// <param name="input">input double</param>
		/// <returns>double</returns>
		static public double DBSafe(double input) 
		{
			try 
			{
				return input;
			} 
			catch 
			{
				return 0.0;
			}
		}

		/// <summary>
		/// DB senstive version of DateTime passthrough
		/// </summary>
		/// <param name="input">input DateTime</param>
		/// <returns>DateTime</returns>
		static public DateTime DBSafe(DateTime input) 
		{
			try 
			{
				return input;
			} 
			catch 
			{
				return System.DateTime.Today;
			}
		}

        static public string ValidFileName(string source)
        {
            // Replaces each character that Windows forbids in file names with "_". A null source
            // throws.
            string temp = source.Replace("<", "_");
            string temp2 = temp.Replace(">", "_");
            temp = temp2.Replace(":", "_");
            temp2 = temp.Replace("\"", "_");
            temp = temp2.Replace("/", "_");
            temp2 = temp.Replace(@"\", "_");
            temp = temp2.Replace("|", "_");
            temp2 = temp.Replace("?", "_");
			temp = temp2.Replace("*", "_");
			return temp ;
        }

        /// <summary>
        /// Convert input to rounding types
        /// </summary>
        /// <param name="value"></param>
        static public enRoundingType RoundingType(string value)
        {
            // Case-insensitive. Anything other than UP or DOWN, including "", means Nearest. A
            // null value throws.
            if (value.ToUpper() == "UP")
            {
                return enRoundingType.Up;
            }
            if (value.ToUpper() == "DOWN")
            {
                return enRoundingType.Down;
            }
            //  default to nearest...
            return enRoundingType.Nearest;
        }

        /// <param name="roundType">Rounding type</param>
        /// <param name="roundPrecision">Rounding precision (number of digits)</param>
        /// <param name="roundValue">Value to round</param>
        static public double Rounding(enRoundingType roundType, int roundPrecision, double roundValue)
        {
            if(roundType == enRoundingType.Nearest)
            {
                // Math.Round uses banker's rounding by default. Example: 2.5 to 0 digits gives 2.
                return System.Math.Round(roundValue, roundPrecision);
            }
            // Scales so Ceiling or Floor works on whole units. Example: 1.234 at precision 2 gives
            // 123.4, rounded up to 124, then 1.24. Binary doubles can put values like 1.15 just
            // off the step.
            double holdValue = roundValue * System.Math.Pow(10.0, (double)roundPrecision);
            if (roundType == enRoundingType.Up)
            {
                holdValue = System.Math.Ceiling(holdValue);
            }
            else//  Round Down...
            {
                holdValue = System.Math.Floor(holdValue);
            }
            return holdValue / System.Math.Pow(10.0, (double)roundPrecision);
        }

        /// <param name="roundPrecision">Rounding precision (number of digits)</param>
        /// <param name="roundValue">Value to round</param>
        static public double Rounding(ParmletValue roundPrecision, double roundValue)
        {
            if (roundPrecision == null)
            {
                return roundValue;
            }
            if (!roundPrecision.Enabled)
            {
                return roundValue;
            }
            // Only Nearest is used. An unparseable precision becomes 0 digits.
            return Rounding(enRoundingType.Nearest, Int(roundPrecision.ParmValue), roundValue);
        }
	}
}
