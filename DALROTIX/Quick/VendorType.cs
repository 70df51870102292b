/*
 * Wraps the QuickBooks vendor type list for a session. List runs the VendorTypeQueryRq request
 * through the base class at minimum version 1.0 and builds one VendorType per returned node
 * through the private constructor. That constructor clears the state, then parses the node with
 * TransferIn. TransferIn maps known child elements onto fields, the name and the ID, and ignores
 * unknown elements. NameList collects FullName values through the base class instead of building
 * objects.
 */
using System;
using System.Collections.Generic;
using System.Xml;

namespace DALROTIX.Quick {
   ///<summary>A VendorType item representation for a QB session</summary>
   public class VendorType : BaseFileObject {
      public VendorType(Session inSession) : base("", inSession) { Clear(); }
      private VendorType(XmlNode inData, Session inSession) : base("", inSession) { Clear(); TransferIn(inData); }
      public override string ClassName() { return "VendorType"; }

      private DateTime fldTimeCreated;
      private DateTime fldTimeModified;
      private string fldEditSequence;
      private string fldName;
      private bool fldIsActive;
      private FullNameListID fldParent;
      private int fldSubLevel;
      protected override void Clear() { base.Clear(); }

      protected override string QueryRequest() { return "VendorTypeQueryRq"; }
      protected override string QueryResponse() { return "VendorTypeQueryRs"; }
      public override enObjectType ObjectType() { return enObjectType.VendorType; }
      protected override enObjectClass ObjectClass() { return enObjectClass.List; }

      protected override void TransferIn(XmlNode inData) {
         Clear();
         // originalData is assigned before the null and empty checks, so it is stored even when no
         // fields are parsed.
         originalData = inData;
         if (inData == null) {
            ;
         } else if (!inData.HasChildNodes) {
            ;
         } else {
            XmlNodeList workList = inData.ChildNodes;
            // Each child is handled in its own try block. A value that fails to convert, such as
            // unreadable TimeCreated text, is logged and left at its cleared value, and the loop
            // moves on to the next element.
            foreach (XmlNode node in workList) {
               try {
                  // FullName becomes the object's name through SetName, while Name keeps only the
                  // short name in fldName.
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
                     fldParent = new FullNameListID(node);
                  } else if (node.Name.Equals("Sublevel")) {
                     fldSubLevel = xmlToInt(node.InnerText);
                  }
               } catch (Exception xcp) {
                  DALROTIXInfo.CurrentLogger.logError(xcp.Message);
               }
            } //-- end foreach node
         } //-- carries on if a good data node structure.
      }

      public override bool PassMinLevel() { return CurrentSession.VersionTest(MinLevel()); }
      public static double MinLevel() { return 1.0; }
      /// <summary>
      /// Passing MinLevel ties the base query to the same 1.0 version requirement that PassMinLevel
      /// checks.
      /// </summary>
      protected override XmlNodeList Query(params Filter[] inFilter) {
         XmlNodeList output = base.Query(MinLevel(), inFilter);
         return output;
      }
      public override enQBProduct QBProductRequired() { return enQBProduct.Pro; }

      ///<summary>Queried list of vendor types</summary>
      ///<returns>created list of VendorType objects or null if no items</returns>
      public VendorType[] List(Filter[] inFilter) {
         try {
            VendorType[] output;
            XmlNodeList workList = Query(inFilter);
            if (workList != null) {
               // The array is sized to the node count. A node whose construction throws leaves its
               // slot null, so callers may see null entries among the results.
               output = new VendorType[workList.Count];
               for (int x = 0; x < workList.Count; x++) {
                  try {
                     output[x] = new VendorType(workList[x], localSession);
                  } catch {
                  }
               } //-- next workList item
               return output;
            } else { //-- else a null return set
               // Null, not an empty array, is returned when the query yields no node list.
               return null;
            }
         } catch (Exception xcp) {
            DALROTIXInfo.CurrentLogger.logCritical(xcp.Message);
            // Failures are logged as critical, then rethrown wrapped with code 3050 and this
            // instance.
            throw new DALROTIXException(this, 3050, "Cannot create a list of VendorType records", xcp);
         }
      } //-- end of List method

      ///<summary>Returns list of full names from QuickBooks VendorType table</summary>
      public string[] NameList(params Filter[] inFilter) {
         // Gathers names from the FullName element through the base class's name query.
         return NameListQuery("FullName", null, inFilter);
      }
   } // end of VendorType class

} //-- end of DALROTIX.Quick namespace
