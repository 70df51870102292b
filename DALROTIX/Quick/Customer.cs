/*
 * Represents one QuickBooks customer list record and converts it to and from qbXML. Reads run
 * through Find or List, which call the overridden Query (version 2.0 for Canadian sessions,
 * otherwise MinLevel). Each returned node becomes a Customer whose TransferIn first calls Clear
 * and then copies the child elements it recognises into fields. Writes run from Add or Update into
 * AddOrUpdate, which fills a CustomerAddRq or CustomerModRq according to SupportedVersionNo, sends
 * it, and reloads the object from the first response node. MultiList and DataList turn a List
 * result into CustData rows through CustomerRow.
 */
using System;
using DALROTIX;
using DALROTIX.Quick;
using System.Xml;
using System.Collections;


namespace DALROTIX.Quick
{
 
	/// <summary>
	/// Relies on members inherited from BaseFileObject (SetName, SetID, FullName, ID, the session,
	/// dataExtensions, currentStatus and the xmlTo helpers); this class supplies the customer
	/// element names and the field mapping.
	/// </summary>
	public class Customer : BaseFileObject
	{
        // Holder for Credit Limit
        private bool _hasCreditLimit;

		#region Fields
		private DateTime fldTimeCreated;
		private DateTime fldTimeModified;
		/// <summary>
		/// Filled only from a response's EditSequence element; Update sends it back next to the
		/// ListID, so an Update needs an object last loaded from or saved to QuickBooks.
		/// </summary>
		private string fldEditSequence;
		private string fldName;
		private bool fldIsActive;
		/// <summary>
		/// The ParentRef reference; on Add its FullName becomes the prefix of the full name, and
		/// Clear sets it to an empty reference rather than null.
		/// </summary>
		private FullNameListID fldParent;
		private int fldSubLevel;
		private string fldCompanyName;
		private string fldSalutation;
		private string fldFirstName;
		private string fldMiddleName;
		private string fldLastName;
		private Address fldBillAddress;
		private Address fldShipAddress;
		private string fldPhone;
		private string fldAltPhone;
		private string fldFax;
		private string fldEmail;
		private string fldContact;
		private string fldAltContact;
		private FullNameListID fldType;
		private FullNameListID fldTerms;
		private FullNameListID fldSalesRep;
		private double fldBalance;
		private double fldTotalBalance;
		private FullNameListID fldItemSalesTax;
		private FullNameListID fldSalesTaxCode;
		private string fldResaleNumber;
		private string fldAccount;
		/// <summary>
		/// Zero is a valid limit here, so _hasCreditLimit, not this value, decides whether
		/// AddOrUpdate sends an amount or an empty CreditLimit.
		/// </summary>
		private double fldCreditLimit;
		private FullNameListID fldPreferredPaymentMethod;
		private string fldCreditCardNumber;
		/// <summary>
		/// Zero means no month; Clear writes zero directly, while the property setter only stores 1
		/// to 12.
		/// </summary>
		private int fldCreditCardExpirationMonth;
		private int fldCreditCardExpirationYear;
		private string fldCreditCardNameOnCard;
		private string fldCreditCardAddress;
		private string fldCreditCardPostalCode;
		private string fldNotes;
		private FullNameListID fldPriceLevel;
		#endregion

		#region Constructor
		/// <summary>
		/// Starts with a blank reference and the defaults from Clear; a record built this way has
		/// no ID or EditSequence until Add succeeds.
		/// </summary>
		public Customer(Session inSession) : base("",inSession)
		{
			Clear();
		}	

	
		/// <summary>
		/// Constructs a Customer (IIF) object
		/// initialized from an XML Node.  Used internally by other
		/// quick routines when parsing a query response
		/// </summary>
		/// <param name="inData">XML Node from which to construct a record</param>
		/// <param name="inSession">Session data</param>
		private Customer(XmlNode inData, Session inSession) : base("", inSession)
		{
			// TransferIn calls Clear itself, so this constructor does not.
			this.TransferIn(inData);
		}
        #endregion
		
		#region Properties
        /// <summary>
        /// Indicator if credit limit was read from file
        /// </summary>
        public bool HasCreditLimit
        {
            get { return _hasCreditLimit; }
            // Setting false after a non-zero CreditLimit makes AddOrUpdate send CreditLimit as an
            // empty string.
            set { _hasCreditLimit = value; }
        }
        /// <summary>
		/// Identifies if an object is active or inactive.  Only active objects
		/// can be used in QuickBooks transactions.  The full name for an
		/// object containing the colon character must fit in a 31 character, end
		/// to end length field.  Thus any title has to be no longer than 31 -
		/// title.length - 1.
		/// </summary>
		public bool IsActive
		{
			// Clear defaults this to true, so new customers are sent as active.
			get { return fldIsActive;  }
			set { fldIsActive = value; }
		}
	
        /// <summary>
        /// The  time the entity was first created
        /// </summary>
        public DateTime TimeCreated
        {
            // Until a response has been read, Clear leaves this at the local time the object was
            // cleared.
            get { return fldTimeCreated;  }
        }

        /// <summary>
        /// The date and time when an entity was 
        /// last modified or created
        /// </summary>
        public DateTime TimeModified
        {
            get { return fldTimeModified;  }
        }

		/// <summary>
		/// The unique identifier of an edit. Log this value 
		/// as Response returns it to successfully add/update.
		/// </summary>
		public string EditSequence
		{
			get { return fldEditSequence;  }
		}

		/// <summary>
		/// The name of an object, to be used to refer to the object
		/// in other lists and objects.
		/// </summary>
		public string Name
		{
			get { return fldName;  }
			set { fldName = value; }
		}

		/// <summary>
		/// The amount for which this Customer is due.
		/// </summary>
		public double Balance
		{
			// Read-only; filled from the response Balance element and never sent by AddOrUpdate.
			get { return fldBalance;  }
		}

        /// <summary>
        /// The credit limit.
        /// </summary>
        public double CreditLimit
        {
            get { return fldCreditLimit; }
            set 
            { 
                fldCreditLimit = value;
                // Only a non-zero value raises the flag, and nothing here lowers it: setting 500
                // and then 0 leaves HasCreditLimit true, so 0 is sent as the amount, while a fresh
                // 0 leaves it false and sends an empty CreditLimit.
                if (value != 0.0)
                    _hasCreditLimit = true;
            }
        }

        /// <summary>
        /// Comment for this Customer
        /// </summary>
        public string Notes
        {
            get { return fldNotes; }
            set { fldNotes = value; }
        }

        /// <summary>
        /// If this customer is below top level (is a subItem) the
        /// name of the parent details.  Otherwise the name is blank
        /// </summary>
        public string ParentName
        {
            // fldParent is never null after Clear or TransferIn, so these accessors dereference it
            // directly; setting only the name leaves the ListID as it was read.
            get { return fldParent.FullName; }
            set { fldParent.FullName = value; }
        }

        /// <summary>
        /// If this customer is below top level (is a subItem) the
        /// ID of the parent details.  Otherwise the ID is blank
        /// </summary>
        public string ParentID
        {
            get { return fldParent.ListID; }
            set { fldParent.ListID = value; }
        }

		public string CompanyName
		{
			// Max 41 characters
			get { return fldCompanyName;  }
			// These setters pass the value through maxString with the limits named in their
			// comments. TransferIn uses the setter for CompanyName, FirstName, LastName, Email and
			// Account, but assigns Salutation, MiddleName, Phone, AltPhone, Fax, Contact and
			// AltContact straight to their fields.
			set { fldCompanyName = maxString(value,41);   }
		}

		public string Salutation
		{
			// max 15 characters
			get { return fldSalutation;  }
			set { fldSalutation = maxString(value,15);   }
		}

		public string FirstName
		{
			// max 25 characters
			get { return fldFirstName;  }
			set { fldFirstName = maxString(value,25);   }
		}

		public string MiddleName
		{
			// max 5 characters
			get { return fldMiddleName;  }
			set { fldMiddleName = maxString(value,5);   }
		}

		public string LastName
		{
			// max 25 characters
			get { return fldLastName;  }
			set { fldLastName = maxString(value,25);   }
		}

		public string Contact
		{
			// max 41 characters
			get { return fldContact;  }
			set { fldContact = maxString(value,41);   }
		}

		public string Phone
		{
			// max 21 characters
			get { return fldPhone;  }
			set { fldPhone = maxString(value,21);   }
		}

		public string AltPhone
		{
			// max 21 characters
			get { return fldAltPhone;  }
			set { fldAltPhone = maxString(value,21);   }
		}

		public string Fax
		{
			// max 21 characters
			get { return fldFax;  }
			set { fldFax = maxString(value,21);   }
		}

		public string AltContact
		{
			// max 41 characters
			get { return fldAltContact;  }
			set { fldAltContact = maxString(value,41);   }
		}

		public string Email
		{
			// 1023 characters
			get { return fldEmail;  }
			set { fldEmail = maxString(value,1023);   }
		}

		public string Account
		{
			// max 99 characters
			get { return fldAccount;  }
			set { fldAccount = maxString(value,99);   }
		}

		public double TotalBalance
		{
			get { return fldTotalBalance;  }
		}

		public Address BillAddress
		{
			get { return fldBillAddress;  }
			set { fldBillAddress = value;  }
		}

		public Address ShipAddress
		{
			get { return fldShipAddress;  }
			set { fldShipAddress = value;  }
		}

		public string PreferredPaymentMethod
		{
			// Only the name is exposed; the ListID read from PreferredPaymentMethodRef stays in
			// the reference object. AddOrUpdate sends it only when SupportedVersionNo is at least
			// 3.0.
			get { return fldPreferredPaymentMethod.FullName;  }
			set { fldPreferredPaymentMethod.FullName = value;  }
		}

		public string CreditCardNumber
		{
			// Maximum 25 characters
			// (though should be only numbers and no spaces)
			get { return fldCreditCardNumber;  }
			set { fldCreditCardNumber = maxString(value,25);   }
		}

		public int CreditCardExpirationMonth
		{
			get { return fldCreditCardExpirationMonth;  }
			set { 
				// Out-of-range input is replaced rather than rejected: 13 or 0 becomes 1, so a
				// month set through this property is always sent, because AddOrUpdate skips only a
				// month of zero.
				if (value < 1  || value > 12)
					fldCreditCardExpirationMonth = 1;
				else
					fldCreditCardExpirationMonth = value;
			}
		}

		public int CreditCardExpirationYear
		{
			get { return fldCreditCardExpirationYear;  }
			// No range check; AddOrUpdate sends the year only when it is greater than zero.
			set { fldCreditCardExpirationYear = value;  }
		}

		public string CreditCardNameOnCard
		{
			// Maximum 40 characters + 1
			get { return fldCreditCardNameOnCard;  }
			set { fldCreditCardNameOnCard = maxString(value,41);   }
		}

		public string CreditCardAddress
		{
			// Maximum 40 characters + 1
			get { return fldCreditCardAddress;  }
			set { fldCreditCardAddress = maxString(value,41);   }
		}

		public string CreditCardPostalCode
		{
			// Maximum 40 characters + 1
			get { return fldCreditCardPostalCode;  }
			set { fldCreditCardPostalCode = maxString(value,41);   }
		}

		public string SalesRep
		{
			// Like the other reference properties below, this exposes only FullName of the
			// underlying FullNameListID; a ListID loaded from the response is kept alongside
			// whatever name is set.
			get { return fldSalesRep.FullName;  }
			set { fldSalesRep.FullName = value;  }
		}

		public string Terms
		{
			get { return fldTerms.FullName;  }
			set { fldTerms.FullName = value;  }
		}

		public string CustomerType
		{
			get { return fldType.FullName;  }
			set { fldType.FullName = value;  }
		}

		  public string SalesTaxCode
		{
			get { return fldSalesTaxCode.FullName;  }
			set { fldSalesTaxCode.FullName = value;  }
		}

		public string ItemSalesTax
		{
			get { return fldItemSalesTax.FullName;  }
			set { fldItemSalesTax.FullName = value;  }
		}
		public string PriceLevel
		{
			get { return fldPriceLevel.FullName;  }
			set { fldPriceLevel.FullName = value;  }
		}

		public string ResaleNumber
		{
			get { return fldResaleNumber;  }
			// Unlike the other text setters, no length limit is applied here.
			set { fldResaleNumber = value;  }
		}
		
		#endregion

		#region XML record management
		public override enQBProduct QBProductRequired()
		{
			// Reports the QuickBooks edition this object requires; Pro is the value for customers.
			return enQBProduct.Pro;  
		}

        /// <summary>
        /// Loads an item from QuickBooks
        /// </summary>
        /// <param name="inReference">Name to find</param>
        /// <returns>True if found</returns>
        public virtual bool Find(string inReference)
        {
            // Wraps the name in a FullName filter and defers to the Filter overload for the
            // lookup.
            return this.Find(new Filter(enFilterType.FullName, inReference));
        }

        /// <summary>
        /// Update this object in QuickBooks
        /// </summary>
        /// <param name="message">Any returned message</param>
        /// <returns>True if successful</returns>
        public bool Update(out string message)
        {
            // Sends a CustomerModRq identified by the current ID and EditSequence, so it needs an
            // object previously loaded by Find, List or a successful Add.
            return AddOrUpdate(false, out message);
        }

        /// <summary>
		/// Add this object to QuickBooks
		/// </summary>
        /// <param name="customerID">Name to use in QuickBooks</param>
		/// <param name="message">Any returned message</param>
        /// <returns>True if successful.  If true the ID property is set</returns>
        public bool Add(string customerID, out string message)
		{
            // Only the short name is stored here; AddOrUpdate prefixes the parent name when it
            // builds the full name.
            fldName = customerID;
			return AddOrUpdate(true, out message);
		}

		/// <summary>
		/// Get an active list of types from QuickBooks
		/// </summary>
		/// <param name="inFilter">Filter to apply as part of query</param>
		/// <returns>List of items filtered as needed</returns> 
		public Customer[] List(params Filter[] inFilter)
		{
			try
			{
				 // Uses the Query override below, so Canadian sessions query at version 2.0.
				 XmlNodeList nodes = this.Query(inFilter);
				 if (nodes != null)
				 {
					 // The array matches the node count one to one; a node whose construction
					 // throws is skipped silently and leaves null at its index.
					 Customer[] qbObject = new Customer[nodes.Count];
					 for(int loop=0;loop<nodes.Count;loop++)
					 {
						try
						{
							// Each record is built as its own Customer sharing this object's
							// session.
							qbObject[loop] = new Customer(nodes[loop],this.CurrentSession);
						}
						catch{}
					}
					return qbObject;
				}
				// A null node list yields null rather than an empty array, and MultiList tests for
				// it.
				return null;
			}
			catch (Exception ex)
			{
				DALROTIX.DALROTIXInfo.CurrentLogger.logCritical(ex.Message);
				// Any failure of the query itself is logged and rethrown wrapped with code 3041.
				throw new DALROTIXException(3041, "Cannot create a list of Customer records", ex);
			}
			finally
			{
			}
		}

		/// <summary>
		/// Get a typed dataset list for all objects (or filtered objects)
		/// </summary>
		/// <param name="qryFilter">Filter (0 to many) to filter the values returned</param>
		/// <param name="resData">Data strongly typed</param>
		/// <param name="resName">Array of names that were returned</param>
		public void MultiList(out DALROTIXQuickInvoice resData, out string[] resName,params Filter[] qryFilter)
		{
			// Create a dataset
			DALROTIXQuickInvoice dsExport = new DALROTIXQuickInvoice();
			ArrayList names = new ArrayList();
			// Row counter; it is incremented before each row is built, so the first row gets Index
			// 1.
			int loop = 0;
			try
			{
				Customer[] listObject = this.List(qryFilter);
                // A null list still produces an empty dataset and an empty names array.
                if (listObject != null)
				{
					foreach (Customer workCustomer in listObject)
					{
						loop++;
						DALROTIXQuickInvoice.CustDataRow newRow = CustomerRow(dsExport,workCustomer,loop);
					
						// CustomerRow only builds the row; it must be added to CustData here to
						// appear in the dataset.
						dsExport.CustData.Rows.Add(newRow);
						// Names are collected in row order, so resName[i] matches the row whose
						// Index is i + 1.
						names.Add(workCustomer.FullName);
					}
				}
				resData =  dsExport;
				resName = (string[])(names.ToArray(typeof(string)));
				return;
			}
			catch (Exception ex)
			{
				DALROTIX.DALROTIXInfo.CurrentLogger.logCritical(ex.Message);
				// Any failure is logged and wrapped with code 3042.
				throw new DALROTIXException(3042, "Cannot create a Customer MultiList", ex);
			}
		}

        /// <summary>
        /// Get a typed dataset list for all objects (or filtered objects)
        /// </summary>
        /// <param name="qryFilter">Filter (0 to many) to filter the values returned</param>
        public DALROTIXQuickInvoice DataList(params Filter[] qryFilter)
        {
            string[] names;
            DALROTIXQuickInvoice resData;

            // Reuses MultiList and discards the names array.
            MultiList(out resData, out names, qryFilter);
            return resData;
        }

        /// <summary>
        /// Get Name of objects filtered in some way
        /// </summary>
        /// <param name="inFilter">Filter to apply to query</param>
        /// <returns>Array of names of objects</returns>
        public virtual string[] NameList(params Filter[] inFilter)
		{
			// Asks the base query helper for the FullName element of each record.
			return NameListQuery("FullName", null,inFilter);
		}
		#endregion

		#region Internal Declarations
		/// <summary>
		/// Element names the base Query uses to build the request and to find records in the
		/// response; ObjectClass below marks customers as a list type rather than a transaction.
		/// </summary>
		protected override string QueryRequest() { return "CustomerQueryRq"; }
		protected override string QueryResponse(){return "CustomerQueryRs"; }
		public override enObjectType ObjectType() {return enObjectType.Customer;}
		protected override enObjectClass ObjectClass() { return enObjectClass.List;}

		/// <summary>
		/// Used when constructing a new object from a response
		/// </summary>
		/// <param name="inData">XML node to use to construct the object</param>
		protected override void TransferIn(System.Xml.XmlNode inData)
		{
			// Set initial values
			Clear();
			// The source node is kept even when it is null or empty, before either early return.
			originalData = inData;
			if (inData==null) return;
			// A node with no children leaves the cleared defaults in place.
			if (inData.HasChildNodes==false) return;
			XmlNodeList childList = inData.ChildNodes;

			// Loop through this data
			foreach(XmlNode  parseNode in childList)
			{
				// Each child is handled in its own try, so one bad value is logged by the catch
				// below and the rest of the record still loads. FullName and ListID go through
				// SetName and SetID, and Name fills only the short name.
				try 
				{
					// Grab the Data
					if (parseNode.Name.Equals("FullName"))
						SetName(parseNode.InnerText);
                    else if (parseNode.Name.Equals("Name"))
                        fldName = parseNode.InnerText;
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
                    else if (parseNode.Name.Equals("ParentRef"))
						fldParent = new FullNameListID(parseNode);
                    else if (parseNode.Name.Equals("Sublevel"))
                        fldSubLevel = xmlToInt(parseNode.InnerText);
                    else if (parseNode.Name.Equals("CompanyName"))
						this.CompanyName = parseNode.InnerText;
                    else if (parseNode.Name.Equals("FirstName"))
						this.FirstName = parseNode.InnerText;
                    else if (parseNode.Name.Equals("LastName"))
						this.LastName = parseNode.InnerText;
                    else if (parseNode.Name.Equals("BillAddress"))
						fldBillAddress = new Address(parseNode);
                    else if (parseNode.Name.Equals("ShipAddress"))
						fldShipAddress = new Address(parseNode);
                    else if (parseNode.Name.Equals("Email"))
						Email =  parseNode.InnerText;
                    else if (parseNode.Name.Equals("AccountNumber"))
						this.Account = parseNode.InnerText;
                    else if (parseNode.Name.Equals("PreferredPaymentMethodRef"))
						fldPreferredPaymentMethod = new FullNameListID(parseNode);
                    else if (parseNode.Name.Equals("Salutation"))
						fldSalutation = parseNode.InnerText;
                    else if (parseNode.Name.Equals("MiddleName"))
						fldMiddleName = parseNode.InnerText;
                    else if (parseNode.Name.Equals("Phone"))
						fldPhone = parseNode.InnerText;
                    else if (parseNode.Name.Equals("AltPhone"))
						fldAltPhone = parseNode.InnerText;
                    else if (parseNode.Name.Equals("Fax"))
						fldFax = parseNode.InnerText;
                    else if (parseNode.Name.Equals("Contact"))
						fldContact = parseNode.InnerText;
                    else if (parseNode.Name.Equals("AltContact"))
						fldAltContact = parseNode.InnerText;
                    else if (parseNode.Name.Equals("ResaleNumber"))
						fldResaleNumber = parseNode.InnerText;
                    else if (parseNode.Name.Equals("Notes"))
						fldNotes = parseNode.InnerText;
                    else if (parseNode.Name.Equals("CustomerTypeRef"))
						fldType = new FullNameListID(parseNode);
                    else if (parseNode.Name.Equals("TermsRef"))
						fldTerms = new FullNameListID(parseNode);
                    else if (parseNode.Name.Equals("SalesRepRef"))
						fldSalesRep = new FullNameListID(parseNode);
                    else if (parseNode.Name.Equals("ItemSalesTaxRef"))
						fldItemSalesTax = new FullNameListID(parseNode);
                    else if (parseNode.Name.Equals("SalesTaxCodeRef"))
						fldSalesTaxCode = new FullNameListID(parseNode);
                    else if (parseNode.Name.Equals("PriceLevelRef"))
						fldPriceLevel = new FullNameListID(parseNode);
                    else if (parseNode.Name.Equals("Balance"))
						fldBalance = xmlToDouble(parseNode.InnerText);
                    else if (parseNode.Name.Equals("TotalBalance"))
						fldTotalBalance = xmlToDouble(parseNode.InnerText);
                    else if (parseNode.Name.Equals("CreditLimit"))
                    {
						// Unlike the CreditLimit setter, the presence of the element alone marks
						// the limit as set, so a stored limit of 0 is sent back as 0 on update.
						fldCreditLimit = xmlToDouble(parseNode.InnerText);
                        _hasCreditLimit = true;
                    }
					// Grab DataExtensions
                    else if (parseNode.Name.Equals("DataExtRet"))
					{
						// The extension is given the current ID, which already holds the ListID
						// only if that element came earlier in this node than DataExtRet.
						DataExtTransaction extension = new DataExtTransaction(parseNode, ObjectType(),ID,"");
						dataExtensions.Add(extension);
					}
                    else if (parseNode.Name.Equals("CreditCardInfo") && parseNode.HasChildNodes)
					{
						// Card fields go through the property setters, so the month is forced into
						// 1 to 12 and the text limits apply; each card child has its own try, so
						// one unparsable value does not stop the rest.
						XmlNodeList nodes = parseNode.ChildNodes;
						
						foreach(XmlNode card in nodes)
						{
							try 
							{
                                if (card.Name.Equals("CreditCardNumber"))
									this.CreditCardNumber = card.InnerText;
                                else if (card.Name.Equals("ExpirationMonth"))
									this.CreditCardExpirationMonth = xmlToInt(card.InnerText);
                                else if (card.Name.Equals("ExpirationYear"))
                                    this.CreditCardExpirationYear = xmlToInt(card.InnerText);
                                else if (card.Name.Equals("NameOnCard"))
                                    this.CreditCardNameOnCard = card.InnerText;
                                else if (card.Name.Equals("CreditCardAddress"))
                                    this.CreditCardAddress = card.InnerText;
                                else if (card.Name.Equals("CreditCardPostalCode"))
                                    this.CreditCardPostalCode = card.InnerText;
								
							}
							catch (Exception){}
						}
					}
				}
				catch (Exception workException)
				{
					DALROTIX.DALROTIXInfo.CurrentLogger.logError(workException.Message);
				}
			}
		}
		
		/// <summary>
		/// Clear out internal values
		/// </summary>
		protected void Clear()
		{
			// Resets every customer field to its default; both constructors and TransferIn rely on
			// this, so a field added to the class needs a reset here or it survives a reload.
			base.Clear();
			this.IsActive = true;
			// Times default to now and are replaced only when the response carries TimeCreated or
			// TimeModified.
			this.fldTimeCreated = System.DateTime.Now;
            this.fldTimeModified = System.DateTime.Now;
			this.fldEditSequence = "";
			this.Name = "";
			// Reference fields get empty FullNameListID objects rather than null, which lets the
			// property getters and CustomerRow read FullName without null checks.
			this.fldParent = new FullNameListID();
			this.fldSubLevel = 0;
			this.fldCompanyName = "";
			this.fldFirstName = "";
			this.fldLastName = "";
			this.fldBillAddress = new Address();
			this.fldShipAddress = new Address();
			this.fldEmail = "";
			this.fldAccount = "";
			this.fldCreditCardNumber = "";
			// Written to the field, bypassing the setter's clamp, so zero keeps meaning no month.
			this.fldCreditCardExpirationMonth = 0;
			this.fldCreditCardExpirationYear = 0;
			this.fldCreditCardNameOnCard = "";
			this.fldCreditCardAddress = "";
			this.fldCreditCardPostalCode = "";
			this.fldPreferredPaymentMethod = new FullNameListID();
			this.fldSalutation = "";
			this.fldMiddleName = "";
			this.fldPhone = "";
			this.fldAltPhone = "";
			this.fldFax = "";
			this.fldContact = "";
			this.fldAltContact = "";
			this.fldResaleNumber = "";
			this.fldNotes = "";
			this.fldType = new FullNameListID();
			this.fldTerms  = new FullNameListID();
			this.fldSalesRep = new FullNameListID();
			this.fldItemSalesTax = new FullNameListID();
			this.fldPriceLevel = new FullNameListID();
			this.fldSalesTaxCode = new FullNameListID();
			this.fldBalance = 0.0;
			this.fldTotalBalance = 0.0;
            this.fldCreditLimit = 0.0;
            // Cleared so that a reload reports a credit limit only when the response contains one.
            this._hasCreditLimit = false;


		}

		/// <summary>
		/// Do an override of the Query because the version level
		/// differs for Canadian files
		/// </summary>
		/// <param name="inFilter">Filters to apply</param>
		/// <returns>XML Node list of objects</returns>
		protected override XmlNodeList Query(params Filter[] inFilter)
		{
			// Canadian sessions are queried at qbXML 2.0; all others at MinLevel, which returns
			// 1.0.
			double level = MinLevel();
			if (this.localSession.IsCanada)
				level = 2.0;

			XmlNodeList nodes = this.Query(level,inFilter);
			return nodes;
		}

		/// <summary>
		/// Returns indicator if this session and file has
		/// the pass required support level for the request
		/// disables checks on country exceptions
		/// </summary>
		/// <returns>True if file + session support</returns>
		public override bool PassMinLevel()
		{
			// Mirrors the Query override: Canadian sessions must pass version 2.0, others
			// MinLevel.
			if (this.CurrentSession.IsCanada)
				return this.CurrentSession.VersionTest(2.0);

			return this.CurrentSession.VersionTest(MinLevel());
		}

		/// <summary>
		/// Return support level for this API
		/// </summary>
		/// <returns>QBXML version support required</returns>
		public static double MinLevel()
		{
			return 1.0;
		}

        ///<summary>
        /// Handles Add/Update reqeusts
        ///</summary>
        private bool AddOrUpdate(bool addIt, out string message)
        {
			// Handle version differences between Customers/Vendors/Employees
			double neededVersion ;
			string addRequest, addCommand, addResp;
			// Both branches need version 2.0; only the request, command and response element names
			// differ.
			if (addIt)
			{
				neededVersion = 2.0;
				addRequest = "CustomerAddRq";
				addCommand = "CustomerAdd";
				addResp = "CustomerAddRs";
			}
			else
			{
				neededVersion = 2.0;
				addRequest = "CustomerModRq";
				addCommand = "CustomerMod";
				addResp = "CustomerModRs";
			}
			XmlElement objNode;
			XmlNodeList respNodes = null;
			XmlDocument respDoc;		
			try
			{
				// MakeRequest returns the request document and, through objNode, the CustomerAdd
				// or CustomerMod element that every AppendRequest below writes into.
				XmlDocument xmlDocument = localSession.MakeRequest(addRequest, 
					addCommand, out objNode);

				// If this is an ADD operation - have to denote "Allow Blanks" is OK
				// to override a restriction built into the Session class (no data = no delete)
				if (addIt)
				{
					// AllowBlanks is switched off only for adds and is set back to true in the
					// finally block on every path, including early returns and exceptions.
					localSession.AllowBlanks = false;
					string fullObject = fldName;
					// With parent Parent and name Job1 the full name becomes Parent:Job1; without
					// a parent name it stays Job1. Only the short name is sent as Name.
					if (fldParent!=null && hasString(fldParent.FullName))
						fullObject = string.Format("{0}:{1}",fldParent.FullName, fldName);
					SetName(fullObject);
				}
				else
				{
					// An update is keyed by ListID and EditSequence, which are appended first; the
					// appends below follow the element order of the request, so moving a line
					// moves its element.
					localSession.AppendRequest(xmlDocument, objNode, "ListID", ID);
					// Returns false with a message and sends nothing when EditSequence is null;
					// the finally block still runs.
					if (fldEditSequence==null)
					{
						message = string.Format("Cannot update: EditSequence is blank for {0}", FullName);
						DALROTIX.DALROTIXInfo.CurrentLogger.logInfo(message);
						return false;
					}

					localSession.AppendRequest(xmlDocument, objNode, "EditSequence", fldEditSequence);
				}

				localSession.AppendRequest(xmlDocument, objNode, "Name", fldName);
	
				// Use Modern Method
				if (addIt || localSession.SupportedVersionNo>=3.0) 
					localSession.AppendRequest(xmlDocument, objNode, "IsActive", fldIsActive);
				
				if (addIt || localSession.SupportedVersionNo>=3.0) 
					localSession.AppendRequest(xmlDocument, objNode, "ParentRef", fldParent);

				localSession.AppendRequest(xmlDocument, objNode, "CompanyName", fldCompanyName);
				localSession.AppendRequest(xmlDocument, objNode, "Salutation", fldSalutation);
				localSession.AppendRequest(xmlDocument, objNode, "FirstName", fldFirstName);
				localSession.AppendRequest(xmlDocument, objNode, "MiddleName", fldMiddleName);
				localSession.AppendRequest(xmlDocument, objNode, "LastName", fldLastName);

				localSession.AppendRequest(xmlDocument, objNode,  "BillAddress", fldBillAddress);
				localSession.AppendRequest(xmlDocument, objNode,  "ShipAddress", fldShipAddress);
				localSession.AppendRequest(xmlDocument, objNode, "Phone", fldPhone);
				localSession.AppendRequest(xmlDocument, objNode, "AltPhone", fldAltPhone);
				localSession.AppendRequest(xmlDocument, objNode, "Fax", fldFax);
				localSession.AppendRequest(xmlDocument, objNode, "Email", fldEmail);
				localSession.AppendRequest(xmlDocument, objNode, "Contact", fldContact);
				localSession.AppendRequest(xmlDocument, objNode, "AltContact", fldAltContact);

				if (addIt || localSession.SupportedVersionNo>=3.0) 
					localSession.AppendRequest(xmlDocument, objNode, "CustomerTypeRef", fldType);
				
				if (addIt || localSession.SupportedVersionNo>=3.0) 
					localSession.AppendRequest(xmlDocument, objNode, "TermsRef", fldTerms);
				
				if (addIt || localSession.SupportedVersionNo>=3.0) 
					localSession.AppendRequest(xmlDocument, objNode, "SalesRepRef", fldSalesRep);

				if (addIt || localSession.SupportedVersionNo>=3.0) 
                {
					localSession.AppendRequest(xmlDocument, objNode, "SalesTaxCodeRef", fldSalesTaxCode);
                }

				if (addIt || localSession.SupportedVersionNo>=3.0) 
                {
					localSession.AppendRequest(xmlDocument, objNode, "ItemSalesTaxRef", fldItemSalesTax);
                }

				if (addIt || localSession.SupportedVersionNo>=3.0) 
				{
					localSession.AppendRequest(xmlDocument, objNode, "ResaleNumber", fldResaleNumber);
				}

				localSession.AppendRequest(xmlDocument, objNode, "AccountNumber", fldAccount);

				if (addIt || localSession.SupportedVersionNo>=3.0)
				{
                    // Sends the formatted amount only when a limit was read or set; otherwise the
                    // element is appended with an empty string.
                    if (_hasCreditLimit)
                        localSession.AppendRequest(xmlDocument, objNode, "CreditLimit", 
                            CCRQConvert.Amount(this.fldCreditLimit));
                    else
                        localSession.AppendRequest(xmlDocument, objNode, "CreditLimit", "");
				}
				// Unlike the fields above, this and Notes are gated on version 3.0 even for adds.
				if (localSession.SupportedVersionNo>=3.0) 
					localSession.AppendRequest(xmlDocument, objNode, "PreferredPaymentMethodRef", fldPreferredPaymentMethod);
				
				// The card block is built only for numbers longer than two characters: 12 is
				// skipped, 123 is sent. Its children go into the new CreditCardInfo element
				// instead of objNode.
				if (localSession.SupportedVersionNo>=3.0 && fldCreditCardNumber.Length>2)
				{
					//Credit Card Qualifier
					XmlElement creditCard = xmlDocument.CreateElement("CreditCardInfo");
					objNode.AppendChild(creditCard);

					localSession.AppendRequest(xmlDocument, creditCard, "CreditCardNumber", fldCreditCardNumber);
					// Month and year are omitted when zero and are passed as double.
					if (fldCreditCardExpirationMonth>0)
						localSession.AppendRequest(xmlDocument, creditCard, "ExpirationMonth",(double)fldCreditCardExpirationMonth);
					if (fldCreditCardExpirationYear>0)
						localSession.AppendRequest(xmlDocument, creditCard, "ExpirationYear",(double) fldCreditCardExpirationYear);
					localSession.AppendRequest(xmlDocument, creditCard, "NameOnCard", fldCreditCardNameOnCard);
					localSession.AppendRequest(xmlDocument, creditCard, "CreditCardAddress", fldCreditCardAddress);
					localSession.AppendRequest(xmlDocument, creditCard, "CreditCardPostalCode", fldCreditCardPostalCode);
				}
				if (localSession.SupportedVersionNo>=3.0) 
					localSession.AppendRequest(xmlDocument, objNode,  "Notes",  fldNotes);
				// Price level needs version 4.0 on both add and update.
				if (localSession.SupportedVersionNo>=4.0) 
				{
					localSession.AppendRequest(xmlDocument, objNode, "PriceLevelRef", fldPriceLevel);
				}
					
				// Send to QuickBooks
				if (localSession.Response(xmlDocument, addResp, this.FullName, neededVersion, out respDoc,
					out respNodes, out message) == false)
					return false;

			}
			catch (DALROTIXException errorDALROTIX)
			{
				// The message carries the name, error text and status code for the log and any
				// rethrow.
				string msg = string.Format("Cannot add/update customer: {0}, {1} ({2})",
					FullName, errorDALROTIX.Message, errorDALROTIX.StatusCode);
				DALROTIX.DALROTIXInfo.CurrentLogger.logCritical(msg);

				// Test for expected error codes
				if (errorDALROTIX.StatusCode!=550 && errorDALROTIX.StatusCode!=510)  // Variable not allowed/ no variables are passed over
				{
					// Name of list element already in use
					if (errorDALROTIX.StatusCode==3180) // Not allowed
						throw new DALROTIXException(this, 3046, msg, errorDALROTIX);

					// Status 3180 is rethrown as 3046, and any other status except 550 or 510 as
					// 3045. For 550 or 510 nothing is rethrown: execution leaves the catch with
					// respNodes still null, nothing is parsed, and the method returns true with an
					// empty message.
					throw new DALROTIXException(this, 3045, msg, errorDALROTIX);
				}
			}
			catch (Exception ex)
			{
				string msg = string.Format("Cannot add/update customer: {0}, {1}", FullName, ex.Message);
				DALROTIX.DALROTIXInfo.CurrentLogger.logCritical(msg);
				// Any other exception is logged and wrapped with code 3043.
				throw new DALROTIXException(this, 3043, msg, ex);
			}
			finally
			{
				localSession.AllowBlanks = true;
			}
			// End the request
			
			// Parse (if available)
			XmlNode outputNode;
			try
			{
				// Reloads from the first returned record through TransferIn, which clears first,
				// so the object ends up with the values QuickBooks stored, including the new ID
				// and the EditSequence a later Update needs.
				if (respNodes !=null && respNodes.Count>0)
				{
					outputNode = respNodes.Item(0);
					this.TransferIn(outputNode);
				}
			}
			catch (Exception ex)
			{
				DALROTIX.DALROTIXInfo.CurrentLogger.logCritical(ex.Message);
				// A parse failure is reported as 3044 even though the request itself was sent.
				throw new DALROTIXException(this, 3044, "Cannot add/update customer " + FullName, ex);
			}
			// Success
			message = "";
			// currentStatus records which operation last succeeded.
			if (addIt)
				this.currentStatus = enUpdateStatus.Added;
			else
				this.currentStatus = enUpdateStatus.Changed;
			return true;
		}

        public override string ClassName()
        {
            return "Customer";
        }

        /// <summary>
        /// Builds one CustData row without attaching it; callers add it to the table. Custom field
        /// maps are copied first, then the fixed columns. Any failure is logged and the partly
        /// filled row is still returned.
        /// </summary>
        public static DALROTIXQuickInvoice.CustDataRow CustomerRow(DALROTIXQuickInvoice dsExport, 
            DALROTIX.Quick.Customer workCustomer, int loop)
        {
            DALROTIXQuickInvoice.CustDataRow newRow = dsExport.CustData.NewCustDataRow();
            try
            {
                // Bring in the custom fields
                ParmletQValue[] customs = workCustomer.GetCustomFieldMaps();
                if (customs != null)
                {
                    foreach (ParmletQValue pMap in customs)
                    {
                        try
                        {
                            // Only Item-type maps are copied: the getField value for the map's
                            // classification is written into the column named by OptionValue, and
                            // a failing map is logged and skipped.
                            if (pMap.OptionType == enQParmUserType.Item)
                            {
                                string fieldValue = workCustomer.getField(pMap.mapClassification());
                                string fieldColumn = pMap.OptionValue;
                                newRow[fieldColumn] = fieldValue;
                            }
                        }
                        catch (Exception fieldErr)
                        {
                            DALROTIXInfo.CurrentLogger.logError(fieldErr.Message);
                        }
                    }
                }
                // Index is whatever position the caller passes; MultiList passes 1 for the first
                // row.
                newRow.Index = loop;
                newRow.CustomerName = workCustomer.FullName;
                newRow.IsActive = workCustomer.fldIsActive;
                newRow.Name = workCustomer.Name;
                newRow.AccountNumber = workCustomer.Account;
                newRow.CompanyName = workCustomer.CompanyName;
                newRow.CreditCardNumber = workCustomer.CreditCardNumber;
                newRow.Email = workCustomer.Email;
                newRow.FirstName = workCustomer.FirstName;
                newRow.LastName = workCustomer.LastName;
                newRow.PreferredPaymentMethod = workCustomer.PreferredPaymentMethod;
                newRow.Salutation = workCustomer.fldSalutation;
                newRow.MiddleName = workCustomer.fldMiddleName;
                newRow.Phone = workCustomer.fldPhone;
                newRow.AltPhone = workCustomer.fldAltPhone;
                newRow.Fax = workCustomer.fldFax;
                newRow.Contact = workCustomer.fldContact;
                newRow.AltContact = workCustomer.fldAltContact;
                newRow.ResaleNumber = workCustomer.fldResaleNumber;
                newRow.Notes = workCustomer.fldNotes;
                newRow.CustomerType = workCustomer.fldType.FullName;
                newRow.Terms = workCustomer.fldTerms.FullName;
                newRow.SalesRep = workCustomer.fldSalesRep.FullName;
                newRow.ItemSalesTax = workCustomer.fldItemSalesTax.FullName;
                newRow.SalesTaxCode = workCustomer.fldSalesTaxCode.FullName;
                newRow.PriceLevel = workCustomer.fldPriceLevel.FullName;
                newRow.Balance = workCustomer.fldBalance;
                newRow.TotalBalance = workCustomer.fldTotalBalance;
                newRow.CreditLimit = workCustomer.fldCreditLimit;
                // Copied so that a zero CreditLimit can be told apart from no limit at all.
                newRow.HasCreditLimit = workCustomer.HasCreditLimit;
                // Block Representation of Address
                {
                    Address addr;
                    // A null address is replaced by an empty Address so Block can still be read.
                    if (workCustomer.BillAddress == null)
                    {
                        addr = new Address();
                    }
                    else
                    {
                        addr = workCustomer.BillAddress;
                    }
                    newRow.BillAddressBlock = addr.Block;
                    if (workCustomer.ShipAddress == null)
                    {
                        addr = new Address();
                    }
                    else
                    {
                        addr = workCustomer.ShipAddress;
                    }
                    newRow.ShipAddressBlock = addr.Block;
                }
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
