/*
 * Represents one assembly build transaction: it loads builds from query results and can post a new
 * build for a chosen assembly and quantity. Queries pass MinLevel's version to the shared base
 * Query. Each returned node becomes an instance through the private constructor, whose TransferIn
 * clears the object and then fills it element by element. Build assembles a BuildAssemblyAddRq
 * from the assembly reference, date, memo and quantity and sends it through the session. On
 * success it reloads this same object from the returned BuildAssemblyRet, so the caller's instance
 * then holds the server's ID, reference number and quantities.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml;


namespace DALROTIX.Quick
{
  // --------------------------------------------------------------------------
  public class BuildAssembly : BaseFileObject
  {
    #region Fields

    // Private fields
    private DateTime fldTimeCreated;    // only returned from query
    private DateTime fldTimeModified;   // only returned from query
    private string fldEditSequence;     // only returned from query
    private int fldTxnNumber;           // only returned from query
    /// <summary>
    /// Reference to the inventory assembly item being built; Build writes it as
    /// ItemInventoryAssemblyRef, and Clear replaces it with an empty reference.
    /// </summary>
    private FullNameListID fldAssembly;
    private DateTime fldTxnDate;
    private string fldMemo;
    private bool fldIsPending;
    private double fldQuantityToBuild;
    /// <summary>
    /// The can-build, on-hand and on-sales-order quantities have only getters, so TransferIn is the
    /// only place that sets them; Clear resets them to zero.
    /// </summary>
    private double fldQuantityCanBuild;
    private double fldQuantityOnHand;
    private double fldQuantityOnSalesOrder;
    /// <summary>
    /// Filled from ComponentItemLineRet elements; Build does not send these lines, and TransferIn
    /// empties the list before refilling it.
    /// </summary>
    private List<BuildAssemblyDetail> fldComponents = new List<BuildAssemblyDetail>();

    #endregion Fields

    #region Constructors

    public BuildAssembly(Session inSession)
        : base("", inSession)
    {
      Clear();
    }
    /// <summary>
    /// Used by List for each query result node; TransferIn clears again, so the result depends only
    /// on inData.
    /// </summary>
    private BuildAssembly(XmlNode inData, Session inSession)
        : base("", inSession)
    {
      Clear();
      TransferIn(inData);
    }

    #endregion Constructors

    #region Methods

    // Public methods
    public override string ClassName()
    {
      return "AssemblyBuild";
    }

    /// <summary>
    /// Returns the live list, so callers can add or remove lines directly; a later TransferIn or
    /// Clear empties it.
    /// </summary>
    public List<BuildAssemblyDetail> Components
    {
      get
      {
        return fldComponents;
      }
    }

    public FullNameListID Assembly
    {
      get
      {
        return this.fldAssembly;
      }
      set
      {
        this.fldAssembly = value;
      }
    }
    public DateTime TxnDate
    {
      get
      {
        return this.fldTxnDate;
      }
      set
      {
        this.fldTxnDate = value;
      }
    }
    public string Memo
    {
      get
      {
        return this.fldMemo;
      }
      set
      {
        this.fldMemo = value;
      }
    }
    public bool IsPending
    {
      get
      {
        return this.fldIsPending;
      }
      set
      {
        this.fldIsPending = value;
      }
    }
    public double QuantityToBuild
    {
      get
      {
        return fldQuantityToBuild;
      }
      set
      {
        // Values set through this property are rounded by CCRQConvert.QuantityRound, but
        // TransferIn assigns the field directly, so a quantity read from a response is kept as
        // parsed.
        fldQuantityToBuild = CCRQConvert.QuantityRound(value);
      }
    }
    public double QuantityCanBuild
    {
      get
      {
        return this.fldQuantityCanBuild;
      }
    }
    public double QuantityOnHand
    {
      get
      {
        return this.fldQuantityOnHand;
      }
    }
    public double QuantityOnSalesOrder
    {
      get
      {
        return this.fldQuantityOnSalesOrder;
      }
    }
    /// <summary>
    /// Resets the object to a new-transaction state with an empty assembly reference and the
    /// transaction date set to the current local time, so a build posted from a freshly constructed
    /// object is dated at construction unless TxnDate is set.
    /// </summary>
    protected override void Clear()
    {
      base.Clear();
      this.fldComponents.Clear();
      fldTxnDate = DateTime.Now;
      this.fldTxnNumber = 0;
      this.fldAssembly = new FullNameListID();
      fldTxnDate = DateTime.Now;
      fldMemo = "";
      this.fldIsPending = false;
      this.fldQuantityToBuild = 0;
      this.fldQuantityCanBuild = 0;
      this.fldQuantityOnHand = 0;
      this.fldQuantityOnSalesOrder = 0;
    }
    protected override string QueryRequest()
    {
      return "BuildAssemblyQueryRq";
    }
    protected override string QueryResponse()
    {
      return "BuildAssemblyQueryRs";
    }

    public override enObjectType ObjectType()
    {
      return enObjectType.BuildAssembly;
    }
    protected override enObjectClass ObjectClass()
    {
      return enObjectClass.Transaction;
    }

    protected override void TransferIn(XmlNode inData)
    {
      // Clear runs first and originalData is stored even when inData is null or childless, so an
      // empty node yields a blank object rather than keeping old values.
      Clear();
      originalData = inData;
      if (inData == null)
      {
        return;
      }
      if (!inData.HasChildNodes)
      {
        return;
      }
      XmlNodeList xn = inData.ChildNodes;
      foreach (XmlNode xnRet in xn)
      {
        // Each child is parsed in its own try block, so a malformed value is logged and skipped
        // while the remaining elements are still read.
        try
        {
          if (xnRet.Name.Equals("TxnID"))
          {
            SetID(xnRet.InnerText);
          }
          else if (xnRet.Name.Equals("TimeCreated"))
          {
            fldTimeCreated = xmlToDateTime(xnRet.InnerText);
          }
          else if (xnRet.Name.Equals("TimeModified"))
          {
            fldTimeModified = xmlToDateTime(xnRet.InnerText);
          }
          else if (xnRet.Name.Equals("EditSequence"))
          {
            fldEditSequence = xnRet.InnerText;
          }
          else if (xnRet.Name.Equals("TxnNumber"))
          {
            fldTxnNumber = xmlToInt(xnRet.InnerText);
          }
          // ----------------------------------------------------------------
          else if (xnRet.Name.Equals("ItemInventoryAssemblyRef"))
          {
            fldAssembly = new FullNameListID(xnRet);
          }
          else if (xnRet.Name.Equals("TxnDate"))
          {
            fldTxnDate = xmlToDateTime(xnRet.InnerText);
          }
          else if (xnRet.Name.Equals("RefNumber"))
          {
            // The reference number becomes this object's name through SetName rather than being
            // kept in a field of this class.
            this.SetName(xnRet.InnerText);
          }
          else if (xnRet.Name.Equals("Memo"))
          {
            this.fldMemo = xnRet.InnerText;
          }
          else if (xnRet.Name.Equals("IsPending"))
          {
            this.fldIsPending = xmlToBool(xnRet.InnerText);
          }
          else if (xnRet.Name.Equals("QuantityToBuild"))
          {
            this.fldQuantityToBuild = xmlToDouble(xnRet.InnerText);
          }
          else if (xnRet.Name.Equals("QuantityCanBuild"))
          {
            this.fldQuantityCanBuild = xmlToDouble(xnRet.InnerText);
          }
          else if (xnRet.Name.Equals("QuantityOnHand"))
          {
            this.fldQuantityOnHand = xmlToDouble(xnRet.InnerText);
          }
          else if (xnRet.Name.Equals("QuantityOnSalesOrder"))
          {
            this.fldQuantityOnSalesOrder = xmlToDouble(xnRet.InnerText);
          }
          else if (xnRet.Name.Equals("ComponentItemLineRet"))
          {
            BuildAssemblyDetail component = new BuildAssemblyDetail(xnRet, localSession);
            // Lines the detail constructor could not initialize are dropped rather than added.
            if (component.IsInitialized)
            {
              this.fldComponents.Add(component);
            }
          }
          else if (xnRet.Name.Equals("DataExtRet"))
          {
            // The extension is tagged with the ID read so far in this loop, so it carries the
            // transaction ID only when TxnID appears earlier among the children.
            DataExtTransaction hdr = new DataExtTransaction(xnRet, this.ObjectType(), ID, "");
            dataExtensions.Add(hdr);
          }
        }
        catch (Exception e)
        {
          DALROTIXInfo.CurrentLogger.logError(e.Message);
        }
      }
    }

    public override enQBProduct QBProductRequired()
    {
      return enQBProduct.Pro;
    }

    public override bool PassMinLevel()
    {
      // Same version test as the static CanBuild, but against this instance's session.
      return CurrentSession.VersionTest(MinLevel());
    }

    public static double MinLevel()
    {
      return 5.0;
    }

    protected override XmlNodeList Query(params Filter[] inFilter)
    {
      XmlNodeList xn = Query(MinLevel(), inFilter);
      return xn;
    }

    public bool Build(Assembly assyToBuild, double quantityToBuild, bool AllowPending, out string message, out string transnumber)
    {
      // Takes the assembly's BaseID as the reference and sends the quantity through the rounding
      // setter before delegating to the main Build.
      this.fldAssembly = assyToBuild.BaseID;
      this.QuantityToBuild = quantityToBuild;
      return Build(AllowPending, out message, out transnumber);
    }
    public bool Build(bool AllowPending, out string message, out string transnumber)
    {
      // Returns false with a message when the session fails the 5.0 version test, when the
      // session's Response reports failure, or when the service reports a parts shortage; other
      // failures are rethrown as DALROTIXException.
      double dVersionRequest = MinLevel();
      message = "";
      transnumber = "";

      if (!CurrentSession.VersionTest(dVersionRequest))
      {
        message = "This feature not available";
        DALROTIXInfo.CurrentLogger.logInfo(message);
        return false;
      }
      XmlDocument docRequest;
      XmlElement elemRequest;
      XmlDocument docResult;
      XmlNodeList nodesResult;

      try
      {
        docRequest = localSession.MakeRequest("BuildAssemblyAddRq", "BuildAssemblyAdd", out elemRequest);
        localSession.AppendRequest(docRequest, elemRequest, "ItemInventoryAssemblyRef", fldAssembly);
        localSession.AppendRequest(docRequest, elemRequest, "TxnDate", fldTxnDate);
        // An empty memo is left out of the request entirely.
        if (fldMemo.Length > 0)
        {
          localSession.AppendRequest(docRequest, elemRequest, "Memo", fldMemo);
        }
        localSession.AppendRequest(docRequest, elemRequest, "QuantityToBuild", fldQuantityToBuild);
        // Pending marking is requested only when the caller allows it and the session passes the
        // 7.0 version test; otherwise the flag is not sent.
        if (AllowPending && CurrentSession.VersionTest(7.0))
        {
          localSession.AppendRequest(docRequest, elemRequest, "MarkPendingIfRequired", true);
        }
        if (!localSession.Response(docRequest,
                                    "BuildAssemblyAddRs",
                                    FullName,
                                    dVersionRequest,
                                    out docResult,
                                    out nodesResult,
                                    out message))
        {
          return false;
        }
      }
      catch (DALROTIXException e)
      {
        // Status 3370 becomes an ordinary false return with a shortage message; any other
        // DALROTIXException is wrapped with code 2800, and other exceptions with 2801.
        if (e.StatusCode == 3370)
        {
          message = "Insufficient parts on hand to build this assembly";
          DALROTIXInfo.CurrentLogger.logError(string.Format("{0} : {1}", message, BaseID));
          return false;
        }
        else
        {
          string msg2 = string.Format("Build error: {0}, {1}", FullName, e.Message);
          throw new DALROTIXException(this, 2800, msg2, e);
        }
      }
      catch (Exception e0)
      {
        string msg0 = string.Format("Build error: {0}, {1}", FullName, e0.Message);
        throw new DALROTIXException(this, 2801, msg0, e0);
      }
      // Response processing
      try
      {
        // If the first result node is not BuildAssemblyRet the method still returns true, but
        // message and transnumber stay empty and this object is not reloaded.
        if ((nodesResult.Count > 0) && (nodesResult.Item(0).Name.Equals("BuildAssemblyRet")))
        {
          XmlNode dataRequest = nodesResult.Item(0);
          if (nodesResult.Count > 1)
          {
            string msg1 = "More than 1 child node";
            DALROTIXInfo.CurrentLogger.logInfo(msg1);
          }
          // Reloading through TransferIn clears the object first, so any field the response omits
          // falls back to its Clear default.
          this.TransferIn(dataRequest);
          message = FullName;
          transnumber = ID;
        }
      }
      catch (Exception e)
      {
        throw new DALROTIXException(this, 2802, "Build error: " + FullName, e);
      }
      currentStatus = enUpdateStatus.Added;
      return true;
    }

    public static bool CanBuild(Session inSession)
    {
      // Static form of PassMinLevel for checking a session before any BuildAssembly exists.
      return inSession.VersionTest(MinLevel());
    }

    // Public methods
    public BuildAssembly[] List(params Filter[] qryFilter)
    {
      // Returns null when Query returns null; otherwise an array with one slot per node, where a
      // node that fails to load leaves its slot null. A failure of the query itself is wrapped
      // with code 2805.
      try
      {
        BuildAssembly[] myList;
        XmlNodeList mynodes = Query(qryFilter);
        if (mynodes != null)
        {
          myList = new BuildAssembly[mynodes.Count];
          for (int i = 0; i < mynodes.Count; i++)
          {
            try
            {
              myList[i] = new BuildAssembly(mynodes[i], localSession);
            }
            catch
            {
            }
          }
          return myList;
        }
        return null;
      }
      catch (Exception e)
      {
        throw new DALROTIXException(2805, "Cannot create a list of BuildAssembly records", e);
      }
    }
    #endregion Methods
  }
}
