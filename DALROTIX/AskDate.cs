using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace DALROTIX {
		/// <summary>
		/// Summary description for AskDate.
		/// </summary>
		public class AskDate : BaseDialog {

				private DevExpress.XtraEditors.DateEdit dateEditAsk;
				/// <summary> 
				/// Required designer variable.
				/// </summary>
				private System.ComponentModel.Container components = null;

				public AskDate() {
						//
						// Required for Windows Form Designer support
						//
						InitializeComponent();
						// InitializeComponent leaves EditValue null, so the prompt opens on
						// today's date unless the caller sets EditDate after construction.
						dateEditAsk.DateTime = DateTime.Today;

				}

				/// <summary>
				/// Proeprty for the widnow title
				/// </summary>
				public string Title {
						get { return this.Text; }
						set { this.Text = value; }
				}
				
				/// <summary>
				/// Date that was entered
				/// </summary>
				public DateTime EditDate {
						// Reads and writes the editor directly, so the value is whatever is in the
						// editor when the dialog closes, with no check on the dialog result.
						get { return dateEditAsk.DateTime; }
						set { dateEditAsk.DateTime = value; }
				}

				/// <summary>
				/// Clean up any resources being used.
				/// </summary>
				protected override void Dispose( bool disposing ) {
						if( disposing ) {
								if(components != null) {
										components.Dispose();
								}
						}
						base.Dispose( disposing );
				}

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent() {
						this.dateEditAsk = new DevExpress.XtraEditors.DateEdit();
						((System.ComponentModel.ISupportInitialize)(this.dateEditAsk.Properties.VistaTimeProperties)).BeginInit();
						((System.ComponentModel.ISupportInitialize)(this.dateEditAsk.Properties)).BeginInit();
						this.SuspendLayout();
						// 
						// btnOK
						// 
						this.btnOK.Location = new System.Drawing.Point(67, 41);
						
						// 
						// dateEditAsk
						// 
						this.dateEditAsk.EditValue = null;
						this.dateEditAsk.Location = new System.Drawing.Point(13, 13);
						this.dateEditAsk.Name = "dateEditAsk";
						this.dateEditAsk.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
						this.dateEditAsk.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
						this.dateEditAsk.Size = new System.Drawing.Size(195, 22);
						this.dateEditAsk.TabIndex = 2;
						// 
						// AskDate
						// 
						this.ClientSize = new System.Drawing.Size(216, 78);
						this.Controls.Add(this.dateEditAsk);
						this.Name = "AskDate";
						helpBaseDialog.SetShowHelp(this, true);
						this.Text = "Enter Date";
						this.Controls.SetChildIndex(this.btnOK, 0);
						this.Controls.SetChildIndex(this.dateEditAsk, 0);
						((System.ComponentModel.ISupportInitialize)(this.dateEditAsk.Properties.VistaTimeProperties)).EndInit();
						((System.ComponentModel.ISupportInitialize)(this.dateEditAsk.Properties)).EndInit();
						this.ResumeLayout(false);
				}
		#endregion
		}
}
