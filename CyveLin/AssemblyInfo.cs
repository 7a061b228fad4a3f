#region Using directives

using System.Reflection;

#endregion

#region Global Assembly Attributes

[assembly: AssemblyVersion("1.5.*")]

#endregion
