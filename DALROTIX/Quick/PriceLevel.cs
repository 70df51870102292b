/*
 * PriceLevel reads price level records from response XML, applies a level to a rate, and sends
 * modify requests. List, SortList and DataList each run Query, which returns null when the active
 * session does not use price levels, then build one PriceLevel per returned node through the
 * private constructor, which clears the object and calls TransferIn. A level is either fixed
 * percentage, using one Percentage, or per item, using detailList entries of PriceLevelDetail
 * keyed by item full name. AddOrUpdate writes the fields into a request, drops details flagged
 * ToDelete after sending their blank price, and copies ListID, times and EditSequence back from
 * the response.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Xml;
using System.Windows.Forms;

namespace DALROTIX.Quick
{
/// <summary>
/// PriceLevel class represents a QuickBooks PriceLevel
/// </summary>
public class PriceLevel : BaseFileObject
{
   /// <summary>
   /// Defaults to active and is sent in every add or modify request.
   /// </summary>
   private bool fldIsActive = true;
   private DateTime fldTimeCreated;
   private DateTime fldTimeModified;
   /// <summary>
   /// Taken from the last read or write; a modify request is refused while it is null.
   /// </summary>
   private string fldEditSequence;
   /// <summary>
   /// IsFixedPercentage compares this text exactly, so any other PriceLevelType read from XML
   /// switches Price, AddOrUpdate and DataList to per-item handling.
   /// </summary>
   private string fldPriceLevelType = "FixedPercentage";
   /// <summary>
   /// A markup in percent: 10 means ten percent above the base rate, -15 fifteen percent below.
   /// </summary>
   private double fldPercentage;
   /// <summary>
   /// Keyed by item full name, uppercased when KeyUpperCase is set; recreated empty by Clear.
   /// </summary>
   private SortedList<string, PriceLevelDetail> detailList;

   override public bool PassMinLevel()
   {
      // Compares the session version with MinLevel, which is 4.
      return CurrentSession.VersionTest(PriceLevel.MinLevel());
   }
      
   public PriceLevel( Session inSession ) : base("",inSession)
   {
      this.Clear();
   }
   
   /// <summary>
   /// Used only for nodes returned by a query; Clear runs first so defaults are in place before
   /// TransferIn overwrites them.
   /// </summary>
   private PriceLevel(System.Xml.XmlNode inData, Session inSession) : base("",inSession)
   {
      this.Clear();
      TransferIn(inData);
   }
   
   /// <summary>
   /// The minimum version 4 used by PassMinLevel, Query, Response and NameList.
   /// </summary>
   static public new double MinLevel()
   {
      return 4;
   }
   
   public SortedList<string, PriceLevelDetail> DetailList
   {
      get {return detailList;}
   }
   
   public bool IsFixedPercentage
   {
      get
      {
         if (fldPriceLevelType == "FixedPercentage") { return true; }else { return false; }
      }
   }
   public double Percentage
   {
      get { return fldPercentage; }
      set { fldPercentage = value; }
   }

   public override string ClassName()
   {
      return "PriceLevel";
   }

   /// <summary>
   /// A fresh detailList ensures reloading an object does not keep per-item prices from an earlier
   /// record.
   /// </summary>
   protected override void Clear()
   {
      base.Clear();
      this.detailList = new SortedList<string, PriceLevelDetail>();
   }

   protected override string QueryRequest()
   {
      return "PriceLevelQueryRq";
   }

   protected override string QueryResponse()
   {
      return "PriceLevelQueryRs";
   }
   
   public override enObjectType ObjectType()
   {
      return enObjectType.PriceLevel;
   }
   protected override enObjectClass ObjectClass()
   {
      return enObjectClass.List;
   }
   
   /// <summary>
   ///  transfer XML data into internal data structure
   /// </summary>
   protected override void TransferIn(System.Xml.XmlNode inData)
   {
      // Resets state first, then walks each child element; each child is parsed inside its own
      // try, so one bad value is logged and the rest still load.
      Clear();
      
      // The node is kept even when it is null or empty, before the early returns.
      this.originalData = inData;
      if (inData == null) return;
      if (inData.HasChildNodes == false) return;
      
      foreach(System.Xml.XmlNode item in inData.ChildNodes)
      {
         try
         {
            if (item.Name.Equals("Name"))
            {
               this.SetName(item.InnerText);
            }
            else if (item.Name.Equals("ListID"))
            {
               this.SetID(item.InnerText);
            }
            else if (item.Name.Equals("TimeCreated"))
            {
               this.fldTimeCreated = BaseFileObject.xmlToDateTime(item.InnerText);
            }
            else if (item.Name.Equals("TimeModified"))
            {
               this.fldTimeModified = BaseFileObject.xmlToDateTime(item.InnerText);
            }
            else if (item.Name.Equals("EditSequence"))
            {
               this.fldEditSequence= item.InnerText;
            }
            else if (item.Name.Equals("IsActive"))
            {
               this.fldIsActive = BaseFileObject.xmlToBool(item.InnerText);
            }
            else if (item.Name.Equals("PriceLevelType"))
            {
               this.fldPriceLevelType = item.InnerText;
            }
            else if (item.Name.Equals("PriceLevelFixedPercentage"))
            {
               this.fldPercentage = xmlToDouble(item.InnerText);
            }
            else if ( (item.Name.Equals("PriceLevelPerItemRet")) && (item.HasChildNodes) )
            {
               // One detail per PriceLevelPerItemRet: ItemRef gives ListID and FullName, and
               // CustomPrice or CustomPricePercent gives the price and sets IsPercentage; if both
               // appear, the later one wins.
               PriceLevelDetail det = new PriceLevelDetail();
               foreach (XmlNode child in item)
               {
                  if (child.Name.Equals("ItemRef") )
                  {
                     if (child.HasChildNodes )
                     {
                        foreach (XmlNode grandkid in child)
                        {
                           if (grandkid.Name.Equals("ListID")) 
                           {
                              det.ListID = grandkid.InnerText;
                           }
                           else if (grandkid.Name.Equals("FullName")) 
                           {
                              det.FullName = grandkid.InnerText;
                           }
                        }
                     }
                  }
                  else if (child.Name.Equals("CustomPrice") )
                  {
                     det.CustomPrice = xmlToDouble(child.InnerText);
                     det.IsPercentage = false;
                  }
                  else if (child.Name.Equals("CustomPricePercent") )
                  {
                     det.CustomPrice = xmlToDouble(child.InnerText);
                     det.IsPercentage = true;
                  }
               }
               // put this item in the item list 
               if (!detailList.ContainsKey(det.FullName))
               {
                  // The key is the item's full name, uppercased under KeyUpperCase, the same
                  // scheme SortList uses; a detail with no FullName throws and is logged by the
                  // enclosing catch.
                  string key;
                  if(KeyUpperCase)
                     key = det.FullName.ToUpper();
                  else
                     key = det.FullName;
                  detailList.Add(key, det);
               }
            }
         }
         catch (Exception e)
         {
            DALROTIXInfo.CurrentLogger.logError(e.Message);
         }        
      }
   }

   //  modified to restrict query
   protected override System.Xml.XmlNodeList Query( params Filter[] inFilter)
   {
      // Callers treat the null here as no records, so List and SortList then give null and an
      // empty list.
      if (Session.ActiveSession.Preferences.IsUsingPriceLevels == false)
         return null;
         
      // Passes MinLevel so the base query runs with the version 4 requirement.
      System.Xml.XmlNodeList answerList = this.Query(PriceLevel.MinLevel(), inFilter);
      return answerList;
   }


   public override enQBProduct QBProductRequired()
   {
      return enQBProduct.Pro;
   }
   
   public bool Price(double inRate, string inItem, out double newRate)
   {
      // Set first so that every false return leaves the caller with the unchanged input rate.
      newRate = inRate;
      try
      {
         // Fixed levels ignore inItem: 50 at 10 percent gives 50 + 5 = 55, and at -15 percent
         // gives 42.5, rounded to two places.
         if (this.IsFixedPercentage)
         {
            double newPrice = inRate + inRate * this.fldPercentage / 100.0;
            newRate = System.Math.Round(newPrice, 2);
            return true;
         } 
         else 
         {
          // Per-item levels need an item name; without one no price applies.
          if (inItem == null) { return false; }
          foreach( KeyValuePair<string,PriceLevelDetail> kp in this.DetailList)
            {
               PriceLevelDetail det = kp.Value;
               // Searches linearly and matches the stored item FullName exactly, not the list key;
               // a non-percentage detail replaces the rate outright, so CustomPrice 12.5 gives
               // 12.5 whatever inRate was.
               if(det.FullName == inItem)
               {
                  // A percentage detail is applied to inRate in the same way as a fixed percentage.
                  if (det.IsPercentage)
                     newRate = System.Math.Round(inRate + inRate * det.CustomPrice / 100.0, 2);
                  else
                     newRate = det.CustomPrice;
                  return true;
               }
            }
         }
      } 
      catch (Exception e)
      {
         // Errors are logged and end in the false return below, with newRate still equal to
         // inRate.
         DALROTIXInfo.CurrentLogger.logError(e.Message);
      }
      return false;
   }

   public PriceLevel[] List(params Filter[] inFilter)
   {
      // Returns null below version 4, and also when Query returns null.
      if (PassMinLevel() == false) { return null; }
      
      try
      {
         System.Xml.XmlNodeList answerList = this.Query(inFilter);
         if (answerList != null)
         {
            // The array has one slot per returned node, so its length matches the response count.
            PriceLevel[] outList = new PriceLevel[answerList.Count];
            for (int i = 0; i < answerList.Count; i++)
            {
               try
               {
                  outList[i] = new PriceLevel(answerList[i], localSession);
               }
               catch 
               {
                  // A node that fails to load leaves a null slot in the array instead of
                  // shortening it.
                  continue;
               }
               
            }
            return outList;
         }
         return null;
      }
      catch (Exception e)
      {
         DALROTIXInfo.CurrentLogger.logCritical(e.Message);
         // Failures of the query itself are logged as critical and rethrown as a DALROTIXException
         // with code 3080.
         throw new DALROTIXException(this, 3080, "Cannot create a list of PriceLevel records", e);
      }
   }
   
   public SortedList<string,PriceLevel> SortList(params Filter[] qryFilter)
   {
      // Unlike List this skips PassMinLevel, and returns an empty list rather than null when
      // nothing comes back.
      SortedList<string,PriceLevel> newList = new SortedList<string,PriceLevel>();
      try
      {
            System.Xml.XmlNodeList answerList = this.Query(qryFilter);

         if (answerList != null)
         {
            for (int i = 0; i < answerList.Count; i++)
            {
               try
               {
                  PriceLevel outP = new PriceLevel(answerList[i], localSession);
                  string key;
                  if(KeyUpperCase)
                     key = outP.FullName.ToUpper();
                  else
                     key = outP.FullName;
                  // Add throws on a repeated key and the catch logs it, so the first level wins;
                  // with KeyUpperCase, "Retail" and "RETAIL" both map to RETAIL and the second is
                  // dropped.
                  newList.Add(key, outP);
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
         throw new DALROTIXException(this, 0, string.Format("Cannot create a sorted list of pricelevels: {0}", e.Message), e);
      }
      return newList;
   }
   
   public static PriceLevel ListFind(string fullLevelName, SortedList<string,PriceLevel> list)
   {
      PriceLevel testItem;
      // Tries the name as given, then uppercased, so it finds entries in lists built with or
      // without KeyUpperCase.
      if (list.TryGetValue(fullLevelName, out testItem)) {  return testItem; }
      if (list.TryGetValue(fullLevelName.ToUpper(), out testItem)) {  return testItem; }
      return null;
   }
   
   public bool Update(out string message)
   {
      // Modify only: sends ListID and EditSequence with the current fields.
      return AddOrUpdate(false, out message);
   }
   
   /// <summary>
   /// addIt chooses the request and response element names; both paths expect a PriceLevelRet node
   /// in the response.
   /// </summary>
   private bool AddOrUpdate(bool addIt, out string message)
   {
      string mainRequest;
      string subRequest;
      string mainResponse;
      string subResponse;
      
      if (addIt == true)
      {
         mainRequest = "PriceLevelAddRq";
         subRequest = "PriceLevelAdd";
         mainResponse = "PriceLevelAddRs";
         subResponse = "PriceLevelRet";
      }
      else
      {
         mainRequest = "PriceLevelModRq";
         subRequest = "PriceLevelMod";
         mainResponse = "PriceLevelModRs";
         subResponse = "PriceLevelRet";
      }
      
      System.Xml.XmlDocument xdoc;
      System.Xml.XmlElement xelReq;
      System.Xml.XmlDocument xdoc1;
      System.Xml.XmlNodeList nodeList;
      List<string> deleteItems = new List<string>();
      
      try
      {
         // MakeRequest returns the request document and, through xelReq, the element the fields go
         // under.
         xdoc = localSession.MakeRequest(mainRequest, subRequest, out xelReq);
         if (addIt == true)
         {
            // Blanks are disallowed only while building an add; the finally block always restores
            // true.
            localSession.AllowBlanks = false;
         }
         else
         {
            localSession.AppendRequest(xdoc, xelReq, "ListID", this.ID);
            // Checked before any price data is written or sent; the finally block still resets
            // AllowBlanks on this early return.
            if (this.fldEditSequence == null)
            {
               message = "Cannot update: EditSequence is blank for " + this.FullName;
               return false;
            }
            localSession.AppendRequest(xdoc, xelReq, "EditSequence", this.fldEditSequence);
         }
         localSession.AppendRequest(xdoc, xelReq, "Name", this.FullName);
         localSession.AppendRequest(xdoc, xelReq, "IsActive", this.fldIsActive);
         // A fixed level sends only its percentage; a per-item level sends one PriceLevelPerItem
         // element per detail.
         if (this.IsFixedPercentage)
         {
            localSession.AppendRequest(xdoc, xelReq, "PriceLevelFixedPercentage", this.fldPercentage);
         }
         else 
         {
            foreach( KeyValuePair<string,PriceLevelDetail> kp in this.DetailList)
            {
               PriceLevelDetail det = kp.Value;
               XmlElement det1 = xdoc.CreateElement("PriceLevelPerItem");
               xelReq.AppendChild(det1);
               localSession.AppendRequest(xdoc, det1, "ItemRef", det.ItemRef);
               // A detail flagged for deletion sends an empty price of its own kind, percent or
               // amount, and its key is kept for removal.
               if(det.ToDelete == true)
               {
                  if (det.IsPercentage == true)
                     localSession.AppendRequest(xdoc, det1, "CustomPricePercent", "");
                  else
                     localSession.AppendRequest(xdoc, det1, "CustomPrice", "");
                  deleteItems.Add(kp.Key);
               }
               else
               {
                  if (det.IsPercentage == true)
                     localSession.AppendRequest(xdoc, det1, "CustomPricePercent", CCRQConvert.Price(det.CustomPrice));
                  else
                     localSession.AppendRequest(xdoc, det1, "CustomPrice", CCRQConvert.Price(det.CustomPrice));
               }
            }
            
            // clean up list after going through it
            foreach(string key in deleteItems)
            {
               // Removal waits until after the foreach because changing a SortedList while
               // enumerating it throws; entries are dropped before the response is checked.
               this.DetailList.Remove(key);
            }
         } //end else
         // On failure the message from Response is returned as is, and nodeList is not read.
         if(!this.localSession.Response(xdoc, mainResponse, this.FullName, PriceLevel.MinLevel(), out xdoc1, out nodeList, out message))
         {
            return false;
         }
      }
      catch (Exception e)
      {
         string errMsg = string.Format("Cannot add/update PriceLevel: {0}, {1}", this.FullName, e.Message);
         throw new DALROTIXException(this, 0, errMsg, e);
      }
      finally
      {
         // Runs on success, early return and exception alike, so the session never stays with
         // blanks disallowed.
         localSession.AllowBlanks = true;
      }
      
      // transfer
      try
      {
         // Copies ListID, creation and modification times and EditSequence from the returned
         // record, so a later Update sends the current EditSequence.
         if ((nodeList.Count > 0) && nodeList.Item(0).Name.Equals(subResponse))
         {
            XmlNodeList nodeList1 = nodeList.Item(0).ChildNodes;
            foreach( XmlNode grandkid in nodeList1 )
            {
               if (grandkid.Name.Equals("ListID")) 
               {
                  this.SetID(grandkid.InnerText);
               }
               else if (grandkid.Name.Equals("TimeCreated"))
               {
                  this.fldTimeCreated = xmlToDateTime(grandkid.InnerText);
               }
               else if (grandkid.Name.Equals("TimeModified"))
               {
                  this.fldTimeModified = xmlToDateTime(grandkid.InnerText);
               }
               else if (grandkid.Name.Equals("EditSequence"))
               {
                  this.fldEditSequence = grandkid.InnerText;
               }
            }
         }               
      }
      catch (Exception e)
      {
         string errMsg = "Cannot add/update PriceLevel " + FullName;
         DALROTIXInfo.CurrentLogger.logCritical(errMsg + " : " + e.Message);
         throw new DALROTIXException(this, 2003, errMsg, e);
      }
      // On success the message is the level's name and the update status records whether it was
      // added or changed.
      message = this.FullName;               
      if (addIt == true)
         this.currentStatus = enUpdateStatus.Added;
      else
         this.currentStatus = enUpdateStatus.Changed;
      return true;
   }


   /// <summary>
   /// Return a list of names only
   /// </summary>
   public string[] NameList(params Filter[] inFilter)
   {
      // Returns null below version 4; otherwise the query returns only the Name values.
      if (CurrentSession.SupportedVersionNo < PriceLevel.MinLevel()) { return null; }
      return this.NameListQuery("Name", null, inFilter);
   }
   
   
   /// <summary>
   /// Create a list for routing
   /// </summary>
   public dtaPriceLevel DataList(enPriceLevelType typeSelected)
   {
      // Runs Query with no filters, keeps levels matching typeSelected, and adds one row per level
      // plus one detail row per item for per-item levels.
      dtaPriceLevel newList = new dtaPriceLevel();
      try
      {
         System.Xml.XmlNodeList answerList = this.Query();
         if (answerList != null)
         {
            for (int i = 0; i < answerList.Count; i++)
            {
               try
               {
                  PriceLevel list = new PriceLevel(answerList[i], localSession);
                  if ( (typeSelected == enPriceLevelType.All) ||
                       (typeSelected == enPriceLevelType.Fixed && list.IsFixedPercentage == true) ||
                       (typeSelected == enPriceLevelType.PerItem && list.IsFixedPercentage == false) )
                  {
                     dtaPriceLevel.PriceLevelRow outData = newList.PriceLevel.NewPriceLevelRow();
                     outData.Name = list.FullName;
                     // Fixed rows carry Type "Fixed %" and the percentage; per-item rows carry
                     // "Per Item" and leave Percentage unset.
                     if (list.IsFixedPercentage == true) 
                     {
                        outData.Type = "Fixed %";
                        outData.Percentage = list.Percentage;
                     }
                     else
                     {
                        outData.Type = "Per Item";
                     }
                     newList.PriceLevel.AddPriceLevelRow(outData);
                     if (list.IsFixedPercentage == false) 
                     {
                        foreach( KeyValuePair<string,PriceLevelDetail> kp in list.DetailList)
                        {
                           PriceLevelDetail det = kp.Value;
                           dtaPriceLevel.PriceLevelDetailRow detail = newList.PriceLevelDetail.NewPriceLevelDetailRow();
                           detail.Name = outData.Name;
                           detail.Item = det.ItemRef.FullName;
                           detail.CustomPrice = det.CustomPrice;
                           newList.PriceLevelDetail.AddPriceLevelDetailRow(detail);
                        }   
                     }
                  }
               }
               catch (Exception e)
               {
                  // A level that fails to load or convert is logged and skipped; the rest still
                  // appear.
                  DALROTIXInfo.CurrentLogger.logError(e.Message);
               }
            }
         }     
      }
      catch (Exception e)
      {
         throw new DALROTIXException(this, 0, "Cannot create a data list of pricelevels: " + e.Message, e);
      }
      return newList;
   }
}

/// <summary>
/// One item's entry in a per-item price level: the item reference, the price and how to read it.
/// </summary>
public class PriceLevelDetail
{
   private double customPrice;
   private bool _delete;
   private bool _isPercentage;
   /// <summary>
   /// Created with the detail, so the FullName and ListID setters always have an object to write
   /// into, and ItemRef returns that same object.
   /// </summary>
   private FullNameListID _itemRef = new FullNameListID();
   
   public PriceLevelDetail()
   {}
   
   /// <summary>
   /// Read by AddOrUpdate, which sends a blank price for the item and removes the detail from the
   /// list.
   /// </summary>
   public bool ToDelete
   {
      get { return _delete; }
      set { _delete = value; }
   }
   public string FullName
   {
      get { return _itemRef.FullName; }
      set { _itemRef.FullName = value; }
   }
   public string ListID
   {
      get { return _itemRef.ListID; }
      set { _itemRef.ListID = value; }
   }
   public FullNameListID ItemRef
   {
      get { return _itemRef; }
   }
   
   /// <summary>
   /// An amount when IsPercentage is false, a markup percent when it is true.
   /// </summary>
   public double CustomPrice
   {
      get { return customPrice; }
      set { customPrice = value; }
   }
   public bool IsPercentage
   {
      get { return _isPercentage; }
      set { _isPercentage = value; }
   }

}
}
