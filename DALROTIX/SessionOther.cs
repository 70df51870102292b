/*
 * Lazily creates one shared session. Open records the company file, resets version and status
 * fields, makes this the active session, then stores a SessionInfo XML document with a CompanyName
 * element in DALROTIXInfo.CurrentInfo. Setup failures there are logged, not rethrown. Close, which
 * the finalizer also runs, resets dataset and list-field state only while the session is open.
 */
#nullable disable
namespace DALROTIX;

public class SessionOther : Quick.Session
{
    private static SessionOther sessionMgr;

    public SessionOther(string inApplication, string helpFileName)
    {
        helpName = helpFileName;
        Quick.QuickField.ResetListFields();
        active = true;
        applicationName = inApplication;
    }

    ~SessionOther()
    {
        Close();
    }

    public override string ClassName()
    {
        return "SessionOther";
    }

    public static SessionOther getInstance()
    {
        // The first call builds the instance with the current application name and an empty help
        // file name; later calls return that same object.
        if (sessionMgr == null)
        {
            sessionMgr = new SessionOther(DALROTIXInfo.CurrentInfo.ApplicationName, "");
        }

        return sessionMgr;
    }

    public override void Close()
    {
        // This guard lets an explicit Close and the later finalizer run together while resetting
        // state only once.
        if (IsOpen)
        {
            DALROTIXDataset.Reinit();
            Quick.QuickField.ResetListFields();
            isOpen = false;
        }
    }

    public override void Open(string inCompanyFile)
    {
        companyFile = inCompanyFile;
        supportedVersionNo = 0;
        supportedVersionList = new System.Collections.ArrayList();
        _statusCode = -1;
        _statusMessage = "";
        _statusSeverity = "";

        isOpen = true;
        // These are set before the XML step, so the session stays open and active even if that
        // step fails.
        activeSession = this;

        try
        {
            var doc = new System.Xml.XmlDocument();
            var elem = doc.CreateElement("SessionInfo");
            doc.AppendChild(elem);
            elem
                .AppendChild(doc.CreateElement("CompanyName"))
                .InnerText = CompanyName;

            DALROTIXInfo.CurrentInfo.SessionInfo = doc;
        }
        catch (System.Exception ex)
        {
            DALROTIXInfo.CurrentLogger.logError($"DALROTIXInfo Setup: {ex.Message}");
        }
    }
}
