/*
 * Builds the application's exception from an error ID, a message, an optional inner exception and
 * an optional throwing object, plus a host status code and request and response documents. Every
 * shorter constructor chains into the seven-argument one, passing 0 and null for what it lacks.
 * The Enum overloads convert the ID to an int on the way. The constructor stores each value once,
 * and the read-only properties hand them back unchanged.
 */
using System;
using System.Xml;

namespace DALROTIX
{
    /// <summary>
    /// The application's exception: an ID, the class that threw it and, for a failed host
    /// request, the host's status code with the request and response documents.
    /// </summary>
    public class DALROTIXException : Exception
    {
        /// <summary>
        /// Its one member, Network, becomes ID 0 when passed to an Enum constructor.
        /// </summary>
        public enum enErrorCategory
        {
            Network
        }

        /// <summary>
        /// Numbered from 0: None is 0, CantCreateListInv 1 and CantCreateListAsset 2, the IDs an
        /// Enum constructor stores.
        /// </summary>
        public enum enCanadaErr
        {
            None,
            CantCreateListInv,
            CantCreateListAsset
        }

        private int id;
        /// <summary>
        /// Starts as the empty string, so Class is "" rather than null when no source is given.
        /// </summary>
        private string className = "";
        private int statusCode;
        private XmlDocument sourceDocument;
        private XmlDocument resultDocument;

        public DALROTIXException(int inID, string message)
            : this(null, inID, message, 0, null, null, null)
        {
        }

        public DALROTIXException(int inID, string message, Exception inner)
            : this(null, inID, message, 0, null, null, inner)
        {
        }

        /// <summary>
        /// Convert.ToInt32 gives the enum's underlying number, so enCanadaErr.CantCreateListInv is
        /// stored as ID 1.
        /// </summary>
        public DALROTIXException(Enum inID, string message, Exception inner)
            : this(null, Convert.ToInt32(inID), message, 0, null, null, inner)
        {
        }

        public DALROTIXException(object source, int inID, string message)
            : this(source, inID, message, 0, null, null, null)
        {
        }

        public DALROTIXException(object source, int inID, string message, Exception inner)
            : this(source, inID, message, 0, null, null, inner)
        {
        }

        public DALROTIXException(object source, Enum inID, string message, Exception inner)
            : this(source, Convert.ToInt32(inID), message, 0, null, null, inner)
        {
        }

        public DALROTIXException(object source, int inID, string message, int inStatusCode,
            XmlDocument inSourceDocument, XmlDocument inResultDocument)
            : this(source, inID, message, inStatusCode, inSourceDocument, inResultDocument, null)
        {
        }

        public DALROTIXException(object source, Enum inID, string message, int inStatusCode,
            XmlDocument inSourceDocument, XmlDocument inResultDocument, Exception inner)
            : this(source, Convert.ToInt32(inID), message, inStatusCode, inSourceDocument, inResultDocument, inner)
        {
        }

        /// <param name="source">the object that throws; its ClassName() (or its type's name) becomes Class</param>
        /// <param name="inID">error ID</param>
        /// <param name="inStatusCode">the host's status code, 0 when there is none</param>
        /// <param name="inSourceDocument">the request sent to the host</param>
        /// <param name="inResultDocument">the host's response</param>
        public DALROTIXException(object source, int inID, string message, int inStatusCode,
            XmlDocument inSourceDocument, XmlDocument inResultDocument, Exception inner)
            : base(message, inner)
        {
            id = inID;
            // An ICCRBaseObject's own ClassName() is used first. Any other non-null source gives
            // its runtime type's simple name, without the namespace.
            if (source is ICCRBaseObject)
            {
                className = ((ICCRBaseObject)source).ClassName();
            }
            else if (source != null)
            {
                className = source.GetType().Name;
            }
            // Holds 0 whenever a constructor without a status parameter was used.
            statusCode = inStatusCode;
            sourceDocument = inSourceDocument;
            resultDocument = inResultDocument;
        }

        #region gets
        public int ID
        {
            get
            {
                return id;
            }
        }

        public string Class
        {
            get
            {
                return className;
            }
        }

        public int StatusCode
        {
            get
            {
                return statusCode;
            }
        }

        public XmlDocument SourceDocument
        {
            get
            {
                return sourceDocument;
            }
        }

        public XmlDocument ResultDocument
        {
            get
            {
                return resultDocument;
            }
        }
        #endregion
    }
}
