using System;
using System.Reflection;
using System.Runtime.InteropServices;

[assembly: AssemblyTitleAttribute("AssignmentCombine")]
[assembly: AssemblyDescriptionAttribute("")]
[assembly: AssemblyCompanyAttribute("")]
[assembly: AssemblyProductAttribute("AssignmentCombine")]
[assembly: AssemblyCopyrightAttribute("Copyright ©  2017")]
[assembly: AssemblyTrademarkAttribute("")]
[assembly: ComVisibleAttribute(false)]
//The following GUID is for the ID of the typelib if this project is exposed to COM
[assembly: GuidAttribute("afbc915c-2017-4919-aaeb-2fa38d18a931")]
// Version information for an assembly consists of the following four values:
//
//      Major Version
//      Minor Version 
//      Build Number
//      Revision
//
[assembly: AssemblyVersionAttribute("1.0.0.0")]
[assembly: AssemblyFileVersionAttribute("1.0.0.0")]
[assembly: System.Runtime.CompilerServices.InternalsVisibleTo("Tests")]
