// Stand-in for outside code: the accounting host's qbXML request processor (the COM library
// Interop.QBXMLRP2), which cannot be had here. It carries only the members that
// DALROTIX.Quick.Session calls. A company is an XML file of qbXML *Ret records (see HostCompany).
using System;
using System.IO;
using System.Runtime.InteropServices;

namespace Interop.QBXMLRP2
{
    public enum QBXMLRPConnectionType { localQBD }

    public enum QBFileMode { qbFileOpenSingleUser, qbFileOpenDoNotCare }

    public enum QBXMLRPUnattendedModePrefType { umpOptional }

    public enum QBXMLRPPersonalDataPrefType { pdpOptional, pdpNotNeeded }

    /// <summary>
    /// The authorisation preferences a connection asks for before BeginSession. The stand-in keeps
    /// them; a company file has no personal data or unattended-mode rules to apply them to.
    /// </summary>
    public class AuthPreferences
    {
        internal QBXMLRPUnattendedModePrefType UnattendedMode;
        internal QBXMLRPPersonalDataPrefType PersonalData;

        public void PutUnattendedModePref(QBXMLRPUnattendedModePrefType pref)
        {
            UnattendedMode = pref;
        }

        public void PutPersonalDataPref(QBXMLRPPersonalDataPrefType pref)
        {
            PersonalData = pref;
        }
    }

    public interface RequestProcessor2
    {
        short MajorVersion { get; }
        short MinorVersion { get; }
        AuthPreferences AuthPreferences { get; }
        void OpenConnection2(string appID, string appName, QBXMLRPConnectionType connPref);
        string BeginSession(string qbFileName, QBFileMode reqFileMode);
        string[] get_QBXMLVersionsForSession(string ticket);
        string ProcessRequest(string ticket, string inputRequest);
        void EndSession(string ticket);
        void CloseConnection();
    }

    /// <summary>
    /// One connection with at most one session. BeginSession opens the company file it is given;
    /// the empty name, "the company open in the host", opens the file that the environment variable
    /// DALBELIO_COMPANY_FILE names. Every request reads the file afresh, and the requests that change
    /// the company write it back. Failures are COMExceptions, as from the host:
    /// 0x80040400 the request is not qbXML, 0x80040403 the company file cannot be opened,
    /// 0x80040408 no connection open (or a session already begun), 0x8004040D the ticket names no
    /// open session, 0x80040417 the empty name with no company file named.
    /// </summary>
    public class RequestProcessor2Class : RequestProcessor2
    {
        internal const string CompanyFileVariable = "DALBELIO_COMPANY_FILE";
        const int StateError = unchecked((int)0x80040408);
        const int BadTicket = unchecked((int)0x8004040D);
        const int NoCompanyOpen = unchecked((int)0x80040417);

        readonly AuthPreferences authPreferences = new AuthPreferences();
        bool connected;
        string ticket;
        string companyPath;

        public short MajorVersion { get { return 13; } }

        public short MinorVersion { get { return 0; } }

        public AuthPreferences AuthPreferences { get { return authPreferences; } }

        public void OpenConnection2(string appID, string appName, QBXMLRPConnectionType connPref)
        {
            connected = true;
        }

        public string BeginSession(string qbFileName, QBFileMode reqFileMode)
        {
            if (!connected)
                throw new COMException("BeginSession: OpenConnection2 has not been called", StateError);
            if (ticket != null)
                throw new COMException("BeginSession: a session is already open on this connection", StateError);
            string path = qbFileName;
            if (string.IsNullOrEmpty(path))
            {
                path = Environment.GetEnvironmentVariable(CompanyFileVariable);
                if (string.IsNullOrEmpty(path))
                    throw new COMException("No company file is open in the host: give a company file, or name one in " + CompanyFileVariable, NoCompanyOpen);
            }
            HostCompany.Load(path);
            companyPath = Path.GetFullPath(path);
            ticket = "{" + Guid.NewGuid().ToString().ToUpperInvariant() + "}";
            return ticket;
        }

        public string[] get_QBXMLVersionsForSession(string ticket)
        {
            CheckTicket(ticket);
            return HostCompany.Load(companyPath).Versions();
        }

        public string ProcessRequest(string ticket, string inputRequest)
        {
            CheckTicket(ticket);
            return HostCompany.Load(companyPath).Process(inputRequest);
        }

        public void EndSession(string ticket)
        {
            CheckTicket(ticket);
            this.ticket = null;
            companyPath = null;
        }

        public void CloseConnection()
        {
            connected = false;
            ticket = null;
            companyPath = null;
        }

        void CheckTicket(string inTicket)
        {
            if (ticket == null || inTicket != ticket)
                throw new COMException("The ticket names no open session", BadTicket);
        }
    }
}
