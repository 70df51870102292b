/*
 * Represents one charge transaction and moves it between XML and fields. TransferIn fills the
 * fields from a query result node. Add builds a ChargeAddRq request from the fields through the
 * session, then copies the returned ID, timestamps, edit sequence and reference number back.
 * TxnList runs a query and turns each result node into a Charge keyed by ID. Clear resets every
 * field and runs at the start of both constructors and of TransferIn, so any field missing from a
 * node keeps its default. The reference number is held as the object's name and the transaction ID
 * as its ID, both set through the base class.
 */
using System;
using System.Collections.Generic;
using System.Xml;

namespace DALROTIX.Quick
{
  public class Charge : BaseFileObject
  {
    // RqResponse
    private System.String fldEditSequence;
    private System.DateTime fldTimeCreated;
    private System.DateTime fldTimeModified;
    // Fetchable
    private int fldTxnNumber;
    private System.DateTime fldTxnDate;
    /// <summary>
    /// Reference fields hold a whole FullNameListID. The public properties expose only its full
    /// name, while Add sends the whole reference.
    /// </summary>
    private FullNameListID fldCustomer;
    private FullNameListID fldItem;
    private System.Double fldQuantity;
    private System.Double fldRate;
    private System.Double fldAmount;
    private System.String fldDescription;
    private FullNameListID fldARAccount;
    private FullNameListID fldClass;
    private System.DateTime fldBilledDate;
    private System.DateTime fldDueDate;
    private FullNameListID fldOverride;

    /// <summary>
    /// Starts from Clear's defaults, so TxnDate, BilledDate and DueDate hold the creation time
    /// until they are set.
    /// </summary>
    public Charge(Session inSession)
      : base("", inSession)
    {
      this.Clear();
    }

    /// <summary>
    /// Builds a Charge from one query result node for TxnList; TransferIn clears again before
    /// reading.
    /// </summary>
    private Charge(XmlNode inData, Session inSession)
      : base("", inSession)
    {
      this.Clear();
      this.TransferIn(inData);
    }

    /// <summary>
    /// Setters pass text through maxString with the limit given in each call: 209 here, 4095 for
    /// Description, and 159 for the account, class and override references. Item's setter has no
    /// limit.
    /// </summary>
    public string Customer { get { return fldCustomer.FullName; } set { fldCustomer.FullName = maxString(value, 209); } }
    public DateTime TxnDate { get { return fldTxnDate; } set { fldTxnDate = value; } }
    public string Item { get { return fldItem.FullName; } set { fldItem.FullName = value; } }
    public Double Quantity { get { return fldQuantity; } set { fldQuantity = value; } }
    public Double Rate { get { return fldRate; } set { fldRate = value; } }
    public Double Amount { get { return fldAmount; } set { fldAmount = value; } }
    public string Description { get { return fldDescription; } set { fldDescription = maxString(value, 4095); } }
    public string ARAccount { get { return fldARAccount.FullName; } set { fldARAccount.FullName = maxString(value, 159); } }
    public string Class { get { return fldClass.FullName; } set { fldClass.FullName = maxString(value, 159); } }
    public DateTime BilledDate { get { return fldBilledDate; } set { fldBilledDate = value; } }
    public DateTime DueDate { get { return fldDueDate; } set { fldDueDate = value; } }
    public string Override { get { return fldOverride.FullName; } set { fldOverride.FullName = maxString(value, 159); } }
    #region QXML
    /// <summary>
    /// These names tell the base query code which request to send and which response element to
    /// read for charges.
    /// </summary>
    protected override string QueryRequest() { return "ChargeQueryRq"; }
    protected override string QueryResponse() { return "ChargeQueryRs"; }
    public override enObjectType ObjectType() { return enObjectType.Charge; }
    protected override enObjectClass ObjectClass() { return enObjectClass.Transaction; }

    /// <summary>
    /// Each recognised child element sets one field, and unknown elements are ignored. A null or
    /// childless node returns before Initialized is set, leaving the Clear defaults in place.
    /// </summary>
    protected override void TransferIn(XmlNode inData)
    {
      Clear();
      // Stored before the null check, so it holds the last node passed in, even a null one.
      this.originalData = inData;
      if (inData == null)
        return;
      if (!inData.HasChildNodes)
        return;
      XmlNodeList children = inData.ChildNodes;
      foreach (XmlNode child in children)
      {
        // The try covers one child at a time, so a bad value costs only that field. For example, a
        // TxnNumber of "12a" makes Int32.Parse throw, the error is logged, fldTxnNumber stays 0
        // and the remaining children are still read.
        try
        {
          if (child.Name.Equals("RefNumber"))
            SetName(child.InnerText);
          else if (child.Name.Equals("TxnID"))
            SetID(child.InnerText);
          else if (child.Name.Equals("TimeCreated"))
            fldTimeCreated = xmlToDateTime(child.InnerText);
          else if (child.Name.Equals("TimeModified"))
            fldTimeModified = xmlToDateTime(child.InnerText);
          else if (child.Name.Equals("EditSequence"))
            fldEditSequence = child.InnerText;
          else if (child.Name.Equals("TxnNumber"))
            fldTxnNumber = Int32.Parse(child.InnerText);
          else if (child.Name.Equals("TxnDate"))
            fldTxnDate = xmlToDateTime(child.InnerText);
          else if (child.Name.Equals("CustomerRef"))
            fldCustomer = new FullNameListID(child);
          else if (child.Name.Equals("ItemRef"))
            fldItem = new FullNameListID(child);
          else if (child.Name.Equals("Quantity"))
            fldQuantity = DALROTIXConvert.Double(child.InnerText);
          else if (child.Name.Equals("Rate"))
            fldRate = DALROTIXConvert.Double(child.InnerText);
          else if (child.Name.Equals("Amount"))
            fldAmount = DALROTIXConvert.Double(child.InnerText);
          else if (child.Name.Equals("Desc"))
            fldDescription = child.InnerText;
          else if (child.Name.Equals("ARAccountRef"))
            fldARAccount = new FullNameListID(child);
          else if (child.Name.Equals("ClassRef"))
            fldClass = new FullNameListID(child);
          else if (child.Name.Equals("BilledDate"))
            fldBilledDate = xmlToDateTime(child.InnerText);
          else if (child.Name.Equals("DueDate"))
            fldDueDate = xmlToDateTime(child.InnerText);
          else if (child.Name.Equals("OverrideItemAccountRef"))
            fldOverride = new FullNameListID(child);
        }
        catch (Exception e)
        {
          DALROTIXInfo.CurrentLogger.logError(e.Message);
        }
      }
      Initialized = true;
    }

    /// <summary>
    /// Calls base.Clear first, then resets this class's fields. Dates take the current time, and
    /// each reference gets a fresh empty FullNameListID.
    /// </summary>
    protected void Clear()
    {
      base.Clear();
      fldEditSequence = "";
      fldTimeCreated = System.DateTime.Now;
      fldTimeModified = System.DateTime.Now;
      fldTxnDate = System.DateTime.Now;
      fldTxnNumber = 0;
      fldCustomer = new FullNameListID();
      fldItem = new FullNameListID();
      fldQuantity = 0.0f;
      fldRate = 0.0f;
      fldAmount = 0.0f;
      fldDescription = "";
      fldARAccount = new FullNameListID();
      fldClass = new FullNameListID();
      fldBilledDate = System.DateTime.Now;
      fldDueDate = System.DateTime.Now;
      fldOverride = new FullNameListID();
    }
    #endregion

    #region Interface
    /// <summary>
    /// Forwards to the base Query overload, passing 2.0 from MinLevel as the level.
    /// </summary>
    protected override XmlNodeList Query(params Filter[] inFilter)
    {
      XmlNodeList list = Query(MinLevel(), inFilter);
      return list;
    }

    public override string ClassName() { return "Charge"; }

    #endregion
    #region Versioning
    public override enQBProduct QBProductRequired()
    {
      return enQBProduct.Pro;
    }

    /// <summary>
    /// returns true if this version of the SDK supports the needed functionality
    /// </summary>
    /// <returns>true if supported</returns>
    public override bool PassMinLevel()
    {
      return CurrentSession.VersionTest(MinLevel());
    }
    /// <summary>
    /// return the minimum version required to use this class
    /// </summary>
    public static double MinLevel()
    {
      return 2.0;
    }
    #endregion
    /// <summary>
    /// Adds this Charge to the QuickBooks.  For information on requirements,
    /// see <xref uref="http://developer.intuit.com/qbSDK-current/Common/newosr/index.html">QuickBooks OSR</xref>.
    /// </summary>
    /// <param name="message">Returns a message describing any error condition</param>
    /// <returns>true if successful</returns>
    public bool Add(out string message)
    {
      // Declared outside the try because responseNodes is read again after the finally block.
      XmlDocument request;
      XmlElement outterRoot;
      XmlDocument responseDoc;
      XmlNodeList responseNodes;
      try
      {
        request = localSession.MakeRequest("ChargeAddRq", "ChargeAdd", out outterRoot);
        // Blanks are disallowed only while this request is built; finally sets AllowBlanks back to
        // true whether Response succeeds, returns false or throws.
        localSession.AllowBlanks = false;
        // A name that is a single space is sent as an empty RefNumber.
        if (FullName == " ")
          SetName("");
        // Each field is handed to AppendRequest with its element name. Amount is first converted
        // by CCRQConvert.Amount, while Quantity and Rate are passed as plain doubles.
        localSession.AppendRequest(request, outterRoot, "CustomerRef", fldCustomer);
        localSession.AppendRequest(request, outterRoot, "TxnDate", fldTxnDate);
        localSession.AppendRequest(request, outterRoot, "RefNumber", FullName);
        localSession.AppendRequest(request, outterRoot, "ItemRef", fldItem);
        localSession.AppendRequest(request, outterRoot, "Quantity", fldQuantity);
        localSession.AppendRequest(request, outterRoot, "Rate", fldRate);
        localSession.AppendRequest(request, outterRoot, "Amount", CCRQConvert.Amount(fldAmount));
        localSession.AppendRequest(request, outterRoot, "Desc", fldDescription);
        localSession.AppendRequest(request, outterRoot, "ARAccountRef", fldARAccount);
        localSession.AppendRequest(request, outterRoot, "ClassRef", fldClass);
        localSession.AppendRequest(request, outterRoot, "BilledDate", fldBilledDate);
        localSession.AppendRequest(request, outterRoot, "DueDate", fldDueDate);
        localSession.AppendRequest(request, outterRoot, "OverrideItemAccountRef", fldOverride);

        // On false, Response has already set message. The method returns false without touching
        // the fields or the status, and the finally block still runs.
        if (!localSession.Response(request, "ChargeAddRs", FullName, MinLevel(), out responseDoc, out responseNodes, out message))
          return false;
      }
      catch (Exception e)
      {
        // Any exception while building or sending is logged as critical and rethrown as a
        // DALROTIXException with code 3030, with the original as inner exception.
        string messageNote = string.Format("Cannot add Charge: {0}, {1}", this.FullName, e.Message);
        DALROTIXInfo.CurrentLogger.logCritical(messageNote);
        throw new DALROTIXException(this, 3030, messageNote, e);
      }
      finally
      {
        localSession.AllowBlanks = true;
      }

      // fill Charge with returned values in responseNodes
      XmlNodeList children;
      try
      {
        // Only the first response node is read, and only if it is a ChargeRet. Otherwise the
        // fields keep what was sent and the add still counts as successful.
        if (responseNodes.Count > 0 && responseNodes.Item(0).Name.Equals("ChargeRet"))
        {
          children = responseNodes.Item(0).ChildNodes;
          foreach (XmlNode child in children)
          {
            // Only identity and bookkeeping values are copied back; amounts, references and dates
            // stay as they were sent.
            if (child.Name.Equals("TxnID"))
              SetID(child.InnerText);
            else if (child.Name.Equals("TimeCreated"))
              fldTimeCreated = xmlToDateTime(child.InnerText);
            else if (child.Name.Equals("TimeModified"))
              fldTimeModified = xmlToDateTime(child.InnerText);
            else if (child.Name.Equals("EditSequence"))
              fldEditSequence = child.InnerText;
            else if (child.Name.Equals("RefNumber"))
              SetName(child.InnerText);
          }
        }
      }
      catch (Exception e)
      {
        DALROTIXInfo.CurrentLogger.logCritical(e.Message);
        // A failure while reading the response is rethrown with code 3031, after the request has
        // already gone through.
        throw new DALROTIXException(this, 3031, string.Format("Cannot add Charge {0}", this.FullName), e);
      }
      // On success, message carries the reference number and the status becomes Added.
      message = this.FullName;
      this.currentStatus = enUpdateStatus.Added;
      return true;
    }

    #region convenience
    /// <summary>
    /// get a list of Charge objects
    /// </summary>
    /// <param name="inFilter">MaxReturned and ListID are valid filter types used
    /// to identify a Charge list.</param>
    /// <returns>A sorted list where the key is the ID</returns>
    public static SortedList<string, Charge> TxnList(Session localSession, params Filter[] inFilter)
    {
      SortedList<string, Charge> ans = new SortedList<string, Charge>();
      // q exists only to run the query; its own fields never reach the result.
      Charge q = new Charge(localSession);
      try
      {
        // Each result is parsed in its own try, so a failing node is logged and skipped.
        // SortedList.Add throws on a duplicate ID, so only the first charge with a given ID is
        // kept.
        XmlNodeList responses = q.Query(inFilter);
        if (responses != null)
        {
          for (int i = 0; i < responses.Count; i++)
          {
            try
            {
              Charge ac = new Charge(responses[i], localSession);
              ans.Add(ac.ID, ac);
            }
            catch (Exception e)
            {
              DALROTIXInfo.CurrentLogger.logError(e.Message);
            }
          }
        }
      }
      catch (Exception e)
      {
        // A failed query is logged, not thrown. The caller gets whatever was collected, possibly
        // an empty list but never null.
        DALROTIXInfo.CurrentLogger.logCritical(e.Message);
      }
      return ans;
    }
    #endregion
  }
}
