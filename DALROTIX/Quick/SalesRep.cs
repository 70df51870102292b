using System;
using System.Collections;
using System.Xml;

namespace DALROTIX.Quick {
   ///<summary>A SalesRep item representation for a QB session</summary>
   public class SalesRep : BaseFileObject {
      public SalesRep(Session inSession) : base("", inSession) { Clear(); }
      private SalesRep(XmlNode inData, Session inSession) : base("", inSession) { Clear(); TransferIn(inData); }
      public override string ClassName() { return "SalesRep"; }

      private DateTime fldTimeCreated;
      private DateTime fldTimeModified;
      private string fldEditSequence;
      private bool fldIsActive;
      private string fldInitial;
      public string Initial {
         // Reading trims the stored initial to at most five characters, although the setter and
         // TransferIn keep any length.
         get {return maxString(fldInitial, 5);}
         set { fldInitial = value;}
      }
      public bool IsActive {
         get { return fldIsActive; }
         set { fldIsActive = value; }
      }
      private FullNameListID fldSalesRepEntity;
      protected override void Clear() { base.Clear(); }

      protected override string QueryRequest() { return "SalesRepQueryRq"; }
      protected override string QueryResponse() { return "SalesRepQueryRs"; }
      public override enObjectType ObjectType() { return enObjectType.SalesRep; }
      protected override enObjectClass ObjectClass() { return enObjectClass.List; }

      /// <summary>
      /// Parses one SalesRepQueryRs child, skipping unknown elements and logging per-field failures
      /// so one bad value does not lose the record.
      /// </summary>
      protected override void TransferIn(XmlNode inData) {
         Clear();
         originalData = inData;
         if (inData == null) {
            ;
         } else if (!inData.HasChildNodes) {
            ;
         } else {
            XmlNodeList workList = inData.ChildNodes;
            foreach (XmlNode node in workList) {
               try {
                  if (node.Name.Equals("ListID")) {
                     SetID(node.InnerText);
                  } else if (node.Name.Equals("TimeCreated")) {
                     fldTimeCreated = xmlToDateTime(node.InnerText);
                  } else if (node.Name.Equals("TimeModified")) {
                     fldTimeModified = xmlToDateTime(node.InnerText);
                  } else if (node.Name.Equals("EditSequence")) {
                     fldEditSequence = node.InnerText;
                  } else if (node.Name.Equals("IsActive")) {
                     fldIsActive = xmlToBool(node.InnerText);
                  } else if (node.Name.Equals("SalesRepEntityRef")) {
                     fldSalesRepEntity = new FullNameListID(node);
                     // The rep's own name comes from the referenced entity's full name, so
                     // FullName stays unset when SalesRepEntityRef is absent.
                     SetName(fldSalesRepEntity.FullName);
                  } else if (node.Name.Equals("Initial")) {
                     fldInitial = node.InnerText;
                  }
               } catch (Exception xcp) {
                  DALROTIXInfo.CurrentLogger.logError(xcp.Message);
               }
            } //-- end foreach node
         } //-- carries on if a good data node structure.
      } //-- end of TransferIn

      public override enQBProduct QBProductRequired() { return enQBProduct.Pro; }
      protected override XmlNodeList Query(params Filter[] inFilter) {
         XmlNodeList output = base.Query(MinLevel(), inFilter);
         return output;
      }
      public override bool PassMinLevel() { return CurrentSession.VersionTest(MinLevel()); }
      public static double MinLevel() { return 1.0; }

      ///<summary>Queried list of sales reps</summary>
      ///<returns>created list of SalesRep objects or null if no items</returns>
      public SalesRep[] List(Filter[] inFilter) {
         try {
            SalesRep[] output;
            XmlNodeList workList = Query(inFilter);
            if (workList != null) {
               output = new SalesRep[workList.Count];
               for (int x = 0; x < workList.Count; x++) {
                  try {
                     // A node whose constructor throws leaves a null entry here; MultiList and
                     // DataList would then fail on it and raise error 3201.
                     output[x] = new SalesRep(workList[x], localSession);
                  } catch {
                  }
               } //-- next workList item
               return output;
            } else { //-- else a null return set
               // A null node list gives null, and both data set builders treat that as an empty
               // result.
               return null;
            }
         } catch (Exception xcp) {
            DALROTIXInfo.CurrentLogger.logCritical(xcp.Message);
            // Failures while building the list become error 3200, with the original exception kept
            // as the inner cause.
            throw new DALROTIXException(3200, "Cannot create a list of SalesRep records", xcp);
         }
      } //-- end of List method


      ///<summary>Returns list of names for entity's full name, initial customer contact's name or salesrep's fullname or null if no entries</summary>
      public string[] NameList(params Filter[] inFilter) {
         // The name comes from the FullName inside SalesRepEntityRef, matching what TransferIn
         // stores as the rep's name.
         return NameListQuery("SalesRepEntityRef", "FullName", inFilter);
      }

      ///<summary>Returns a specially organized dataset for export of sales rep elements</summary>
      ///<param name="qryFilter">0 or more filter items to control query</param>
      ///<returns>populated dataset</returns>
      public DALROTIXQuickSalesRep DataList(params Filter[] qryFilter) {
         DALROTIXQuickSalesRep output;
         string[] namelist;
         // Builds the name list as well and discards it, so this costs the same as MultiList.
         MultiList(out output, out namelist, qryFilter);
         return output;
      }

      /// <summary>
      /// Fills a data set and a matching name array in one query; both outputs keep the same order,
      /// one entry per rep.
      /// </summary>
      public void MultiList(out DALROTIXQuickSalesRep resData, out string[] resName, params Filter[] qryFilter) {
         DALROTIXQuickSalesRep output = new DALROTIXQuickSalesRep();
         ArrayList workName = new ArrayList();
         int x = 0; //-- counter
         try {
            SalesRep[] workRep = List(qryFilter);
            // With no results, both outputs are still assigned: an empty data set and a
            // zero-length name array.
            if (workRep != null) {
               foreach (SalesRep work in workRep) {
                  x++;
                  DALROTIXQuickSalesRep.SalesRepDataRow workRow = SalesRepRow(output, work);
                  output.SalesRepData.Rows.Add(workRow);
                  workName.Add(work.FullName);
               } //-- next rep to build set
            }
            resData = output;
            // The outputs are assigned only after every row is added, so a failure midway throws
            // error 3201 instead of returning partial data.
            resName = (string[])workName.ToArray(typeof(string));
         } catch (Exception xcp) {
            DALROTIXInfo.CurrentLogger.logCritical(xcp.Message);
            throw new DALROTIXException(3201, "Cannot create a SalesRep DataSet", xcp);
         }
      }

      ///<summary>Public return of SalesRep data rows</summary>
      ///<param name="includeExtensions">ignored in this object</param>
      public DALROTIXQuickSalesRep DataList(bool includeExtensions, params Filter[] qryFilter) {
         DALROTIXQuickSalesRep output = new DALROTIXQuickSalesRep();
         int x = 0; //-- counter
         try {
            SalesRep[] workRep = List(qryFilter);
            if (workRep != null) {
               foreach (SalesRep work in workRep) {
                  x++;
                  DALROTIXQuickSalesRep.SalesRepDataRow workRow = SalesRepRow(output, work);
                  output.SalesRepData.Rows.Add(workRow);
               } //-- next rep to build set
            }
         } catch (Exception xcp) {
            DALROTIXInfo.CurrentLogger.logCritical(xcp.Message);
            throw new DALROTIXException(3201, "Cannot create a SalesRep DataSet", xcp);
         }
         return output;
      }

      ///<summary>populate the contents of a sales rep row </summary>
      ///<param name="dsExport">passed dataset</param>
      ///<param name="workRep">sales rep instance with data</param>
      ///<returns>populated datarow</returns>
      protected static DALROTIXQuickSalesRep.SalesRepDataRow SalesRepRow(DALROTIXQuickSalesRep dsExport, SalesRep workRep) {
         // The row is created from the target table's schema but not added here, so the caller
         // must add it exactly once.
         DALROTIXQuickSalesRep.SalesRepDataRow outRow = dsExport.SalesRepData.NewSalesRepDataRow();
         try {
            // Initial is the five-character trimmed value from the property, not the raw stored
            // text.
            outRow.Initial = workRep.Initial;
            outRow.IsActive = workRep.IsActive;
            outRow.Name = workRep.FullName;
         } catch (Exception xcp) {
            // A failing field assignment is only logged, and the row is returned with the fields
            // set before the failure.
            DALROTIXInfo.CurrentLogger.logError(xcp.Message);
         }
         return outRow;
      } //-- end of SalesRepRow

   } // end of SalesRep class
} //-- end of DALROTIX.Quick namespace
//-- eof --//
