using System.Reflection;

[assembly: AssemblyTitle("ZalnoRel")]
[assembly: AssemblyVersion("1.0.0.0")]
