using System;
using System.Collections.Generic;
using System.IO;

namespace DALROTIX
{
  /// <summary>
  /// Base of the report types. A report has a prefix (which names its layouts), a title, the
  /// parameter file whose folder holds the saved layouts, a standard definition built into the
  /// program and optionally a saved layout file chosen by name. Print runs one of the
  /// enReportPrint choices through the derived class's PrintReport.
  /// </summary>
  public abstract class DALROTIXReportBase
  {
    #region fields

    // The definition that PrintReport works on: the standard one, or one loaded by SetReportDef.
    protected object reportDef;
    protected object dataSource;
    // Named runtime values for the report's parameters.
    protected Dictionary<string, string> repParameters = new Dictionary<string, string>();

    private object standardDef;
    private string prefix;
    private string title;
    private string fileName;
    private DALROTIXParmBase parm;
    private bool suppressMarginWarning;
    private bool requestParameters;
    private string pdfPath;
    private string pdfFileName;

    #endregion

    #region Constructors

    public DALROTIXReportBase(string inPrefix, string inTitle, DALROTIXParmBase inParm, object inReportDef)
      : this(inPrefix, inTitle, inParm)
    {
      standardDef = inReportDef;
      reportDef = inReportDef;
    }

    public DALROTIXReportBase(string inPrefix, DALROTIXParmBase inParm)
      : this(inPrefix, inPrefix, inParm)
    {
    }

    public DALROTIXReportBase(string inPrefix, string inTitle, DALROTIXParmBase inParm)
    {
      prefix = inPrefix;
      title = inTitle;
      parm = inParm;
    }

    #endregion

    #region Properties

    public string Prefix
    {
      get { return prefix; }
    }

    public string Title
    {
      get { return title; }
    }

    /// <summary>
    /// The report folder: the folder of the parameter file, where the layouts are saved.
    /// </summary>
    public string FilePath
    {
      get { return parm.BaseDirectory; }
    }

    /// <summary>
    /// Name of the saved layout without prefix and extension. Blank (or null) means the
    /// standard definition.
    /// </summary>
    public string FileName
    {
      get { return fileName; }
      set { fileName = value; }
    }

    /// <summary>
    /// Folder, prefix, name and extension of the saved layout, e.g. "C:\Rep\ABSales.repx".
    /// </summary>
    public string FileNameWPath
    {
      get { return Path.Combine(FilePath, String.Format("{0}{1}.{2}", prefix, fileName, FileExtension())); }
    }

    /// <summary>
    /// True when a saved layout is chosen rather than the standard definition.
    /// </summary>
    public bool IsCustom
    {
      get { return !DALROTIXConvert.IsBlank(fileName); }
    }

    public object DataSource
    {
      get { return dataSource; }
      set { dataSource = value; }
    }

    public bool SuppressMarginWarning
    {
      get { return suppressMarginWarning; }
      set { suppressMarginWarning = value; }
    }

    /// <summary>
    /// When true the report asks the user for its parameter values before it runs.
    /// </summary>
    public bool RequestParameters
    {
      get { return requestParameters; }
      set { requestParameters = value; }
    }

    public string PdfPath
    {
      get { return pdfPath; }
      set { pdfPath = value; }
    }

    public string PdfFileName
    {
      get { return pdfFileName; }
      set { pdfFileName = value; }
    }

    #endregion

    #region Methods

    /// <summary>
    /// Called by the derived constructors: makes sure the report folder is there, since the
    /// designer's Save As writes into it without creating it.
    /// </summary>
    protected void setup()
    {
      if (!Directory.Exists(FilePath))
      {
        Directory.CreateDirectory(FilePath);
      }
    }

    /// <summary>
    /// Extension of the layout files, without the dot.
    /// </summary>
    public abstract string FileExtension();

    /// <summary>
    /// Loads the saved layout FileNameWPath into reportDef; false when it cannot.
    /// </summary>
    protected abstract bool SetReportDef();

    protected abstract void PrintReport(enReportPrint printMethod);

    /// <summary>
    /// A new report of the same kind for the prefix and parameters.
    /// </summary>
    protected abstract DALROTIXReportBase GetReport(string inprefix, DALROTIXParmBase inparm);

    /// <summary>
    /// Names of the saved layouts in the report folder for this prefix, e.g. "Sales" for
    /// "ABSales.repx".
    /// </summary>
    public string[] ReportNames()
    {
      List<string> names = new List<string>();
      string extension = "." + FileExtension();

      if (Directory.Exists(FilePath))
      {
        foreach (string file in Directory.GetFiles(FilePath, String.Format("{0}*{1}", prefix, extension)))
        {
          string name = Path.GetFileName(file);
          names.Add(name.Substring(prefix.Length, name.Length - prefix.Length - extension.Length));
        }
      }
      names.Sort();
      return names.ToArray();
    }

    /// <summary>
    /// Runs the print choice on the saved layout when one is chosen (loaded afresh), otherwise
    /// on the standard definition.
    /// </summary>
    public void Print(enReportPrint printMethod)
    {
      if (IsCustom)
      {
        if (!SetReportDef())
        {
          DALROTIXError.Warning(String.Format("Cannot load report {0}", FileNameWPath));
          return;
        }
      }
      else
      {
        reportDef = standardDef;
      }
      PrintReport(printMethod);
    }

    #endregion
  }
}
