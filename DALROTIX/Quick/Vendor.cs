using System;
using System.Xml;
using System.Collections;

namespace DALROTIX.Quick
{
	/// <summary>
	/// Wraps one vendor record from the company file. Values read from a query response are
	/// loaded by TransferIn; MultiList turns a query into the DALROTIXQuickVendor data set.
	/// </summary>
	public class Vendor : BaseFileObject
	{
		#region Fields
		private DateTime fldTimeCreated;
		private DateTime fldTimeModified;
		private string fldEditSequence;
		private string fldName;
		private bool fldIsActive;
		private string fldCompanyName;
		private string fldSalutation;
		private string fldFirstName;
		private string fldMiddleName;
		private string fldLastName;
		private Address fldVendorAddress;
		private string fldPhone;
		private string fldAltPhone;
		private string fldFax;
		private string fldEmail;
		private string fldContact;
		private string fldAltContact;
		private string fldNameOnCheck;
		private string fldAccount;
		private string fldNotes;
		private FullNameListID fldType;
		private FullNameListID fldTerms;
		private double fldCreditLimit;
		private double fldBalance;
		#endregion

		#region Constructor
		public Vendor(Session inSession) : base("", inSession)
		{
			Clear();
		}

		/// <summary>
		/// Constructs a Vendor from one VendorRet node of a query response
		/// </summary>
		private Vendor(XmlNode inData, Session inSession) : base("", inSession)
		{
			this.TransferIn(inData);
		}
		#endregion

		#region XML record management
		public override enQBProduct QBProductRequired()
		{
			return enQBProduct.Pro;
		}

		/// <summary>
		/// Get a list of vendors from the company
		/// </summary>
		/// <param name="inFilter">Filter to apply as part of query</param>
		/// <returns>List of vendors, null when the query returns none</returns>
		public Vendor[] List(params Filter[] inFilter)
		{
			try
			{
				XmlNodeList nodes = this.Query(inFilter);
				if (nodes != null)
				{
					Vendor[] qbObject = new Vendor[nodes.Count];
					for (int loop = 0; loop < nodes.Count; loop++)
					{
						try
						{
							// A node that cannot be turned into a Vendor leaves its slot null.
							qbObject[loop] = new Vendor(nodes[loop], this.CurrentSession);
						}
						catch { }
					}
					return qbObject;
				}
				return null;
			}
			catch (Exception ex)
			{
				DALROTIX.DALROTIXInfo.CurrentLogger.logCritical(ex.Message);
				throw new DALROTIXException(3051, "Cannot create a list of Vendor records", ex);
			}
		}

		/// <summary>
		/// Get a typed dataset list for all objects (or filtered objects)
		/// </summary>
		/// <param name="resData">Data strongly typed</param>
		/// <param name="resName">Array of names that were returned</param>
		/// <param name="qryFilter">Filter (0 to many) to filter the values returned</param>
		public void MultiList(out DALROTIXQuickVendor resData, out string[] resName, params Filter[] qryFilter)
		{
			DALROTIXQuickVendor dsExport = new DALROTIXQuickVendor();
			ArrayList names = new ArrayList();
			int loop = 0;
			try
			{
				// The Index column starts at 1 and counts in the order the records were returned.
				Vendor[] listObject = this.List(qryFilter);
				if (listObject != null)
				{
					foreach (Vendor workVendor in listObject)
					{
						if (workVendor == null) continue;
						loop++;
						dsExport.VendorData.Rows.Add(VendorRow(dsExport, workVendor, loop));
						names.Add(workVendor.FullName);
					}
				}
				resData = dsExport;
				// The names line up with the data set rows in the same order.
				resName = (string[])(names.ToArray(typeof(string)));
			}
			catch (Exception ex)
			{
				DALROTIX.DALROTIXInfo.CurrentLogger.logCritical(ex.Message);
				throw new DALROTIXException(3052, "Cannot create a Vendor MultiList", ex);
			}
		}
		#endregion

		#region Internal Declarations
		protected override string QueryRequest() { return "VendorQueryRq"; }
		protected override string QueryResponse() { return "VendorQueryRs"; }
		public override enObjectType ObjectType() { return enObjectType.Vendor; }
		protected override enObjectClass ObjectClass() { return enObjectClass.List; }

		/// <summary>
		/// Used when constructing a new object from a response
		/// </summary>
		/// <param name="inData">XML node to use to construct the object</param>
		protected override void TransferIn(XmlNode inData)
		{
			Clear();
			originalData = inData;
			if (inData == null) return;
			if (inData.HasChildNodes == false) return;
			foreach (XmlNode parseNode in inData.ChildNodes)
			{
				// A bad value is logged and parsing goes on with the next element.
				try
				{
					// A vendor has no parent, so its Name is its full name.
					if (parseNode.Name.Equals("Name"))
					{
						fldName = parseNode.InnerText;
						SetName(parseNode.InnerText);
					}
					else if (parseNode.Name.Equals("ListID"))
						SetID(parseNode.InnerText);
					else if (parseNode.Name.Equals("TimeCreated"))
						fldTimeCreated = xmlToDateTime(parseNode.InnerText);
					else if (parseNode.Name.Equals("TimeModified"))
						fldTimeModified = xmlToDateTime(parseNode.InnerText);
					else if (parseNode.Name.Equals("EditSequence"))
						fldEditSequence = parseNode.InnerText;
					else if (parseNode.Name.Equals("IsActive"))
						fldIsActive = xmlToBool(parseNode.InnerText);
					else if (parseNode.Name.Equals("CompanyName"))
						fldCompanyName = parseNode.InnerText;
					else if (parseNode.Name.Equals("Salutation"))
						fldSalutation = parseNode.InnerText;
					else if (parseNode.Name.Equals("FirstName"))
						fldFirstName = parseNode.InnerText;
					else if (parseNode.Name.Equals("MiddleName"))
						fldMiddleName = parseNode.InnerText;
					else if (parseNode.Name.Equals("LastName"))
						fldLastName = parseNode.InnerText;
					else if (parseNode.Name.Equals("VendorAddress"))
						fldVendorAddress = new Address(parseNode);
					else if (parseNode.Name.Equals("Phone"))
						fldPhone = parseNode.InnerText;
					else if (parseNode.Name.Equals("AltPhone"))
						fldAltPhone = parseNode.InnerText;
					else if (parseNode.Name.Equals("Fax"))
						fldFax = parseNode.InnerText;
					else if (parseNode.Name.Equals("Email"))
						fldEmail = parseNode.InnerText;
					else if (parseNode.Name.Equals("Contact"))
						fldContact = parseNode.InnerText;
					else if (parseNode.Name.Equals("AltContact"))
						fldAltContact = parseNode.InnerText;
					else if (parseNode.Name.Equals("NameOnCheck"))
						fldNameOnCheck = parseNode.InnerText;
					else if (parseNode.Name.Equals("AccountNumber"))
						fldAccount = parseNode.InnerText;
					else if (parseNode.Name.Equals("Notes"))
						fldNotes = parseNode.InnerText;
					else if (parseNode.Name.Equals("VendorTypeRef"))
						fldType = new FullNameListID(parseNode);
					else if (parseNode.Name.Equals("TermsRef"))
						fldTerms = new FullNameListID(parseNode);
					else if (parseNode.Name.Equals("CreditLimit"))
						fldCreditLimit = xmlToDouble(parseNode.InnerText);
					else if (parseNode.Name.Equals("Balance"))
						fldBalance = xmlToDouble(parseNode.InnerText);
					else if (parseNode.Name.Equals("DataExtRet"))
					{
						// ListID comes before DataExtRet, so ID is the vendor's own here.
						dataExtensions.Add(new DataExtList(parseNode, ObjectType(), ID));
					}
				}
				catch (Exception workException)
				{
					DALROTIX.DALROTIXInfo.CurrentLogger.logError(workException.Message);
				}
			}
			Initialized = true;
		}

		/// <summary>
		/// Clear out internal values
		/// </summary>
		protected override void Clear()
		{
			base.Clear();
			fldIsActive = true;
			fldTimeCreated = System.DateTime.Now;
			fldTimeModified = System.DateTime.Now;
			fldEditSequence = "";
			fldName = "";
			fldCompanyName = "";
			fldSalutation = "";
			fldFirstName = "";
			fldMiddleName = "";
			fldLastName = "";
			fldVendorAddress = new Address();
			fldPhone = "";
			fldAltPhone = "";
			fldFax = "";
			fldEmail = "";
			fldContact = "";
			fldAltContact = "";
			fldNameOnCheck = "";
			fldAccount = "";
			fldNotes = "";
			fldType = new FullNameListID();
			fldTerms = new FullNameListID();
			fldCreditLimit = 0.0;
			fldBalance = 0.0;
		}

		protected override XmlNodeList Query(params Filter[] inFilter)
		{
			return this.Query(MinLevel(), inFilter);
		}

		public override bool PassMinLevel()
		{
			return this.CurrentSession.VersionTest(MinLevel());
		}

		/// <summary>
		/// Return support level for this API
		/// </summary>
		public static double MinLevel()
		{
			return 1.0;
		}

		public override string ClassName()
		{
			return "Vendor";
		}

		/// <summary>
		/// Builds one export row. Any error is logged and the partly filled row is still returned,
		/// so one bad vendor does not stop the list.
		/// </summary>
		public static DALROTIXQuickVendor.VendorDataRow VendorRow(DALROTIXQuickVendor dsExport, Vendor workVendor, int loop)
		{
			DALROTIXQuickVendor.VendorDataRow newRow = dsExport.VendorData.NewVendorDataRow();
			try
			{
				// The vendor custom fields go to the VendorOption columns of their option number.
				ParmletQValue[] customs = workVendor.GetCustomFieldMaps();
				if (customs != null)
				{
					foreach (ParmletQValue pMap in customs)
					{
						try
						{
							if (pMap.OptionType == enQParmUserType.Vendor)
							{
								string fieldValue = workVendor.getField(pMap.mapClassification());
								newRow[pMap.OptionValue] = fieldValue;
								newRow[pMap.OptionValueNumeric] = DALROTIXConvert.Double(fieldValue);
							}
						}
						catch (Exception fieldErr)
						{
							DALROTIXInfo.CurrentLogger.logError(fieldErr.Message);
						}
					}
				}
				newRow.Index = loop;
				newRow.VendorName = workVendor.FullName;
				newRow.IsActive = workVendor.fldIsActive;
				newRow.Name = workVendor.fldName;
				newRow.CompanyName = workVendor.fldCompanyName;
				newRow.Salutation = workVendor.fldSalutation;
				newRow.FirstName = workVendor.fldFirstName;
				newRow.MiddleName = workVendor.fldMiddleName;
				newRow.LastName = workVendor.fldLastName;
				newRow.Email = workVendor.fldEmail;
				newRow.Phone = workVendor.fldPhone;
				newRow.AltPhone = workVendor.fldAltPhone;
				newRow.Fax = workVendor.fldFax;
				newRow.Contact = workVendor.fldContact;
				newRow.AltContact = workVendor.fldAltContact;
				newRow.NameOnCheck = workVendor.fldNameOnCheck;
				newRow.AccountNumber = workVendor.fldAccount;
				newRow.VendorType = workVendor.fldType.FullName;
				newRow.Terms = workVendor.fldTerms.FullName;
				newRow.Notes = workVendor.fldNotes;
				newRow.Balance = workVendor.fldBalance;
				newRow.CreditLimit = workVendor.fldCreditLimit;
				newRow.VendorAddressBlock = workVendor.fldVendorAddress.Block;
			}
			catch (Exception addErr)
			{
				DALROTIXInfo.CurrentLogger.logError(addErr.Message);
			}
			return newRow;
		}
		#endregion
	}
}
