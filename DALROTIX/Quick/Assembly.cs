using System;
using System.Collections;
using System.Collections.Generic;
using System.Xml;

namespace DALROTIX.Quick
{
  public class Assembly : Item
  {
    /// <summary>
    /// Holds BOMComponent objects. The ArrayList is replaced by ClearComponentList, and
    /// TransferRest fills it from ItemInventoryAssemblyLine nodes.
    /// </summary>
    private ArrayList componentList;
    private bool haveComponents;
    private bool updateComponents;
    private bool useSubAssembly;
    /// <summary>
    /// Shared across all Assembly instances, so that sub-assembly stock is netted across a whole
    /// multi-assembly report.
    /// </summary>
    private static dtaSubAssembly dsSubAssembly;
    private SortedList<int, XPOBOMDetail> workingDetails;
    /// <summary>
    /// Optional cache of items keyed by full name, used by ExplodeFind instead of querying the
    /// session.
    /// </summary>
    private static SortedList<string, Item> _listItems = null;
    private static bool _explodeXPO = false;

    public bool UpdateComponents
    {
      get { return updateComponents; }
      set { updateComponents = value; }
    }

    public bool UseSubAssembly
    {
      get { return useSubAssembly; }
      set { useSubAssembly = value; }
    }

    /// <summary>
    /// Constructor, use it to read QB data into this object
    /// </summary>
    /// <param name="inSession"></param>
    public Assembly(Session inSession)
      : base(inSession)
    {
      Clear();
      itemType = enObjectType.Assembly;
    }

    /// <summary>
    /// This private version is used to construct a response.
    /// It is used by List() to create an Item from the data collection.
    /// </summary>
    /// <param name="inData"></param>
    private Assembly(XmlNode inData, Session inSession)
      : base(inSession)
    {
      TransferIn(inData);
      itemType = enObjectType.Assembly;
      haveComponents = true;
    }

    public Assembly(Item inItem)
      : base(inItem.CurrentSession)
    {
      TransferIn(inItem.Data);
      Serial = inItem.Serial;
    }

    public override string ClassName()
    {
      return "Assembly";
    }

    public int ComponentCount
    {
      get
      {
        if (componentList == null)
          return 0;
        return componentList.Count;
      }
    }

    private bool HaveComponents
    {
      get { return haveComponents; }
    }

    /// <summary>
    /// Assumes componentList is not null, which holds once Clear or ClearComponentList has run.
    /// </summary>
    public void AddComponent(BOMComponent addComp)
    {
      componentList.Add(addComp);
    }

    public static SortedList<string, Item> ListItems
    {
      set { _listItems = value; }
    }

    public static bool ExplodeXPO
    {
      get { return _explodeXPO; }
      set { _explodeXPO = value; }
    }

    /// <summary>
    /// Clear out approriate values for this object type
    /// </summary>
    protected override void Clear()
    {
      // most of the fields
      base.Clear();

      // fields specific to item
      ClearComponentList();
    }

    protected override string QueryRequest()
    {
      return "ItemInventoryAssemblyQueryRq";
    }

    protected override string QueryResponse()
    {
      return "ItemInventoryAssemblyQueryRs";
    }

    public override enObjectType ObjectType()
    {
      return itemType;
    }

    protected override enObjectClass ObjectClass()
    {
      return enObjectClass.List;
    }

    protected override Item GetItem(XmlNode inData, Session localSession)
    {
      return new Assembly(inData, localSession);
    }

    public override DALROTIXQuickItem.ItemDataRow
      ItemRow(DALROTIXQuickItem dsItem, int loop)
    {
      DALROTIXQuickItem.ItemDataRow result =
        base.ItemRow(dsItem, loop);
      return result;
    }

    protected override void TransferRest(XmlNode xnodeRet)
    {
      // load the item objects into the assembly
      if (xnodeRet.Name.Equals("ItemInventoryAssemblyLine"))
      {
        // Lines that do not parse are dropped, so ComponentCount can be less than the number of
        // lines in the response.
        BOMComponent bom = new BOMComponent(xnodeRet, CurrentSession);
        if (bom.XmlOK)
          componentList.Add(bom);
      }
    }

    public void ClearComponentList()
    {
      componentList = new ArrayList();
    }

    /// <summary>
    /// This method will request one or more items of the specified class
    /// returning the list in an array. If an exception is thrown in the
    /// attempt to list any item, that error is entered in that items error
    /// variable but the list and list entry objects are still returned.
    /// </summary>
    /// <param name="inFilter">Array of filter objects, if any </param>
    /// <returns>Array of list objects</returns>
    public Assembly[] List(params Filter[] inFilter)
    {
      try
      {
        // make the request
        XmlNodeList xnodeL = Query(inFilter);

        // return null if no data or really know how big is
        if (xnodeL != null)
        {
          // Entries that fail to parse are left null in the array, so callers must check each
          // element. A null return means the query produced no node list.
          Assembly[] objL = new Assembly[xnodeL.Count];

          // copy over the tree
          for (int loop = 0; loop < xnodeL.Count; loop++)
          {
            // the child constructor puts the info into the object
            try
            {
              objL[loop] = new Assembly(xnodeL[loop], localSession);
            }
            catch
            {
              // if we got data but it isn't the right
              // type or it doesn't parse, don't save it
            }
          }

          // all done
          return objL;
        }
      }
      catch (System.Exception e)
      {
        DALROTIXInfo.CurrentLogger.logCritical(e.Message);
        throw new DALROTIXException(this, 2200,
          "Cannot create a list of Assembly items", e
        );
      }

      return null;
    }

    public SortedList<string, Assembly> SortList(params Filter[] qryFilter)
    {
      // create the sorted list
      SortedList<string, Assembly> pvList =
        new SortedList<string, Assembly>();
      
      // make a query result node set and put those into the list
      try
      {
        XmlNodeList xnodeL = Query(qryFilter);
        if (xnodeL != null)
        {
          for (int loop = 0; loop < xnodeL.Count; loop++)
          {
            // the child constructor puts the info into the object
            try
            {
              Assembly obj = new Assembly(xnodeL[loop], localSession);
              // Keyed by FullName. A duplicate name throws in Add, and that entry is logged and
              // skipped.
              pvList.Add(obj.FullName, obj);
            }
            catch (Exception er)
            {
              DALROTIXInfo.CurrentLogger.logError(er.Message);
            }
          }
        }
      }
      catch (Exception e)
      {
        throw new DALROTIXException(this, 0,
          string.Format(
          "Cannot create a sorted list of assembly items: {0}",
            e.Message), e
          );
      }

      return pvList;
    }
    /// <summary>
    /// Check how many you can build
    /// </summary>
    /// <param name="message"></param>
    /// <returns></returns>
    public bool BuildLimit(out double result, out string message)
    {
      return BuildLimit(FullName, CurrentSession, out result, out message);
    }

    /// <summary>
    /// Cause an assembly to actually build
    /// </summary>
    /// <param name="message"></param>
    /// <returns></returns>
    public bool Build(double quantity, out string message,
      out string transnumber)
    {
      // Building requires qbXML 5.0. Older sessions get false and a message instead of a request.
      double OSR = BuildAssembly.MinLevel();
      message = "";
      transnumber = "";

      // version test for this function:
      if (!CurrentSession.VersionTest(OSR))
      {
        message = "This feature not available";
        return false;
      }

      XmlDocument xdocRequest;
      XmlElement xelmRoot;
      XmlDocument xdocResponse;
      XmlNodeList nodesResponse;

      try
      {
        xdocRequest = localSession.MakeRequest(
          "BuildAssemblyAddRq",
          "BuildAssemblyAdd",
          out xelmRoot);

        localSession.AppendRequest(xdocRequest, xelmRoot,
          "ItemInventoryAssemblyRef", BaseID);

        DateTime dateTemp = System.DateTime.Today;
        localSession.AppendRequest(xdocRequest, xelmRoot,
          "TxnDate", dateTemp);

        // The quantity is rounded by QuantityRound before it is sent.
        localSession.AppendRequest(xdocRequest, xelmRoot,
          "QuantityToBuild", CCRQConvert.QuantityRound(quantity));

        if (!localSession.Response(xdocRequest,
          "BuildAssemblyAddRs",
          FullName,
          OSR,
          out xdocResponse,
          out nodesResponse,
          out message))
        {
          return false;
        }
      }
      catch (DALROTIXException cce)
      {
        // Status 3370 means there are not enough parts on hand. It is returned as false with a
        // message instead of being thrown.
        if (cce.StatusCode == 3370)
        {
          message = "Insufficient parts on hand to build this assembly";
          return false;
        }
        else
        {
          string msg = string.Format(
            "Build error: {0}, {1}",
            FullName,
            cce.Message);
          throw new DALROTIXException(this, 2203, msg, cce);
        }
      }
      catch (Exception e)
      {
        string msg = string.Format(
          "Build error: {0}, {1}",
          FullName,
          e.Message);
        throw new DALROTIXException(this, 2204, msg, e);
      }

      // inform the caller related info as confirmation
      try
      {
        // On success, message is reused to carry the build's RefNumber and transnumber carries the
        // TxnID. Both stay empty if the response has no BuildAssemblyRet.
        if (nodesResponse.Count > 0 && 
          nodesResponse.Item(0).Name.Equals(
            "BuildAssemblyRet"))
        {
          XmlNodeList nodesInfo =
            nodesResponse.Item(0).ChildNodes;
          foreach (XmlNode xn in nodesInfo)
          {
            if (xn.Name.Equals("RefNumber"))
              message = xn.InnerText;

            else if (xn.Name.Equals("TxnID"))
              transnumber = xn.InnerText;
          }
        }
      }
      catch (Exception e)
      {
        throw new DALROTIXException(this, 2205,
          string.Format(
            "Build error: {0}", FullName),
          e);
      }

      return true;
    }

    protected override XmlNodeList Query(params Filter[] inFilter)
    {
      // Queries ask for qbXML 2.0, or 3.0 for Canadian sessions.
      double qbv = 2.0;
      // Canadian versions use a later version
      if (localSession.IsCanada)
        qbv = 3.0;
      XmlNodeList nodeL = Query(qbv, inFilter);
      return nodeL;
    }

    /// <summary>
    /// Adds are sent at qbXML 2.0 and modifies at 3.0.
    /// </summary>
    protected override bool AddOrUpdate(bool addIt, out string message)
    {
      if (addIt)
      {
        return ItemAddUpdate(addIt, 2.0,
          "ItemInventoryAssemblyAddRq",
          "ItemInventoryAssemblyAdd",
          "ItemInventoryAssemblyAddRs",
          "ItemInventoryAssemblyRet",
          out message
        );
      }

      return ItemAddUpdate(addIt, 3.0,
        "ItemInventoryAssemblyModRq",
        "ItemInventoryAssemblyMod",
        "ItemInventoryAssemblyModRs",
        "ItemInventoryAssemblyRet",
        out message
      );
    }

    protected override void ItemAddUpdateRest(bool addIt,
      XmlDocument xdocRequest, XmlElement xelmRequest)
    {
      localSession.AppendRequest(xdocRequest, xelmRequest,
        "ParentRef", fldParent);

      // unit of measure set requires QBXML 7.0 or later.
      if (localSession.SupportedVersionNo >= 7.0)
        localSession.AppendRequest(xdocRequest, xelmRequest,
          "UnitOfMeasureSetRef", fldUnitOfMeasureRef);

      localSession.AppendRequest(xdocRequest, xelmRequest,
        "SalesTaxCodeRef", fldSalesTaxCode); 

      localSession.AppendRequest(xdocRequest, xelmRequest,
        "SalesDesc", fldDescription);

      localSession.AppendRequest(xdocRequest, xelmRequest,
        "SalesPrice", fldSalesPrice);

      // notes in the qbxml spec say:
      //  IncomeAccount is required if the income account was
      //  not set in the drag and drop add process of the
      //  first customer.
      // hmmm, tends to suggest it is required if it hasn't
      // been set already, but this may not be true for
      // drag and drop. Make sure this is fully populated on
      // the first add in any case through GUI or OSR v7.
      if (addIt || localSession.SupportedVersionNo >= 7.0)
        localSession.AppendRequest(xdocRequest, xelmRequest,
          "IncomeAccountRef", fldIncomeAccount);

      localSession.AppendRequest(xdocRequest, xelmRequest,
        "PurchaseDesc", fldPurchaseDescription);

      localSession.AppendRequest(xdocRequest, xelmRequest,
        "PurchaseCost", fldPurchaseCost);

      localSession.AppendRequest(xdocRequest, xelmRequest,
        "COGSAccountRef", fldCOGSAccount);

      localSession.AppendRequest(xdocRequest, xelmRequest,
        "PrefVendorRef", fldPreferredVendorRef);

      localSession.AppendRequest(xdocRequest, xelmRequest,
        "AssetAccountRef", fldAssetAccount);

      localSession.AppendRequest(xdocRequest, xelmRequest,
        "BuildPoint", fldReorderBuildPoint);

      // these need to be done after the above, the order of these
      // is important to the QB parsing engine.
      if (UpdateComponents)
      {
        // see if empty list -- this will cause API to update with
        // a null (undefined) list. Must clear the list flag
        if (componentList.Count == 0)
        {
          localSession.AppendRequest(xdocRequest, xelmRequest,
            "ClearItemsInGroup", "true");
          return;
        }

        // add each from the list
        XmlElement newElement;
        foreach (BOMComponent comp in componentList)
        {
          newElement = xdocRequest.CreateElement("ItemInventoryAssemblyLine");
          xelmRequest.AppendChild(newElement);

          localSession.AppendRequest(xdocRequest, newElement,
            "ItemInventoryRef", comp.BaseID
          );

          localSession.AppendRequest(xdocRequest, newElement,
            "Quantity", comp.Quantity
          );
        }
      }
    }

    /// <summary>
    /// Does nothing unless ExplodeXPO is on. It expects workingDetails to have been loaded by
    /// ExplodeAssembly for this assembly. The index is the component's position in the list,
    /// matching Sequence set during explosion.
    /// </summary>
    public void UpdateXPO(int loop, string designator, string note)
    {
      if (!ExplodeXPO)
        return;

      if (workingDetails.ContainsKey(loop))
      {
        workingDetails[loop].Designator = designator; 
        workingDetails[loop].Note = note;
        workingDetails[loop].AssyID = FullName;
        workingDetails[loop].Save();
      }
      else
      {
        XPOBOMDetail newDetail = new XPOBOMDetail();
        newDetail.Designator = designator; 
        newDetail.Note = note;
        newDetail.Sequence = loop;
        newDetail.AssyID = FullName;
        newDetail.Save();
        workingDetails.Add(loop, newDetail);
      }
    }

    /// <summary>
    /// Returns null instead of throwing for an index out of range or a null entry.
    /// </summary>
    public BOMComponent AssemblyComponent(int index)
    {
      // range checking
      if (index < 0 || index >= ComponentCount ||
          componentList[index] == null)
        return null;

      // here if ok
      return (BOMComponent)componentList[index];
    }

    /// <summary>
    /// AssyWalk turns an assembly item into an assembly tree.
    /// </summary>
    /// <param name="reset"></param>
    /// <param name="startQuantity"></param>
    /// <param name="fullLevel"></param>
    /// <param name="dsTreeData"></param>
    /// <param name="startup"></param>
    /// <returns></returns>
    public virtual DALROTIXAssy AssyWalk(bool reset,
                                     double startQuantity, bool fullLevel,
                                     DALROTIXAssy dsTreeData, ref bool startup)
    {
      // create the working dataset
      if (dsSubAssembly == null || startup)
        dsSubAssembly = new dtaSubAssembly();
      // Cleared through the ref parameter so that later calls in the same run keep the shared
      // netting table instead of starting it over.
      startup = false;

      // this is the first level
      int level = 0;

      // start
      DALROTIXInfo.CurrentLogger.logInfo(
        string.Format(
          "Start walking: {0}, {1}", FullName, startQuantity));

      // see if want to create data set
      if (dsTreeData == null)
        dsTreeData = new DALROTIXAssy();

      // create the top assy record
      DALROTIXAssy.MasterDataRow newAssy = dsTreeData.MasterData.NewMasterDataRow();

      // see if extra info to pass along
      ParmletQValue[] custom = GetCustomFieldMaps();
      // Each custom map of item type copies one field into the master row column named by
      // OptionValue. Failures are logged per field and do not stop the walk.
      if (custom != null)
      {
        foreach (var q in custom)
        {
          try
          {
            if (q.OptionType == enQParmUserType.Item)
            {
              string useValue = this.getField(q.mapClassification());
              string useName = q.OptionValue;
              newAssy[useName] = useValue;
            }
          }
          catch (Exception xe)
          {
            DALROTIXInfo.CurrentLogger.logError(xe.Message);
          }
        }
      }

      // there are also Q values that will identify to place
      // in custom fields
      newAssy.ItemID = FullName;
      newAssy.Description = Description;
      newAssy.SalesPrice = SalesPrice;
      newAssy.AverageCost = AverageCost;
      newAssy.PreferredVendor = PreferredVendorName;
      newAssy.ItemCost = PurchaseCost;
      newAssy.QuantityOnHand = QuantityOnHand;
      newAssy.ReorderBuildPoint = ReorderBuildPoint;
      newAssy.PurchaseDescription = PurchaseDescription;
      newAssy.QuantityOnPO = QuantityOnOrder;
      newAssy.QuantityOnSO = QuantityOnSaleOrder;
      newAssy.IsActive = IsActive;
      newAssy.ManPartNumber = ManufacturersPartNumber;
      newAssy.ItemUOM = UnitOfMeasure;
      newAssy.ItemUOMBase = DALROTIX.Quick.UnitOfMeasure.BaseUnit(UnitOfMeasure);

      // If the master row cannot be added, for example on a duplicate key, this is logged and the
      // walk goes on.
      try
      {
        dsTreeData.MasterData.Rows.Add(newAssy);
      }
      catch (Exception e)
      {
        DALROTIXInfo.CurrentLogger.logCritical(
          string.Format("Assembly.AssyWalk: {0}", e.Message));
      }

      // The serial numbers feed the ItemSerial and ParentSerial columns. A reset restarts them for
      // a new tree.
      if (reset)
        serialReset();
      serialBump();

      // put this level into the tree - it is the first one
      BOMComponent comp = new BOMComponent(this, startQuantity);
      comp.WorkingLevel = 0;
      comp.WorkingQuantity = startQuantity;
      AssyExplode(FullName, this, level, startQuantity, 1, dsTreeData, fullLevel);

      // done
      return dsTreeData;
    }

    /// <summary>
    /// Build a dataset tree that represents this assembly
    /// showing all the levels and the assemblies and
    /// component items within assemblies where the component
    /// items are not assemblies.
    /// </summary>
    /// <param name="thisAssembly"></param>
    /// <param name="level"></param>
    /// <param name="quantity"></param>
    /// <param name="fullLevel"></param>
    /// <param name="dsTreeData"></param>
    /// <param name="startup"></param>
    protected void AssyExplode(string mainAssyName, Assembly TopAssembly, 
                               int level, double quantity,
                               double singleQuantity,
                               DALROTIXAssy dsTreeData, bool fullLevel)
    {
      if (componentList == null)
        return;

      if (componentList.Count < 1)
        return;

      // At the top level the single quantity is forced to 1, whatever the caller passed.
      if (level == 0)
        singleQuantity = 1;

      DALROTIXInfo.CurrentLogger.logInfo(FullName + ", " + quantity.ToString());

      // all other lines are components to make that work
      level++;
      double qty, qtyExplode, qtyAvailable;
      foreach (BOMComponent component in componentList)
      {
        // find the source item for this component
        Item compItem = new Item(CurrentSession);
        compItem.serialBump();
        // A failed lookup is only logged, and the empty Item is still attached to the component.
        if (!compItem.Find(new Filter(
          enFilterType.ListID, component.ID),
          new Filter(new DALROTIXGuidCustom())))
          DALROTIXInfo.CurrentLogger.logError(
            string.Format("{0}, item not found in assembly explosion",
              component.ID)
          );
        component.ComponentItem = compItem;
        // Extended quantity multiplies down the tree. Example: top quantity 5 with a sub-assembly
        // line of 2 and a part line of 3 gives 10 sub-assemblies and 30 parts before netting.
        component.WorkingQuantity = quantity * component.Quantity;
        // Per-one-top-unit quantity, kept apart from the netted quantity. It is reset to 1 at
        // level zero, and it passes the parent's unnetted single quantity down.
        component.SingleWorkingQuantity =
           singleQuantity * component.Quantity;
        component.WorkingLevel = level;

        // figure out if a sub-assembly
        if (fullLevel && compItem.ObjectType() == enObjectType.Assembly)
        {
          qty = 0;
          // Without netting, the whole extended requirement is exploded and nothing is taken from
          // stock.
          qtyExplode = component.WorkingQuantity;
          if (UseSubAssembly)
          {
            string filter = string.Format(
              "FullName = '{0}'",
              DALROTIXConvert.SearchString(component.FullName));
            dtaSubAssembly.SubAssemblyRow[] foundRows =
              (dtaSubAssembly.SubAssemblyRow[])
              (dsSubAssembly.SubAssembly.Select(filter));
            // The first time a sub-assembly is seen in this walk, its remaining stock starts at
            // its on-hand quantity. Later uses of the same sub-assembly anywhere in the tree draw
            // from the row's QtyRemain, so stock is counted only once across all branches.
            if (foundRows.Length < 1)
            {
              // prevent double counting, subtract this requirement
              // from casting into subassembly available
              dtaSubAssembly.SubAssemblyRow newRow =
                dsSubAssembly.SubAssembly.NewSubAssemblyRow();
              newRow.FullName = component.FullName;
              newRow.QtyStart = component.ComponentItem.QuantityOnHand;
              qtyAvailable = component.ComponentItem.QuantityOnHand;
              CalcQty(component.FullName, ref qty, ref qtyExplode, ref qtyAvailable);
              newRow.QtyRemain = qtyAvailable;
              try
              {
                dsSubAssembly.SubAssembly.Rows.Add(newRow);
                DALROTIXInfo.CurrentLogger.logInfo(string.Format(
                  "New row for {0}: QtyRemain {1}",
                  component.FullName, qtyAvailable));
              }
              catch (Exception e)
              {
                DALROTIXInfo.CurrentLogger.logCritical(
                  string.Format(
                    "Assembly.AssyExplode {0}", e.Message));
              }
            }
            else
            {
              // get the remaining quantity
              qtyAvailable = foundRows[0].QtyRemain;
              DALROTIXInfo.CurrentLogger.logInfo(string.Format(
                  "Existing row for {0}: QtyRemain available {1}",
                  component.FullName, qtyAvailable));
              // calculate any requirement over the amount available
              CalcQty(component.FullName, ref qty, ref qtyExplode, ref qtyAvailable);
              // update the remainder
              foundRows[0].QtyRemain = qtyAvailable;
              DALROTIXInfo.CurrentLogger.logInfo(string.Format(
                  "Existing row for {0}: QtyRemain after calc {1}",
                  component.FullName, qtyAvailable));
            }
          }

          // expand the assembly if required, but only
          // one level and that's it
          if (qtyExplode > 0 || qty > 0)
          {
            // the current level tests
            if (qtyExplode > 0)
              component.WorkingLowest = false;
            else
              component.WorkingLowest = true;

            // work on this level
            AssyLevel(mainAssyName, component, component.WorkingQuantity,
              qtyExplode, dsTreeData, fullLevel, level);

            // recursion for next level
            if (qtyExplode > 0)
            {
              Assembly assy = AssyUpLevel(compItem, level);
              assy.useSubAssembly = UseSubAssembly;
              // Recursion stops when a component resolves to the top assembly itself, which
              // prevents a direct self-reference from looping. Deeper cycles that never return to
              // the top name are not caught by this test.
              if(TopAssembly.FullName != assy.FullName)
                assy.AssyExplode(mainAssyName, TopAssembly, level, qtyExplode,
                  component.SingleWorkingQuantity, 
                  dsTreeData, fullLevel);
            }
          }
        }
        // or expand a component of the assembly
        else
        {
          component.WorkingLowest = true;
          AssyLevel(mainAssyName, component, component.WorkingQuantity, 0,
            dsTreeData, fullLevel, level);
        }
      }

      Initialized = true;
    }

    protected virtual Assembly AssyUpLevel(Item compItem, int level)
    {
      Assembly assy = new Assembly(compItem);
      return assy;
    }


    /// <summary>
    /// Add a line to the data tree
    /// </summary>
    /// <param name="mainAssyName"></param>
    /// <param name="comp"></param>
    /// <param name="level"></param>
    /// <param name="dsTreeData"></param>
    /// <param name="fullLevel"></param>
    protected virtual void AssyLevel(string mainAssyName,
      BOMComponent comp, double QtyRequired, double QtyToBuild,
      DALROTIXAssy dsTreeData, bool fullLevel, int level)
    {
      try
      {
        DALROTIXAssy.AssyDataRow newRow = dsTreeData.AssyData.NewAssyDataRow();

        // see if extra info to pass along
        ParmletQValue[] custom = comp.ComponentItem.GetCustomFieldMaps();
        if (custom != null)
        {
          foreach (var q in custom)
          {
            try
            {
              if (q.OptionType == enQParmUserType.Item)
              {
                string useValue = comp.ComponentItem.getField(q.mapClassification());
                string useName = q.OptionValue;
                newRow[useName] = useValue;
              }
            }
            catch (Exception xe)
            {
              DALROTIXInfo.CurrentLogger.logError(xe.Message);
            }
          }
        }

        // there are also Q values that will identify to place
        // in custom fields
        try
        {
          newRow.MasterItemID = mainAssyName;
          newRow.ItemID = comp.ComponentItem.FullName;
          newRow.ParentID = FullName;
          newRow.ItemSerial = comp.ComponentItem.Serial.ToString();
          newRow.ParentSerial = Serial.ToString();
          newRow.Level = comp.WorkingLevel;
          newRow.Quantity = comp.Quantity;
          newRow.QuantityExtended = QtyRequired;
          newRow.Description = comp.ComponentItem.Description;
          newRow.Type = comp.ComponentType().ToString();
          newRow.AverageCost = comp.ComponentItem.AverageCost;
          newRow.SalesPrice = comp.ComponentItem.SalesPrice;
          newRow.ItemCost = comp.ComponentItem.PurchaseCost;
          newRow.PreferredVendor = comp.ComponentItem.PreferredVendorName;
          newRow.QuantityOnHand = comp.ComponentItem.QuantityOnHand;
          newRow.ManPartNumber = comp.ComponentItem.ManufacturersPartNumber;
          newRow.ReorderBuildPoint = comp.ComponentItem.ReorderBuildPoint;
          newRow.PurchaseDescription = comp.ComponentItem.PurchaseDescription;
          newRow.QuantityOnPO = comp.ComponentItem.QuantityOnOrder;
          newRow.QuantityOnSO = comp.ComponentItem.QuantityOnSaleOrder;
          newRow.IsActive = comp.ComponentItem.IsActive;
          newRow.ItemUOM = comp.ComponentItem.UnitOfMeasure;
          newRow.ItemUOMBase = DALROTIX.Quick.UnitOfMeasure.BaseUnit(comp.ComponentItem.UnitOfMeasure);
          newRow.Sequence = comp.Sequence;
          newRow.Designator = comp.Designator;
          newRow.Note = comp.Note;

          // encode the level array
          string basedLevel;
          if (comp.WorkingLevel < 10)
            basedLevel = comp.WorkingLevel.ToString();
          else
            basedLevel = string.Format("+{0}", comp.WorkingLevel);
          // The level text is left-padded with dots to a width of level + 1. Example: level 3
          // gives "...3". Levels of 10 and above become "+12" padded to 13, which keeps
          // single-digit levels one character wide.
          newRow.LevelText = basedLevel.PadLeft(comp.WorkingLevel + 1, '.');

          dsTreeData.AssyData.Rows.Add(newRow);
        }
        catch (Exception e)
        {
          DALROTIXInfo.CurrentLogger.logCritical(
            string.Format("Assembly.AssyLevel: {0}", e.Message));
        }
      }
      catch (Exception e)
      {
        DALROTIXInfo.CurrentLogger.logCritical(
          string.Format("Assembly.AssyLevel: {0}", e.Message));
      }
      DALROTIXInfo.CurrentLogger.logInfo(comp.ComponentItem.FullName
        + " Require: " + QtyRequired.ToString());
    }

    public virtual void Explode(bool reset,
       double startQuantity, bool fullLevel, ref bool startup)
    {
      // create the subassembly relationship
      if (dsSubAssembly == null || startup)
        dsSubAssembly = new dtaSubAssembly();
      startup = false;

      // this is the first level
      int level = 0;

      // reset the serial number?
      if (reset)
        serialReset();
      serialBump();

      // put this level into the tree - it is the first one
      BOMComponent comp = new BOMComponent(this, startQuantity);
      comp.WorkingLevel = 0;
      comp.WorkingQuantity = startQuantity;
      ExplodeAssembly(FullName, this, level, startQuantity, 1, fullLevel);
    }

    /// <summary>
    /// Create a tree of assembly scope
    /// </summary>
    /// <param name="thisAssembly"></param>
    /// <param name="level"></param>
    /// <param name="quantity"></param>
    /// <param name="fullLevel"></param>
    /// <param name="dsTreeData"></param>
    /// <param name="startup"></param>
    protected void ExplodeAssembly(string mainAssyName,
      Assembly TopAssembly, int level, double quantity,
      double singleQuantity, bool fullLevel)
    {
      if (ComponentCount < 1)
        return;

      level++;

      // Designator and note are kept per component sequence index in XPO. The map is reloaded for
      // each assembly before its lines are numbered.
      if (ExplodeXPO)
        workingDetails = XPOBOMDetail.GetBOMDetail(this);
      
      double qty, qtyExplode, qtyAvailable;
      for (int loop = 0; loop < ComponentCount; loop++)
      {
        BOMComponent component = AssemblyComponent(loop);

        // find the source item for this component
        Item compItem = ExplodeFind(component);
        // A missing item is replaced with an empty Item so that the row is still written and
        // numbering continues. It will not be treated as an assembly.
        if (compItem == null)
        {
          DALROTIXInfo.CurrentLogger.logError(
            String.Format(
              "ExplodeAssembly cannot find item {0}",
                component.FullName
            ));
          compItem = new Item(CurrentSession);
        }
        compItem.serialBump();
        component.ComponentItem = compItem;
        component.WorkingQuantity = quantity * component.Quantity;
        component.SingleWorkingQuantity = 
          singleQuantity * component.Quantity;
        component.WorkingLevel = level;
        component.Sequence = loop;
        component.Designator = "";
        component.Note = "";
        if(ExplodeXPO)
        {
          if (workingDetails.ContainsKey(loop))
          {
            component.Designator = workingDetails[loop].Designator;
            component.Note = workingDetails[loop].Note;
          }
          else
          {
            XPOBOMDetail newDetail = new XPOBOMDetail();
            newDetail.Designator = "";
            newDetail.Note = "";
            newDetail.Sequence = loop;
            workingDetails.Add(loop, newDetail);
          }
        }

        // figure out if a sub-assembly
        if (fullLevel && compItem.ObjectType() == enObjectType.Assembly)
        {
          qty = 0;
          qtyExplode = component.WorkingQuantity;
          if (UseSubAssembly)
          {
            // The name goes through SearchString before it is placed inside the quoted DataTable
            // filter.
            string filter = "FullName = '" +
              DALROTIXConvert.SearchString(component.FullName) + "'";
            dtaSubAssembly.SubAssemblyRow[] foundRows =
              (dtaSubAssembly.SubAssemblyRow[])
              (dsSubAssembly.SubAssembly.Select(filter));
            if (foundRows.Length < 1)
            {
              // prevent double counting, subtract this requirement from casting into subassembly available
              dtaSubAssembly.SubAssemblyRow newRow =
                dsSubAssembly.SubAssembly.NewSubAssemblyRow();
              newRow.FullName = component.FullName;
              newRow.QtyStart = component.ComponentItem.QuantityOnHand;
              qtyAvailable = component.ComponentItem.QuantityOnHand;
              CalcQty(component.FullName, ref qty, ref qtyExplode, ref qtyAvailable);
              newRow.QtyRemain = qtyAvailable;
              dsSubAssembly.SubAssembly.Rows.Add(newRow);
            }
            else
            {
              // get the remaining quantity
              qtyAvailable = foundRows[0].QtyRemain;
              // calculate any requirement over the amount available
              CalcQty(component.FullName, ref qty, ref qtyExplode, ref qtyAvailable);
              // update the remainder
              foundRows[0].QtyRemain = qtyAvailable;
            }
          }

          // expand the assembly if required, but only
          // one level and that's it
          if (qtyExplode > 0 || qty > 0)
          {
            // the current level tests
            if (qtyExplode > 0)
              component.WorkingLowest = false;
            else
              component.WorkingLowest = true;

            ExplodeWorkLevel(mainAssyName, component,
              component.WorkingQuantity, qtyExplode, fullLevel, level);

            if (qtyExplode > 0)
            {
             Assembly assy = ExplodeUpLevel(compItem, level);
              assy.useSubAssembly = UseSubAssembly;
              // Same self-reference guard as AssyExplode. Only a component named the same as the
              // top assembly stops the recursion.
              if(TopAssembly.FullName != assy.FullName)
                assy.ExplodeAssembly(mainAssyName, TopAssembly, 
                 level, qtyExplode, component.SingleWorkingQuantity,
                 fullLevel);
            }
          }
        }
        // or expand a component of the assembly
        else
        {
          component.WorkingLowest = true;
          ExplodeWorkLevel(mainAssyName, component, 
            component.WorkingQuantity, 0, fullLevel, level);
        }
      }

      Initialized = true;
    }

    /// <summary>
    /// When ListItems has been supplied, components are looked up by full name in that cached list
    /// instead of querying by ListID. The result is null when the item is not found either way.
    /// </summary>
    private Item ExplodeFind(BOMComponent comp)
    {
      Item CompItem = null;
      if (_listItems == null)
      {
        CompItem = new Item(CurrentSession);
        if (CompItem.Find(new Filter(
          enFilterType.ListID, comp.ID),
          new Filter(new DALROTIXGuidCustom())))
        {
          return CompItem;
        }
        else
        {
          return null;
        }
      }
      else
      {
        CompItem = Item.ListFind(comp.FullName, _listItems);
      }

      return CompItem;
    }

    protected virtual Assembly ExplodeUpLevel(Item compItem, int level)
    {
      Assembly assy = new Assembly(compItem);
      return assy;
    }


    /// <summary>
    /// Add a line to the data tree
    /// </summary>
    /// <param name="mainAssyName"></param>
    /// <param name="comp"></param>
    /// <param name="level"></param>
    /// <param name="fullLevel"></param>
    protected virtual void ExplodeWorkLevel(string mainAssyName,
      BOMComponent comp, double QtyRequired, double QtyToBuild,
      bool fullLevel, int level)
    {
    }


    /// <summary>
    /// Find a list entry in a SortedList dictionary for Item objects
    /// </summary>
    /// <param name="fullItemName">Match to sort key</param>
    /// <param name="list">SortedList</param>
    /// <returns>The list entry that matches the item name or null</returns>
    public static Assembly ListFind(string fullItemName,
      SortedList<string, Assembly> list)
    {
      Assembly listEntry;
      if (list.TryGetValue(fullItemName, out listEntry))
      {
        return listEntry;
      }

      return null;
    }

    public static bool CanBuild(Session inSession)
    {
      double minVer = BuildAssembly.MinLevel();
      return inSession.VersionTest(minVer);
    }
    /// <summary>
    /// Nets a sub-assembly requirement against stock still unclaimed. On return explQty is what
    /// must still be built, useQty is what is taken from stock, and availableSubAssyQty is what is
    /// left. Example: need 10, available 4 gives use 4, explode 6, remaining 0. Need 3, available 4
    /// gives use 3, explode 0, remaining 1.
    /// </summary>
    private static void CalcQty(string itemName,
      ref double useQty, // returned quantity of the item to use
      ref double explQty, // remaining items going explode
      ref double availableSubAssyQty) // total quantity avaialble till used
    {
        DALROTIXInfo.CurrentLogger.logInfo(
          string.Format("{0}: Available {1}, Needs {2}", 
          itemName, availableSubAssyQty, explQty));

        // explodable qty bigger than available?
      if (explQty > availableSubAssyQty)
      {
        // reduce what needs to be exploded by the available quantity
        explQty = explQty - availableSubAssyQty;
        // A negative on-hand count still reduces nothing from the requirement, so nothing is
        // counted as used. Example: need 5, available -2 gives explode 7, use 0, remaining 0.
        if (availableSubAssyQty < 0) // net negative
          useQty = 0d;
        else
          useQty = availableSubAssyQty; // return what was used

        // you used up everything there was
        availableSubAssyQty = 0;
      }
      else 
      {
        // you need less than what was available
        useQty = explQty;
        // and there is less left in the stock
        availableSubAssyQty = availableSubAssyQty - useQty;
        // donede all your explode requirement
        explQty = 0;
      }

      DALROTIXInfo.CurrentLogger.logInfo(
        "Explode: " + explQty.ToString() +
        ", Use: " + useQty.ToString() +
        ", remaining available: " + availableSubAssyQty.ToString());
    }

    public static bool BuildLimit(string assyName, Session inSession,
      out double result, out string message)
    {
      // The can-build query also needs qbXML 5.0.
      double OSR = 5.0;
      message = "";
      result = 0;

      // version test for this function:
      if (!inSession.VersionTest(OSR))
      {
        message = "This feature not available";
        return false;
      }

      XmlDocument xdocRequest;
      XmlElement xelmRoot;
      XmlDocument xdocResponse;
      XmlNodeList nodesResponse;

      FullNameListID item;
      try
      {
        // The assembly is referenced by full name only, with an empty ListID.
        item = new FullNameListID("", assyName);
        xdocRequest = inSession.MakeRequest(
          "ItemAssembliesCanBuildQueryRq", out xelmRoot);

        inSession.AppendRequest(xdocRequest, xelmRoot,
          "ItemInventoryAssemblyRef", item);

        DateTime dateTemp = System.DateTime.Today;
        inSession.AppendRequest(xdocRequest, xelmRoot,
          "TxnDate", dateTemp);

        if (!inSession.Response(xdocRequest,
          "ItemAssembliesCanBuildQueryRs",
          assyName,
          OSR,
          out xdocResponse,
          out nodesResponse,
          out message))
        {
          return false;
        }
      }
      catch (Exception e)
      {
        string msg = string.Format(
          "BuildLimit error: {0}, {1}",
          assyName,
          e.Message);
        throw new DALROTIXException(2201, msg, e);
      }

      // inform the caller how much may be built
      try
      {
        if (nodesResponse.Count > 0 &&
          nodesResponse.Item(0).Name.Equals(
            "ItemAssembliesCanBuildRet"))
        {
          XmlNodeList nodesInfo =
            nodesResponse.Item(0).ChildNodes;
          foreach (XmlNode xn in nodesInfo)
          {
            if (xn.Name.Equals("QuantityCanBuild"))
            {
              // A negative can-build count is clamped to zero. When the response lacks
              // QuantityCanBuild, the result stays at 0 and the call still returns true.
              result = DALROTIXConvert.Double(xn.InnerText);
              // just in case QB thinks about handing out negative availablity
              if (result < 0)
                result = 0;
            }
          }
        }
      }
      catch (Exception e)
      {
        string msg = string.Format(
          "BuildLimit error: {0} : ", assyName);
        throw new DALROTIXException(2202, msg, e);
      }

      return true;
    }
  }
}
