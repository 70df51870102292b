/*
 * Models one component line of an assembly: a quantity of a referenced item, with sequence,
 * designator, note and working-level values used when flattening. A component is built from a name
 * and ID, from an Item, or from an ItemInventoryAssemblyLine XML node, whose parse result is
 * reported through XmlOK. Query members return empty strings or null and TransferIn does nothing,
 * so the constructors are the only way data gets in.
 */
using System;
using System.Xml;

namespace DALROTIX.Quick {
	/// <summary>
	/// BOMComponent
	/// </summary>

	public class BOMComponent : BaseFileObject {
		
		double _quantity;
		Item _componentItem;
		int _sequence;
		string _designator;
		string _note;

		// Parse from XML
		bool _xmlOK;

		// For working level flattening project
		int _workingLevel;
		double _workingQuantity, _singleWorkingQuantity;
		bool _workingLowest;

		// Constructors
		public BOMComponent (string inName, string inID, double inQuantity, Session inSession) :
			base (inName, inSession) {
			Clear();
			Quantity = inQuantity;
			SetID (inID);
			}

		public BOMComponent (Item defItem, double inQuantity) :
			base (defItem.FullName, defItem.CurrentSession) {
			Clear();
			Quantity = inQuantity;
			
			// Add item
			if (defItem != null) {
				// The other two constructors leave _componentItem null, so ComponentType returns
				// NotSet for components built that way.
				SetID (defItem.ID);
				_componentItem = defItem;
				Initialized = true;
				}
			}
		
		// Constructor
		public BOMComponent (XmlNode inData, Session inSession) :
			base ("", inSession) {
			Clear();

			// XmlOK stays false when the node is null, has no children or has another element
			// name.
			_xmlOK = false;

			if (inData == null) {
				return;
				}
			if (!inData.HasChildNodes) {
				return;
				}
			// Of the right type?
			if (!inData.Name.Equals("ItemInventoryAssemblyLine")) {
				return;
				}

			// Have a node of valid type
			_xmlOK = true;

			// Parse
			XmlNodeList children = inData.ChildNodes;
			foreach (XmlNode child in children) {
				// Each child is parsed in its own try, so a bad value is logged and clears _xmlOK
				// while the remaining children are still read.
				try	{
					// Quantity
					if (child.Name.Equals("Quantity")) {
						Quantity = xmlToDouble (child.InnerText);
						}
					else if (child.Name.Equals("ItemInventoryRef") && child.HasChildNodes) {
						// Check children for ListID
						XmlNodeList subNodes = child.ChildNodes;
						foreach (XmlNode subchild in subNodes) {
							if (subchild.Name.Equals ("ListID")) {
								SetID (subchild.InnerText);
								}
							else if (subchild.Name.Equals ("FullName")) {
								// FullName replaces the empty name passed to the base constructor.
								SetName (subchild.InnerText);
								}
							}
						}
					}
				catch (Exception myException) {
					DALROTIXInfo.CurrentLogger.logError (myException.Message);
					_xmlOK = false;
					}
				}
			}

		public override string ClassName() {return "Component";}

		public double Quantity {
			get {return _quantity;}
			set {
				// The change test runs before clamping, so setting -3 on a quantity of 1 still
				// marks the status Changed even though 1 is what ends up stored.
				if (value != _quantity) {
					currentStatus = enUpdateStatus.Changed;
					}
				_quantity = value;
	
				// Only negative values are replaced by 1; zero is kept.
				if (_quantity < 0 ) {
					_quantity = 1;
					}
				}
			}
	
		public Item ComponentItem {
			get {return _componentItem;}
			set {_componentItem = value;}
			}

		public int Sequence {
			get {return _sequence;}
			set {_sequence = value;}
			}

		public string Designator {
			get {return _designator;}
			set {_designator = value;}
			}

		public string Note {
			get {return _note;}
			set {_note = value;}
			}

		public bool XmlOK { get {return _xmlOK;} }
		
		// For working level flattening project
		public int WorkingLevel {
			get {return _workingLevel;}
			set {_workingLevel = value;}
			}

        public double WorkingQuantity {
			get {return _workingQuantity;}
			// Each assignment is rounded by CCRQConvert.QuantityRound, so reading the value back
			// may not return exactly what was set.
			set {_workingQuantity = CCRQConvert.QuantityRound(value);}
			}

        public double SingleWorkingQuantity {
			get {return _singleWorkingQuantity;}
			set {_singleWorkingQuantity = CCRQConvert.QuantityRound(value);}
			}

		public bool WorkingLowest {
			get {return _workingLowest;}
			set {_workingLowest = value;}
			}
			

        public override bool PassMinLevel()
        {
            // The session version is tested against MinLevel, which is 1 for components.
            return CurrentSession.VersionTest(MinLevel());
        }
        public static double MinLevel() { return 1; }


		// Children should never query
		protected override string QueryRequest() {return "";}
        protected override string QueryResponse() { return ""; }
        public override enObjectType ObjectType() { return enObjectType.Component; }
        protected override enObjectClass ObjectClass() { return enObjectClass.Unknown; }
        protected override XmlNodeList Query(params Filter[] inFilter) {return null;}
		protected override void Clear() {base.Clear();}

		// Through Item parent
        protected override void TransferIn (XmlNode inData) {}
       
   		// QBProduct requirements
		public override enQBProduct QBProductRequired() {
            return enQBProduct.Pro;
            }
		
		// Get the type of component
		public enObjectType ComponentType() {
			// A component needs both the Initialized flag and an item to report a type.
			if (!Initialized || _componentItem == null) {
				return enObjectType.NotSet;
				}
			return _componentItem.ObjectType();
			}
	
		}

	}
