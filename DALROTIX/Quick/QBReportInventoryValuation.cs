/*
 * Runs the inventory valuation summary report and turns its rows into a sorted table of per-item
 * values keyed by item name. GetData calls Find and then makes two passes over the returned XML.
 * The first pass reads each ColDesc to learn which column ID holds which value. The second reads
 * each DataRow and copies its ColData values into an ItemValuation by matching column IDs. A
 * missing document or an empty report is logged, and an empty table is returned.
 */
using System;
using System.Collections.Generic;
using System.Xml;

namespace DALROTIX.Quick
{
    public class QBReportInventoryValuation : QBReport
    {
        public QBReportInventoryValuation(Session inSession)
            : base(inSession)
        { 
        }

        public override XmlDocument Find()
        {
            // Requests the InventoryValuationSummary report, passing true as the first argument to
            // the base Query.
            return this.Query(true, "InventoryValuationSummary");
        }

        public SortedList<string, ItemValuation> GetData()
        {
            SortedList<string, ItemValuation> returnValue = new SortedList<string, ItemValuation>();

            string rowType;

            // Column IDs start at 0 and stay 0 when the report has no column of that type.
            int colItem = 0;
            int colQOH = 0;
            int colAvgCost = 0;
            int colOnHand = 0;
            int colPerOnHand = 0;
            int colUnitPrice = 0;
            int colRetailValue = 0;
            int colPerRetail = 0;

            XmlDocument xdocReturn = Find();
            if (xdocReturn == null)
            {
                logError("Inventory valuation report returned no document");
                return returnValue;
            }

            XmlNodeList reportList = xdocReturn.GetElementsByTagName("ReportRet");
            if (!reportList[0].HasChildNodes)
            {
                logError("ReportHeader has no noded");
                return returnValue;
            }
            XmlNodeList nodeList = reportList[0].ChildNodes;

            //Get column indicators
            string intCol;
            int colColumn;
            // First pass: each ColDesc carries a numeric colID attribute and a ColType child, and
            // the switch records the ID against the value it describes. For example, colID 3 with
            // ColType AverageCost sets colAvgCost to 3.
            foreach (XmlNode subNode in nodeList)
            {
                XmlAttributeCollection attList = subNode.Attributes;
                if (subNode.Name.Equals("ColDesc"))
                {
                    intCol = attList.GetNamedItem("colID").Value;
                    // A colID that is not an integer leaves that column unmapped.
                    if (int.TryParse(intCol, out colColumn))
                    {
                        if (subNode.HasChildNodes)
                        {
                            XmlNodeList colInfo = subNode.ChildNodes;
                            foreach (XmlNode colNode in colInfo)
                            {
                                if (colNode.Name.Equals("ColType"))
                                {
                                    switch (colNode.InnerText)
                                    {
                                        case "ItemDesc":
                                            colItem = colColumn;
                                            break;
                                        case "QuantityOnHand":
                                            colQOH = colColumn;
                                            break;
                                        case "AverageCost":
                                            colAvgCost = colColumn;
                                            break;
                                        case "ValueOnHand":
                                            colOnHand = colColumn;
                                            break;
                                        case "PercentOfTotalValue":
                                            colPerOnHand = colColumn;
                                            break;
                                        case "UnitPrice":
                                            colUnitPrice = colColumn;
                                            break;
                                        case "RetailValueOnHand":
                                            colRetailValue = colColumn;
                                            break;
                                        case "PercentOfTotalRetail":
                                            colPerRetail = colColumn;
                                            break;
                                        // Column types not listed here are ignored.
                                        default:
                                            break;
                                    }

                                }
                            }
                        }
                    }
                }
            }

            //Get data nodes
            XmlNodeList dataList = xdocReturn.GetElementsByTagName("ReportData");
            // Only a document with exactly one ReportData element is read; none or several give an
            // empty result.
            if (dataList.Count != 1)
                return returnValue;
            if (!dataList[0].HasChildNodes)
                return returnValue;

            XmlNodeList reportDataNodes = dataList[0].ChildNodes;
            foreach (XmlNode reportDataNode in reportDataNodes)
            {
                if (reportDataNode.Name.Equals("DataRow"))
                {
                    if (reportDataNode.HasChildNodes)
                    {
                        // One DataRow becomes one ItemValuation, filled from its RowData and
                        // ColData children.
                        ItemValuation infoItem = new ItemValuation();

                        XmlNodeList infoList = reportDataNode.ChildNodes;
                        foreach (XmlNode info in infoList)
                        {
                            // Each child is parsed in its own try, so a missing attribute or bad
                            // number is logged and the rest of the row is still read.
                            try
                            {
                                XmlAttributeCollection attList = info.Attributes;
                                if (info.Name.Equals("RowData"))
                                {
                                    //Check for row type of item element
                                    rowType = attList.GetNamedItem("rowType").Value;
                                    // Only the item row type supplies the name; other row types
                                    // leave ItemName unset.
                                    if (rowType == "item")
                                    {
                                        //Set item name
                                        infoItem.ItemName = attList.GetNamedItem("value").Value;
                                    }
                                }
                                else if (info.Name.Equals("ColData"))
                                {
                                    //Get column data
                                    if (int.TryParse(attList.GetNamedItem("colID").Value, out colColumn))
                                    {
                                        // The first role in this chain whose column ID matches
                                        // gets the value. For example, with colItem 1 and colQOH
                                        // 2, a ColData with colID 2 and value 15 sets
                                        // QuantityOnHand to 15.
                                        if (colColumn == colItem)
                                        {
                                            infoItem.ItemDesc = attList.GetNamedItem("value").Value;
                                        }
                                        else if (colColumn == colQOH)
                                        {
                                            // Numeric columns go through DALROTIXConvert.Double;
                                            // only ItemDesc is kept as text.
                                            infoItem.QuantityOnHand = DALROTIXConvert.Double(attList.GetNamedItem("value").Value);
                                        }
                                        else if (colColumn == colAvgCost)
                                        {
                                            infoItem.AverageCost = DALROTIXConvert.Double(attList.GetNamedItem("value").Value);
                                        }
                                        else if (colColumn == colOnHand)
                                        {
                                            infoItem.ValueOnHand = DALROTIXConvert.Double(attList.GetNamedItem("value").Value);
                                        }
                                        else if (colColumn == colPerOnHand)
                                        {
                                            infoItem.PercentOfTotalValue = DALROTIXConvert.Double(attList.GetNamedItem("value").Value);
                                        }
                                        else if (colColumn == colUnitPrice)
                                        {
                                            infoItem.UnitPrice = DALROTIXConvert.Double(attList.GetNamedItem("value").Value);
                                        }
                                        else if (colColumn == colRetailValue)
                                        {
                                            infoItem.RetailValueOnHand = DALROTIXConvert.Double(attList.GetNamedItem("value").Value);
                                        }
                                        else if (colColumn == colPerRetail)
                                        {
                                            infoItem.PercentOfTotalRetail = DALROTIXConvert.Double(attList.GetNamedItem("value").Value);
                                        }
                                    }
                                }
                            }
                            catch (Exception error)
                            {
                                logError(error.Message);
                            }
                        }

                        // Rows without an item name are dropped, and when two rows share a name
                        // the first one is kept.
                        if (!DALROTIXConvert.IsBlank(infoItem.ItemName))
                        {
                            if (!returnValue.ContainsKey(infoItem.ItemName))
                                returnValue.Add(infoItem.ItemName, infoItem);
                        }
                    }
                }
            }
            return returnValue;
        }
    }
    /// <summary>
    /// One item's line from the inventory valuation report, filled by GetData.
    /// </summary>
    public class ItemValuation
    {
        public String ItemName { get; set; }
        public string ItemDesc { get; set; }
        public double QuantityOnHand { get; set; }
        public string UnitOfMeasureUnit { get; set; }
        public double AverageCost { get; set; }
        public double ValueOnHand { get; set; }
        public double PercentOfTotalValue { get; set; }
        public double UnitPrice { get; set; }
        public double RetailValueOnHand { get; set; }
        public double PercentOfTotalRetail { get; set; }
    }
}
