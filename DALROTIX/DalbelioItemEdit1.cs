/*
 * Lets the user change one item's eight instruction texts and two print flags, loaded from a grid
 * row. On OK the item is taken from the cached item list or read from the host. Each changed value
 * is then passed to updateField or updateFieldBool with its field mapping from DalbelioParm. Only
 * after every write succeeds are the row's columns overwritten. Any failure shows an error box and
 * keeps the dialog open.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DALROTIX.Quick;

namespace DALROTIX
{
    /// <summary>
    /// Edits one item's two instruction sets (four texts each) and their print flags. OK writes
    /// the changed values to the host as the item's data extensions and copies them into the grid
    /// row; Cancel leaves both alone.
    /// </summary>
    public class DalbelioItemEdit1 : BaseDialogAdv
    {
        private System.ComponentModel.IContainer components = null;
        private LabelControl lblItem;
        private LabelControl lblSet1;
        private LabelControl lblSet2;
        // Slots 0 to 3 are set 1 and 4 to 7 are set 2, the same split as DalbelioParm.mapInstructionSet.
        private TextEdit[] txtInstruction;
        private CheckBox chkPrintSet1;
        private CheckBox chkPrintSet2;
        private SimpleButton btnOK;
        private SimpleButton btnCancel;

        private ItemDataList listOfItems;
        private Session currentSession;
        private DalbelioParm companyParm;
        /// <summary>
        /// The row is read by the constructor and by RowInstructions, and it is written back only
        /// after a successful OK.
        /// </summary>
        private ItemRep.ItemDataRow itemRow;

        public DalbelioItemEdit1(ItemDataList inList, Session inSession, DalbelioParm inParm, ItemRep.ItemDataRow inRow)
        {
            InitializeComponent();

            listOfItems = inList;
            currentSession = inSession;
            companyParm = inParm;
            itemRow = inRow;

            lblItem.Text = itemRow.ItemID;
            string[] values = RowInstructions();
            // Box i takes values[i]; for example, values[5] (Instruction0201) fills the second box
            // of set 2.
            for (int i = 0; i < 8; ++i)
            { txtInstruction[i].Text = values[i]; }
            chkPrintSet1.Checked = itemRow.PrintSet1;
            chkPrintSet2.Checked = itemRow.PrintSet2;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.lblItem = new DevExpress.XtraEditors.LabelControl();
            this.lblSet1 = new DevExpress.XtraEditors.LabelControl();
            this.lblSet2 = new DevExpress.XtraEditors.LabelControl();
            this.txtInstruction = new DevExpress.XtraEditors.TextEdit[8];
            this.chkPrintSet1 = new System.Windows.Forms.CheckBox();
            this.chkPrintSet2 = new System.Windows.Forms.CheckBox();
            this.btnOK = new DevExpress.XtraEditors.SimpleButton();
            this.btnCancel = new DevExpress.XtraEditors.SimpleButton();
            this.SuspendLayout();
            //
            // lblItem
            //
            this.lblItem.Location = new System.Drawing.Point(12, 12);
            this.lblItem.Name = "lblItem";
            this.lblItem.Size = new System.Drawing.Size(400, 16);
            this.lblItem.TabIndex = 0;
            //
            // lblSet1, lblSet2
            //
            this.lblSet1.Location = new System.Drawing.Point(12, 40);
            this.lblSet1.Name = "lblSet1";
            this.lblSet1.Size = new System.Drawing.Size(200, 16);
            this.lblSet1.TabIndex = 1;
            this.lblSet1.Text = "Instruction Set 1";
            this.lblSet2.Location = new System.Drawing.Point(222, 40);
            this.lblSet2.Name = "lblSet2";
            this.lblSet2.Size = new System.Drawing.Size(200, 16);
            this.lblSet2.TabIndex = 7;
            this.lblSet2.Text = "Instruction Set 2";
            //
            // txtInstruction0100 to txtInstruction0203: set 1 in the left column, set 2 in the right
            //
            for (int i = 0; i < 8; ++i)
            {
                this.txtInstruction[i] = new DevExpress.XtraEditors.TextEdit();
                this.txtInstruction[i].Location = new System.Drawing.Point(i < 4 ? 12 : 222, 62 + (i % 4) * 28);
                this.txtInstruction[i].Name = String.Format("txtInstruction0{0}0{1}", i / 4 + 1, i % 4);
                this.txtInstruction[i].Size = new System.Drawing.Size(200, 22);
                this.txtInstruction[i].TabIndex = (i < 4 ? 2 : 8) + i % 4;
                this.Controls.Add(this.txtInstruction[i]);
            }
            //
            // chkPrintSet1, chkPrintSet2
            //
            this.chkPrintSet1.Location = new System.Drawing.Point(12, 176);
            this.chkPrintSet1.Name = "chkPrintSet1";
            this.chkPrintSet1.Size = new System.Drawing.Size(200, 22);
            this.chkPrintSet1.TabIndex = 6;
            this.chkPrintSet1.Text = "Print Set 1";
            this.chkPrintSet2.Location = new System.Drawing.Point(222, 176);
            this.chkPrintSet2.Name = "chkPrintSet2";
            this.chkPrintSet2.Size = new System.Drawing.Size(200, 22);
            this.chkPrintSet2.TabIndex = 12;
            this.chkPrintSet2.Text = "Print Set 2";
            //
            // btnOK
            //
            this.btnOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnOK.Location = new System.Drawing.Point(266, 212);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 23);
            this.btnOK.TabIndex = 13;
            this.btnOK.Text = "OK";
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            //
            // btnCancel
            //
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(347, 212);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 14;
            this.btnCancel.Text = "Cancel";
            //
            // DalbelioItemEdit1
            //
            this.AcceptButton = this.btnOK;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(434, 247);
            this.Controls.Add(this.lblItem);
            this.Controls.Add(this.lblSet1);
            this.Controls.Add(this.lblSet2);
            this.Controls.Add(this.chkPrintSet1);
            this.Controls.Add(this.chkPrintSet2);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnCancel);
            this.Name = "DalbelioItemEdit1";
            this.Text = "Item Instructions";
            this.ResumeLayout(false);
        }

        #endregion

        private string[] RowInstructions()
        {
            // The order must match the txtInstruction slots and mapInstructionSet: index 4 is
            // Instruction0200, the first text of set 2.
            return new string[] {
                itemRow.Instruction0100, itemRow.Instruction0101, itemRow.Instruction0102, itemRow.Instruction0103,
                itemRow.Instruction0200, itemRow.Instruction0201, itemRow.Instruction0202, itemRow.Instruction0203 };
        }

        /// <summary>
        /// The item as the last refresh loaded it, with its data extensions, so an update knows
        /// whether to add or change each one. An item missing from that list is read from the host.
        /// </summary>
        private Item FindItem()
        {
            // The item ID is looked up first in the sort list of the last refresh; when the list
            // is null, ListFind is given null.
            Item workingItem = Item.ListFind(itemRow.ItemID, listOfItems == null ? null : listOfItems.SortList);
            if (workingItem != null)
            { return workingItem; }

            workingItem = new Item(currentSession);
            // The host read filters on the full name equal to the item ID and on a filter built
            // from a new DalbelioGuid. No match throws error 1200, which btnOK_Click catches and
            // shows.
            if (!workingItem.Find(new Filter(enFilterType.FullName, itemRow.ItemID), new Filter(new DalbelioGuid())))
            { throw new DALROTIXException(1200, String.Format("Item not found: {0}", itemRow.ItemID)); }
            return workingItem;
        }

        /// <summary>
        /// Only the values that differ from the row are written. The row takes the new values once
        /// every write has succeeded; on a failure the dialog stays open.
        /// </summary>
        private void btnOK_Click(object sender, EventArgs e)
        {
            string message;
            try
            {
                Item workingItem = FindItem();
                // Old values come from the row, not the host, so a text equal to the row's value
                // is not written.
                string[] oldValues = RowInstructions();

                for (int i = 0; i < 8; ++i)
                {
                    // The && short-circuits, so updateField runs only for a changed slot, and a
                    // false return throws with the message it gave back. For example, if only box
                    // 6 changed, one write is made, to mapInstructionSet[6].
                    if (txtInstruction[i].Text != oldValues[i]
                        && !workingItem.updateField(companyParm.mapInstructionSet[i], txtInstruction[i].Text, out message))
                    { throw new DALROTIXException(45, message); }
                }
                // The flags are compared against the row and written the same way through
                // updateFieldBool.
                if (chkPrintSet1.Checked != itemRow.PrintSet1
                    && !workingItem.updateFieldBool(companyParm.mapSet1ToPrint, chkPrintSet1.Checked, out message))
                { throw new DALROTIXException(45, message); }
                if (chkPrintSet2.Checked != itemRow.PrintSet2
                    && !workingItem.updateFieldBool(companyParm.mapSet2ToPrint, chkPrintSet2.Checked, out message))
                { throw new DALROTIXException(45, message); }

                // Reached only after every write returned true. An earlier throw leaves the row
                // unchanged, and writes already made to the host are not undone here.
                itemRow.Instruction0100 = txtInstruction[0].Text;
                itemRow.Instruction0101 = txtInstruction[1].Text;
                itemRow.Instruction0102 = txtInstruction[2].Text;
                itemRow.Instruction0103 = txtInstruction[3].Text;
                itemRow.Instruction0200 = txtInstruction[4].Text;
                itemRow.Instruction0201 = txtInstruction[5].Text;
                itemRow.Instruction0202 = txtInstruction[6].Text;
                itemRow.Instruction0203 = txtInstruction[7].Text;
                itemRow.PrintSet1 = chkPrintSet1.Checked;
                itemRow.PrintSet2 = chkPrintSet2.Checked;
            }
            catch (System.Exception ex)
            {
                // Not-found and write failures both end up here.
                using (DALROTIXError errBox = new DALROTIXError("Cannot update item", ex))
                { errBox.ShowDialog(); }
                // btnOK carries DialogResult.OK, so resetting it to None stops the dialog from
                // closing and lets the user correct the values or cancel.
                this.DialogResult = DialogResult.None;
            }
        }
    }
}
