using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;

namespace DALROTIX {
	/// <summary>
	/// Summary description for BaseAbout.
	/// </summary>
	public class BaseAbout : BaseDialog {
		
		#region Class Data
		private System.Windows.Forms.Label lblProduct;
		private System.Windows.Forms.Label lblVersion;
		private System.Windows.Forms.Label lblCopyright;
		private System.Windows.Forms.PictureBox pictureBox1;
		private System.Windows.Forms.Label lblUser;
		private System.Windows.Forms.Label lblCompany;
		private System.Windows.Forms.Label lblSerial;
		private DevExpress.XtraEditors.HyperLinkEdit hyperLinkEdit1;
		private DevExpress.XtraEditors.LabelControl labelControl1;
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;
		#endregion

		#region Constructors
		public BaseAbout(string helpFileName) : base(helpFileName) {
			InitializeComponent();

			// The icon is replaced only when GetIcon returns one; otherwise the form keeps the
			// icon it already has.
			Icon icon = DALROTIXFormControl.GetIcon();
			if (icon != null) {
				this.Icon = icon;
			}
		}

		/// <summary>
		/// This constructor calls BaseDialog's parameterless constructor, so no help file name is
		/// passed on.
		/// </summary>
		public BaseAbout() {
			InitializeComponent();

			Icon icon = DALROTIXFormControl.GetIcon();
			if (icon != null) {
				this.Icon = icon;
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
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(BaseAbout));
			this.lblProduct = new System.Windows.Forms.Label();
			this.lblVersion = new System.Windows.Forms.Label();
			this.lblCopyright = new System.Windows.Forms.Label();
			this.pictureBox1 = new System.Windows.Forms.PictureBox();
			this.lblUser = new System.Windows.Forms.Label();
			this.lblCompany = new System.Windows.Forms.Label();
			this.lblSerial = new System.Windows.Forms.Label();
			this.hyperLinkEdit1 = new DevExpress.XtraEditors.HyperLinkEdit();
			this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.hyperLinkEdit1.Properties)).BeginInit();
			this.SuspendLayout();
			// 
			// btnOK
			// 
			this.btnOK.Location = new System.Drawing.Point(160, 398);
			this.btnOK.Size = new System.Drawing.Size(108, 33);
			// 
			// lblProduct
			// 
			this.lblProduct.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblProduct.Location = new System.Drawing.Point(8, 8);
			this.lblProduct.Name = "lblProduct";
			this.lblProduct.Size = new System.Drawing.Size(352, 31);
			this.lblProduct.TabIndex = 1;
			this.lblProduct.Text = "Product";
			// 
			// lblVersion
			// 
			this.lblVersion.Location = new System.Drawing.Point(16, 40);
			this.lblVersion.Name = "lblVersion";
			this.lblVersion.Size = new System.Drawing.Size(231, 24);
			this.lblVersion.TabIndex = 2;
			this.lblVersion.Text = "Version";
			// 
			// lblCopyright
			// 
			this.lblCopyright.Location = new System.Drawing.Point(16, 64);
			this.lblCopyright.Name = "lblCopyright";
			this.lblCopyright.Size = new System.Drawing.Size(352, 16);
			this.lblCopyright.TabIndex = 3;
			this.lblCopyright.Text = "Copyright";
			// 
			// pictureBox1
			// 
			this.pictureBox1.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox1.Image")));
			this.pictureBox1.Location = new System.Drawing.Point(99, 186);
			this.pictureBox1.Name = "pictureBox1";
			this.pictureBox1.Size = new System.Drawing.Size(233, 179);
			this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
			this.pictureBox1.TabIndex = 4;
			this.pictureBox1.TabStop = false;
			// 
			// lblUser
			// 
			this.lblUser.Location = new System.Drawing.Point(16, 112);
			this.lblUser.Name = "lblUser";
			this.lblUser.Size = new System.Drawing.Size(352, 16);
			this.lblUser.TabIndex = 5;
			this.lblUser.Text = "User:";
			// 
			// lblCompany
			// 
			this.lblCompany.Location = new System.Drawing.Point(16, 88);
			this.lblCompany.Name = "lblCompany";
			this.lblCompany.Size = new System.Drawing.Size(352, 16);
			this.lblCompany.TabIndex = 6;
			this.lblCompany.Text = "Company:";
			// 
			// lblSerial
			// 
			this.lblSerial.Location = new System.Drawing.Point(16, 136);
			this.lblSerial.Name = "lblSerial";
			this.lblSerial.Size = new System.Drawing.Size(352, 16);
			this.lblSerial.TabIndex = 7;
			this.lblSerial.Text = "Serial:";
			// 
			// hyperLinkEdit1
			// 
			this.hyperLinkEdit1.EditValue = "http://helpdesk.example/Support.htm";
			this.hyperLinkEdit1.Location = new System.Drawing.Point(16, 160);
			this.hyperLinkEdit1.Name = "hyperLinkEdit1";
			this.hyperLinkEdit1.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
			this.hyperLinkEdit1.Properties.Caption = "Contact Technical Support";
			this.hyperLinkEdit1.Size = new System.Drawing.Size(240, 20);
			this.hyperLinkEdit1.TabIndex = 8;
			// 
			// labelControl1
			// 
			this.labelControl1.Location = new System.Drawing.Point(88, 371);
			this.labelControl1.Name = "labelControl1";
			this.labelControl1.Size = new System.Drawing.Size(254, 16);
			this.labelControl1.TabIndex = 9;
			this.labelControl1.Text = "a division of Sample Holdings";
			// 
			// BaseAbout
			// 
			this.Appearance.BackColor = System.Drawing.Color.White;
			this.Appearance.Options.UseBackColor = true;
			this.AutoScaleBaseSize = new System.Drawing.Size(6, 16);
			this.ClientSize = new System.Drawing.Size(442, 442);
			this.Controls.Add(this.labelControl1);
			this.Controls.Add(this.hyperLinkEdit1);
			this.Controls.Add(this.lblSerial);
			this.Controls.Add(this.lblCompany);
			this.Controls.Add(this.lblUser);
			this.Controls.Add(this.pictureBox1);
			this.Controls.Add(this.lblCopyright);
			this.Controls.Add(this.lblVersion);
			this.Controls.Add(this.lblProduct);
			this.Name = "BaseAbout";
			this.helpBaseDialog.SetShowHelp(this, true);
			this.Text = "About";
			this.Controls.SetChildIndex(this.btnOK, 0);
			this.Controls.SetChildIndex(this.lblProduct, 0);
			this.Controls.SetChildIndex(this.lblVersion, 0);
			this.Controls.SetChildIndex(this.lblCopyright, 0);
			this.Controls.SetChildIndex(this.pictureBox1, 0);
			this.Controls.SetChildIndex(this.lblUser, 0);
			this.Controls.SetChildIndex(this.lblCompany, 0);
			this.Controls.SetChildIndex(this.lblSerial, 0);
			this.Controls.SetChildIndex(this.hyperLinkEdit1, 0);
			this.Controls.SetChildIndex(this.labelControl1, 0);
			((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.hyperLinkEdit1.Properties)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}
		#endregion Windows Form Designer generated code

		#region Properties
		/// <summary>
		/// These setters have no getters and replace the placeholder text set in
		/// InitializeComponent, so the label shows whatever was set last.
		/// </summary>
		public string Product {
			set {this.lblProduct.Text = value;}
		}

		public string Version {
			// The prefix is added here, so the caller passes only the number: "2.1" is shown as
			// "Version: 2.1".
			set {this.lblVersion.Text = "Version: " + value;}
		}

		public string CopyRight {
			set {this.lblCopyright.Text = value;}
		}

		/// <summary>
		/// The label's placeholder "Company:" is replaced by "Registered To: " plus the value.
		/// </summary>
		public string RegisteredCompany {
			set {this.lblCompany.Text =
					"Registered To: " + value;}
		}

		public string RegisteredUser {
			set {this.lblUser.Text =
					"User: " + value;}
		}

		public string RegisteredSerial {
			set {this.lblSerial.Text =
					"Serial No: " + value;}
		}
		#endregion

	}
}
