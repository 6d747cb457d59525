// The program's file version (the tree has no AssemblyInfo of its own; ApplicationInfoForm reads this attribute).
using System.Reflection;

[assembly: AssemblyFileVersion("3.0.0.1")]
