using System;
using System.Collections;
using DALROTIX.Quick;

namespace DALROTIX {
		/// <summary>
		/// Abstract base Parameter record for Orders. This includes parameters
		/// for the next control number, the calculation methods, etc.
		/// </summary>
		public abstract class CCRQOrderParmCommon : CCRQParmCommon {

				/// <summary>
				/// The weight of the unit (use this for new purchase units)
				/// </summary>
				public ParmletQValue UnitWeight;
				/// <summary>
				/// extended weight : for new orders
				/// </summary>
				public ParmletQValue ExtWeight;
				/// <summary>
				/// Total weight : for completed order and history lines
				/// </summary>
				public ParmletQValue TotalWeight;		/// <summary>
				/// the weight of the item (NOT qty)
				/// </summary>
				public Parmlet Weight;
				/// <summary>
				/// sort order for the order display
				/// </summary>
				public ParmletQValue Sort;
				/// <summary>
				/// numeric sort order for the order display
				/// </summary>
				public Parmlet NumericSort;
				/// <summary>
				/// the order display will be descending
				/// </summary>
				public Parmlet DescendingSort;
				/// <summary>
				/// the order quantity
				/// </summary>
				public Parmlet Quantity;

				/// <summary>
				/// extended quantity : for new orders
				/// </summary>
				public ParmletQValue TotalQuantity;

				/// <summary>
				/// The type of calculation for quanity 
				/// </summary>
				public ParmletValue QtyCalculation;

				/// <summary>
				/// The starting value for the quantity calculation
				/// </summary>
				public ParmletQValue QtyCalcStart;

				/// <summary>
				/// The ending value for the quantity calculation
				/// </summary>
				public ParmletQValue QtyCalcEnd;

				/// <summary>
				/// The calculation method
				/// </summary>
				public ParmletValue RateCalculation;

				/// <summary>
				/// the quantity for which the rate was obtained
				/// </summary>
				public ParmletQValue RateOriginal;

				/// <summary>
				/// the measurement used to calculate the rate (area, volume)
				/// </summary>
				public ParmletQValue RateCalculationField;

				/// <summary>
				/// the height measurement field
				/// </summary>
				public ParmletQValue RateHeightField;

				/// <summary>
				/// the length measurement field
				/// </summary>
				public ParmletQValue RateLengthField;

				/// <summary>
				/// the width measurement field
				/// </summary>
				public ParmletQValue RateWidthField;

				/// <summary>
				/// the rounding method : up or down
				/// </summary>
				public ParmletQValue RateRoundingField;

				/// <summary>
				/// The conversion factor
				/// </summary>
				public ParmletValue RateConversionFactor;

				/// <summary>
				/// The rounding method : 
				/// </summary>
				public ParmletValue RateRoundingPreference;

				/// <summary>
				/// Get the type of main list this parameters is meant for 
				/// </summary>
				public abstract enObjectType ListType();
				
				/// <summary>
				/// Constructor for the base order parm
				/// </summary>
				/// 
				/// <param name="appName">			the name of the application </param>
				/// <param name="inParm">				local parameters class that we will use to
				/// 																	open the data file</param>
				/// <param name="helpFileName">	the help file name </param>
				public CCRQOrderParmCommon(string appName, CCRQParmUser inParm,string helpFileName ) 
						: base(appName,inParm,helpFileName) {
						
						// initialize the parmlets
						Weight = new Parmlet("Weight",this,applicationNode);
						// Each parmlet is added to holdParmlets right after it is created; a
						// parmlet left out of this list is left out of whatever the base class
						// does with holdParmlets.
						holdParmlets.Add(Weight);

						UnitWeight = new ParmletQValue("UnitWeight",this,applicationNode);
						holdParmlets.Add(UnitWeight);

						ExtWeight = new ParmletQValue("ExtWeight",this,applicationNode);
						holdParmlets.Add(ExtWeight);

						TotalWeight = new ParmletQValue("TotalWeight",this,applicationNode);
						holdParmlets.Add(TotalWeight);

						Quantity = new Parmlet("Quantity",this,applicationNode);
						holdParmlets.Add(Quantity);

						TotalQuantity = new ParmletQValue("TotalQuantity",this,applicationNode);
						holdParmlets.Add(TotalQuantity);

						Sort = new ParmletQValue("Sort",this,applicationNode);
						holdParmlets.Add(Sort);

						NumericSort = new Parmlet("NumericSort",this,applicationNode);
						holdParmlets.Add(NumericSort);

						DescendingSort = new Parmlet("DescendingSort",this,applicationNode);
						holdParmlets.Add(DescendingSort);

						QtyCalculation = new ParmletValue("QtyCalculationType",this,applicationNode);
						// Defaults are written only for a new record, so stored settings are never
						// overwritten. The string must match a case in transCalculationType.
						if (isNew) QtyCalculation.Value = enCalculationType.Normal.ToString();
						holdParmlets.Add(QtyCalculation);

						QtyCalcStart = new ParmletQValue("QtyCalcStart",this,applicationNode);
						holdParmlets.Add(QtyCalcStart);

						QtyCalcEnd = new ParmletQValue("QtyCalcEnd",this,applicationNode);
						holdParmlets.Add(QtyCalcEnd);

						RateCalculation = new ParmletValue("RateCalculationType",this,applicationNode);
						if (isNew) RateCalculation.Value = enCalculationType.Normal.ToString();
						holdParmlets.Add(RateCalculation);

						RateOriginal = new ParmletQValue("RateOriginal",this,applicationNode);
						holdParmlets.Add(RateOriginal);

						// The stored key is "RateOriginalField", not the field name; changing it
						// would stop existing stored values from being read.
						RateCalculationField = new ParmletQValue("RateOriginalField",this,applicationNode);
						holdParmlets.Add(RateCalculationField);

						RateHeightField = new ParmletQValue("RateHeightField",this,applicationNode);
						holdParmlets.Add(RateHeightField);

						RateLengthField = new ParmletQValue("RateLengthField",this,applicationNode);
						holdParmlets.Add(RateLengthField);

						RateWidthField = new ParmletQValue("RateWidthField",this,applicationNode);
						holdParmlets.Add(RateWidthField);

						RateRoundingField = new ParmletQValue("RateRoundingField",this,applicationNode);
						holdParmlets.Add(RateRoundingField);

						RateConversionFactor = new ParmletValue("RateConversionFactor",this,applicationNode);
						// A factor of 1.0 leaves the rate unchanged until it is configured.
						if (isNew) RateConversionFactor.Value = "1.0";
						holdParmlets.Add(RateConversionFactor);

						RateRoundingPreference = new ParmletValue("RateRoundingPreference",this,applicationNode);
						// "+" parses as round up with precision 0, so a new record rounds rates up
						// to whole numbers.
						if (isNew) RateRoundingPreference.Value = "+";
						holdParmlets.Add(RateRoundingPreference);
				}

				public override string ClassName() { return "CCRQOrderParmCommon"; }

				/// <summary>
				/// Standard sort for the item ID
				/// </summary>
				static public string SortItemID { get { return "Item ID"; } }

				/// <summary>
				/// Standard sort for main line description field
				/// </summary>
				static public string SortLineDescription { get { return "Line Description"; } }

				/// <summary>
				/// Standard sort for the order quantity
				/// </summary>
				static public string SortQuantity { get { return "Quantity"; } }

				/// <summary>
				/// Standard sort for the service date
				/// </summary>
				static public string SortServiceDate { get { return "Service Date"; } }
				
				/// <summary>
				/// Build a list of the available sort fields
				/// </summary>
				public ArrayList SortFieldList() {
						ArrayList list = new ArrayList();
						list.Add(SortItemID);
						list.Add(SortLineDescription);
						list.Add(SortQuantity);
						list.Add(SortServiceDate);
						// The four standard sorts always come first, followed by the quick field
						// names for the current session.
						list.AddRange(QuickField.ListItemNames(localApp.CurrentSession));
						return list;
				}

				/// <summary>
				/// Matching is exact and case-sensitive; null, unknown or differently cased text
				/// gives Normal.
				/// </summary>
				public enCalculationType transCalculationType(string input) {
						switch (input) {
								case "Multiply" :
										return enCalculationType.Multiply;
								case "Diff" :
										return enCalculationType.Diff;
								case "Volume" :
										return enCalculationType.Volume;
								case "Normal" :
								default :
										return enCalculationType.Normal;
						}
				}

				/// <summary>
				/// Return the Rate Calculation Enum
				/// </summary>
				public enCalculationType RateCalculationType { get { 
								// Parsed on every read, so a change to RateCalculation.Value takes
								// effect immediately.
								return transCalculationType(RateCalculation.Value); } }

				/// <summary>
				/// Return the Qty Calculation Enum
				/// </summary>
				public enCalculationType QtyCalculationType { get {
								return transCalculationType(QtyCalculation.Value); } }
				
				/// <summary>
				/// Compute the rounding value according to the input rounding
				/// parm or the default rounding parm
				/// </summary>
				/// 
				/// <param name="roundString">	qstring with the rounding detail </param>
				/// <param name="roundValue">			the value to be rounded </param>
				/// 
				/// <returns> the rounded value </returns>
				public double Rounding(string roundString,double roundValue) {

						// the rounding preference
						string roundUp;
						// The direction and precision come from roundString; the default
						// preference is used only when its first character is not +, - or *.
						// Example with "+2": 3.141 becomes 314.1, then 315, then 3.15. Example
						// with "-1": 2.58 becomes 2.5, and -2.58 becomes -2.6, because Floor goes
						// toward negative infinity. Example with "*1": Math.Round rounds midpoints
						// to even by default, so 0.25 becomes 0.2.
						int precision;

						// parse it out : use it if it exists and parses
						if (!ParseRoundingDetail(roundString, out roundUp, out precision))
						{
								// parse the default and use it
								ParseRoundingDetail(RateRoundingPreference.ParmValue, 
										out roundUp, out precision );
						}

						// exact 
						if (roundUp == "*") return Math.Round(roundValue,precision);
						
						// do the rounding by creating a fraction of the
						// precision and then multiplying up one integer above
						// the fractional amount then dividing it back down again
						double roundTemp = roundValue * Math.Pow(10.0,precision);

						// round the value up
						if (roundUp == "+") 
								roundTemp = Math.Ceiling(roundTemp);
						// round the value down
						else 
								roundTemp = Math.Floor(roundTemp);

						// convert back to the requested precision
						return roundTemp / Math.Pow(10.0,precision);
				}

				/// <summary>
				/// Parse the rounding preference into the + - direction and the
				/// precision requested. 
				/// </summary>
				/// 
				/// <param name="rounding">	qstring with the rounding detail </param>
				/// <param name="roundUp">	round up (+) round down (-) round exact (*)</param>
				/// <param name="precision"> # decimal places </param>
				/// 
				/// <returns> true if the operation worked ok</returns>
				private bool ParseRoundingDetail(string rounding,out string roundUp,out int precision)
				{
						// The out values are set before the try so they hold "*" and 0 even when
						// parsing throws part way through.
						roundUp = "*"; precision = 0;

						try {
								// no rounding detail ... default to exact
								rounding = DALROTIXConvert.NotEmpty(rounding);

								// get the direction
								string direction = rounding.Substring(0,1);
								// Only an unknown direction returns false, which is what makes
								// Rounding fall back to RateRoundingPreference.
								if (direction != "+" && direction != "-" && direction != "*")
										return false;
								// set the rounding direction
								roundUp = direction;
								// check the precision
								if (rounding.Length > 1 && DALROTIXConvert.IsNumeric(rounding.Substring(1,1)))
										// try to use the input precision
										precision = DALROTIXConvert.Int(rounding.Substring(1,1));
						} catch (Exception ex) {
								DALROTIXInfo.CurrentLogger.logError(ex.Message);
						}
						// Returns true even after a logged exception, so Rounding then uses
						// whatever was set before the failure, not the default preference.
						return true;
				}
		}
}
