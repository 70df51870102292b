/*
 * Keeps per-user settings (appearance style, skin name, logging level) as elements of an XML
 * document in the local parameter path and applies them at once. Each property getter re-reads its
 * element from docData and maps the text onto an enum, falling back to a default when the text is
 * missing or unknown; each setter writes the element back through AddMainElement. Setting
 * Appearance or LogLevel then pushes the new value out: SetAppearance to the DevExpress default
 * look and feel, SetLoggingLevel to the current logger.
 */
using System;
using System.Xml;
using System.Windows.Forms;
using DALROTIX;
using DevExpress.LookAndFeel;

namespace DALROTIX
{
	public class DALROTIXParmUser : DALROTIXParmBase
	{
        public DALROTIXParmUser(string strAppName, string helpFileName)
        {
            // Init must run first, since SetAppearance and SetLoggingLevel read their values from
            // docData.
            Init(DALROTIXInfo.LocalParmPath, strAppName, helpFileName);
            SetAppearance();
            SetLoggingLevel();
        }

        public enAppearance Appearance
        {
            get
            {
                string strAppearance;
                // retrieve the user's appearance style.
                XmlElement elem = docData.DocumentElement;
                if (FindElement(elem, "Appearance", out strAppearance))
                {
                    // Matches the names enum ToString writes in the setter, so a stored
                    // "Office2003" reads back as Office2003; the match is case-sensitive, so
                    // "office2003" falls through to XP.
                    switch (strAppearance)
                    {
                        case "XP":
                            return enAppearance.XP;
                        case "Flat":
                            return enAppearance.Flat;
                        case "UltraFlat":
                            return enAppearance.UltraFlat;
                        case "Style3D":
                            return enAppearance.Style3D;
                        case "Office2003":
                            return enAppearance.Office2003;
                        case "Skin":
                            return enAppearance.Skin;
                    }
                }
                // XP is the default.
                return enAppearance.XP;
            }
            set
            {
                AddMainElement("Appearance", value.ToString());
                SetAppearance();
            }
        }

        public string Skin
        {
            get
            {
                string strSkin;
                XmlElement elem = docData.DocumentElement;
                // Returns whatever FindElement puts in strSkin, whether or not the element was
                // found.
                FindElement(elem, "Skin", out strSkin);
                return strSkin;
            }
            set
            {
                AddMainElement("Skin", value);
            }
        }

        public ENLogLevel LogLevel
        {
            get
            {
                string strLogging;
                // retrieve the user's logging level.
                XmlElement elem = docData.DocumentElement;
                FindElement(elem, "Logging", out strLogging);
                // Compared in upper case, so a stored "Verbose" or "verbose" both give Verbose;
                // any other text, including "Normal", gives Normal.
                switch (strLogging.ToUpper())
                {
                    case "ERROR":
                        return ENLogLevel.Error;
                    case "VERBOSE":
                        return ENLogLevel.Verbose;
                    case "NONE":
                        return ENLogLevel.None;
                }
                // Normal is the default.
                return ENLogLevel.Normal;
            }
            set
            {
                // Stores the enum name, e.g. "Error", which the getter's upper-case match reads
                // back as Error.
                AddMainElement("Logging", value.ToString());
                SetLoggingLevel();
            }
        }

        public string ApplicationName
        {
            get
            {
                return fileName;
            }
        }

        override public string ClassName()
        {
            return "DALROTIXParmUser";
        }

        protected override void Create()
        {
            // After the base creates the document, setting Appearance writes an "Appearance"
            // element of "XP" and applies that look.
            base.Create();
            Appearance = enAppearance.XP;
        }

        private void SetLoggingLevel()
        {
            // set logging level
            if (DALROTIXInfo.CurrentLogger != null)
            {
                // Runs only when a logger is set, so the level is not applied if CurrentLogger is
                // null at this time; a value outside the four named levels leaves the logger
                // unchanged.
                switch (LogLevel)
                {
                    case ENLogLevel.None:
                        DALROTIXInfo.CurrentLogger.LogLevel = ENLogLevel.None;
                        break;
                    case ENLogLevel.Normal:
                        DALROTIXInfo.CurrentLogger.LogLevel = ENLogLevel.Normal;
                        break;
                    case ENLogLevel.Error:
                        DALROTIXInfo.CurrentLogger.LogLevel = ENLogLevel.Error;
                        break;
                    case ENLogLevel.Verbose:
                        DALROTIXInfo.CurrentLogger.LogLevel = ENLogLevel.Verbose;
                        break;
                    default:
                        break;
                }
            }
        }

        private void SetAppearance()
        {
            // set appearance
            DevExpress.LookAndFeel.DefaultLookAndFeel ExpressLook = new DefaultLookAndFeel();

            // A new DefaultLookAndFeel is made on each call; XP turns on the Windows XP theme,
            // other styles turn it off and set the matching style.
            switch (Appearance)
            {
                case enAppearance.XP:
                    ExpressLook.LookAndFeel.UseWindowsXPTheme = true;
                    break;
                case enAppearance.Flat:
                    ExpressLook.LookAndFeel.UseWindowsXPTheme = false;
                    ExpressLook.LookAndFeel.Style = LookAndFeelStyle.Flat;
                    break;
                case enAppearance.UltraFlat:
                    ExpressLook.LookAndFeel.UseWindowsXPTheme = false;
                    ExpressLook.LookAndFeel.Style = LookAndFeelStyle.UltraFlat;
                    break;
                case enAppearance.Style3D:
                    ExpressLook.LookAndFeel.UseWindowsXPTheme = false;
                    ExpressLook.LookAndFeel.Style = LookAndFeelStyle.Style3D;
                    break;
                case enAppearance.Office2003:
                    ExpressLook.LookAndFeel.UseWindowsXPTheme = false;
                    ExpressLook.LookAndFeel.Style = LookAndFeelStyle.Office2003;
                    break;
                case enAppearance.Skin:
                    ExpressLook.LookAndFeel.UseWindowsXPTheme = false;
                    ExpressLook.LookAndFeel.Style = LookAndFeelStyle.Skin;
                    // Skin style uses this fixed skin name; the Skin property is not read here.
                    ExpressLook.LookAndFeel.SkinName = "Glass Oceans";
                    break;
                default:
                    break;
            }
        }
	}
}
