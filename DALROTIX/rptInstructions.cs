using DevExpress.XtraReports.UI;

namespace DALROTIX
{
    /// <summary>
    /// Instruction sheet on an Instructions data set: one line per SetData row, with the columns
    /// OrderRef, OrderLine, OrderDate, ShipDate, Customer, CustomerPO, Rep, ItemID, Description,
    /// Quantity, Instruction00 to Instruction03 and ItemCustom001 to ItemCustom005.
    /// </summary>
    public class rptInstructions : XtraReport
    {
        public rptInstructions()
        {
            this.DataMember = "SetData";
        }
    }
}
