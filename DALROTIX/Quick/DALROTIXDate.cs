/*
 * Maps date range options to the names shown to users, and back again. The position of each name
 * in externalNames is its enDateOption value: Name indexes the array by the cast enum, and Search
 * casts the matching index back. The array order must therefore match the enum order. The other
 * properties derive lists from the same array for pickers and reports.
 */
using System;

namespace DALROTIX.Quick
{
    public class DALROTIXDate
    {
        /// <summary>
        /// Custom must stay first, because DisplayNamesWOCustom drops index 0 by position.
        /// </summary>
        private static string[] externalNames = { "Custom"
                , "All"
                , "Today"
                , "This Week"
                , "This Week-to-date"
                , "This Month"
                , "This Month-to-date"
                , "This Calendar Quarter"
                , "This Calendar Quarter-to-date"
                , "This Calendar Year"
                , "This Calendar Year-to-date"
                , "Yesterday"
                , "Last Week"
                , "Last Week-to-date"
                , "Last Month"
                , "Last Month-to-date"
                , "Last Calendar Quarter"
                , "Last Calendar Quarter-to-date"
                , "Last Calendar Year"
                , "Last Calendar Year-to-date"
                , "This Fiscal Quarter"
                , "This Fiscal Quarter-to-date"
                , "This Fiscal Year"
                , "This Fiscal Year-to-date"
                , "Last Fiscal Quarter"
                , "Last Fiscal Quarter-to-date"
                , "Last Fiscal Year"
                , "Last Fiscal Year-to-date"
                , "Next Week"
                , "Next Four Weeks"
                , "Next Month"
                , "Next Calendar Quarter"
                , "Next Calendar Year"
                , "Next Fiscal Quarter"
                , "Next Fiscal Year" };

        public static string[] DisplayNames
        {
            get
            {
                // Returns the shared array itself, so a caller that writes into it changes the
                // names for every later caller.
                return externalNames;
            }
        }

        public static string[] DisplayNamesWOCustom
        {
            get
            {
                string[] names = new string[externalNames.Length - 1];
                // Builds a new array on each call, holding all entries after index 0; the 35 names
                // give 34.
                Array.Copy(externalNames, 1, names, 0, names.Length);
                return names;
            }
        }

        public static string[] ReportNames
        {
            get
            {
                System.Collections.ArrayList alNames = new System.Collections.ArrayList();
                string strName;
                foreach (string name in externalNames)
                {
                    strName = name;
                    // Drops Custom and every fiscal option; the index test works because no name
                    // begins with Fiscal.
                    if (!IsCustomDate(name) && name.IndexOf("Fiscal") <= 0 )
                    {
                        if ( name.IndexOf("Calendar") > 0 )
                        {
                            // Removes the calendar word, so This Calendar Quarter-to-date becomes
                            // This Quarter-to-date; week and month names pass through unchanged.
                            strName = name.Replace(" Calendar ", " ");
                        }
                        alNames.Add(strName);
                    }
                }
                string[] returnValue = (string[])alNames.ToArray(typeof(string));
                return returnValue;
            }
        }

        /// <summary>
        /// Test if name represents custom date. 
        /// </summary>
        /// <param name="inDate">Name to check</param>
        /// <returns>True if is a custom date name</returns>
        public static bool IsCustomDate(string inDate)
        {
            // Compares upper-cased forms, so custom, CUSTOM and Custom all match.
            if (inDate.ToUpper() == "CustOM".ToUpper())
                return true;
            else
                return false;
        }

        /// <summary>
        /// Searchs for date option based on string
        /// </summary>
        /// <param name="strSearch">Search Value</param>
        /// <returns>Found date option or All</returns>
        public static enDateOption Search(string strSearch)
        {
            for (int i = 0; i < DALROTIXDate.externalNames.Length; i++)
            {
                // Exact, case-sensitive match; an unknown string, including Custom written in
                // another case, falls back to All.
                if (DALROTIXDate.externalNames[i] == strSearch)
                    return (enDateOption)i;
            }
            return enDateOption.All;
        }

        /// <summary>
        /// Converts enumeration to displayable name
        /// </summary>
        /// <param name="inDate">Enumerated type to convert to name</param>
        /// <returns>Converted name</returns>
        public static string Name(enDateOption inDate)
        {
            // An enum value outside the array range throws IndexOutOfRangeException.
            return externalNames[(int)inDate];
        }
    }
}
