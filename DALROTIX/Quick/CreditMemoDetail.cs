/*
 * Models one line of a credit memo: either a single item line or an item group that holds its own
 * nested lines. Instances come from CreditMemoLineRet or CreditMemoLineGroupRet XML, from a
 * dataset row, or blank and tied to a parent memo's ID; TransferInRest collects a group's nested
 * lines into GroupLines. On write, AddOrUpdate appends this line as an add or modify element under
 * the request element the parent memo passes in. Groups write their item group and quantity, while
 * regular lines write item, description, quantity, unit, rate, amount and tax fields as their type
 * and the session version allow. The class has no query of its own; Query returns null.
 */
namespace DALROTIX.Quick
{
  using System;
  using System.Collections;
  using System.Xml;

  // --------------------------------------------------------------------------
  public class CreditMemoDetail : OrderDetail
  {
    #region Fields

    public double backOrder { get; set; }
    #endregion Fields

    #region Constructors

    public override string ClassName()
    {
      return "CreditMemoDetail";
    }
    public CreditMemoDetail(Session inSession)
        : base(inSession)
    {
      Clear();
    }

    public CreditMemoDetail(DALROTIXQuickInvoice.DetailDataRow workRow,
                            enOrderRate ratetype,
                            Session inSession)
        : base(workRow, ratetype, inSession)
    {
    }

    // ----------------------------------------------------------------------
    public CreditMemoDetail(string masterCreditMemoID, Session inSession)
        : base(inSession)
    {
      Clear();
      // Binds the blank line to its parent memo; NewComment and SalesTaxRow create lines this way.
      fldOrderID = masterCreditMemoID;
    }

    #endregion Constructors

    public override enQBProduct QBProductRequired()
    {
      return enQBProduct.Pro;
    }

    #region Methods

    public override bool PassMinLevel()
    {
      return CurrentSession.VersionTest(MinLevel());
    }
    public static double MinLevel()
    {
      return 1.0;
    }

    // ----------------------------------------------------------------------
    internal CreditMemoDetail(string masterCreditMemoID, XmlNode inData, Session inSession)
        : base(inSession)
    {
      // The parent ID is recorded before the checks, so a null or foreign node still yields a line
      // tied to the memo but otherwise unfilled.
      fldOrderID = masterCreditMemoID;
      if (inData == null)
      {
        return;
      }
      if (!inData.Name.Equals("CreditMemoLineRet") &&
          !inData.Name.Equals("CreditMemoLineGroupRet"))
      {
        return;
      }

      TransferIn(inData, masterCreditMemoID);
    }

    protected override void Clear()
    {
      base.Clear();
      backOrder = 0.0;
    }

    // ----------------------------------------------------------------------
    protected override string QueryRequest()
    {
      return "Rq";
    }

    protected override string QueryResponse()
    {
      return "Rs";
    }

    // ----------------------------------------------------------------------
    // Query
    // ----------------------------------------------------------------------

    public override enObjectType ObjectType()
    {
      return enObjectType.CreditMemoDetail;
    }

    protected override enObjectClass ObjectClass()
    {
      return enObjectClass.Transaction;
    }

    protected override XmlNodeList Query(params Filter[] inFilter)
    {
      return null;
    }


    protected override void TransferIn(XmlNode inData)
    {
    }

    protected override void TransferIn(XmlNode inData, string masterCreditMemoID)
    {
      // The group list is replaced before the checks, so even a rejected node leaves GroupLines
      // empty rather than holding lines from an earlier load.
      groupLines = new ArrayList();
      if (inData == null)
      {
        return;
      }
      if (!inData.Name.Equals("CreditMemoLineRet") &&
          !inData.Name.Equals("CreditMemoLineGroupRet"))
      {
        return;
      }
      base.TransferIn(inData, masterCreditMemoID);
      // Set after the base load, so the parent ID passed in wins over anything the base reader
      // assigned.
      fldOrderID = masterCreditMemoID;
      if (inData.Name.Equals("CreditMemoLineGroupRet"))
      {
        fldIsGroup = true;
      }

    }

    protected override void TransferInRest(XmlNode xnodeRet)
    {
        try
        {
            // Only nested CreditMemoLineRet elements are kept, each tied to the same parent ID;
            // errors are logged, so one bad nested line does not stop the rest.
            if (xnodeRet.Name.Equals("CreditMemoLineRet"))
            {
                CreditMemoDetail newDetail = new CreditMemoDetail(fldOrderID, xnodeRet, localSession);
                GroupLines.Add(newDetail);
            }
        }
        catch (Exception e)
        {
            DALROTIXInfo.CurrentLogger.logError(e.Message);
        }
    }


    #endregion Methods

    internal void AddOrUpdate(bool addIt, XmlDocument xdocRequest, XmlElement xelmInvoiceNode)
    {
      string strGroup;
      string strLine;
      // addIt chooses the Add or Mod element names; the new element is always appended to
      // xelmInvoiceNode, so the caller decides where the line lands in the request.
      if (addIt)
      {
        strGroup = "CreditMemoLineGroupAdd";
        strLine = "CreditMemoLineAdd";
      }
      else
      {
        strGroup = "CreditMemoLineGroupMod";
        strLine = "CreditMemoLineMod";
      }

      if (fldIsGroup)
      {
        XmlElement xelmDetail = xdocRequest.CreateElement(strGroup);
        xelmInvoiceNode.AppendChild(xelmDetail);

        if (!addIt)
        {
          // A group or line without an ID is sent with TxnLineID "-1", the same value SortDetails
          // gives every reordered line.
          if (ID == "")
          {
            SetID("-1");
          }
          localSession.AppendRequest(xdocRequest, xelmDetail, "TxnLineID", ID);
        }
        localSession.AppendRequest(xdocRequest, xelmDetail, "ItemGroupRef", fldItemRef);
        // A zero group quantity is changed to 1 on this object itself before it is written.
        if (Quantity == 0)
        {
          Quantity = 1;
        }

        localSession.AppendRequest(xdocRequest, xelmDetail, "Quantity", Quantity);

        // DataExt fields go here
        if (AllowAddDataExt)
        {
          // Extension values are sent only on adds, only when the parent allowed them, and only
          // when non-blank; each becomes a DataExt element with owner, name and value.
          if (addIt && dataExtensions != null && dataExtensions.Count > 0)
          {
            foreach (DataExtTransaction dataItem in dataExtensions)
            {
              if (!DALROTIXConvert.IsBlank(dataItem.ExtFieldValue))
              {
                XmlElement dataExt = xdocRequest.CreateElement("DataExt");
                xelmDetail.AppendChild(dataExt);
                localSession.AppendRequest(xdocRequest, dataExt,
                                            "OwnerID", dataItem.ID);
                localSession.AppendRequest(xdocRequest, dataExt,
                                            "DataExtName", dataItem.FullName);
                localSession.AppendRequest(xdocRequest, dataExt,
                                            "DataExtValue", dataItem.ExtFieldValue);
              }
            }
          }

        }
        // On modify, a group writes its nested lines inside its own element by calling this method
        // on each of them; on add, nested lines are not written.
        if (!addIt)
        {
          // ----------------------------------------------------------------
          // Child details are read only
          // ----------------------------------------------------------------
          if (GroupLines != null && GroupLines.Count > 0)
          {
            foreach (CreditMemoDetail detail in GroupLines)
            {
              detail.AddOrUpdate(addIt, xdocRequest, xelmDetail);
            }
          }
        }
      }
      else
      {
        XmlElement xelmDetail = xdocRequest.CreateElement(strLine);
        xelmInvoiceNode.AppendChild(xelmDetail);
        if (!addIt)
        {
          if (ID == "")
          {
            SetID("-1");
          }
          localSession.AppendRequest(xdocRequest, xelmDetail, "TxnLineID", ID);
        }

        // Comment lines skip the item reference and every pricing element below, sending only the
        // description plus any ID and extensions.
        if (LineItemType != enObjectType.Comment)
        {
          localSession.AppendRequest(xdocRequest, xelmDetail, "ItemRef", fldItemRef);
        }

        localSession.AppendRequest(xdocRequest, xelmDetail, "Desc", Description);

        if (LineItemType != enObjectType.Comment)
        {
          // Item.QtyUpdate decides from the line type whether any quantity is sent.
          if (Item.QtyUpdate(fldlineItemType))
          {
            localSession.AppendRequest(xdocRequest, xelmDetail, "Quantity",
                          CCRQConvert.Quantity(Quantity));
          }
          // UOM
          if (localSession.SupportedVersionNo >= 7.0)
          {
            // Unit of measure needs version 7.0 and a non-blank unit; the override set reference
            // is sent only on modify and only when set.
            if (!DALROTIXConvert.IsBlank(fldUnitOfMeasure))
            {
              localSession.AppendRequest(xdocRequest, xelmDetail,
                                              "UnitOfMeasure", UOM);
              if (!addIt)
              {
                if (fldUOMSet != null)
                {
                  localSession.AppendRequest(xdocRequest, xelmDetail,
                                              "OverrideUOMSetRef", fldUOMSet);
                }
              }
            }
          }

          if (LineItemType != enObjectType.Subtotal)
          {
            // Sales tax lines are switched to the Amount rate type on this object itself, so they
            // are always written with Rate rather than RatePercent.
            if (LineItemType == enObjectType.SalesTax)
            {
              fldRateType = enOrderRate.Amount;
            }
            if (RateType == enOrderRate.RatePercent)
            {
              localSession.AppendRequest(xdocRequest, xelmDetail,
                               "RatePercent", CCRQConvert.Percent(RatePercent));
            }
            else
            {
              localSession.AppendRequest(xdocRequest, xelmDetail,
                                   "Rate", CCRQConvert.Price(Rate));
            }
          }
          if (fldClass != null)
          {
            localSession.AppendRequest(xdocRequest, xelmDetail, "ClassRef", fldClass);
          }

          // Subtotal lines send neither a rate nor an amount.
          if (LineItemType != enObjectType.Subtotal)
          {
            localSession.AppendRequest(xdocRequest, xelmDetail,
                             "Amount", CCRQConvert.Amount(Amount));
          }

          localSession.AppendRequest(xdocRequest, xelmDetail,
                  "ServiceDate", ServiceDate);

          if (fldSalesTaxCode != null)
          {
            localSession.AppendRequest(xdocRequest, xelmDetail, "SalesTaxCodeRef", fldSalesTaxCode);
          }
          // Other1 and Other2 need version 6.0.
          if (localSession.SupportedVersionNo >= 6.0)
          {
            localSession.AppendRequest(xdocRequest, xelmDetail, "Other1", fldOther1);
            localSession.AppendRequest(xdocRequest, xelmDetail, "Other2", fldOther2);
          }
        }
        // DataExt fields go here
        if (AllowAddDataExt)
        {
          if (addIt && dataExtensions != null && dataExtensions.Count > 0)
          {
            foreach (DataExtTransaction dataItem in dataExtensions)
            {
              if (!DALROTIXConvert.IsBlank(dataItem.ExtFieldValue))
              {
                XmlElement dataExt = xdocRequest.CreateElement("DataExt");
                xelmDetail.AppendChild(dataExt);
                localSession.AppendRequest(xdocRequest, dataExt,
                                            "OwnerID", dataItem.ID);
                localSession.AppendRequest(xdocRequest, dataExt,
                                            "DataExtName", dataItem.FullName);
                localSession.AppendRequest(xdocRequest, dataExt,
                                            "DataExtValue", dataItem.ExtFieldValue);
              }
            }
          }

        }
      }
    }

    /// <summary>
    /// Field edits are saved under the CreditMemo transaction type.
    /// </summary>
    public override bool updateField(QuickFieldMap theField, string Value, out string message)
    {
      // The edit is keyed by the parent memo's OrderID together with this line's ID.
      return updateFieldTransaction(theField, enObjectType.CreditMemo, this.OrderID, ID, Value, out message);
    }



  }// class CreditMemoDetail

}// DALROTIX.Quick
