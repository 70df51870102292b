using System;
using System.Windows.Forms;
using System.Threading;
using DevExpress.XtraEditors;

namespace DALROTIX {
		/// <summary>
		/// This Exception handler is used to display any otherwise "unhandled"
		/// exceptions.
		/// </summary>
		public class CustomExceptionHandler {
				public void OnThreadException(object sender, ThreadExceptionEventArgs t) {
						DialogResult result = DialogResult.Cancel;
						try {
								using (DALROTIXError err = new DALROTIXError(t.Exception,""))
										result = err.ShowDialog();
								// The logger may not exist yet, so it is checked before use.
								if (DALROTIXInfo.CurrentLogger != null)
										DALROTIXInfo.CurrentLogger.logCritical(t.Exception.Message);
						}
						catch (Exception ex) {
								// If the error dialog or logging itself fails, fall back to a
								// plain message box; Exit is in finally so the application ends
								// even if that box fails.
								try {
										XtraMessageBox.Show( ex.Message,
												"Fatal Error",MessageBoxButtons.OK,
												MessageBoxIcon.Stop );
								}
								finally {
										System.Windows.Forms.Application.Exit();
								}
						}

						// Exits the program when the user clicks Abort.
						if( result == DialogResult.Abort ) {
								System.Windows.Forms.Application.Exit();
								}
				}
		}
}
