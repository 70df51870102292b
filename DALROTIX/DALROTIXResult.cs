using System;
using System.Diagnostics;
using System.Text;
using System.Windows.Forms;
using System.Xml.Serialization;
using DALROTIX;

namespace DALROTIX
{
    /// <summary>
    /// DALROTIXResult maintains a status of processing. It remembers the "highest" processing result
    /// It also manages a collection of results to be displayed to the user.
    /// </summary>
    public class DALROTIXResult
    {
        /// <summary>
        /// Rows only accumulate; nothing in this class removes them, so HasResults and Show see
        /// every post since construction.
        /// </summary>
        private dataResult dsResult;
        private DALROTIXParmUser localParm;
        private string title;
        private bool forceShow;
        private string saveName;
        /// <summary>
        /// Starts at Successful and only rises; Post compares enResultStatus values numerically, so
        /// later enum members count as more severe.
        /// </summary>
        private enResultStatus highestStatus;
        private BaseLogger logger;
        /// <summary>
        /// These headings label the grid columns in Show and also prefix the option values in the
        /// log text; a heading changed after a Post affects the grid but not lines already logged.
        /// </summary>
        private string reference = "Reference";
        private string status = "Status";
        private string comment = "Comment";
        private string option1 = "Option 1";
        private string option2 = "Option 2";
        private string option3 = "Option 3";
        private string option4 = "Option 4";
        private string option5 = "Option 5";
        /// <param name="inTitle">Title of the Result Display Form</param>
        /// <param name="insaveName">Fully qualified file Path where results should be stored</param>
        /// <param name="inParm">A Local Parameter Set</param>
        public DALROTIXResult(string inTitle, string insaveName, DALROTIXParmUser inParm)
        {
            dsResult = new dataResult();
            localParm = inParm;
            title = inTitle;
            saveName = insaveName;
            highestStatus = enResultStatus.Successful;
        }

        /// <summary>
        /// set to true to display the results even if there are none
        /// </summary>
        public bool ForceShow
        {
            set { forceShow = value; }
        }
        /// <summary>
        /// Returns the most sever result status posted
        /// </summary>
        public enResultStatus HighestStatus
        {
            get { return highestStatus; }
        }
        #region set the head
        /// <summary>
        /// If you want to change the heading for "reference"
        /// </summary>
        public string ReferenceHeading
        {
            set { reference = value; }
        }
        /// <summary>
        /// If you want to change the heading for "status"
        /// </summary>
        public string StatusHeading
        {
            set { status = value; }
        }
        /// <summary>
        /// If you want to change the heading for "comment"
        /// </summary>
        public string CommentHeading
        {
            set { comment = value; }
        }
        /// <summary>
        /// If you want to change the heading for "option001"
        /// </summary>
        public string Option001Heading
        {
            set { option1 = value; }
        }
        /// <summary>
        /// If you want to change the heading for "option002"
        /// </summary>
        public string Option002Heading
        {
            set { option2 = value; }
        }
        /// <summary>
        /// If you want to change the heading for "option003"
        /// </summary>
        public string Option003Heading
        {
            set { option3 = value; }
        }
        /// <summary>
        /// If you want to change the heading for "option004"
        /// </summary>
        public string Option004Heading
        {
            set { option4 = value; }
        }
        /// <summary>
        /// If you want to change the heading for "option005"
        /// </summary>
        public string Option005Heading
        {
            set { option5 = value; }
        }
        #endregion

        /// <summary>
        /// The collected results
        /// </summary>
        public dataResult ResultData
        {
            get { return dsResult; }
        }
        /// <summary>
        /// Are their results to display?
        /// </summary>
        public bool HasResults
        {
            get
            {
                if (dsResult.ResultData.Count > 0)
                    return true;
                else return false;
            }
        }
        /// <summary>
        /// Sets a local logger. If this is set - the results will be logged in the logger
        /// </summary>
        /// <param name="filename"></param>
        public void SetLogger(string filename)
        {
            // A null name or one shorter than two characters is ignored, and any logger set
            // earlier stays in place.
            if (filename == null || filename.Length < 2)
            {
                return;
            }
            // A later valid call replaces the previous logger; every post goes to it at info level
            // whatever its ENLogRequest.
            logger = new BaseLogger(filename, ENLogLevel.INFO);
        }
        /// <summary>
        /// Shows the results - waits until the user closes the results
        /// </summary>
        public void Show()
        {
            // With no rows and ForceShow not set, no dialog appears at all.
            if (!forceShow && dsResult.ResultData.Count < 1)
                return;
            // The display gets this same dataResult instance and is disposed once the modal dialog
            // returns.
            using (DALROTIXResultDisplay disp = new DALROTIXResultDisplay(title, saveName, localParm, dsResult))
            {
                disp.ReferenceHeading = reference;
                disp.StatusHeading = status;
                disp.CommentHeading = comment;
                disp.Option001Heading = option1;
                disp.Option002Heading = option2;
                disp.Option003Heading = option3;
                disp.Option004Heading = option4;
                disp.Option005Heading = option5;

                disp.ShowDialog();
            }
        }
        /// <summary>
        /// Places a result into the result set
        /// </summary>
        /// <param name="reference">Reference for the process - the person, id, etc.</param>
        /// <param name="status">The Status</param>
        /// <param name="comment">Additional comments - usually a failure reason</param>
        /// <param name="options">up to 5 Options to be included in the results with the headings from the global heading</param>
        public void Post(ENLogRequest inLog, string reference, enResultStatus status, string comment, params string[] options)
        {
            // Frame 1 is the caller of this overload, so the logged procedure name is the code
            // that posted; building the frame inside the private Post would name this class's own
            // method instead.
            System.Diagnostics.StackFrame stackFrame = new System.Diagnostics.StackFrame(1, true);
            this.Post(stackFrame, inLog, reference, status, comment, options);
        }
        /// <summary>
        /// Places a result into the result set
        /// </summary>
        /// <param name="inDetail">the Result Detail</param>
        public void Post(DALROTIXResultDetail inDetail)
        {
            System.Diagnostics.StackFrame stackFrame = new System.Diagnostics.StackFrame(1, true);
            // All five options are always passed, using the detail's empty-string defaults, so the
            // log text lists every option heading, e.g. ". Option 2: " with nothing after it.
            this.Post(stackFrame, inDetail.logReq, inDetail.reference, inDetail.status, inDetail.comment,
                inDetail.option001, inDetail.option002, inDetail.option003, inDetail.option004, inDetail.option005);
        }
        /// <summary>
        /// Places a result into the result set
        /// </summary>
        /// <param name="reference">Reference for the process - the person, id, etc.</param>
        /// <param name="status">The Status</param>
        /// <param name="comment">Additional comments - usually a failure reason</param>
        /// <param name="options">up to 5 Options to be included in the results with the headings from the global heading</param>
        private void Post(System.Diagnostics.StackFrame st, ENLogRequest inLog, string reference, 
            enResultStatus status, string comment, params string[] options)
        {
            // Builds one log line and one grid row per post. Example: reference "A12", status
            // Successful, comment "done", options {"x"} gives the log text "A12: Successful: done.
            // Option 1: x".
            System.Text.StringBuilder sbComment = new System.Text.StringBuilder();
            sbComment.AppendFormat("{0}: {1}: {2}", reference, status.ToString(), comment);
            // will lose procedure name if it is called in a method (e.g,. 
            // OrderResultManager.ApplyToOrder) and not in the top level, but I'll accept that
            string procName = st.GetMethod().DeclaringType.Name + ":" + st.GetMethod().Name;

            //  create a dsData record
            dataResult.ResultDataRow record = dsResult.ResultData.NewResultDataRow();
            
            // save highest status type
            if (status > highestStatus)
                highestStatus = status;

            // set the fault data
            record.Reference = reference;
            // Stored as the enum member name, not its numeric value.
            record.Status = status.ToString();
            record.Comment = comment;
            // save the arguments
            if (options != null)
            {
                // Only the first five options are used; extra ones are dropped and missing ones
                // leave their columns unset. A null array adds no options.
                if (options.Length > 0)
                {
                    sbComment.AppendFormat(". {0}: {1}", option1, options[0]);
                    record.Option001 = options[0];
                }
                if (options.Length > 1)
                {
                    sbComment.AppendFormat(". {0}: {1}", option2, options[1]);
                    record.Option002 = options[1];
                }
                if (options.Length > 2)
                {
                    sbComment.AppendFormat(". {0}: {1}", option3, options[2]);
                    record.Option003 = options[2];
                }
                if (options.Length > 3)
                {
                    sbComment.AppendFormat(". {0}: {1}", option4, options[3]);
                    record.Option004 = options[3];
                }
                if (options.Length > 4)
                {
                    sbComment.AppendFormat(". {0}: {1}", option5, options[4]);
                    record.Option005 = options[4];
                }
            }
            dsResult.ResultData.AddResultDataRow(record);
            // The shared logger gets the caller's log request and procedure name; the local logger
            // gets only the text, at info level.
            if (DALROTIXInfo.CurrentLogger != null)
            {
                DALROTIXInfo.CurrentLogger.logAll(inLog, procName, sbComment.ToString());
            }
            if (logger != null)
                logger.logInfo(sbComment.ToString());
        }
    }
    /// <summary>
    /// This class is mostly used to avoid extreme overloading on Post
    /// </summary>
    public class DALROTIXResultDetail
    {
        public string reference;
        public enResultStatus status;
        public string comment;
        /// <summary>
        /// Empty strings by default so Post always receives five non-null options from a detail.
        /// </summary>
        public string option001 = "";
        public string option002 = "";
        public string option003 = "";
        public string option004 = "";
        public string option005 = "";
        public ENLogRequest logReq;
        /// <summary>
        /// Copies up to five options in order; any beyond the fifth are ignored and a null array
        /// leaves all five empty.
        /// </summary>
        public DALROTIXResultDetail(ENLogRequest inLog, string inreference, enResultStatus instatus, string incomment,
            params string[] options)
        {
            reference = inreference;
            status = instatus;
            comment = incomment;
            logReq = inLog;
            if (options != null)
            {
                if (options.Length > 0)
                {
                    option001 = options[0];
                }
                if (options.Length > 1)
                {
                    option002 = options[1];
                }
                if (options.Length > 2)
                {
                    option003 = options[2];
                }
                if (options.Length > 3)
                {
                    option004 = options[3];
                }
                if (options.Length > 4)
                {
                    option005 = options[4];
                }
            }
        }
    }
}
