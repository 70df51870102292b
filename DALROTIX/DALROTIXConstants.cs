/*
 * Holds fixed U.S. state lookup lists and a simple string-holding identifier type. StateNames and
 * StateAbbreviations return parallel arrays of 51 entries each, counting the District of Columbia,
 * so index i in one matches index i in the other (for example, "DISTRICT OF COLUMBIA" and "DC" are
 * both at index 8). Each call builds a new array, so a caller may change the result without
 * affecting later calls. DALROTIXGuid wraps a string value that ToString returns unchanged, and
 * DALROTIXGuidCustom starts that value at "0" instead of an empty string.
 */
namespace DALROTIX
{
    public class StdDefs
	{
        /// <summary>
        /// Return list of state names
        /// </summary>
        /// <returns></returns>
        public static string[] StateNames()
        {
            // The order is alphabetical by full name, which is what keeps it aligned with the
            // abbreviation list.
            string[] stateList = new string[]
			    {
                    "ALABAMA", "ALASKA", "ARIZONA", "ARKANSAS"
                    , "CALIFORNIA", "COLORADO", "CONNECTICUT", "DELAWARE"
                    , "DISTRICT OF COLUMBIA", "FLORIDA", "GEORGIA", "HAWAII"
                    , "IDAHO", "ILLINOIS", "INDIANA", "IOWA"
                    , "KANSAS", "KENTUCKY", "LOUISIANA", "MAINE"
                    , "MARYLAND", "MASSACHUSETTS", "MICHIGAN", "MINNESOTA"
                    , "MISSISSIPPI", "MISSOURI", "MONTANA", "NEBRASKA"
                    , "NEVADA", "NEW HAMPSHIRE", "NEW JERSEY", "NEW MEXICO"
                    , "NEW YORK", "NORTH CAROLINA", "NORTH DAKOTA", "OHIO"
                    , "OKLAHOMA", "OREGON", "PENNSYLVANIA", "RHODE ISLAND"
                    , "SOUTH CAROLINA", "SOUTH DAKOTA", "TENNESSEE", "TEXAS"
                    , "UTAH", "VERMONT", "VIRGINIA", "WASHINGTON"
                    , "WEST VIRGINIA", "WISCONSIN", "WYOMING"
			    } ;
            return stateList;
        }
        /// <summary>
        /// Return list of state abbreviations (2 Character)
        /// </summary>
        /// <returns></returns>
        public static string[] StateAbbreviations()
        {
            // The order follows the full names, not the abbreviations, so "IA" follows "IN" and
            // "MA" follows "MD".
            string[] slist = new string[]
			    {
                    "AL", "AK", "AZ", "AR" 
		            , "CA", "CO", "CT" , "DE"
		            , "DC", "FL", "GA" , "HI"
		            , "ID", "IL", "IN" , "IA" 
		            , "KS", "KY", "LA" , "ME"  
		            , "MD", "MA", "MI" , "MN" 
		            , "MS", "MO", "MT" , "NE" 
		            , "NV", "NH", "NJ" , "NM" 
		            , "NY", "NC", "ND" , "OH" 
		            , "OK", "OR", "PA" , "RI" 
		            , "SC", "SD", "TN" , "TX"
		            , "UT", "VT", "VA" , "WA" 
		            , "WV", "WI", "WY" 
			     };
            return slist;
        }

	}

	/// <summary>
	/// class to handle registration of global identifiers
	/// </summary>
	public class DALROTIXGuid
	{
		/// <summary>
		/// Protected so that derived types can set a different starting value, as
		/// DALROTIXGuidCustom does.
		/// </summary>
		protected string holdGuid;

		public DALROTIXGuid()
		{
			holdGuid = "";
		}

		/// <summary>
		/// The value is stored as given, without any check of its format.
		/// </summary>
		public DALROTIXGuid(string guidValue)
		{
			holdGuid = guidValue;
		}

		/// <summary>
		/// return GUId string
		/// </summary>
		/// <returns></returns>
		public override string ToString()
		{
			// Returns the stored value unchanged, which is an empty string for the parameterless
			// constructor.
			return holdGuid;
		}
	}

	public class DALROTIXGuidCustom: DALROTIXGuid
	{
		public DALROTIXGuidCustom()
		{
			// The base parameterless constructor runs first and sets an empty string, which is
			// then replaced by "0" here.
			holdGuid = "0";
		}
	}
}
