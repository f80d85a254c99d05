using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

// General Information about an assembly is controlled through the following
// set of attributes. Change these attribute values to modify the information
// associated with an assembly.
[assembly: AssemblyTitle("SAMPLE COLLEGE")]
[assembly: AssemblyDescription("")]
[assembly: AssemblyConfiguration("")]
[assembly: AssemblyCompany("SAMPLE COLLEGE SYSTEM CORPORATION")]
[assembly: AssemblyProduct("StudentInformationSystem")]
[assembly: AssemblyCopyright("Copyright SAMPLE COLLEGE ©  2016")]
[assembly: AssemblyTrademark("")]
[assembly: AssemblyCulture("")]

// Version information for an assembly consists of the following four values:
//
//     Major Version
//     Minor Version
//     Build Number
//     Revision
//     
// You can specify all the values or you can default the Revision and Build Numbers
// by using the '*' as shown below:
// [assembly: AssemblyVersion("1.0.*")]
[assembly: AssemblyVersion("1.2.4.1")]
[assembly: AssemblyFileVersion("1.0.0.0")]
[assembly: ComVisible(false)]
[assembly: Guid("D9BE49A7-89F9-4E27-B3C0-27E42A37FF7B")]
[assembly: InternalsVisibleTo("StudentInfo.Tests")]
