using DevExpress.XtraReports.UI;

namespace DALROTIX
{
    /// <summary>
    /// Item list report on an ItemRep data set: one line per ItemData row, with the columns ItemID,
    /// Description, IsActive, Instruction0100 to Instruction0103, PrintSet1, Instruction0200 to
    /// Instruction0203, PrintSet2 and ItemCustom001 to ItemCustom005.
    /// </summary>
    public class rptItemList : XtraReport
    {
        public rptItemList()
        {
            this.DataMember = "ItemData";
        }
    }
}
