/*
 * Represents one customer type from the accounting host's list and queries those records. Query
 * and PassMinLevel both use MinLevel, version 1.0, and NameList runs a query that returns FullName
 * values. TransferIn clears the object, keeps the raw record node and copies each known child
 * element into its fields, passing FullName and ListID to the base through SetName and SetID.
 */
using System;
using System.Xml;

namespace DALROTIX.Quick {
   ///<summary>A CustomerType item representation for a session with the accounting host</summary>
   public class CustomerType : BaseFileObject {
      /// <summary>
      /// Builds an empty customer type bound to a session, used to run queries such as NameList.
      /// </summary>
      public CustomerType(Session inSession) : base("", inSession) { Clear(); }
      public override string ClassName() { return "CustomerType"; }

      private DateTime fldTimeCreated;
      private DateTime fldTimeModified;
      private string fldEditSequence;
      private string fldName;
      private bool fldIsActive;
      private FullNameListID fldParent;
      private int fldSubLevel;
      protected override void Clear() { base.Clear(); }

      protected override string QueryRequest() { return "CustomerTypeQueryRq"; }
      protected override string QueryResponse() { return "CustomerTypeQueryRs"; }
      public override enObjectType ObjectType() { return enObjectType.CustomerType; }
      protected override enObjectClass ObjectClass() { return enObjectClass.List; }

      protected override void TransferIn(XmlNode inData) {
         Clear();
         originalData = inData;
         // A null or childless record leaves the object cleared, with originalData still pointing
         // at that node.
         if (inData == null) {
            ;
         } else if (!inData.HasChildNodes) {
            ;
         } else {
            XmlNodeList workList = inData.ChildNodes;
            foreach (XmlNode node in workList) {
               // Each element is guarded separately: a conversion error is logged and the
               // remaining elements still load.
               try {
                  // FullName goes to the base object through SetName, while the Name element only
                  // fills fldName.
                  if (node.Name.Equals("FullName")) {
                     SetName(node.InnerText);
                  } else if (node.Name.Equals("Name")) {
                     fldName = node.InnerText;
                  } else if (node.Name.Equals("ListID")) {
                     SetID(node.InnerText);
                  } else if (node.Name.Equals("TimeCreated")) {
                     fldTimeCreated = xmlToDateTime(node.InnerText);
                  } else if (node.Name.Equals("TimeModified")) {
                     fldTimeModified = xmlToDateTime(node.InnerText);
                  } else if (node.Name.Equals("EditSequence")) {
                     fldEditSequence = node.InnerText;
                  } else if (node.Name.Equals("IsActive")) {
                     fldIsActive = xmlToBool(node.InnerText);
                  } else if (node.Name.Equals("ParentRef")) {
                     // ParentRef hands the whole node to FullNameListID instead of its text.
                     fldParent = new FullNameListID(node);
                  } else if (node.Name.Equals("Sublevel")) {
                     fldSubLevel = xmlToInt(node.InnerText);
                  }
               } catch (Exception xcp) {
                  DALROTIXInfo.CurrentLogger.logError(xcp.Message);
               }
            } //-- end foreach node
         }
      }

      public override bool PassMinLevel() { return CurrentSession.VersionTest(MinLevel()); }
      public static double MinLevel() { return 1.0; }
      protected override XmlNodeList Query(params Filter[] inFilter) {
         // The base query runs with version 1.0 from MinLevel, the same level that PassMinLevel
         // checks.
         XmlNodeList output = base.Query(MinLevel(), inFilter);
         return output;
      }
      public override enQBProduct QBProductRequired() { return enQBProduct.Pro; }

      ///<summary>Returns list of full names from the CustomerType list</summary>
      public string[] NameList(params Filter[] inFilter) {
         // Asks the query for the FullName element of each matching record and returns those
         // values as an array.
         return NameListQuery("FullName", null, inFilter);
      }
   } // end of CustomerType class

} //-- end of DALROTIX.Quick namespace
