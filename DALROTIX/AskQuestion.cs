using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace DALROTIX {
		/// <summary>
		/// Asks for one line of text, e.g. the name to save a report as.
		/// </summary>
		public class AskQuestion : BaseDialog {

				private DevExpress.XtraEditors.LabelControl lblQuestion;
				private DevExpress.XtraEditors.TextEdit txtAnswer;
				private DevExpress.XtraEditors.SimpleButton btnCancel;
				private int minLength = 0;
				/// <summary> 
				/// Required designer variable.
				/// </summary>
				private System.ComponentModel.Container components = null;

				public AskQuestion() {
						//
						// Required for Windows Form Designer support
						//
						InitializeComponent();
				}

				/// <summary>
				/// Property for the window title
				/// </summary>
				public string Title {
						get { return this.Text; }
						set { this.Text = value; }
				}

				/// <summary>
				/// The question shown above the answer
				/// </summary>
				public string Question {
						get { return lblQuestion.Text; }
						set { lblQuestion.Text = value; }
				}

				/// <summary>
				/// Fewest characters an answer must have for OK to close the dialog
				/// </summary>
				public int MinLength {
						get { return minLength; }
						set { minLength = value; }
				}

				/// <summary>
				/// The answer that was entered, without surrounding blanks
				/// </summary>
				public string Answer {
						get { return txtAnswer.Text.Trim(); }
						set { txtAnswer.Text = value; }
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
						this.lblQuestion = new DevExpress.XtraEditors.LabelControl();
						this.txtAnswer = new DevExpress.XtraEditors.TextEdit();
						this.btnCancel = new DevExpress.XtraEditors.SimpleButton();
						((System.ComponentModel.ISupportInitialize)(this.txtAnswer.Properties)).BeginInit();
						this.SuspendLayout();
						// 
						// btnOK
						// 
						this.btnOK.Location = new System.Drawing.Point(67, 72);
						// 
						// lblQuestion
						// 
						this.lblQuestion.Location = new System.Drawing.Point(13, 13);
						this.lblQuestion.Name = "lblQuestion";
						this.lblQuestion.Size = new System.Drawing.Size(260, 16);
						this.lblQuestion.TabIndex = 3;
						this.lblQuestion.Text = "Enter a value";
						// 
						// txtAnswer
						// 
						this.txtAnswer.Location = new System.Drawing.Point(13, 38);
						this.txtAnswer.Name = "txtAnswer";
						this.txtAnswer.Size = new System.Drawing.Size(260, 22);
						this.txtAnswer.TabIndex = 0;
						// 
						// btnCancel
						// 
						this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
						this.btnCancel.Location = new System.Drawing.Point(160, 72);
						this.btnCancel.Name = "btnCancel";
						this.btnCancel.Size = new System.Drawing.Size(75, 25);
						this.btnCancel.TabIndex = 4;
						this.btnCancel.Text = "Cancel";
						// 
						// AskQuestion
						// 
						this.CancelButton = this.btnCancel;
						this.ClientSize = new System.Drawing.Size(286, 110);
						this.Controls.Add(this.btnCancel);
						this.Controls.Add(this.txtAnswer);
						this.Controls.Add(this.lblQuestion);
						this.Name = "AskQuestion";
						helpBaseDialog.SetShowHelp(this, true);
						this.Text = "Question";
						this.Closing += new System.ComponentModel.CancelEventHandler(this.AskQuestion_Closing);
						this.Controls.SetChildIndex(this.btnOK, 0);
						this.Controls.SetChildIndex(this.lblQuestion, 0);
						this.Controls.SetChildIndex(this.txtAnswer, 0);
						this.Controls.SetChildIndex(this.btnCancel, 0);
						((System.ComponentModel.ISupportInitialize)(this.txtAnswer.Properties)).EndInit();
						this.ResumeLayout(false);
				}
		#endregion

				/// <summary>
				/// OK with an answer shorter than MinLength keeps the dialog open; Cancel always
				/// closes it.
				/// </summary>
				private void AskQuestion_Closing(object sender, System.ComponentModel.CancelEventArgs e) {
						if (this.DialogResult == DialogResult.OK && Answer.Length < minLength) {
								DALROTIXError.Warning(String.Format("Please enter at least {0} character(s)", minLength));
								e.Cancel = true;
						}
				}
		}
}
