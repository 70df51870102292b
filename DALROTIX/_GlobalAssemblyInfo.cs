using System.Reflection;

[assembly: AssemblyCompany("Dorriza Resources")]
[assembly: AssemblyProduct("DALROTIXLib Toolset")]
[assembly: AssemblyVersion("5.2.7.0")]
[assembly: AssemblyFileVersion("5.2.7.0")]

[assembly: AssemblyInformationalVersion("Xpo 9.3.3")]
