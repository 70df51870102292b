/*
 * A preferences dialog built on BaseDialog that shows a vertical grid with one "General" category,
 * which subclasses fill by overriding PrefLoad and persist by overriding PrefClose. On load,
 * PrefLoad runs, and any exception is shown in an error dialog before the form closes. On closing,
 * a wait window appears, PrefClose runs, then companyParm is saved; any failure is shown and
 * logged.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace DALROTIX {
		/// <summary>
		/// Summary description for frmPreferences.
		/// </summary>
		public class Preferences : BaseDialog {
				protected DevExpress.XtraVerticalGrid.VGridControl vgPreferences;
				protected DevExpress.XtraVerticalGrid.Rows.CategoryRow catGeneral;
				private System.ComponentModel.Container components = null;

				/// <summary>
				/// Parameters saved on close after PrefClose; assigned only by the constructor that
				/// takes them.
				/// </summary>
				protected CCRQParmCommon companyParm;

				/// <summary>
				/// Constructor
				/// </summary>
				/// 
				/// <param name="inParm">	the parameters to look in </param>
				public Preferences(CCRQParmCommon inParm) {
						InitializeComponent();
						companyParm = inParm;
				}

				/// <summary>
				/// Required default constructor
				/// </summary>
				public Preferences() {
						InitializeComponent();
				}

				/// <summary>
				/// Required Designer clean up
				/// </summary>
				protected override void Dispose( bool disposing ) {
						if( disposing ) {
								if(components != null) {
										components.Dispose();
								}
						}
						base.Dispose( disposing );
				}

				/// <summary>
				/// Despite the comment this isn't required for the designer!!!.
				/// </summary>
				private void InitializeComponent() {
            this.vgPreferences = new DevExpress.XtraVerticalGrid.VGridControl();
            this.catGeneral = new DevExpress.XtraVerticalGrid.Rows.CategoryRow();
            ((System.ComponentModel.ISupportInitialize)(this.vgPreferences)).BeginInit();
            this.SuspendLayout();
            // 
            // vgPreferences
            // 
            this.vgPreferences.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.vgPreferences.LayoutStyle = DevExpress.XtraVerticalGrid.LayoutViewStyle.MultiRow;
            this.vgPreferences.Location = new System.Drawing.Point(8, 8);
            this.vgPreferences.Name = "vgPreferences";
            this.vgPreferences.Rows.AddRange(new DevExpress.XtraVerticalGrid.Rows.BaseRow[] {
            this.catGeneral});
            this.vgPreferences.Size = new System.Drawing.Size(336, 232);
            this.vgPreferences.TabIndex = 2;
            // 
            // catGeneral
            // 
            this.catGeneral.Name = "catGeneral";
            this.catGeneral.Properties.Caption = "General";
            // 
            // Preferences
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(6, 16);
            this.ClientSize = new System.Drawing.Size(350, 292);
            this.Controls.Add(this.vgPreferences);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.SizableToolWindow;
            this.Name = "Preferences";
            helpBaseDialog.SetShowHelp(this, true);
            this.Text = "Preferences";
            this.Closing += new System.ComponentModel.CancelEventHandler(this.Preferences_Closing);
            this.Load += new System.EventHandler(this.Preferences_Load);
            this.Controls.SetChildIndex(this.vgPreferences, 0);
            this.Controls.SetChildIndex(this.btnOK, 0);
            ((System.ComponentModel.ISupportInitialize)(this.vgPreferences)).EndInit();
            this.ResumeLayout(false);

				}				
				#region form events
				/// <summary>
				/// Handler for the load which retrieves and formats the
				/// preference data .... currently there aren't ny preferences
				/// because they've been moved into parameters ....
				/// </summary>
				private void Preferences_Load(object sender, System.EventArgs e) {
						try {
								PrefLoad();
						}
						catch (Exception ex) {
								using (DALROTIXError err = new DALROTIXError("Cannot load preferences",
										ex,helpBaseDialog.HelpNamespace))
										err.ShowDialog();
								this.Close();
						}
				}

				/// <summary>
				/// Subclass hook to fill the grid; the base does nothing. Exceptions thrown here
				/// close the dialog.
				/// </summary>
				protected virtual void PrefLoad() { }
				/// <summary>
				/// Close handler which will save the data 
				/// </summary>
				private void Preferences_Closing(object sender, System.ComponentModel.CancelEventArgs e) {
						// Closed in the finally block, so the wait window goes away even when
						// saving fails.
						Waiting showwait = new Waiting("Saving preferences");
						showwait.Show();
						try {
								PrefClose(sender,e);
								// save the base parameters too
								this.companyParm.Save();
						} catch (Exception ex) {
								// The catch does not set e.Cancel, so the dialog still closes
								// after a failed save.
								using (DALROTIXError err = new DALROTIXError("Problem when saving preferences",ex ))
										err.ShowDialog();
								DALROTIXInfo.CurrentLogger.logError(
										string.Format("Problem when saving preferences: {0}",ex.Message));
						} finally {
								showwait.Close();
						}
				}

				/// <summary>
				/// Subclass hook to copy grid values back; it runs before companyParm.Save, so
				/// those values are included in the save.
				/// </summary>
				protected virtual void PrefClose(object sender,System.ComponentModel.CancelEventArgs e) { }

				#endregion
		}
}
