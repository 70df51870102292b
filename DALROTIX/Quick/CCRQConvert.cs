using System;
using System.Collections.Generic;
using System.Globalization;

using DALROTIX;

namespace DALROTIX.Quick
{
    /// <summary>
    /// General conversion routines
    /// </summary>
    public class CCRQConvert : DALROTIXConvert
    {
        static CCRQConvert()
        {
        }
        /// <summary>
        /// Converts to a standard amount.
        /// </summary>
        /// <param name="inValue">Value to convert</param>
        /// <returns>Converted amount</returns>
        public static string Amount(double inValue)
        {
            try
            {
                // Eight optional digit places plus a fixed two decimals, so 1234.5 gives "1234.50"
                // and 0 gives "0.00"; there is no thousands separator.
                string strReturn = inValue.ToString("#######0.00", CultureInfo.InvariantCulture);
                return strReturn;
            }
            catch
            {
                return "0.00";
            }
        }
        /// <summary>
        /// Convert to a standard quantity
        /// </summary>
        /// <param name="inValue">Value to convert</param>
        /// <returns>Converted quantity</returns>
        public static string Quantity(double inValue)
        {
            try
            {
                // Up to five decimals with trailing zeros dropped, so 2.5 gives "2.5" and 3 gives
                // "3".
                string strReturn = inValue.ToString("######0.#####", CultureInfo.InvariantCulture);
                return strReturn;
            }
            catch
            {
                // The fallback is "0.00" even though a normal quantity result never carries
                // trailing zeros.
                return "0.00";
            }
        }
        public static double QuantityRound(double inValue)
        {
            // Rounds to five decimals, matching the five optional places that Quantity prints.
            return Rounding(enRoundingType.Normal, 5, inValue);
        }
        /// <summary>
        /// Convert to a standard price
        /// </summary>
        /// <param name="inValue">Value to convert</param>
        /// <returns>Converted price</returns>
        public static string Price(double inValue)
        {
            try
            {
                // At least two and at most five decimals, so 12.5 gives "12.50" and 1.234567 gives
                // "1.23457".
                string strReturn = inValue.ToString("#######0.00###", CultureInfo.InvariantCulture);
                return strReturn;
            }
            catch
            {
                return "0.00";
            }
        }
        /// <summary>
        /// Convert to a standard percetage
        /// </summary>
        /// <param name="inValue">Value to convert</param>
        /// <returns>Converted percentage</returns>
        public static string Percent(double inValue)
        {
            try
            {
                // The same two-to-five decimal rule as Price, with one fewer leading placeholder,
                // which does not limit the integer digits.
                string strReturn = inValue.ToString("######0.00###", CultureInfo.InvariantCulture);
                return strReturn;
            }
            catch
            {
                return "0.00";
            }
        }
        /// <summary>
        /// Parses a single QuickBooks name into sub and parent name.
        /// </summary>
        /// <param name="fullName">Name to split</param>
        /// <param name="subName">Output subname remainder after colon removed</param>
        /// <param name="parentName">Output parent part of full name separated by a colon</param>
        public static void NameSplit(string fullName, out string subName, out string parentName)
        {
            // Only the first colon splits, so "A:B:C" gives parent "A" and sub "B:C"; with no
            // colon, sub is the whole name and parent is empty.
            string strName = fullName;

            subName = fullName;
            parentName = "";

            try
            {
                int i = strName.IndexOf(":");
                // A leading colon (i == 0) is not split, so ":X" stays whole; the upper bound
                // always holds once i is nonnegative.
                if (i > 0 && i < (strName.Length + 1))
                {
                    parentName = strName.Substring(0, i);
                    subName = strName.Substring(i + 1);
                }
            }
            catch (Exception)
            {
            }
        }
        /// <summary>
        /// Parses a full colon delimited account name into its parts
        /// </summary>
        /// <param name="fullName">Full Name</param>
        /// <returns>A list of account name subparts</returns>
        public static List<string> NameSplit(string fullName)
        {
            List<string> myReturn = new List<string>();
            // A blank name yields an empty list instead of one empty entry.
            if (IsBlank(fullName))
                return myReturn;

            try
            {
                string strName = fullName;

                // Each pass takes the text before the next colon, so "A:B:C" gives ["A","B","C"],
                // and a trailing colon adds a final empty part.
                int i = strName.IndexOf(":");
                while (true)
                {
                    if (i < 0 || i >= strName.Length)
                    {
                        myReturn.Add(strName);
                        break;
                    }
                    else
                    {
                        myReturn.Add(strName.Substring(0, i));
                        strName = strName.Substring(i + 1);
                        i = strName.IndexOf(":");
                    }
                }

            }
            catch (Exception)
            {
            }
            return myReturn;
        }
    }
}
