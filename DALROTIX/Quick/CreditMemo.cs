/*
 * Represents a credit memo transaction built on the shared Order base, adding an
 * accounts-receivable reference and the remaining credit. Reading goes through TransferIn, which
 * accepts only CreditMemoRet nodes, and the TransferInRest hook, which picks up the
 * credit-memo-specific elements and turns line and line-group elements into CreditMemoDetail
 * objects. Add and Update both lead to AddOrUpdate, which builds a CreditMemoAdd or CreditMemoMod
 * request from the header fields, lets each detail append its own line element, sends the request
 * through the session and, when Order.UpdateAfterWrite is set, reloads this object from the reply.
 * List, TxnList and NameList query existing memos, and SortDetails reorders the lines before a
 * write.
 */
namespace DALROTIX.Quick
{
  using System;
  using System.Collections;
  using System.Collections.Generic;
  using System.Globalization;
  using System.Linq;
  using System.Xml;

  // --------------------------------------------------------------------------
  public class CreditMemo : Order
  {
    #region Fields

    protected FullNameListID fldARAccount;
    /// <summary>
    /// Filled from CreditRemaining and exposed through AmountOpen; it is not sent in add or modify
    /// requests.
    /// </summary>
    protected double fldCreditRemaining;

    public FullNameListID ARAccount
    {
      get
      {
        return fldARAccount;
      }

      set
      {
        fldARAccount = value;
      }
    }

    #endregion Fields

    #region Constructors

    public CreditMemo(Session inSession)
      : base(inSession)
    {
      Clear();
    }
    /// <summary>
    /// Builds an instance from one query result node; used by List and TxnList.
    /// </summary>
    private CreditMemo(XmlNode inData, Session inSession)
      : base(inSession)
    {
      TransferIn(inData);
    }

    #endregion Constructors

    #region Methods

    public override string ClassName()
    {
      return "Invoice";
    }

    protected override string QueryRequest()
    {
      return "CreditMemoQueryRq";
    }

    protected override string QueryResponse()
    {
      return "CreditMemoQueryRs";
    }

    public override enObjectType ObjectType()
    {
      return enObjectType.CreditMemo;
    }

    protected override enObjectClass ObjectClass()
    {
      return enObjectClass.Transaction;
    }

    public override enQBProduct QBProductRequired()
    {
      return enQBProduct.Pro;
    }

    public override double AmountOpen
    {
      get
      {
        // For a credit memo the open amount is the unapplied credit reported by the service, not a
        // total computed here from the lines.
        return fldCreditRemaining;
      }
    }


    protected override void TransferIn(XmlNode inData)
    {
      // A non-null node with any other name is ignored, leaving the object unchanged; a null node
      // is still passed to the base.
      if (inData != null)
      {
        if (!inData.Name.Equals("CreditMemoRet"))
        {
          return;
        }
      }
      base.TransferIn(inData);
    }

    protected override void TransferInRest(XmlNode xnodeRet)
     {
        try
        {
            if (xnodeRet.Name.Equals("ARAccountRef"))
            {
                fldARAccount = new FullNameListID(xnodeRet);
            }
            else if (xnodeRet.Name.Equals("CreditRemaining"))
            {
                // Parsed with the invariant culture, so 12.50 reads as 12.5 whatever the machine's
                // locale; a parse failure is logged and the field keeps its previous value.
                fldCreditRemaining = Convert.ToDouble(xnodeRet.InnerText, CultureInfo.InvariantCulture);
            }
            else if (xnodeRet.Name.Equals("CreditMemoLineGroupRet"))
            {
                // Groups and single lines both become CreditMemoDetail objects tied to this memo's
                // ID as known at that point; the detail constructor tells them apart by element
                // name.
                CreditMemoDetail detailGroup = new CreditMemoDetail(this.ID, xnodeRet, localSession);
                detailLines.Add(detailGroup);
            }
            else if (xnodeRet.Name.Equals("CreditMemoLineRet"))
            {
                CreditMemoDetail detail = new CreditMemoDetail(this.ID, xnodeRet, localSession);
                detailLines.Add(detail);
            }
        }
        catch (Exception e)
        {
            DALROTIXInfo.CurrentLogger.logError(e.Message);
        }
     }

    protected override void Clear()
    {
      base.Clear();
      fldARAccount = new FullNameListID();
      fldCreditRemaining = 0.0;
    }

    public override bool PassMinLevel()
    {
      return CurrentSession.VersionTest(MinLevel());
    }

    protected override XmlNodeList Query(params Filter[] inFilter)
    {
      return Query(MinLevel(), inFilter);
    }

    public override void AddOrderToDataSet(DALROTIXQuickInvoice dsOrder, int outerloop, params Filter[] qryFilter)
    {
      base.AddOrderToDataSet(dsOrder, outerloop, qryFilter);
    }

    public CreditMemo[] List(params Filter[] inFilter)
    {
      // Returns null when the query returns null; otherwise each slot matches a node, and a node
      // that fails to load leaves its slot null.
      try
      {
        CreditMemo[] mylist;
        XmlNodeList mynodes = this.Query(inFilter);
        if (mynodes != null)
        {
          mylist = new CreditMemo[mynodes.Count];
          for (int i = 0; i < mynodes.Count; i++)
          {
            try
            {
              mylist[i] = new CreditMemo(mynodes[i], localSession);
            }
            catch
            {
            }
          }
          return mylist;
        }
        return null;
      }
      catch (Exception e)
      {
        DALROTIXInfo.CurrentLogger.logCritical(e.Message);
        throw new DALROTIXException(this, 3020, "Cannot create a list of credit memos", e);
      }
    }


    public bool Update(out string message)
    {
      // Updates header fields only; detail lines are not resent.
      return Update(false, out message);
    }

    public override bool Update(bool updateDetails, out string message)
    {
      return AddOrUpdate(false, updateDetails, false, out message);
    }

    #region Add Methods

    public override bool Add(string orderNumber, out string message)
    {
      // A null or empty orderNumber keeps the current name; adds always include the detail lines.
      if ((orderNumber != null) && (orderNumber.Length > 0))
      {
        SetName(orderNumber);
      }
      return AddOrUpdate(true, true, false, out message);
    }
    private bool AddOrUpdate(bool addIt, bool doDetails, bool fromSalesOrder, out string message)
    {
      double dVersionRequest;
      XmlDocument docRequest;
      XmlElement elemRequest;
      XmlDocument docResult;
      XmlNodeList nodesResult;
      string requestType;
      string requestAdd;
      string requestResponse;
      // addIt picks between the add request, checked against version 2.0, and the modify request,
      // checked against 3.0; fromSalesOrder is not read here.
      if (addIt)
      {
        dVersionRequest = 2.0;
        requestType = "CreditMemoAddRq";
        requestAdd = "CreditMemoAdd";
        requestResponse = "CreditMemoAddRs";
      }
      else
      {
        dVersionRequest = 3.0;
        requestType = "CreditMemoModRq";
        requestAdd = "CreditMemoMod";
        requestResponse = "CreditMemoModRs";
      }
      try
      {
        docRequest = localSession.MakeRequest(requestType, requestAdd, out elemRequest);
        if (addIt)
        {
          // Blanks are disallowed only while an add request is built; the finally block sets
          // AllowBlanks back to true after every call, whichever path it takes.
          localSession.AllowBlanks = false;
          if (FullName == " ") // must have name or will get blank name
          {
            SetName("");
          }
        }
        else
        {
          localSession.AppendRequest(docRequest, elemRequest, "TxnID", ID);
          // A modify without an EditSequence returns false before anything is sent.
          if (fldEditSequence == null)
          {
            message = string.Format("Cannot update: EditSequence is blank for {0}", FullName);
            return false;
          }
          localSession.AppendRequest(docRequest, elemRequest, "EditSequence", fldEditSequence);
        }
        localSession.AppendRequest(docRequest, elemRequest, "CustomerRef", fldCustomer);
        localSession.AppendRequest(docRequest, elemRequest, "ClassRef", fldClass);
        localSession.AppendRequest(docRequest, elemRequest, "ARAccountRef", fldARAccount);
        // Version- and region-dependent elements are added only when the session allows them:
        // TemplateRef from 3.0, IsToBeEmailed and Other from 6.0, and both sales tax references
        // only for US sessions.
        if (localSession.SupportedVersionNo >= 3.0)
        {
          localSession.AppendRequest(docRequest, elemRequest, "TemplateRef", fldTemplate);
        }
        localSession.AppendRequest(docRequest, elemRequest, "TxnDate", fldTxnDate);
        localSession.AppendRequest(docRequest, elemRequest, "RefNumber", FullName);
        localSession.AppendRequest(docRequest, elemRequest, "BillAddress", fldBillAddress);
        localSession.AppendRequest(docRequest, elemRequest, "ShipAddress", fldShipAddress);
        localSession.AppendRequest(docRequest, elemRequest, "IsPending", fldIsPending);
        localSession.AppendRequest(docRequest, elemRequest, "PONumber", PONumber);
        localSession.AppendRequest(docRequest, elemRequest, "TermsRef", fldTerms);
        localSession.AppendRequest(docRequest, elemRequest, "DueDate", fldDueDate);
        localSession.AppendRequest(docRequest, elemRequest, "SalesRepRef", fldSalesRep);
        localSession.AppendRequest(docRequest, elemRequest, "FOB", FOB);
        localSession.AppendRequest(docRequest, elemRequest, "ShipDate", fldShipDate);
        localSession.AppendRequest(docRequest, elemRequest, "ShipMethodRef", fldShipMethod);
        if (localSession.IsUSA)
        {
          localSession.AppendRequest(docRequest, elemRequest, "ItemSalesTaxRef", fldItemSalesTax);
        }
        //Memo
        localSession.AppendRequest(docRequest, elemRequest, "Memo", fldMemo);
        localSession.AppendRequest(docRequest, elemRequest, "CustomerMsgRef", fldCustomerMsg);
        //IfIsToBePrinted
        localSession.AppendRequest(docRequest, elemRequest, "IsToBePrinted", fldIsToBePrinted);
        if (localSession.SupportedVersionNo >= 6.0)
        {
          localSession.AppendRequest(docRequest, elemRequest, "IsToBeEmailed", fldIsToBeEmailed);
        }
        if (localSession.IsUSA)
        {
          localSession.AppendRequest(docRequest, elemRequest, "CustomerSalesTaxCodeRef", fldCustomerSalesTaxCode);
        }

        if (localSession.SupportedVersionNo >= 6.0)
        {
          localSession.AppendRequest(docRequest, elemRequest, "Other", fldOther);
        }
        // Detail lines go after all header elements, inside the same request element.
        if (doDetails)
        {
          AddOrUpdateDetails(addIt, docRequest, elemRequest);
        }
        if (!localSession.Response(docRequest,
                                    requestResponse,
                                    FullName,
                                    dVersionRequest,
                                    out docResult,
                                    out nodesResult,
                                    out message))
        {
          return false;
        }
      }
      catch (DALROTIXException e2)
      {
        string msg2 = string.Format("Cannot add/update credit memo: {0}, {1}", FullName, e2.Message);
        DALROTIXInfo.CurrentLogger.logCritical(msg2);
        // Library exceptions are rewrapped as 3021, keeping the status code and both XML
        // documents; anything else becomes 3022 without them.
        throw new DALROTIXException(this, 3021, msg2, e2.StatusCode, e2.SourceDocument, e2.ResultDocument, e2);
      }
      catch (Exception e0)
      {
        string msg0 = string.Format("Cannot add/update credit memo: {0}, {1}", FullName, e0.Message);
        DALROTIXInfo.CurrentLogger.logCritical(msg0);
        throw new DALROTIXException(this, 3022, msg0, e0);
      }
      finally
      {
        localSession.AllowBlanks = true;
      }
      // Response processing
      try
      {
        // With UpdateAfterWrite off, the reply is not read back and this object keeps only its
        // local values.
        if (Order.UpdateAfterWrite)
        {
          if ((nodesResult.Count > 0))
          {
            if (nodesResult.Item(0).Name.Equals("CreditMemoRet"))
            {
              XmlNode dataRequest = nodesResult.Item(0);
              if (nodesResult.Count > 1)
              {
                string msg1 = "More than 1 child node";
                DALROTIXInfo.CurrentLogger.logInfo(msg1);
              }
              TransferIn(dataRequest);
            }
          }
        }
      }
      catch (Exception e1)
      {
        string msg1 = string.Format("Cannot add/update credit memo {0}", FullName);
        DALROTIXInfo.CurrentLogger.logCritical(string.Format("{0} : {1}", msg1, e1.Message));
        throw new DALROTIXException(this, 3023, msg1, e1);
      }
      // Success reports FullName as the message and marks the object Added or Changed according to
      // addIt.
      message = FullName;
      if (addIt)
      {
        currentStatus = enUpdateStatus.Added;
      }
      else
      {
        currentStatus = enUpdateStatus.Changed;
      }
      return true;
    }

    private void AddOrUpdateDetails(bool addIt, XmlDocument xdocRequest, XmlElement xelmInvoiceNode)
    {
      if (detailLines == null || detailLines.Count < 1)
      {
        return;
      }
      // Each line takes this memo's AllowAddDataExt before writing, so the header setting governs
      // every line; an entry that is not a CreditMemoDetail fails the cast and surfaces from
      // AddOrUpdate as error 3022.
      foreach (CreditMemoDetail detail in detailLines)
      {
        detail.AllowAddDataExt = this.AllowAddDataExt;
        detail.AddOrUpdate(addIt, xdocRequest, xelmInvoiceNode);
      }
      return;
    }


    #endregion

    public override void AddComment(string description)
    {
      detailLines.Add(NewComment(description));
    }
    public override OrderDetail NewComment(string description)
    {
      // Marking the line as a Comment makes CreditMemoDetail.AddOrUpdate omit the item reference,
      // quantity, rate and amount, sending only the description.
      CreditMemoDetail detail = new CreditMemoDetail(ID, localSession);
      detail.Description = description;
      detail.LineItemType = enObjectType.Comment;
      return detail;
    }

    public override void SortDetails()
    {
      // Sorts lines by item name within sections split by subtotal lines, then rebuilds
      // detailLines in ascending or descending order.
      int i = 0;
      int ix = 0;
      int sublevel = 0;
      string key;

      SortedList sl = new SortedList();

      if (DetailLines == null)
      {
        DALROTIXInfo.CurrentLogger.logCritical("Credit Memo SortDetails has null DetailLines");
        return;
      }
      if (DetailLines.Count < 2)
      {
        return;
      }


      // Simple Sort of CreditMemoDetail classes
      foreach (CreditMemoDetail item in this.DetailLines)
      {
        // The level is raised both before and after a subtotal, so the subtotal sorts after the
        // lines above it and before those below it. Example: lines A, Subtotal, B get levels 0, 1
        // and 2, so B stays below the subtotal even if its name sorts first.
        if (item.fldlineItemType == enObjectType.Subtotal)
        {
          sublevel += 1;
        }
        // Level and index are right-aligned to six characters so string order follows numeric
        // order; the trailing index keeps keys unique, so two lines with the same item name do not
        // make SortedList.Add throw.
        key = String.Format("{0,6:G}{1,-40}{2,6:G}", sublevel, item.ItemRefName, i);
        sl.Add(key, item);
        if (item.fldlineItemType == enObjectType.Subtotal)
        {
          sublevel += 1;
        }
        i += 1;
      }

      // Now create new ArrayList
      this.detailLines = new ArrayList();

      // Descending order reverses the whole list, sections included, so with A, Subtotal, B the
      // result is B, Subtotal, A.
      if (this.SortAscending)
      {
        for (ix = 0;
             ix < sl.Count;
             ix++)
        {
          CreditMemoDetail detail = (CreditMemoDetail)sl.GetByIndex(ix);
          // Every reordered line gets the ID "-1", the same value AddOrUpdate substitutes for a
          // blank line ID in a modify request.
          detail.SetID("-1");
          detailLines.Add(detail);
        }
      }
      else
      {
        for (ix = sl.Count - 1;
             ix >= 0;
             ix--)
        {
          CreditMemoDetail detail = (CreditMemoDetail)sl.GetByIndex(ix);
          detail.SetID("-1");
          detailLines.Add(detail);
        }
      }
    }

    // ----------------------------------------------------------------------
    // NameList
    // ----------------------------------------------------------------------
    public string[] NameList(params Filter[] inFilter)
    {
      return NameListQuery("RefNumber", null, inFilter);
    }

    public static double MinLevel()
    {
      return 2.0;
    }

    public static SortedList<String, CreditMemo> TxnList(
            Session localSession, params Filter[] inFilter)
    {

      // Keys the result by transaction ID; a node that fails to load, or a duplicate ID that makes
      // Add throw, is logged and skipped, and a failing query yields an empty list instead of an
      // exception.
      SortedList<String, CreditMemo> sl = new SortedList<String, CreditMemo>();
      CreditMemo memo = new CreditMemo(localSession);

      try
      {
        XmlNodeList mynodes = memo.Query(inFilter);
        if (mynodes != null)
        {
          for (int i = 0; i < mynodes.Count; i++)
          {
            try
            {
              CreditMemo item = new CreditMemo(mynodes[i], localSession);
              sl.Add(item.ID, item);
            }
            catch (Exception exx)
            {
              DALROTIXInfo.CurrentLogger.logError(exx.Message);
            }
          }
        }
      }
      catch (Exception e)
      {
        DALROTIXInfo.CurrentLogger.logCritical(e.Message);
      }
      return sl;
    }


    #endregion Methods

    public override DALROTIXQuickInvoice.InvoiceDataRow OrderRow(DALROTIXQuickInvoice dsOrder, int loop)
    {
      // Adds the AR account name to the row the base class fills.
      DALROTIXQuickInvoice.InvoiceDataRow myrow = base.OrderRow(dsOrder, loop);
      myrow.ARAccount = fldARAccount.FullName;
      return myrow;
    }// CreditMemo OrderRow



    public override void SalesTaxRow(string masterID, DALROTIXQuickInvoice dsOrder, int loop)
    {
      // A blank detail bound to masterID gives the base sales-tax routine a credit-memo line to
      // fill.
      CreditMemoDetail workDetail = new CreditMemoDetail(masterID, localSession);
      base.SalesTaxRowBase(workDetail, dsOrder, loop);
    }

  }// CreditMemo

}// DALROTIX.Quick
