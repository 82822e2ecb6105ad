using System.Reflection;

[assembly: System.Reflection.AssemblyVersion("1.0.14.2")]
