/*
 * Pairs a QuickBooks FullName with its ListID, as used in reference elements such as ParentRef or
 * TermsRef, and can be built empty, from two strings, or from an XML reference node.
 */
using System;
using System.Xml;

namespace DALROTIX.Quick
{
	/// <summary>
	/// Generic, common object to represent a QuickBooks FullName, ListID, XMLNode
	/// and conversion to and from following common rules
	/// </summary>
	public class FullNameListID : ICCRBaseObject
	{
        #region Constructor
		public FullNameListID()
		{
			fullName = "";
			listID = "";
		}

		public virtual string ClassName()
		{
			return "FullNameListID";
		}
		public FullNameListID(string inlistID, string infullName)
		{
			fullName = infullName;
			listID = inlistID;
		}

		public FullNameListID(XmlNode inNode)
		{
			// initialize
			fullName = "";
			listID = "";

            // Get values from node
            if (inNode != null && inNode.HasChildNodes)
            {
                try
                {
                    // Reads only the direct children named FullName and ListID; other children are
                    // ignored, and an exception keeps whatever was read so far.
                    foreach (XmlNode ND in inNode)
                    {
                        if (ND.Name.Equals("FullName"))
                            fullName = ND.InnerText;
                        if (ND.Name.Equals("ListID"))
                            listID = ND.InnerText;
                    }
                }
                catch { }
            }
		}
        #endregion
		
        #region Internals
		private   string fullName;
		private   string listID;

		public string ListID
		{
			get {return listID; }
			set { listID = value; }
		}
		public string FullName
		{
			get { return fullName; }
			set { fullName = value;}
		}
		public override string ToString()
		{
			return this.FullName;
		}
		public bool IsEmpty()
		{
			// Empty means both values equal the empty string; nulls from the two-string
			// constructor do not count as empty.
			if (fullName=="" && listID=="")
				return true;
			return false;
		}
        #endregion
	}

}
