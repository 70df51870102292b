/*
 * Abstract base for data extension entries. It holds the field type, the value and an update
 * status. Its XmlNode constructor reads a DataExtRet node into the ID, name, type and value.
 */
using System;
using System.Xml;

namespace DALROTIX.Quick
{
  /// <summary>
  /// a generic Data Extension
  /// </summary>
  public abstract class DataExt : QBaseObject
  {
    private enFieldType extfieldType;
    private string extfieldValue;
    private enUpdateStatus extUpdateStatus;

    public DataExt()
    {
      extfieldType = enFieldType.String;
      extfieldValue = "";
      extUpdateStatus = enUpdateStatus.Normal;
    }

    public DataExt(XmlNode objRet)
    {
      extfieldType = enFieldType.String;
      extfieldValue = "";
      extUpdateStatus = enUpdateStatus.Normal;
      this.originalData = objRet;
      if (objRet == null)
        return;
      if (!objRet.HasChildNodes)
        return;
      // A node with any other element name is ignored, leaving the defaults.
      if (!objRet.Name.Equals("DataExtRet"))
        return;
      XmlNodeList children = objRet.ChildNodes;
      // These are plain ifs, not else-if, and child order matters. A DataExtValue that comes
      // before DataExtType is checked by the setter against the default String type.
      foreach (XmlNode child in children)
      {
        if (child.Name.Equals("OwnerID"))
          this.SetID(child.InnerText);
        if (child.Name.Equals("DataExtName"))
          this.SetName(child.InnerText);
        if (child.Name.Equals("DataExtType"))
          this.ExtFieldType = FieldType(child.InnerText);
        if (child.Name.Equals("DataExtValue"))
          this.ExtFieldValue = child.InnerText;
      }
    }

    public string ExtFieldValue
    {
      get { return extfieldValue; }
      set
      {
        extfieldValue = value;
        // Strings are cut to 30 characters only while the type is String and the ID is "0"; a
        // 45-character value then keeps its first 30. With any other ID the value is stored whole.
        if (this.extfieldType == enFieldType.String && this.ID == "0" && value.Length > 30)
        {
          extfieldValue = value.Substring(0, 30);
        }
      }
    }

    public enFieldType ExtFieldType
    {
      get { return extfieldType; }
      set { extfieldType = value; }
    }

    public enUpdateStatus UpdateStatus
    {
      get { return extUpdateStatus; }
      set { extUpdateStatus = value; }
    }
    public override string ClassName() { return "DataExt"; }
  }
}
