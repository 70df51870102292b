/*
 * Sends add, modify and delete requests for a data extension on a transaction or one of its lines.
 * The value comes from ExtFieldValue, which the value-taking overloads set first, so the DataExt
 * truncation rule applies before sending. UpdateTrans deletes when the value is a single space and
 * modifies otherwise. AddTrans skips blank values and, when the add comes back with status 3180,
 * falls back to UpdateTrans. Requests name the transaction type, the parent transaction ID and,
 * when given, the line ID.
 */
using System;
using System.Xml;
using System.Windows.Forms;

namespace DALROTIX.Quick
{
  /// <summary>
  /// DataExtTransaction are used to query and edit data extensions on Transaction objects
  /// </summary>
  public class DataExtTransaction : DataExt
  {
    /// <summary>
    /// transactionType picks the TxnDataExtType value, parentTransactionID is sent as TxnID, and
    /// transactionID, when not blank, as TxnLineID.
    /// </summary>
    public enObjectType transactionType;
    public string parentTransactionID;
    public string transactionID;

    /// <summary>
    /// create a DataExt that corresponds to the DataExtRet node of a query
    /// response
    /// </summary>
    /// <param name="objRet"></param>
    public DataExtTransaction(XmlNode objRet, enObjectType inType, string inParentID, string inTransID)
      : base(objRet)
    {
      transactionType = inType;
      parentTransactionID = inParentID;
      transactionID = inTransID;
    }

    /// <summary>
    /// Defaults to the Invoice type with no parent or line ID.
    /// </summary>
    public DataExtTransaction()
      : base()
    {
      transactionType = enObjectType.Invoice;
      parentTransactionID = "";
      transactionID = "";
    }

    public override string ClassName() { return "DataExtTransaction"; }
    public override enQBProduct QBProductRequired()
    {
      return enQBProduct.Pro;
    }

    /// <summary>
    /// update or delete an existing DataExtTransaction object
    /// </summary>
    /// <param name="inValue">if this is a " ", it will do a DataExtDelRq</param>
    /// <returns></returns>
    public bool UpdateTrans(Session localSession, string inValue, out string message)
    {
      // Setting ExtFieldValue first means a long string may be cut to 30 characters under the rule
      // in DataExt.
      this.ExtFieldValue = inValue;
      return this.UpdateTrans(localSession, out message);
    }

    public bool UpdateTrans(Session localSession, out string message)
    {
      XmlDocument request = null;
      XmlElement outterRoot;
      XmlDocument responseDoc = null;
      message = "";
      string requestName, productName, responseName;
      try
      {
        // Exactly one space means delete; an empty string is sent as a modify with an empty
        // DataExtValue.
        if (this.ExtFieldValue == " ")
        {
          requestName = "DataExtDelRq";
          productName = "DataExtDel";
          responseName = "DataExtDelRs";
        }
        else
        {
          requestName = "DataExtModRq";
          productName = "DataExtMod";
          responseName = "DataExtModRs";
        }
        request = localSession.MakeRequest(requestName, out outterRoot);
        XmlElement innerRoot = request.CreateElement(productName);
        outterRoot.AppendChild(innerRoot);

        innerRoot.AppendChild(request.CreateElement("OwnerID")).InnerText = this.ID;
        innerRoot.AppendChild(request.CreateElement("DataExtName")).InnerText = this.FullName;
        innerRoot.AppendChild(request.CreateElement("TxnDataExtType")).InnerText = DataExtType(this.transactionType).ToString();
        innerRoot.AppendChild(request.CreateElement("TxnID")).InnerText = this.parentTransactionID;
        // The line ID is added only when not blank, so an empty transactionID sends just TxnID.
        if (!DALROTIXConvert.IsBlank(this.transactionID))
          innerRoot.AppendChild(request.CreateElement("TxnLineID")).InnerText = this.transactionID;

        if (this.ExtFieldValue != " ")
        {
          innerRoot.AppendChild(request.CreateElement("DataExtValue")).InnerText = this.ExtFieldValue;
        }

        XmlNodeList responseNodes;
        if (!localSession.Response(request, responseName, this.FullName, 2.0, out responseDoc, out responseNodes, out message))
          return false;
      }
      catch (DALROTIXException e)
      {
        // Status 3150 is logged and treated as success; other session errors are rewrapped with
        // their status code and documents.
        if (e.StatusCode == 3150)
        {
          DALROTIXInfo.CurrentLogger.logError("Code 3150 with blank inValue - ignore");
          return true;
        }
        string messageNote = string.Format("Data Extension Update error: {0}, {1}", this.FullName, e.Message);
        throw new DALROTIXException(this, (int)enDALROTIXError.UPDATE_DATAEXT, messageNote, e.StatusCode, request, responseDoc, e);
      }
      catch (System.Exception e)
      {
        string messageNote = string.Format("Data Extension Update error: {0}, {1}", this.FullName, e.Message);
        throw new DALROTIXException(this, (int)enDALROTIXError.UPDATE_DATAEXT, messageNote, e);
      }
      return true;
    }

    #region add DataExtTrans
    public bool AddTrans(Session localSession, string inValue, out string message)
    {
      this.ExtFieldValue = inValue;
      return AddTrans(localSession, out message);
    }

    /// <summary>
    /// Blank values return true without sending a request. Unlike UpdateTrans, status 3150 gets no
    /// special handling here.
    /// </summary>
    public bool AddTrans(Session localSession, out string message)
    {
      XmlDocument request = null;
      XmlElement outterRoot;
      XmlDocument responseDoc = null;
      message = "";
      if (DALROTIXConvert.IsBlank(this.ExtFieldValue))
        return true;
      const string requestName = "DataExtAddRq";
      const string productName = "DataExtAdd";
      const string responseName = "DataExtAddRs";
      try
      {
        request = localSession.MakeRequest(requestName, out outterRoot);
        XmlElement innerRoot = request.CreateElement(productName);
        outterRoot.AppendChild(innerRoot);

        innerRoot.AppendChild(request.CreateElement("OwnerID")).InnerText = this.ID;
        innerRoot.AppendChild(request.CreateElement("DataExtName")).InnerText = this.FullName;
        innerRoot.AppendChild(request.CreateElement("TxnDataExtType")).InnerText = DataExtType(this.transactionType).ToString();
        innerRoot.AppendChild(request.CreateElement("TxnID")).InnerText = this.parentTransactionID;
        // Here TxnLineID also needs a session version of at least 3.0; on an older session the
        // line ID is dropped and only TxnID is sent.
        if (this.transactionID != null && this.transactionID.Length > 0 && localSession.SupportedVersionNo >= 3.0)
          innerRoot.AppendChild(request.CreateElement("TxnLineID")).InnerText = this.transactionID;

        innerRoot.AppendChild(request.CreateElement("DataExtValue")).InnerText = this.ExtFieldValue;

        XmlNodeList responseNodes;

        // Ignore3180 is set on the session before sending, and the session's StatusCode is read
        // after a false result.
        localSession.Ignore3180 = true;
        if (!localSession.Response(request, responseName, this.FullName, 2.0, out responseDoc, out responseNodes, out message))
        {
          // On status 3180 the add is retried as an update with the same value, and the result of
          // UpdateTrans decides the return; a false result is logged as critical. Any other false
          // result returns false with the message from Response.
          if (localSession.StatusCode == 3180)
          {
            try
            {
              if (this.UpdateTrans(localSession, this.ExtFieldValue, out message))
                return true;
              string messageNote = "Data Extension, can't add or update: ";
              DALROTIXInfo.CurrentLogger.logCritical(messageNote + message);
              return false;
            }
            catch (System.Exception e)
            {
              // An exception from the fall-back is wrapped here. Because this throw is still
              // inside the outer try, the DALROTIXException handler below wraps it once more with
              // the add error code.
              string messageNote = "Data Extension, can't add or update: ";
              throw new DALROTIXException(this, (int)enDALROTIXError.ADD_DATAEXT, messageNote, e);
            }
          }
          return false;
        }
      }
      catch (DALROTIXException e)
      {
        // Every DALROTIXException, including one from the fall-back, is rewrapped with its status
        // code, request and response document.
        string messageNote = string.Format("Data Extension Add error: {0}, {1}", this.FullName, e.Message);
        throw new DALROTIXException(this, (int)enDALROTIXError.ADD_DATAEXT, messageNote, e.StatusCode, request, responseDoc, e);
      }
      catch (System.Exception e)
      {
        string messageNote = string.Format("Data Extension Add error: {0}, {1}", this.FullName, e.Message);
        throw new DALROTIXException(this, (int)enDALROTIXError.ADD_DATAEXT, messageNote, e);
      }
      return true;
    }
    #endregion

  }
}
