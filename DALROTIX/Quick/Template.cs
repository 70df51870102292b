using System;
using System.Xml;
using System.Collections;

namespace DALROTIX.Quick {

	/// <summary>
	/// Template - define the information for one Quickbooks Template.
	/// </summary>

	//	Class Qxxx = xxx in QB XML 
	//
	//	11/12/09 Initial creation
	//
	public class Template : BaseFileObject {

		// Private data values holding property information
		// Some children are not query-able
		DateTime fldTimeCreated;
		DateTime fldTimeModified;
		string fldEditSequence;
		bool fldIsActive;

        // Template specific information
        enTemplateType fldTemplateType;
        /// <summary>
        /// Filter applied by List: only templates of this type are kept, and enTemplateType.Any
        /// keeps every template.
        /// </summary>
        enTemplateType templateFilter;

        public enTemplateType TemplateFilter
        {
            get { return templateFilter; }
            set { templateFilter = value; }
        }
	
		/// <summary>
		/// Constructors
		/// </summary>

        public Template(Session inSession) :
            base("", inSession)
        {
            Clear();
        }

        public enTemplateType TemplateType
        {
            get { return fldTemplateType; }
            set { fldTemplateType = value; }
        }

        /// <summary>
        /// Used by List to build one Template per node of the query response.
        /// </summary>
        private Template(XmlNode inData, Session inSession) :
            base("", inSession)
        {
            Clear();
            TransferIn(inData);
        }

		/// <summary>
		/// Xml conversion functions - input and output
		/// </summary>

		public override string ClassName() { return "Template"; }

		protected override void Clear() {
			base.Clear();
		}

		// Query as appropriate
		protected override string QueryRequest() { return "TemplateQueryRq"; }
		protected override string QueryResponse() { return "TemplateQueryRs"; }
		public override enObjectType ObjectType() { return enObjectType.Template; }
		protected override enObjectClass ObjectClass() { return enObjectClass.List; }

        // Transfer into internal structures
        protected override void TransferIn(XmlNode inData)
        {
            // Clear existing data
            Clear();
            // The source node is kept even when it turns out null or empty, so it always reflects
            // the last input.
            originalData = inData;

            // Check data
            if (inData == null)
            {
                return;
            }
            if (!inData.HasChildNodes)
            {
                return;
            }

            // Process each child node
            XmlNodeList children = inData.ChildNodes;
            foreach (XmlNode child in children)
            {
                // Each child is parsed in its own try, so one bad element is logged and the
                // remaining fields are still read.
                try
                {
                    // Name - name
                    if (child.Name.Equals("Name"))
                    {
                        SetName(child.InnerText);
                    }
                    // ListID - read only, special id
                    else if (child.Name.Equals("ListID"))
                    {
                        SetID(child.InnerText);
                    }
                    // TimeCreated - read only
                    else if (child.Name.Equals("TimeCreated"))
                    {
                        fldTimeCreated = xmlToDateTime(child.InnerText);
                    }
                    // TimeModified - read only
                    else if (child.Name.Equals("TimeModified"))
                    {
                        fldTimeModified = xmlToDateTime(child.InnerText);
                    }
                    // EditSequence - read only
                    else if (child.Name.Equals("EditSequence"))
                    {
                        fldEditSequence = child.InnerText;
                    }
                    // IsActive - default = true
                    else if (child.Name.Equals("IsActive"))
                    {
                        fldIsActive = xmlToBool(child.InnerText);
                    }
                    // Template Type
                    else if (child.Name.Equals("TemplateType"))
                    {
                        // Translate to enumeration
                        try
                        {
                            // Matching ignores case, so "buildassembly" and "BuildAssembly" give
                            // the same value.
                            fldTemplateType = (enTemplateType)Enum.Parse(typeof(enTemplateType), child.InnerText, true);
                        }
                        catch (Exception myException)
                        {
                            // Don't know - may be bool
                            if (child.InnerText == "true")
                            {
                                // When the text is not an enum name, the literal "true" is taken
                                // as BuildAssembly and anything else becomes Unknown. The parse
                                // error is logged in both cases.
                                fldTemplateType = enTemplateType.BuildAssembly;
                            }
                            else
                            {
                                fldTemplateType = enTemplateType.Unknown;
                            }

                            DALROTIXInfo.CurrentLogger.logError(myException.Message);
                        }
                    }
                }
                catch (Exception myException)
                {
                    // Record error as critical
                    DALROTIXInfo.CurrentLogger.logError(myException.Message);
                }
            }
        }

        // Query data
        protected override XmlNodeList Query(params Filter[] inFilter)
        {
            // Set up request
			XmlNodeList response = Query (MinLevel (), inFilter);

            return response;
        }

        // Is this the right version?
        public override bool PassMinLevel() { return CurrentSession.VersionTest(MinLevel()); }
        /// <summary>
        /// Template queries need version 3 or later of the request format. PassMinLevel tests this
        /// against the session.
        /// </summary>
        public static double MinLevel() { return 3; }

        // QBProduct requirements
        public override enQBProduct QBProductRequired() { return enQBProduct.Pro; }

        // Query
        public Template[] List(params Filter[] inFilter)
        {
            Template[] retList;
            ArrayList myList = new ArrayList();

            try
            {
                // Query for data set
                XmlNodeList response = Query(inFilter);

                // Fill with results
                if (response != null)
                {
                    for (int i = 0; i < response.Count; i++)
                    {
                        try
                        {
                        // An entry that fails to build is skipped without logging, so the result
                        // may hold fewer items than the response.
                        Template newEntry = new Template(response[i], localSession);
                        // Select by template type
                        if (templateFilter == enTemplateType.Any || newEntry.TemplateType == templateFilter)
                        {
                            myList.Add (newEntry);
                            }
                        }
                        catch { }
                    }

                    // Convert back to array
                    retList = (Template[])myList.ToArray(typeof(Template));

                    // The array keeps the response order, minus the entries that did not match the
                    // filter.
                    return retList;
                }

                // No response gives null rather than an empty array. An empty array means the
                // query ran but nothing matched.
                return null;
            }
            catch (Exception myException)
            {
                DALROTIXInfo.CurrentLogger.logCritical(myException.Message);
                // Any failure in the query itself is logged as critical and rethrown with error
                // code 3300.
                throw new DALROTIXException(this, 3300, "Cannot create a list of Template records", myException);
            }
        }

        // Query a name list rather than a formal array
        public string[] NameList(params Filter[] inFilter)
        {
            string[] retList;
            
            // Get the entire list
            Template[] myList = List(inFilter);
            if (myList == null)
            {
                return null;
            }

            // Create a list of full names only
            retList = new string[myList.Length];

            // The names line up one-to-one with the Template array from List, in the same order.
            for (int i = 0; i < retList.Length; i++)
            {
                retList[i] = myList[i].FullName;
            }

            return retList;
        }


	}
}
