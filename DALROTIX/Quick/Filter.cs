/*
 * Filter holds one query criterion and writes it as XML child elements into a request element
 * through Session.AppendRequest. A criterion is a filter type plus a payload: a string value, a
 * flag, a date range, a date macro or a guid. The caller passes the object class being queried to
 * AppendRequest, which stores it in filterClass; most branches then check it with testingClass,
 * which only logs a mismatch and still writes the element. Pass ranks the filter types so a caller
 * can apply them in phases, and FindTest checks a set of filters for blank key values before a
 * query runs. Derived classes hook in through FilterRequest, which runs only for the Execute type.
 */
using System;
using System.Collections.Generic;
using System.Xml;

namespace DALROTIX.Quick
{
   /// <summary>
   /// This class is a wrapper for QuickBooks filter options
   /// </summary>
   public class Filter : ICCRBaseObject
   {
      /// <summary>
      /// Chosen at construction and never changed afterwards; it selects the branch of
      /// AppendRequest that writes this filter and the value returned by Pass.
      /// </summary>
      private enFilterType type;
      /// <summary>
      /// String payload, null for the date, flag and guid forms. AppendRequest overwrites it with a
      /// default for ActiveStatus, ReportBasis and ReportActivity, so a null or invalid value
      /// changes permanently on the first append.
      /// </summary>
      private string parmValue;
      /// <summary>
      /// Read only by the IncludeLineItems and IncludeLinkedTxns branches; no constructor or
      /// property ever sets it to anything but its default or true.
      /// </summary>
      private bool boolValue;
      /// <summary>
      /// Holds the default enum value until the first AppendRequest call, which then sets it on
      /// every call.
      /// </summary>
      private enObjectClass filterClass;
      /// <summary>
      /// The enum member's name itself becomes the element text for the DateMacro and
      /// ReportDateMacro branches.
      /// </summary>
      private enDateOption dateSelection = enDateOption.All;
      /// <summary>
      /// Both range ends default to today, so a date range filter whose dates are never set covers
      /// only the current day.
      /// </summary>
      private DateTime rangeBegin = DateTime.Today;
      private DateTime rangeEnd   = DateTime.Today;
      /// <summary>
      /// Written as OwnerID for the Guid type; the DateTime, enActiveStatus and enQAccountType
      /// constructors leave it null.
      /// </summary>
      private DALROTIXGuid fldGuid;
      
      public Filter(enFilterType inType)
      {
         this.type = inType;
         this.parmValue = null;
         // A line item or linked transaction filter built from its type alone asks for those
         // elements, so the request carries the value true.
         if (inType == enFilterType.IncludeLineItems || inType == enFilterType.IncludeLinkedTxns)
            this.boolValue = true;
         fldGuid = new DALROTIXGuidCustom();
      }
      
      public Filter(enFilterType inType, string inValue) 
      {
         this.type = inType;
         this.parmValue = inValue; 
         fldGuid = new DALROTIXGuidCustom();
      }
      
      /// <summary>
      /// The column enum's member name is kept as the string payload and sent later as
      /// IncludeColumn.
      /// </summary>
      public Filter(enIncludeColumn inColumn)
      {
         this.type = enFilterType.ReportIncludeColumn;
         parmValue = inColumn.ToString();
         fldGuid = new DALROTIXGuidCustom();
      }
      
      /// <summary>
      /// For the macro types, whose branch writes the dateSelection name instead of explicit dates.
      /// </summary>
      public Filter(enFilterType inType, enDateOption inDate)
      {
         this.type = inType;
         this.parmValue = null;
         this.dateSelection = inDate;
         fldGuid = new DALROTIXGuidCustom();
      }
      
      /// <summary>
      /// Always builds a TxnDateRange filter marked Custom; for ReportPeriod or ModifiedDateRange,
      /// build with the type and then set DateRangeBegin and DateRangeEnd.
      /// </summary>
      public Filter(DateTime startDate, DateTime endDate)
      {
         this.type = enFilterType.TxnDateRange;
         this.parmValue   = null;
         dateSelection    = enDateOption.Custom;
         rangeBegin       = startDate;
         rangeEnd         = endDate;
      }

      /// <summary>
      /// The status enum's member name becomes the ActiveStatus element text unchanged.
      /// </summary>
      public Filter(enActiveStatus inStatus)
      {
         this.type = enFilterType.ActiveStatus;
         this.parmValue = inStatus.ToString(); 
      }
      
      /// <summary>
      /// The AccountType branch writes this name without a class check.
      /// </summary>
      public Filter(enQAccountType inAccount)
      {
         this.type = enFilterType.AccountType;
         this.parmValue = inAccount.ToString(); 
      }
      
      /// <summary>
      /// A null inGuid is accepted here; AppendRequest then logs an error and writes no OwnerID
      /// element.
      /// </summary>
      public Filter(DALROTIXGuid inGuid )
      {
         this.type = enFilterType.Guid;
         this.parmValue = null;
         fldGuid = inGuid;
      }
      
      public virtual string  ClassName()
      {
         return "Filter";
      }
      
      public enObjectClass Class
      {
         get{return filterClass;}
      }
      
      public string  ParmValue
      {
         get { return parmValue; }
      }
           
      public enFilterType FilterType
      {
         get { return type; }
      }
      
      /// <summary>
      /// Write-only; the value is read back only through the macro branches of AppendRequest.
      /// </summary>
      public enDateOption DateSelection
      {
         set { dateSelection = value; }
      }
      
      public DateTime DateRangeBegin
      {
         get  { return rangeBegin; }
         set  { rangeBegin = value; }
      }
      
      public DateTime DateRangeEnd
      {
         get  { return rangeEnd; }
         set  { rangeEnd = value; }
      }
      public DALROTIXGuid Guid
      {
         get { return fldGuid; }
         set { fldGuid = value; }
      }
      
      /// <summary>
      /// Moves only the start of the range back to OldestDate, leaving the end as set, so the range
      /// becomes open at its start.
      /// </summary>
      public void OldestStartDate()
      {
         rangeBegin = OldestDate();
      }
      
      //  some filters can only be processed at certain phases in the query
      public int Pass
      {
         // Lower numbers run earlier: FullName or TxnID give 1, IncludeLineItems 2,
         // IncludeLinkedTxns 3, IncludeRetElement 4, Guid 5, so a FullName plus IncludeLineItems
         // pair splits into passes 1 and 2.
         get
         {
            switch (type)
            {
               case enFilterType.IncludeLineItems : return 2;
               case enFilterType.IncludeLinkedTxns : return 3;
               case enFilterType.IncludeRetElement: return 4;
               case enFilterType.Guid: return 5;
               default: return 1;
            }
         }
      }
      
      /// <summary>
      /// Adds this filter's elements under xelmRequest, nesting them in a wrapper element for
      /// entity, date range, report period, report entity and report account filters; testClass is
      /// the class of the object being queried and is kept for the class checks.
      /// </summary>
      public void AppendRequest(Session inSession, System.Xml.XmlDocument xdocRequest, System.Xml.XmlElement xelmRequest, enObjectClass testClass)
      {
         // Stored before the switch so testingClass and the ModifiedDateRange branch compare
         // against this call's class, not a previous one.
         filterClass = testClass;
         switch (type)
         {
            case enFilterType.Execute : 
               // The base FilterRequest does nothing, so Execute adds elements only in a derived
               // class.
               this.FilterRequest(inSession, xdocRequest, xelmRequest);
               break;
            case enFilterType.ActiveStatus :
               this.testingClass(enObjectClass.List);
               // A null status is stored as ActiveOnly, so later appends of this filter send the
               // same value.
               if (parmValue == null ) { parmValue = "ActiveOnly"; }
               inSession.AppendRequest(xdocRequest, xelmRequest, "ActiveStatus", parmValue);
               break;
            case enFilterType.ListID :
               this.testingClass(enObjectClass.List);
               inSession.AppendRequest(xdocRequest, xelmRequest, "ListID", parmValue);
               break;
            case enFilterType.FullName :
               this.testingClass(enObjectClass.List);
               inSession.AppendRequest(xdocRequest, xelmRequest, "FullName", parmValue);
               break;
            case enFilterType.EntityFullName :
               this.testingClass(enObjectClass.Transaction);
               // A new EntityFilter wrapper is made per call, so two entity filters in one request
               // produce two separate wrappers.
               System.Xml.XmlElement parentEntity = xdocRequest.CreateElement("EntityFilter");
               xelmRequest.AppendChild(parentEntity);
               inSession.AppendRequest(xdocRequest, parentEntity, "FullName", parmValue);
               break;
            case enFilterType.EntityListID :
               this.testingClass(enObjectClass.Transaction);
               parentEntity = xdocRequest.CreateElement("EntityFilter");
               xelmRequest.AppendChild(parentEntity);
               inSession.AppendRequest(xdocRequest, parentEntity, "ListID", parmValue);
               break;
            
            case enFilterType.TxnID :
               this.testingClass(enObjectClass.Transaction);
               inSession.AppendRequest(xdocRequest, xelmRequest, "TxnID", parmValue);
               break;
            case enFilterType.RefNumber :
               this.testingClass(enObjectClass.Transaction);
               // Sessions below 4.0 get RefNumber; 4.0 and above get RefNumberCaseSensitive with
               // the same value.
               if (inSession.SupportedVersionNo < 4.0)
                  inSession.AppendRequest(xdocRequest, xelmRequest, "RefNumber", parmValue);
               else
                  inSession.AppendRequest(xdocRequest, xelmRequest, "RefNumberCaseSensitive", parmValue);
               break;
               
            case enFilterType.ModifiedDateRange :
               // This branch skips testingClass; a Transaction query nests both dates in
               // ModifiedDateRangeFilter, a List query writes them directly, and any other class
               // writes nothing.
               if (filterClass == enObjectClass.Transaction)
               {
                  System.Xml.XmlElement parent = xdocRequest.CreateElement("ModifiedDateRangeFilter");
                  xelmRequest.AppendChild(parent);
                  inSession.AppendRequest(xdocRequest, parent, "FromModifiedDate", rangeBegin);
                  inSession.AppendRequest(xdocRequest, parent, "ToModifiedDate", rangeEnd);
               }
               else if (filterClass == enObjectClass.List)
               {
                  inSession.AppendRequest(xdocRequest, xelmRequest, "FromModifiedDate", rangeBegin);
                  inSession.AppendRequest(xdocRequest, xelmRequest, "ToModifiedDate", rangeEnd);
               }
               break;
            case enFilterType.TxnDateRange :
               this.testingClass(enObjectClass.Transaction);
               // Both ends are always written, so a range built from the type alone sends today to
               // today.
               System.Xml.XmlElement range = xdocRequest.CreateElement("TxnDateRangeFilter");
               xelmRequest.AppendChild(range);
               inSession.AppendRequest(xdocRequest, range, "FromTxnDate", rangeBegin);
               inSession.AppendRequest(xdocRequest, range, "ToTxnDate", rangeEnd);
               break;
            case enFilterType.TxnDateRangeMacro :
               this.testingClass(enObjectClass.Transaction);
               System.Xml.XmlElement macro = xdocRequest.CreateElement("TxnDateRangeFilter");
               xelmRequest.AppendChild(macro);
               // Sends the macro name only; rangeBegin and rangeEnd are ignored for this type.
               inSession.AppendRequest(xdocRequest, macro, "DateMacro", this.dateSelection.ToString());
               break;

            case enFilterType.ReportPeriod:
               testingClass(enObjectClass.Report);
               System.Xml.XmlElement period = xdocRequest.CreateElement("ReportPeriod");
               xelmRequest.AppendChild(period);
               inSession.AppendRequest(xdocRequest, period, "FromReportDate", rangeBegin);
               inSession.AppendRequest(xdocRequest, period, "ToReportDate", rangeEnd);
               break;

            case enFilterType.ReportDateMacro :
               testingClass(enObjectClass.Report);
               inSession.AppendRequest(xdocRequest, xelmRequest, "ReportDateMacro", this.dateSelection.ToString());              
               break;

            case enFilterType.ReportBasis :
               testingClass(enObjectClass.Report);
               // Only Cash, Accrual and None pass, compared case-sensitively; null becomes None
               // silently, while any other text such as "cash" is logged and replaced by None.
               if (parmValue == null ) { parmValue = "None"; }
               else if (parmValue != "Cash" && parmValue != "Accrual" && parmValue != "None")
               {
                  string errMsg1 = "Filter ReportBasis invalid";
                  DALROTIXInfo.CurrentLogger.logError(string.Format("{0}: {1}", errMsg1,parmValue));
                  parmValue = "None"; 
               }
               inSession.AppendRequest(xdocRequest, xelmRequest, "ReportBasis", parmValue);
               break;
            
            case enFilterType.ReportActivity :
               testingClass(enObjectClass.Report);
               // Same pattern as ReportBasis with All, NonZero and ActiveOnly, but the element is
               // named ReturnRows.
               if (parmValue == null ) { parmValue = "ActiveOnly"; }
               else if (parmValue != "All" && parmValue != "NonZero" && parmValue != "ActiveOnly")
               {
                  string errMsg2 = "Filter ReportActivity invalid";
                  DALROTIXInfo.CurrentLogger.logError(string.Format("{0}: {1}", errMsg2,parmValue));
                  parmValue = "ActiveOnly"; 
               }
               inSession.AppendRequest(xdocRequest, xelmRequest, "ReturnRows", parmValue);
               break;
               
            case enFilterType.ReportEntityFullName :
               testingClass(enObjectClass.Report);
               // A null or empty name writes no element at all rather than an empty wrapper.
               if(parmValue == null || parmValue == "") { break; }
               System.Xml.XmlElement repEntity = xdocRequest.CreateElement("ReportEntityFilter");
               xelmRequest.AppendChild(repEntity);
               inSession.AppendRequest(xdocRequest, repEntity, "FullName", parmValue);
               break;
            case enFilterType.ReportEntityFullNameWithChildren :
               testingClass(enObjectClass.Report);
               if(parmValue == null || parmValue == "") { break; }
               System.Xml.XmlElement repEntityC = xdocRequest.CreateElement("ReportEntityFilter");
               xelmRequest.AppendChild(repEntityC);
               inSession.AppendRequest(xdocRequest, repEntityC, "FullNameWithChildren", parmValue);
               break;
            case enFilterType.ReportAccount :
               testingClass(enObjectClass.Report);
               if(parmValue == null || parmValue == "") { break; }
               System.Xml.XmlElement repAcct = xdocRequest.CreateElement("ReportAccountFilter");
               xelmRequest.AppendChild(repAcct);
               inSession.AppendRequest(xdocRequest, repAcct, "FullName", parmValue);
               break;
            case enFilterType.ReportIncludeColumn :
               testingClass(enObjectClass.Report);
               // Unlike the report entity and account branches, a null or empty column value is
               // still appended.
               inSession.AppendRequest(xdocRequest, xelmRequest, "IncludeColumn", parmValue);
               break;
               
            case enFilterType.IncludeLineItems :
               this.testingClass(enObjectClass.Transaction);
               // Sends the flag through the bool overload of AppendRequest, not as text.
               inSession.AppendRequest(xdocRequest, xelmRequest, "IncludeLineItems", this.boolValue);
               break;
            case enFilterType.IncludeLinkedTxns :
               this.testingClass(enObjectClass.Transaction);
               inSession.AppendRequest(xdocRequest, xelmRequest, "IncludeLinkedTxns", this.boolValue);
               break;
               
            case enFilterType.AccountType :
               inSession.AppendRequest(xdocRequest, xelmRequest, "AccountType", parmValue);
               break;
            case enFilterType.IncludeRetElement :
               // Sessions below version 4 skip this element without logging.
               if (inSession.SupportedVersionNo >= 4)
                  inSession.AppendRequest(xdocRequest, xelmRequest, "IncludeRetElement", parmValue);
               break;
            case enFilterType.Guid :
               // Reads the Guid property, so a value assigned after construction is the one sent
               // as OwnerID.
               if (Guid == null)
               {
                  DALROTIXInfo.CurrentLogger.logError("Filter is guid type, no guid assigned");
                  break;
               }
               inSession.AppendRequest(xdocRequest, xelmRequest, "OwnerID", Guid.ToString());
               break;
            // These types deliberately add nothing to the request and log nothing.
            case enFilterType.NoSelection :
            case enFilterType.EstimateActiveOnly :
               break;
            default : 
               // Types with no branch are logged and add nothing; the request is still built.
               string errMsg = "Filter query type not supported";
               DALROTIXInfo.CurrentLogger.logError(errMsg);
               break;
         }
      }
      
      // Test & Report Class Mismatches.
      protected void testingClass(enObjectClass shouldBe)
      {
         // Only logs the mismatch; the calling branch still writes its elements.
         if(filterClass != shouldBe)
         {
            string errMsg = "Filter Class Mismatch: " + this.Class.ToString() + " != " + shouldBe.ToString();
            DALROTIXInfo.CurrentLogger.logError(errMsg);
         }
      }
      
            
      //  static test method returns false if a key filter value is blank.
      // used to test reports, where pre-0xA runtime errors can occur if blank.
      public static bool FindTest(params Filter[] testArray)
      {
         // A null array fails, but an empty one passes; each ListID, FullName, TxnID or RefNumber
         // filter with a null or empty value fails the whole set, and other types are not checked.
         if (testArray == null) { return false; }
         foreach (Filter t in testArray)
         {
            switch (t.FilterType)
            {
               case enFilterType.ListID :
                  if (t.parmValue == null || t.parmValue == "") { return false; }
                  break;
               case enFilterType.FullName :
                  if (t.parmValue == null || t.parmValue == "") { return false; }
                  break;
               case enFilterType.TxnID :
                  if (t.parmValue == null || t.parmValue == "") { return false; }
                  break;
               case enFilterType.RefNumber :
                  if (t.parmValue == null || t.parmValue == "") { return false; }
                  break;
            }
         }
         return true;
      }

      /// <summary>
      /// Runs only for the Execute type, after filterClass is set for the call.
      /// </summary>
      protected virtual void FilterRequest(Session inSession, System.Xml.XmlDocument xdocRequest, System.Xml.XmlElement xelmRequest)
      {
         // by default do nothing. derived classes may override
      }
      
      /// <summary>
      /// Returns the start date used by OldestStartDate; if parsing fails it logs a critical error
      /// and returns DateTime.MinValue, the default TryParse leaves in output.
      /// </summary>
      public static DateTime OldestDate()
      {
         DateTime output;
         if (!DateTime.TryParse("01/01/1970", out output))
         {
            DALROTIXInfo.CurrentLogger.logCritical("Cannot set oldest date");
         }
         return output;
      }
   }
}
