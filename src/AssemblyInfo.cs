using System.Reflection;

[assembly: AssemblyTitle("RichTextBoxDemo")]
[assembly: AssemblyDescription("Delphi for .NET Rich Text Box Demo")]
[assembly: AssemblyConfiguration("")]
[assembly: AssemblyCompany("")]
[assembly: AssemblyProduct("RichTextBoxDemo")]
[assembly: AssemblyCopyright("Copyright (c) 2001,2002, Elrevia Software Corporation")]
[assembly: AssemblyTrademark("")]
[assembly: AssemblyCulture("")]

[assembly: AssemblyVersion("1.0.*")]

[assembly: AssemblyDelaySign(false)]
[assembly: AssemblyKeyFile("")]
[assembly: AssemblyKeyName("")]
