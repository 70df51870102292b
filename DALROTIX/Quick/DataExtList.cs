/*
 * Sends add, modify and delete requests for a data extension on a list object. UpdateList and
 * AddList build their request by hand under the session's outer root: owner ID, extension name,
 * list type from DataExtType(extensionType), the list ID under ListObjRef and, when present, the
 * value. Both send at level 2.0 and report a false Response result through message. Both treat a
 * DALROTIXException with status 3150 as success and rewrap other errors with an add or update
 * error code.
 */
using System;
using System.Xml;
using System.Collections.Generic;
using System.Windows.Forms;

namespace DALROTIX.Quick
{
  /// <summary>
  /// DataExtList are used to query and edit data extensions on List objects
  /// </summary>
  public class DataExtList : DataExt
  {
    /// <summary>
    /// These two fields identify the list object the extension belongs to, and both go into every
    /// request.
    /// </summary>
    public enObjectType extensionType;
    public string listID;

    /// <summary>
    /// create a DataExt that corresponds to the DataExtRet node of a query
    /// response
    /// </summary>
    /// <param name="objRet"></param>
    public DataExtList(XmlNode objRet, enObjectType inType, string inListID)
      : base(objRet)
    {
      extensionType = inType;
      listID = inListID;
    }

    /// <summary>
    /// Defaults are the Unknown type and an empty list ID; if not changed, they are sent as they
    /// stand.
    /// </summary>
    public DataExtList()
      : base()
    {
      extensionType = enObjectType.Unknown;
      listID = "";
    }

    public override string ClassName() { return "DataExtList"; }

    public override enQBProduct QBProductRequired()
    {
      return enQBProduct.Pro;
    }

    /// <summary>
    /// A null inValue selects a delete request. Any other value, even an empty string, selects a
    /// modify request carrying that value.
    /// </summary>
    internal bool UpdateList(Session localSession, string inValue, out string message)
    {
      // request and responseDoc start as null so the DALROTIXException handler can attach whatever
      // was built before the failure.
      XmlDocument request = null;
      XmlElement outterRoot;
      XmlDocument responseDoc = null;
      message = "";
      string requestName, productName, responseName;
      if (inValue == null)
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
      try
      {
        request = localSession.MakeRequest(requestName, out outterRoot);
        XmlElement innerRoot = request.CreateElement(productName);
        outterRoot.AppendChild(innerRoot);

        innerRoot.AppendChild(request.CreateElement("OwnerID")).InnerText = this.ID;
        innerRoot.AppendChild(request.CreateElement("DataExtName")).InnerText = this.FullName;
        innerRoot.AppendChild(request.CreateElement("ListDataExtType")).InnerText = DataExtType(this.extensionType).ToString();

        XmlElement root_ChildUp = request.CreateElement("ListObjRef");
        innerRoot.AppendChild(root_ChildUp);
        root_ChildUp.AppendChild(request.CreateElement("ListID")).InnerText = this.listID;

        if (inValue != null)
        {
          innerRoot.AppendChild(request.CreateElement("DataExtValue")).InnerText = inValue;
        }

        XmlNodeList responseNodes;
        // A false result from Response passes straight back with its message, and no exception is
        // raised.
        if (!localSession.Response(request, responseName, this.FullName, 2.0, out responseDoc, out responseNodes, out message))
          return false;
      }
      catch (DALROTIXException e)
      {
        // Status 3150 is reported as success with an empty message.
        if (e.StatusCode == 3150)
          return true;
        string messageNote = string.Format("Data Extension Update error: {0}, {1}", this.FullName, e.Message);
        // Other session errors keep their status code, request and response document in the new
        // exception. The generic handler below sees only other exceptions, because the more
        // specific catch runs first.
        throw new DALROTIXException(this, (int)enDALROTIXError.UPDATE_DATAEXT, messageNote, e.StatusCode, request, responseDoc, e);
      }
      catch (System.Exception e)
      {
        string messageNote = string.Format("Data Extension Update error: {0}, {1}", this.FullName, e.Message);
        throw new DALROTIXException(this, (int)enDALROTIXError.UPDATE_DATAEXT, messageNote, e);
      }
      return true;
    }

    /// <summary>
    /// A value that DALROTIXConvert.IsBlank rejects returns true at once, so nothing is sent and
    /// message stays empty.
    /// </summary>
    internal bool AddList(Session localSession, string inValue, out string message)
    {
      XmlDocument request = null;
      XmlElement outterRoot;
      XmlDocument responseDoc = null;
      message = "";
      if (DALROTIXConvert.IsBlank(inValue))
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
        innerRoot.AppendChild(request.CreateElement("ListDataExtType")).InnerText = DataExtType(this.extensionType).ToString();

        XmlElement root_ChildUp = request.CreateElement("ListObjRef");
        innerRoot.AppendChild(root_ChildUp);
        root_ChildUp.AppendChild(request.CreateElement("ListID")).InnerText = this.listID;

        innerRoot.AppendChild(request.CreateElement("DataExtValue")).InnerText = inValue;

        XmlNodeList responseNodes;
        if (!localSession.Response(request, responseName, this.FullName, 2.0, out responseDoc, out responseNodes, out message))
          return false;
      }
      catch (DALROTIXException e)
      {
        if (e.StatusCode == 3150)
          return true;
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
  }

}
