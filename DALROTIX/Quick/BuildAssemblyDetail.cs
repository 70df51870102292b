/*
 * Holds one component line of an assembly item, read from a ComponentItemLineRet XML node: the
 * item reference, a description, and the quantities on hand and needed. The XML constructor drops
 * any node with another name. TransferIn then resets every field through Clear and walks the child
 * elements. Quantities are parsed with the invariant culture, so their text is read the same way
 * on any machine locale. The object counts as initialized only when an ItemRef child was found.
 * Query returns null, so instances come only from parsed nodes or are built empty.
 */
using System.Xml;
using System.Globalization;

namespace DALROTIX.Quick
{
	// this class is intended to be returned as part of inventory items
	// used to build assemblies
	public class BuildAssemblyDetail : BaseFileObject
	{
		private FullNameListID fldItemRef;
		private string fldDescription;
		private double fldQuantityOnHand;
		private double fldQuantityNeeded;

		#region Constructors & Destructors

		public BuildAssemblyDetail(Session inSession) : base(" ", inSession)
		{
			Clear();
		}

		internal BuildAssemblyDetail(XmlNode inData, Session inSession)
			 : base(" ", inSession)
		{
			// A node with any other name becomes null, so TransferIn stops right after Clear and
			// the object stays uninitialized.
			if (!inData.Name.Equals("ComponentItemLineRet"))
				inData = null;
			TransferIn(inData);
		}

		#endregion

		#region DALROTIXBase overrides
		protected override string QueryRequest()
		{
			return "Rq";

		}

		protected override string QueryResponse()
		{
			return "Rs";

		}

		public override enObjectType ObjectType()
		{
			return enObjectType.BuildAssemblyDetail;
		}

		protected override enObjectClass ObjectClass()
		{
			return enObjectClass.Transaction;
		}

		protected override XmlNodeList Query(params Filter[] inFilter)
		{
			return null;
		}

		public override bool PassMinLevel()
		{
			return CurrentSession.VersionTest(MinLevel());
		}

		public static double MinLevel()
		{
			return 1.0;
		}

		#endregion


		#region Properties

		public bool IsInitialized
		{
			get { return Initialized; }
		}

		public string Description
		{
			get { return fldDescription; }
			set { fldDescription = value; }
		}

		public string ItemRefID
		{
			// The item reference is created lazily: the getters return an empty string while it is
			// absent, and the first write of either the ID or the name creates it.
			get { return fldItemRef == null ? "" : fldItemRef.ListID; }
			set
			{
				if (fldItemRef == null)
					fldItemRef = new FullNameListID();
				fldItemRef.ListID = value;
			}
		}

		public string ItemRefName
		{
			get { return fldItemRef == null ? "" : fldItemRef.FullName; }
			set
			{
				if (fldItemRef == null)
					fldItemRef = new FullNameListID();
				fldItemRef.FullName = value;
			}
		}

		public double QuantityOnHand
		{
			get { return fldQuantityOnHand; }
			set { fldQuantityOnHand = value; }
		}

		public double QuantityNeeded
		{
			get { return fldQuantityNeeded; }
			set { fldQuantityNeeded = value; }
		}

		#endregion

		#region Overrides

		protected virtual void Clear()
		{
			base.Clear();
			SetID(" ");
			fldDescription = "";
			fldItemRef = null;
			fldQuantityNeeded = 0;
			fldQuantityOnHand = 0;
		}

		protected override void TransferIn(XmlNode inData)
		{
			bool hasItem = false;
			Clear();
			originalData = inData;
			if (inData == null)
				return;
			if (!inData.HasChildNodes)
				return;

			XmlNodeList details = inData.ChildNodes;

			foreach (XmlNode node in details)
			{
				// Each child is parsed in its own try block. A quantity whose text does not parse
				// is logged and skipped, keeping its cleared value of 0, while later children are
				// still read.
				try
				{
					if (node.Name.Equals("ItemRef"))
					{
						fldItemRef = new FullNameListID(node);
						hasItem = true;
					}
					else if (node.Name.Equals("Desc"))
						fldDescription = node.InnerText;
					else if (node.Name.Equals("QuantityOnHand"))
						fldQuantityOnHand = double.Parse(node.InnerText, CultureInfo.InvariantCulture);
					else if (node.Name.Equals("QuantityNeeded"))
						fldQuantityNeeded = double.Parse(node.InnerText, CultureInfo.InvariantCulture);
				}
				catch (System.Exception e)
				{
					DALROTIXInfo.CurrentLogger.logError(e.Message);
				}
			}
			// Without an ItemRef, any values already read are wiped and originalData is dropped,
			// so a description or quantities alone never produce an initialized detail.
			if (!hasItem)
			{
				Clear();
				originalData = null;
				return;
			}
			Initialized = true;
		}

		public override string ClassName()
		{
			return "BuildAssemblyDetail";
		}

		public override enQBProduct QBProductRequired()
		{
			return enQBProduct.Pro;
		}
		#endregion
	}
}
