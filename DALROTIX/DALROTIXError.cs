/*
 * An error dialog plus a few static message-box helpers. Every constructor funnels into Init,
 * which builds the text shown to the user from an optional message and an optional exception, and
 * logs it as critical when an exception is present. When the form loads, a tree is filled with the
 * error, the exception's details, its inner exceptions and any XML documents attached to it,
 * followed by the application's info documents; then the error files are saved. Pressing the
 * button exports that tree to Error.pdf and closes the dialog.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Xml;
using System.Diagnostics;
using DevExpress.XtraTreeList;
using DevExpress.XtraEditors;
using DevExpress.XtraTreeList.Nodes;

namespace DALROTIX {
	/// <summary>
	/// Summary description for Error.
	/// </summary>
	public class DALROTIXError : BaseDialog {

		#region Class Data

		/// <summary>
		/// Kept from construction until the Load handler, where CreateDisplay walks it; it is null
		/// when only a message was given.
		/// </summary>
		private Exception holdException;
		/// <summary>
		/// Shown in the message box and reused as the value of the root "Error" node in the tree.
		/// </summary>
		private String workMessage;

		private MemoEdit txtMessage;
		private DevExpress.XtraTreeList.TreeList treeListError;
		private DevExpress.XtraTreeList.Columns.TreeListColumn tlColKey;
		private DevExpress.XtraTreeList.Columns.TreeListColumn tlColValue;
		private DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit repositoryItemMemoEdit2;
		private DevExpress.XtraEditors.LabelControl labelControl2;
		private DevExpress.XtraEditors.GroupControl groupControlMessage;
		private DevExpress.XtraEditors.GroupControl groupControlDetail;
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;
		private DevExpress.XtraTab.XtraTabControl xtraTabControlError;
		private DevExpress.XtraTab.XtraTabPage tabPageMessage;
		private DevExpress.XtraTab.XtraTabPage TabPageDetail;

		#endregion Class Data

		#region Properties

		#endregion Properties

		#region Constructors

		public DALROTIXError(string inMessage, Exception e, string helpFileName) : base(helpFileName) {
			Init(inMessage, e);
		}

		public DALROTIXError(Exception e, string helpFileName) : base(helpFileName) {
			Init("", e);
		}

		public DALROTIXError(string inMessage, Exception e) {
			Init(inMessage, e);
		}

		public DALROTIXError(Exception e) {
			Init("", e);
		}

		public DALROTIXError(string inMessage) {
			Init(inMessage, null);
		}

		/// <summary>
		/// InitializeComponent must run first, because txtMessage is assigned further down.
		/// </summary>
		private void Init(string inMessage, Exception e) {
			InitializeComponent();
			// This text survives only when the message is blank and there is no exception.
			workMessage = "Something went wrong, but I'm not sure what!";
			holdException = e;
			string logMessage;

			// Four cases: blank message with an exception shows e.Message; blank with none shows
			// the default; "Save failed" with e.Message "Disk full" shows the two separated by a
			// blank line and logs "Save failed: Disk full"; a message alone is shown and logged as
			// is.
			if (DALROTIXConvert.IsBlank(inMessage)) {
				if (e != null) {
					workMessage = e.Message;
				}
				logMessage = workMessage;
			}
			else {
				if (e != null) {
					workMessage =
						inMessage + Environment.NewLine + Environment.NewLine + e.Message;
					logMessage = inMessage + ": " + e.Message;
				}
				else {
					workMessage = inMessage;
					logMessage = inMessage;
				}
			}

			txtMessage.Text = workMessage;

			// Only errors that carry an exception are logged, so message-only dialogs write
			// nothing to the log.
			if (DALROTIXInfo.CurrentLogger != null && e != null) {
				DALROTIXInfo.CurrentLogger.logCritical(logMessage);
			}
		}
		#endregion Constructors

		#region Finish Class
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

		#endregion Finish Class

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent() {
			this.txtMessage = new DevExpress.XtraEditors.MemoEdit();
			this.treeListError = new DevExpress.XtraTreeList.TreeList();
			this.tlColKey = new DevExpress.XtraTreeList.Columns.TreeListColumn();
			this.tlColValue = new DevExpress.XtraTreeList.Columns.TreeListColumn();
			this.repositoryItemMemoEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit();
			this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
			this.groupControlMessage = new DevExpress.XtraEditors.GroupControl();
			this.groupControlDetail = new DevExpress.XtraEditors.GroupControl();
			this.xtraTabControlError = new DevExpress.XtraTab.XtraTabControl();
			this.tabPageMessage = new DevExpress.XtraTab.XtraTabPage();
			this.TabPageDetail = new DevExpress.XtraTab.XtraTabPage();
			((System.ComponentModel.ISupportInitialize)(this.txtMessage.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.treeListError)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.groupControlMessage)).BeginInit();
			this.groupControlMessage.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.groupControlDetail)).BeginInit();
			this.groupControlDetail.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.xtraTabControlError)).BeginInit();
			this.xtraTabControlError.SuspendLayout();
			this.tabPageMessage.SuspendLayout();
			this.TabPageDetail.SuspendLayout();
			this.SuspendLayout();
			// 
			// btnOK
			// 
			this.btnOK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.btnOK.Location = new System.Drawing.Point(162, 402);
			this.btnOK.Size = new System.Drawing.Size(88, 25);
			this.btnOK.Text = "Continue";
			this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
			// 
			// txtMessage
			// 
			this.txtMessage.Dock = System.Windows.Forms.DockStyle.Fill;
			this.txtMessage.EditValue = "";
			this.txtMessage.Location = new System.Drawing.Point(2, 24);
			this.txtMessage.Name = "txtMessage";
			this.txtMessage.Properties.ReadOnly = true;
			this.txtMessage.Size = new System.Drawing.Size(397, 254);
			this.txtMessage.TabIndex = 8;
			// 
			// treeListError
			// 
			this.treeListError.Columns.AddRange(new DevExpress.XtraTreeList.Columns.TreeListColumn[] {
																		  this.tlColKey,
																		  this.tlColValue});
			this.treeListError.Dock = System.Windows.Forms.DockStyle.Fill;
			this.treeListError.Location = new System.Drawing.Point(2, 24);
			this.treeListError.Name = "treeListError";
			this.treeListError.OptionsPrint.PrintAllNodes = true;
			this.treeListError.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
																		 this.repositoryItemMemoEdit2});
			this.treeListError.Size = new System.Drawing.Size(397, 274);
			this.treeListError.TabIndex = 2;
			// 
			// tlColKey
			// 
			this.tlColKey.AppearanceCell.Options.UseTextOptions = true;
			this.tlColKey.AppearanceCell.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
			this.tlColKey.Caption = "Key";
			this.tlColKey.FieldName = "Key";
			this.tlColKey.Name = "tlColKey";
			this.tlColKey.OptionsColumn.AllowEdit = false;
			this.tlColKey.OptionsColumn.AllowSort = false;
			this.tlColKey.OptionsColumn.ReadOnly = true;
			this.tlColKey.Visible = true;
			this.tlColKey.VisibleIndex = 0;
			this.tlColKey.Width = 157;
			// 
			// tlColValue
			// 
			this.tlColValue.AppearanceCell.Options.UseTextOptions = true;
			this.tlColValue.AppearanceCell.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
			this.tlColValue.Caption = "Value";
			this.tlColValue.ColumnEdit = this.repositoryItemMemoEdit2;
			this.tlColValue.FieldName = "Value";
			this.tlColValue.Name = "tlColValue";
			this.tlColValue.OptionsColumn.AllowEdit = false;
			this.tlColValue.OptionsColumn.AllowSort = false;
			this.tlColValue.OptionsColumn.ReadOnly = true;
			this.tlColValue.Visible = true;
			this.tlColValue.VisibleIndex = 1;
			this.tlColValue.Width = 262;
			// 
			// repositoryItemMemoEdit2
			// 
			this.repositoryItemMemoEdit2.Name = "repositoryItemMemoEdit2";
			// 
			// labelControl2
			// 
			this.labelControl2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right)));
			this.labelControl2.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
			this.labelControl2.Location = new System.Drawing.Point(10, 330);
			this.labelControl2.Name = "labelControl2";
			this.labelControl2.Size = new System.Drawing.Size(403, 16);
			this.labelControl2.TabIndex = 11;
			this.labelControl2.Text = "temp";
			// 
			// groupControlMessage
			// 
			this.groupControlMessage.Controls.Add(this.txtMessage);
			this.groupControlMessage.Dock = System.Windows.Forms.DockStyle.Fill;
			this.groupControlMessage.Location = new System.Drawing.Point(0, 0);
			this.groupControlMessage.Name = "groupControlMessage";
			this.groupControlMessage.Size = new System.Drawing.Size(401, 280);
			this.groupControlMessage.TabIndex = 12;
			this.groupControlMessage.Text = "An error has occurred, as described here";
			// 
			// groupControlDetail
			// 
			this.groupControlDetail.Controls.Add(this.treeListError);
			this.groupControlDetail.Dock = System.Windows.Forms.DockStyle.Fill;
			this.groupControlDetail.Location = new System.Drawing.Point(0, 0);
			this.groupControlDetail.Name = "groupControlDetail";
			this.groupControlDetail.Size = new System.Drawing.Size(401, 300);
			this.groupControlDetail.TabIndex = 13;
			this.groupControlDetail.Text = "Boring technical details";
			// 
			// xtraTabControlError
			// 
			this.xtraTabControlError.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
				| System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right)));
			this.xtraTabControlError.Location = new System.Drawing.Point(12, 12);
			this.xtraTabControlError.Name = "xtraTabControlError";
			this.xtraTabControlError.SelectedTabPage = this.tabPageMessage;
			this.xtraTabControlError.Size = new System.Drawing.Size(408, 312);
			this.xtraTabControlError.TabIndex = 14;
			this.xtraTabControlError.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
																								this.tabPageMessage,
																								this.TabPageDetail});
			// 
			// tabPageMessage
			// 
			this.tabPageMessage.Controls.Add(this.groupControlMessage);
			this.tabPageMessage.Name = "tabPageMessage";
			this.tabPageMessage.Size = new System.Drawing.Size(401, 280);
			this.tabPageMessage.Text = "Message";
			// 
			// TabPageDetail
			// 
			this.TabPageDetail.Controls.Add(this.groupControlDetail);
			this.TabPageDetail.Name = "TabPageDetail";
			this.TabPageDetail.Size = new System.Drawing.Size(401, 300);
			this.TabPageDetail.Text = "Details";
			// 
			// DALROTIXError
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(6, 16);
			this.ClientSize = new System.Drawing.Size(437, 439);
			this.Controls.Add(this.xtraTabControlError);
			this.Controls.Add(this.labelControl2);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Sizable;
			this.Name = "DALROTIXError";
			this.helpBaseDialog.SetShowHelp(this, true);
			this.Text = "DALROTIX Application Error";
			this.Load += new System.EventHandler(this.DALROTIXError_Load);
			this.Controls.SetChildIndex(this.btnOK, 0);
			this.Controls.SetChildIndex(this.labelControl2, 0);
			this.Controls.SetChildIndex(this.xtraTabControlError, 0);
			((System.ComponentModel.ISupportInitialize)(this.txtMessage.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.treeListError)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.groupControlMessage)).EndInit();
			this.groupControlMessage.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.groupControlDetail)).EndInit();
			this.groupControlDetail.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.xtraTabControlError)).EndInit();
			this.xtraTabControlError.ResumeLayout(false);
			this.tabPageMessage.ResumeLayout(false);
			this.TabPageDetail.ResumeLayout(false);
			this.ResumeLayout(false);

		}

		/// <summary>
		/// Help text, tree contents and saved error files are produced when the form loads, not
		/// when it is constructed.
		/// </summary>
		private void DALROTIXError_Load(object sender, System.EventArgs e) {
			labelControl2.Text = "If you need additional assistance, send the Error.PDF file located in "
				+ DALROTIXInfo.LocalDocumentPath + " to support@helpdesk.example. This contains the detailed information we need.";

			// show the details of the error
			this.treeListError.BeginUnboundLoad();

			// The root node; every other node is appended beneath it.
			TreeListNode workNod =
				this.treeListError.AppendNode(new object[] {"Error", workMessage}, null);

			// A failure while listing the exception is logged and does not stop the info documents
			// from being added in the next block.
			try {
				CreateDisplay(workNod, holdException);
			}
			catch (Exception ex) {
				if (DALROTIXInfo.CurrentLogger != null) {
					DALROTIXInfo.CurrentLogger.logError(ex.Message);
				}
			}

			try {
				// add the stuff in the Info files
				if (DALROTIXInfo.CurrentInfo != null) {
					if (DALROTIXInfo.CurrentInfo.ApplicationInfo != null) {
						XmlNode xappInfo =
							DALROTIXInfo.CurrentInfo.ApplicationInfo.DocumentElement;
						this.AddWithChildren(xappInfo, workNod);
					}

					if (DALROTIXInfo.CurrentInfo.LicenseInfo != null) {
						XmlNode xlicInfo =
							DALROTIXInfo.CurrentInfo.LicenseInfo.DocumentElement;
						this.AddWithChildren(xlicInfo, workNod);
					}

					if (DALROTIXInfo.CurrentInfo.SessionInfo != null) {
						XmlNode xsessInfo =
							DALROTIXInfo.CurrentInfo.SessionInfo.DocumentElement;
						this.AddWithChildren(xsessInfo, workNod);
					}

					if (DALROTIXInfo.CurrentInfo.OtherInfo != null) {
						XmlNode xotherInfo =
							DALROTIXInfo.CurrentInfo.OtherInfo.DocumentElement;
						this.AddWithChildren(xotherInfo, workNod);
					}
				}
			}
			catch (Exception ex) {
				if (DALROTIXInfo.CurrentLogger != null) {
					DALROTIXInfo.CurrentLogger.logError(ex.Message);
				}
			}

			// All nodes are expanded while unbound loading is still open; after that, the error
			// files are saved from the finished state.
			this.treeListError.ExpandAll();
			this.treeListError.EndUnboundLoad();

			// save the error files
			DALROTIXInfo.SaveErrorFiles();
		}

		/// <summary>
		/// Returns at once for null, which ends the recursion below and covers dialogs created
		/// without an exception.
		/// </summary>
		private void CreateDisplay(TreeListNode workNod, Exception workException) {
			if (workException == null) {
				return;
			}

			// Each exception level gets three child nodes: where it was thrown, its source and its
			// stack trace.
			this.treeListError.AppendNode(new object[] {"Target", workException.TargetSite}, workNod);
			this.treeListError.AppendNode(new object[] {"Source", workException.Source}, workNod);
			this.treeListError.AppendNode(new object[] {"Trace", workException.StackTrace}, workNod);

			// add any xml from my documents
			try {
				// The cast throws for any exception that is not a DALROTIXException. The empty
				// catch then skips the XML documents, and it does the same if reading them fails.
				DALROTIXException ce = (DALROTIXException) workException;
				if (ce.SourceDocument != null) {
					XmlNode workSource =
						ce.SourceDocument.DocumentElement;
					AddWithChildren(workSource, workNod);
				}
				if (ce.ResultDocument != null) {
					XmlNode workResult =
						ce.ResultDocument.DocumentElement;
					AddWithChildren(workResult, workNod);
				}
			}
			catch {}

			// if inner exception, create a node for it and call us recursively
			if (workException.InnerException != null) {
				// Each inner exception is nested under the node of the exception that wraps it, so
				// a chain of three exceptions gives three levels.
				TreeListNode memberNod =
					this.treeListError.AppendNode(new object[] {"Inner Error",
					workException.InnerException.Message}, workNod);
				CreateDisplay(memberNod, workException.InnerException);
			}
		}

		/// <summary>
		/// Text nodes return at once, because their parent already shows the text. For
		/// &lt;B&gt;hi&lt;/B&gt;, InnerText equals InnerXml, so the node shows "B" and "hi". For
		/// &lt;A x="1"&gt;&lt;B&gt;hi&lt;/B&gt;&lt;/A&gt; they differ, so A shows Value, which is
		/// null for elements, then an "Att: x" node with 1 and a nested B node.
		/// </summary>
		private void AddWithChildren(XmlNode xnod, TreeListNode treeNod) {
			if (xnod.NodeType == XmlNodeType.Text) {
				return;
			}
			else if (xnod.InnerText == xnod.InnerXml) {
				treeNod =
					this.treeListError.AppendNode(new object[] {xnod.Name, xnod.InnerText}, treeNod);
			}
			else {
				treeNod =
					this.treeListError.AppendNode(new object[] {xnod.Name, xnod.Value}, treeNod);
			}

			// Only elements have their attributes and children walked; other node types get the
			// single node added above.
			if (xnod.NodeType == XmlNodeType.Element) {
				XmlNamedNodeMap atts = xnod.Attributes;
				foreach (XmlNode xatt in atts) {
					this.treeListError.AppendNode(new object[] {"Att: " + xatt.Name, xatt.Value}, treeNod);
				}

				if (xnod.HasChildNodes) {
					for (XmlNode wnod = xnod.FirstChild; wnod != null; wnod = wnod.NextSibling){
						AddWithChildren(wnod, treeNod);
					}
				}
			}
		}
		#endregion

		#region Static Methods
		/// <summary>
		/// The message box blocks until it is dismissed, and only then is the message logged.
		/// Warning logs at error level, while Stop, Info and Note log at info level.
		/// </summary>
		public static void Warning(string message) {
			// called when there is a warning message
			XtraMessageBox.Show(message , "Warning",
				MessageBoxButtons.OK,
				MessageBoxIcon.Exclamation);

			if (DALROTIXInfo.CurrentLogger != null) {
				DALROTIXInfo.CurrentLogger.logError(message);
			}
		}

		public static void Stop(string message) {
			// called when the user can't continue because of the the error
			XtraMessageBox.Show(message , "Stop",
				MessageBoxButtons.OK,
				MessageBoxIcon.Stop);

			if (DALROTIXInfo.CurrentLogger != null) {
				DALROTIXInfo.CurrentLogger.logInfo(message);
			}
		}

		public static void Info(string message) {
			// called when the user needs to be told something
			XtraMessageBox.Show(message , "Information",
				MessageBoxButtons.OK,
				MessageBoxIcon.Information);

			if (DALROTIXInfo.CurrentLogger != null) {
				DALROTIXInfo.CurrentLogger.logInfo(message);
			}
		}

		public static void Note(string message) {
			// called when the user needs to be told something
			XtraMessageBox.Show(message , "Note",
				MessageBoxButtons.OK,
				MessageBoxIcon.None);

			if (DALROTIXInfo.CurrentLogger != null) {
				DALROTIXInfo.CurrentLogger.logInfo(message);
			}
		}

		#endregion

		#region Events

		/// <summary>
		/// The PDF is a print of the tree as it stands; an export failure is reported in an Info
		/// box, and the finally block closes the dialog either way.
		/// </summary>
		private void btnOK_Click(object sender, System.EventArgs e) {
			try {
				// save the details of the error
				string pdfFile = System.IO.Path.Combine(DALROTIXInfo.LocalDocumentPath, "Error.pdf");
				this.treeListError.ExportToPdf(pdfFile);
			}
			catch (Exception ex) {
				DALROTIXError.Info("Can't create the Error.PDF file: " + ex.Message);
			}
			finally {
				this.Close();
			}
		}

	#endregion
	}
}
