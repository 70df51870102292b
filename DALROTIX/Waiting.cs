/*
 * Shows a caption-only tool window asking the user to wait. When it is given a message, it shows
 * that message in the title and switches to the wait cursor until the form closes.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

namespace DALROTIX
{
    public class Waiting : BaseIIForm
    {
        private System.ComponentModel.IContainer components;

        /// <summary>
        /// Reset the cursor on close only if it was changed
        /// </summary>
        private bool resetCursor;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null) 
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }


        private void InitializeComponent()
        {
            ((System.ComponentModel.ISupportInitialize)(this.BaseFormBarManager)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dxErrorProviderBase)).BeginInit();
            this.SuspendLayout();
            // 
            // sbarStatus
            // 
            this.sbarStatus.OptionsBar.AllowQuickCustomization = false;
            this.sbarStatus.OptionsBar.DrawDragBorder = false;
            this.sbarStatus.OptionsBar.UseWholeRow = true;
            // 
            // WaitingII
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(394, 0);
            this.ControlBox = false;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "WaitingII";
            this.helpBaseForm.SetShowHelp(this, true);
            this.Text = "One Moment Please...";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.WaitingII_FormClosed);
            ((System.ComponentModel.ISupportInitialize)(this.BaseFormBarManager)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dxErrorProviderBase)).EndInit();
            this.ResumeLayout(false);

        }

        public Waiting()
        {
            InitializeComponent();

            // Passing null leaves both the title and the cursor unchanged.
            Init(null);
        }

        public Waiting(string message)
        {
            InitializeComponent();

            Init(message);
        }

        private void Init(string message)
        {
            // Only a non-null message changes the cursor, so resetCursor records that the close
            // handler must restore it.
            if (message != null)
            {
                resetCursor = true;
                Cursor.Current = Cursors.WaitCursor;

                this.Text = String.Format("One moment please ...   ({0})", message);
            }
        }

        private void WaitingII_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Restores the default cursor only when Init changed it.
            if (resetCursor) Cursor.Current = Cursors.Default;
        }
    }
}
