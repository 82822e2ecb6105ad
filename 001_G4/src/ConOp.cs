using System.Reflection;

[assembly: System.Reflection.AssemblyVersion("1.0.14.2")]
[assembly: System.Runtime.CompilerServices.InternalsVisibleTo("DrasaZaX.Tests")]
