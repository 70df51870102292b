/*
 * Runs an import batch over the rows of a DevExpress grid. Post builds fresh error and success
 * result lists and calls the PostPreCheck hook. It then calls Process for every data row, or only
 * for the selected rows. Process counts each row and calls the PostProcess override, catching that
 * row's failure so the batch goes on. PostPostCheck runs last. The ParseDataRow helpers read a
 * column value by trying unboxing casts in turn, and report through an out flag instead of
 * throwing.
 */
using System;
using System.Collections.Generic;
using System.Data;
using DALROTIX;
using DevExpress.XtraGrid.Views.Grid;


namespace DALROTIX
{
    public class ImportProcess
    {
        /// <summary>
        /// Set from inVerify at the start of each Post. When true, the success list opens with a
        /// "Verifying, not posting" entry.
        /// </summary>
        private bool verify;
        protected GridView workingView;
        protected DALROTIXResult badResult;
        protected DALROTIXResult goodResult;
        protected CCRQParmCommon companyParm;
        /// <summary>
        /// Reset to 0 in each Post before the pre-check. It is incremented before each row's
        /// PostProcess, so within a run it holds the 1-based position of the current row.
        /// </summary>
        private int counter;
        private bool debugFlag;
        private BaseForm displayForm;
        private bool silentTreatment;
        /// <summary>
        /// Defaults to true. It only affects values that ParseDataRow reads as strings, not values
        /// from the numeric or date fallbacks.
        /// </summary>
        private bool _upperCase = true;

        public ImportProcess(CCRQParmCommon inParm)
        {
            companyParm = inParm;
        }

        public int Counter
        {
            get { return counter; }
        }

        public bool SilentTreatment
        {
            get { return silentTreatment; }
            set { silentTreatment = value; }
        }

        public bool UpperCase
        {
            get { return _upperCase; }
            set { _upperCase = value; }
        }
        public BaseForm DisplayForm
        {
            get { return displayForm; }
        }
        public bool DebugFlag
        {
            get { return debugFlag; }
            set { debugFlag = value; }
        }

        public bool Verify
        {
            get { return verify; }
        }

        /// <summary>
        /// Called once, before any row is touched. Returning false stops Post with a fatal entry
        /// holding the message, and no row is processed. The default accepts every file.
        /// </summary>
        protected virtual bool PostPreCheck(out string message)
        {
            message = "";
            return true;
        }

        protected virtual void PostPostCheck()
        {
        }

        /// <summary>
        /// Called once per row through Process. An exception thrown here is caught per row, so one
        /// bad row does not end the batch.
        /// </summary>
        protected virtual void PostProcess(DataRow workingRow)
        {
        }

        public void Post(bool inVerify, bool all, GridView inView, BaseForm inForm)
        {
            displayForm = inForm;
            DisplayForm.StatusWait("Processing...");

            try
            {
                verify = inVerify;
                workingView = inView;
                // Both result lists are created on each call, so they show only this run's
                // entries.
                badResult = new DALROTIXResult("Error List", "ImportError", companyParm.ApplicationParm);
                badResult.SetLogger("ImportError");
                goodResult = new DALROTIXResult("Successful Transactions", "ImportSuccess", companyParm.ApplicationParm);
                goodResult.SetLogger("ImportSuccess");
                if (verify)
                    goodResult.Post(ENLogRequest.LogLocal, "Verify", enResultStatus.Success, "Verifying, not posting");

                string message;
                counter = 0;
                if (!PostPreCheck(out message))
                {
                    badResult.Post(ENLogRequest.LogNone, "Cannot post this file", enResultStatus.Fatal, message);
                    if (!SilentTreatment)
                        DALROTIXError.Warning(string.Format("Cannot post this file: {0}", message));
                    // Returning inside the try still runs the finally block, so the wait status
                    // and progress bar are closed and the lists are shown unless silent.
                    return;
                }

                if (all)
                {
                    DisplayForm.ProgBarStart(workingView.DataRowCount);
                    // Walks data row handles 0 to DataRowCount-1, one progress step per row.
                    for (int loop = 0; loop < workingView.DataRowCount; loop++)
                    {
                        DisplayForm.ProgBarStep();
                        Process(workingView.GetDataRow(loop));
                    }
                }
                else
                {
                    DisplayForm.ProgBarStart(workingView.GetSelectedRows().Length);
                    foreach (int rowHandle in workingView.GetSelectedRows())
                    {
                        DisplayForm.ProgBarStep();
                        Process(workingView.GetDataRow(rowHandle));
                    }
                }

                PostPostCheck();
            }
            catch (Exception ex)
            {
                badResult.Post(ENLogRequest.LogNone, "Posting Error", enResultStatus.Fatal, ex.Message);
                if (!SilentTreatment)
                {
                    using (DALROTIXError f = new DALROTIXError("Posting Error", ex))
                    {
                        f.ShowDialog();
                    }
                }
            }
            finally
            {
                // Runs on success, early return or error. With SilentTreatment set, both result
                // lists stay hidden.
                DisplayForm.StatusClose();
                DisplayForm.ProgBarEnd();
                if (!SilentTreatment)
                {
                    badResult.Show();
                    goodResult.Show();
                }
            }
        }

        private void Process(DataRow workingRow)
        {
            try
            {
                counter++;
                PostProcess(workingRow);
            }
            catch (Exception exc)
            {
                // The dialog is only a debugging aid. The failure is logged below whether or not
                // it is shown.
                if (debugFlag)
                {
                    using (DALROTIXError f = new DALROTIXError("Row processing error", exc))
                    {
                        f.ShowDialog();
                    }
                }

                // The counter identifies the failing row by its position in this run; for example,
                // the third processed row logs "3".
                badResult.Post(ENLogRequest.LogGlobal, "Row Processing Error", enResultStatus.Failure, exc.Message, counter.ToString());
            }
        }

        /// <summary>
        /// Tries a direct string cast first. A non-string value, DBNull or a missing column makes
        /// the cast throw, so the value falls through to int, then double, then date, each turned
        /// into text. For example, a boxed 42 gives "42" and a boxed DateTime gives its short date.
        /// If all of them fail, the result is "" and success is false.
        /// </summary>
        protected string ParseDataRow(DataRow workingRow, string fieldName, out bool success)
        {
            string result = "";
            success = true;
            try
            {
                string parm=(string)workingRow[fieldName];
                parm = parm.Trim();
                if (_upperCase)
                    result = parm.ToUpper();
                else
                    result = parm;
            }
            catch
            {
                result=ParseDataRowInt(workingRow, fieldName, out success).ToString();
                if (!success)
                {
                    result=ParseDataRowDouble(workingRow, fieldName, out success).ToString();
                    if (!success)
                    {
                        result=ParseDataRowDate(workingRow, fieldName, out success).ToShortDateString();
                        if (!success)
                            result = "";
                    }
                }
            }

            return result;
        }
        /// <summary>
        /// An unboxing cast needs exactly a boxed int, so a boxed long or short fails and returns 0
        /// with success false.
        /// </summary>
        protected int ParseDataRowInt(DataRow workingRow, string fieldName, out bool success)
        {
            success = true;
            int result=0;
            try
            {
                result = ((int)workingRow[fieldName]);
            }
            catch
            {
                success = false;
            }

            return result;
        }
        /// <summary>
        /// On failure it returns DateTime.Today rather than a default value, so callers must check
        /// success before using the result.
        /// </summary>
        protected DateTime ParseDataRowDate(DataRow workingRow, string fieldName, out bool success)
        {
            success = true;
            DateTime result=DateTime.Today;
            try
            {
                result = (DateTime)workingRow[fieldName];
            }
            catch
            {
                success = false;
            }

            return result;
        }
        /// <summary>
        /// Fallback chain: boxed double, then decimal, then int, then a trimmed string through
        /// DALROTIXConvert.Double. Success is set only by whichever step succeeds.
        /// </summary>
        protected double ParseDataRowDouble(DataRow workingRow, string fieldName, out bool success)
        {
            success = true;
            double result = 0.0;
            try
            {
                // Unboxing needs exactly a boxed double. A boxed float or decimal fails here and
                // moves on to the fallbacks below.
                result = ((double)workingRow[fieldName]);
            }
            catch
            {
                success = false;
            }

            if (!success)
            {
                // A boxed decimal such as 12.5M is converted here to 12.5.
                decimal parm=ParseDataRowDecimal(workingRow, fieldName, out success);
                if (success)
                {
                    result = decimal.ToDouble(parm);
                }
                else
                {
                    int parm2=ParseDataRowInt(workingRow, fieldName, out success);
                    if (success)
                    {
                        result = (double)parm2;
                    }
                    else
                    {
                        try
                        {
                            // The last fallback only works when the column holds a string. The
                            // trimmed text goes to DALROTIXConvert.Double, and any exception
                            // leaves success false with a result of 0.
                            string parm3 = (string)workingRow[fieldName];
                            parm3 = parm3.Trim();
                            result = DALROTIXConvert.Double(parm3);
                            success = true;
                        }
                        catch
                        {
                            success = false;
                        }
                    }
                }
            }

            return result;
        }
        /// <summary>
        /// Accepts only an exactly boxed decimal. Otherwise it returns 0 with success false.
        /// </summary>
        protected decimal ParseDataRowDecimal(DataRow workingRow, string fieldName, out bool success)
        {
            success = true;
            decimal result = 0.0M;
            try
            {
                result = ((decimal)workingRow[fieldName]);
            }
            catch
            {
                success = false;
            }

            return result;
        }

    }
}
