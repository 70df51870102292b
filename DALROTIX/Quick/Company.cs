/*
 * Holds the company information record. TransferIn reads a company query result node into fields,
 * and DataRecord copies the main fields into a one-row DALROTIXCompany data set. Clear resets
 * every field to empty strings, false and new empty Address objects, and runs before any node is
 * read. Addresses stay as Address objects and are flattened to their Block text only when a data
 * row is built. Data extension entries found in the node are collected into dataExtensions as
 * DataExtTransaction objects.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using System.Windows.Forms;


namespace DALROTIX.Quick
{
  public class Company : BaseFileObject
  {
    private bool fldIsSampleCompany;
    private string fldLegalCompanyName;
    private Address fldAddress;
    private Address fldLegalAddress;
    private Address fldCompanyAddressForCustomer;
    private string fldPhone;
    private string fldFax;
    private string fldEmail;
    private string fldCompanyWebSite;
    private string fldFirstMonthFiscalYear;
    private string fldFirstMonthIncomeTaxYear;
    private string fldCompanyType;
    private string fldEIN;
    private string fldSSN;
    private string fldTaxForm;

    public Company(Session inSession)
      : base("", inSession)
    {
      this.Clear();
    }

    /// <summary>
    /// Builds a Company from a query result node; TransferIn does the clearing itself.
    /// </summary>
    private Company(XmlNode inData, Session inSession)
      : base("", inSession)
    {
      this.TransferIn(inData);
    }

    public bool IsSampleCompany
    {
      get { return fldIsSampleCompany; }
      set { fldIsSampleCompany = value; }
    }

    public string LegalCompanyName
    {
      get { return fldLegalCompanyName; }
      // Setters pass values through maxString with the limit given in each call, for example 59
      // here and 51 for Phone and Fax.
      set { fldLegalCompanyName = maxString(value, 59); }
    }

    /// <summary>
    /// Address setters store the reference as given, so null can be assigned. RecordRow then writes
    /// an empty string for that address.
    /// </summary>
    public Address CompanyAddress
    {
      get { return fldAddress; }
      set { fldAddress = value; }
    }

    public Address LegalAddress
    {
      get { return fldLegalAddress; }
      set { fldLegalAddress = value; }
    }

    public Address CompanyAddressForCustomer
    {
      get { return fldCompanyAddressForCustomer; }
      set { fldCompanyAddressForCustomer = value; }
    }

    public string Phone
    {
      get { return fldPhone; }
      set { fldPhone = maxString(value, 51); }
    }

    public string Fax
    {
      get { return fldFax; }
      set { fldFax = maxString(value, 51); }
    }

    public string Email
    {
      get { return fldEmail; }
      set { fldEmail = maxString(value, 1023); }
    }

    public string CompanyWebSite
    {
      get { return fldCompanyWebSite; }
      set { fldCompanyWebSite = maxString(value, 128); }
    }

    /// <summary>
    /// The two fiscal-month properties have no setter and are filled only by TransferIn.
    /// </summary>
    public string FirstMonthFiscalYear
    {
      get { return fldFirstMonthFiscalYear; }
    }

    public string FirstMonthIncomeTaxYear
    {
      get { return fldFirstMonthIncomeTaxYear; }
    }

    public string CompanyType
    {
      get { return fldCompanyType; }
      set { fldCompanyType = maxString(value, 255); }
    }

    public string EIN
    {
      get { return fldEIN; }
      set { fldEIN = maxString(value, 20); }
    }

    public string SSN
    {
      get { return fldSSN; }
      set { fldSSN = maxString(value, 11); }
    }

    #region Record
    /// <summary>
    /// Builds a fresh data set holding one row for this company, passing 0 as the loop index.
    /// </summary>
    public DALROTIXCompany DataRecord()
    {
      DALROTIXCompany dsTarget = new DALROTIXCompany();
      this.AddToDataSet(dsTarget, 0);
      return dsTarget;

    }

    /// <summary>
    /// This version adds exactly one row, built by RecordRow, to the CompanyData table.
    /// </summary>
    protected virtual void AddToDataSet(DALROTIXCompany dsTarget, int outerloop, params Filter[] qryFilter)
    {
      DALROTIXCompany.CompanyDataRow dr = RecordRow(dsTarget, outerloop);
      dsTarget.CompanyData.Rows.Add(dr);
    }

    public override enQBProduct QBProductRequired()
    {
      return enQBProduct.Pro;
    }

    /// <summary>
    /// Copies the name, the three addresses, the contact fields and the fiscal months into a new
    /// row, writing an empty string for a null address. An exception is logged and the row is
    /// returned as far as it was filled, so callers get a partial row rather than an error.
    /// LegalCompanyName, IsSampleCompany, CompanyType, EIN, SSN and TaxForm are not copied.
    /// </summary>
    protected virtual DALROTIXCompany.CompanyDataRow RecordRow(DALROTIXCompany dsTarget, int loop)
    {
      DALROTIXCompany.CompanyDataRow dr = dsTarget.CompanyData.NewCompanyDataRow();
      try
      {
        dr.OpenCompanyName = this.FullName;
        if (this.CompanyAddress == null)
          dr.Address = "";
        else
          dr.Address = this.CompanyAddress.Block;
        if (this.LegalAddress == null)
          dr.LegalAddress = "";
        else
          dr.LegalAddress = this.LegalAddress.Block;
        if (this.CompanyAddressForCustomer == null)
          dr.ShipAddress = "";
        else
          dr.ShipAddress = this.CompanyAddressForCustomer.Block;
        dr.Phone = this.Phone; dr.Fax = this.Fax;
        dr.Email = this.Email; dr.WebSite = this.CompanyWebSite;
        dr.FirstMonthFiscalYear = this.fldFirstMonthFiscalYear;
        dr.FirstMonthIncomeTaxYear = this.fldFirstMonthIncomeTaxYear;
      }
      catch (Exception e)
      {
        DALROTIXInfo.CurrentLogger.logError(e.Message);
      }
      return dr;
    }
    #endregion

    #region QXML
    protected override string QueryRequest()
    {
      return "CompanyQueryRq";
    }

    protected override string QueryResponse()
    {
      return "CompanyQueryRs";
    }

    public override enObjectType ObjectType()
    {
      return enObjectType.Company;
    }

    /// <summary>
    /// Reported as a list object to the base code, whereas Charge reports itself as a transaction.
    /// </summary>
    protected override enObjectClass ObjectClass()
    {
      return enObjectClass.List;
    }

    /// <summary>
    /// Each matching child sets one field inside its own try, so a bad child is logged and the rest
    /// are still read. A null or childless node leaves the Clear defaults.
    /// </summary>
    protected override void TransferIn(XmlNode inData)
    {
      this.Clear();
      this.originalData = inData;
      if (inData == null)
        return;
      if (!inData.HasChildNodes)
        return;
      XmlNodeList children = inData.ChildNodes;
      foreach (XmlNode child in children)
      {
        try
        {
          // The company name is stored as the object's name through SetName.
          if (child.Name.Equals("CompanyName"))
            this.SetName(child.InnerText);
          else if (child.Name.Equals("IsSampleCompany"))
            this.fldIsSampleCompany = xmlToBool(child.InnerText);
          else if (child.Name.Equals("LegalCompanyName"))
            this.fldLegalCompanyName = child.InnerText;
          else if (child.Name.Equals("Address"))
            this.fldAddress = new Address(child);
          else if (child.Name.Equals("LegalAddress"))
            this.fldLegalAddress = new Address(child);
          else if (child.Name.Equals("CompanyAddressForCustomer"))
            this.fldCompanyAddressForCustomer = new Address(child);
          else if (child.Name.Equals("Phone"))
            this.fldPhone = child.InnerText;
          else if (child.Name.Equals("Fax"))
            this.fldFax = child.InnerText;
          else if (child.Name.Equals("Email"))
            this.fldEmail = child.InnerText;
          else if (child.Name.Equals("CompanyWebSite"))
            this.fldCompanyWebSite = child.InnerText;
          else if (child.Name.Equals("FirstMonthFiscalYear"))
            this.fldFirstMonthFiscalYear = child.InnerText;
          else if (child.Name.Equals("FirstMonthIncomeTaxYear"))
            this.fldFirstMonthIncomeTaxYear = child.InnerText;
          else if (child.Name.Equals("CompanyType"))
            this.fldCompanyType = child.InnerText;
          else if (child.Name.Equals("EIN"))
            this.fldEIN = child.InnerText;
          else if (child.Name.Equals("SSN"))
            this.fldSSN = child.InnerText;
          else if (child.Name.Equals("TaxForm"))
            this.fldTaxForm = child.InnerText;
          else if (child.Name.Equals("DataExtRet"))
          {
            // Each DataExtRet child becomes a DataExtTransaction tagged with the Company type,
            // with this.ID as parent and an empty line ID.
            this.dataExtensions.Add(new DataExtTransaction(child, this.ObjectType(), this.ID, ""));
          }
        }
        catch (Exception e)
        {
          DALROTIXInfo.CurrentLogger.logError(e.Message);
        }
      }
    }

    /// <summary>
    /// Calls base.Clear first, then empties each field. Addresses get new empty Address objects, so
    /// Block can be read without a null check until a setter assigns null.
    /// </summary>
    protected void Clear()
    {
      base.Clear();
      this.fldIsSampleCompany = false;
      this.fldLegalCompanyName = "";
      this.fldAddress = new Address();
      this.fldLegalAddress = new Address();
      this.fldCompanyAddressForCustomer = new Address();
      this.fldPhone = ""; this.fldFax = ""; this.fldEmail = "";
      this.fldCompanyWebSite = "";
      this.fldCompanyType = ""; this.fldEIN = ""; this.fldSSN = "";
      this.fldTaxForm = "";
      this.fldFirstMonthIncomeTaxYear = "";
      this.fldFirstMonthFiscalYear = "";
    }
    #endregion

    #region Interface

    /// <summary>
    /// Passes level 1.0 from MinLevel to the base query.
    /// </summary>
    protected override XmlNodeList Query(params Filter[] inFilter)
    {
      return this.Query(MinLevel(), inFilter);
    }

    public override bool PassMinLevel()
    {
      return this.CurrentSession.VersionTest(MinLevel());
    }

    public static double MinLevel()
    {
      return 1.0;
    }
    #endregion

    public override string ClassName() { return "Company"; }
  }
}
