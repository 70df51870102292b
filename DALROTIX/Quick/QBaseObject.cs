using System;
using System.Collections.Generic;
using System.Xml;

namespace DALROTIX.Quick
{
    /// <summary>
    /// interface that any object implememts
    /// that will appear in the transaction list
    /// </summary>
    public abstract class QBaseObject : ICCRBaseObject
    {
        private FullNameListID id;
        protected XmlNode originalData;
        /// <summary>
        /// Constructor
        /// </summary>
        public QBaseObject()
        {
            // Created here so ID and FullName never read through a null reference.
            id = new FullNameListID();
        }
        public String ID { get { return id.ListID; } }
        public String FullName { get { return id.FullName; } }
        /// <summary>
        /// To string (returns FullName)
        /// </summary>
        public override string ToString() { return FullName; }
        /// <summary>
        /// ID/ListID as a reference class
        /// </summary>
        public FullNameListID BaseID { get { return id; } }
        /// <summary>
        /// returns the underlying xml
        /// </summary>
        public XmlNode Data { get { return originalData; } }

        /// <summary>
        /// Sets the list id (use with caution!)
        /// </summary>
        /// <param name="inID">List Guid</param>
        public void SetID(String inID)
        {
            id.ListID = inID;
        }
        /// <summary>
        /// Sets name.  Be careful when setting a named object
        /// </summary>
        /// <param name="inName">New Name</param>
        public virtual void SetName(String inName)
        {
            id.FullName = inName;
        }
        /// <summary>
        /// Sets fullname for an item that has a parent (such as cust or item)
        /// </summary>
        /// <param name="inParent">Parent name (possibley null)</param>
        /// <param name="inName">Sub-Account (or cust or job or sub item) name</param>
        public void SetNewFullName(String inParent, String inName)
        {
            // A null or blank parent gives a top-level name with no colon separator.
            if (DALROTIXConvert.IsBlank(inParent))
            {
                SetName(inName);
            }
            else
            {
                // Trailing colons are trimmed from the parent, so "Cust:" plus "Job" gives
                // "Cust:Job", not "Cust::Job".
                String full = inParent.TrimEnd(':') + ":" + inName;
                SetName(full);
            }
        }
        /// <summary>
        /// Converts the strings go the public enFieldType enumerator
        /// </summary>
        /// <param name="infield">Field type</param>
        /// <returns>Xml Field type</returns>
        protected enFieldType FieldType(String infield)
        {
            // Any unrecognised tag becomes String. FieldTypeString maps String back to
            // "STR255TYPE", so an unknown tag does not round-trip to its original text.
            switch (infield)
            {
                case "AMTTYPE":
                    return enFieldType.Amount;
                case "STR1024TYPE":
                    return enFieldType.BigString;
                case "DATETIMETYPE":
                    return enFieldType.DateTime;
                case "INTTYPE":
                    return enFieldType.Integer;
                case "PERCENTTYPE":
                    return enFieldType.Percent;
                case "PRICETYPE":
                    return enFieldType.Price;
                case "QUANTYPE":
                    return enFieldType.Quantity;
                default:
                    return enFieldType.String;
            }
        }
        /// <summary>
        /// Converts the public enum type to a string
        /// </summary>
        /// <param name="infield">Field type</param>
        /// <returns>Xml Field type</returns>
        protected string FieldTypeString(enFieldType infield)
        {
            switch (infield)
            {
                case enFieldType.Amount:
                    return "AMTTYPE";
                case enFieldType.BigString:
                    return "STR1024TYPE";
                case enFieldType.DateTime:
                    return "DATETIMETYPE";
                case enFieldType.Integer:
                    return "INTTYPE";
                case enFieldType.Percent:
                    return "PERCENTTYPE";
                case enFieldType.Price:
                    return "PRICETYPE";
                case enFieldType.Quantity:
                    return "QUANTYPE";
                default:
                    return "STR255TYPE";
            }
        }
        /// <summary>
        /// Returns true if value has length
        /// </summary>
        /// <param name="inValue">tst</param>
        /// <returns></returns>
        protected Boolean hasString(String inValue)
        {
            // Null and empty both count as having no string.
            if (inValue == null)
            {
                return false;
            }
            else if (inValue.Length < 1)
                return false;
            else
                return true;
        }
        /// <summary>
        /// Returns the extensio type (or ienum?)
        /// </summary>
        /// <param name="inType">source type</param>
        /// <returns>Enumerated type</returns>
        protected static enObjectType DataExtType(enObjectType inType)
        {
            // Item subtypes collapse to Item, and detail lines map to their parent transaction
            // type. Every other listed case returns its input, the same result as the default
            // branch.
            switch (inType)
            {
                case enObjectType.Assembly:
                case enObjectType.Inventory:
                case enObjectType.NonInventory:
                case enObjectType.Group:
                case enObjectType.Service:
                case enObjectType.OtherCharge:
                case enObjectType.FixedAsset:
                case enObjectType.Subtotal:
                case enObjectType.Discount:
                case enObjectType.Payment:
                case enObjectType.SalesTax:
                case enObjectType.SalesTaxGroup:
                    return enObjectType.Item;
                case enObjectType.InvoiceDetail:
                    return enObjectType.Invoice;
                case enObjectType.SalesOrderDetail:
                    return enObjectType.SalesOrder;
                case enObjectType.EstimateDetail:
                    return enObjectType.Estimate;
                case enObjectType.PurchaseOrderDetail:
                    return enObjectType.PurchaseOrder;
                case enObjectType.ItemReceiptDetail:
                    return enObjectType.ItemReceipt;
                case enObjectType.BillDetail:
                    return enObjectType.Bill;
                case enObjectType.BillExpenseDetail:
                    return enObjectType.Bill;
                case enObjectType.BuildAssemblyDetail:
                    return enObjectType.BuildAssembly;
                case enObjectType.NotSet:
                    return enObjectType.NotSet;
                case enObjectType.Unknown:
                    return enObjectType.Unknown;
                case enObjectType.Component:
                    return enObjectType.Component;
                case enObjectType.Comment:
                    return enObjectType.Comment;
                case enObjectType.SalesTaxCode:
                    return enObjectType.SalesTaxCode;
                case enObjectType.Field:
                    return enObjectType.Field;
                case enObjectType.Class:
                    return enObjectType.Class;
                case enObjectType.CustomerType:
                    return enObjectType.CustomerType;
                case enObjectType.Terms:
                    return enObjectType.Terms;
                case enObjectType.SalesRep:
                    return enObjectType.SalesRep;
                case enObjectType.PriceLevel:
                    return enObjectType.PriceLevel;
                default:
                    return inType;

            }
        }
        /// <summary>
        /// Required for the baseobject  default
        /// </summary>
        /// <returns></returns>
        public virtual String ClassName() { return "QBaseObject"; }
        /// <summary>
        ///  Method for the QuickBooks Product required
        ///  this value is only useful when the code intentionally
        ///  makes a call that QuickBooks Pro won't understand
        /// </summary>
        /// <returns>Returns the product</returns>
        public abstract enQBProduct QBProductRequired();
    }
}
