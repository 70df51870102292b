/*
 * Entry point that installs a UI-thread exception handler and sets visual styles. It then creates
 * the global info and logger and runs the main form with the command-line arguments. A startup
 * failure is shown in an error dialog and then logged when a logger exists.
 */
using System;
using System.Windows.Forms;
using DALROTIX.Quick;

namespace DALROTIX {
   class DalbelioProgram {
      /// <summary>
      /// The main entry point for the application.
      /// </summary>
      [STAThread]
      static void Main(string[] args) {
         CustomExceptionHandler _eh = new CustomExceptionHandler();
         // Subscribed before Application.Run so that unhandled exceptions on the UI thread reach
         // this handler.
         Application.ThreadException += new System.Threading.ThreadExceptionEventHandler(_eh.OnThreadException);
         Application.EnableVisualStyles();
         // Must run before any window is created, otherwise Windows Forms throws.
         Application.SetCompatibleTextRenderingDefault(false);

         try {
            DALROTIXInfo.CurrentInfo = new DALROTIXInfo("DALBELIO.CHM");
            DALROTIXInfo.CurrentInfo.ApplicationSetup("Copyright © 2006-2010");
            DALROTIXInfo.CurrentLogger = new DALROTIXLogger();

            Application.Run(new Dalbelio(args));
         }
         catch (Exception err) {
            using (DALROTIXError dlg = new DALROTIXError(err, "")) {
               dlg.ShowDialog();
            }
            // Guards a failure that came before the logger was assigned.
            if (DALROTIXInfo.CurrentLogger != null) {
               DALROTIXInfo.CurrentLogger.logCritical(err.Message);
            }
         }
      }
   }
}
