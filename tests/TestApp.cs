using QvxAppShared;
using System;
using System.IO;
using System.Runtime.CompilerServices;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace DrasaZaX.Tests
{
    /// <summary>
    /// Runs the program's start once for all tests, with the settings and the account in a
    /// folder of their own.
    /// </summary>
    static class TestApp
    {
        public static string ConfigFolder { get; } = Path.Combine(Path.GetTempPath(), "drasazax-tests-" + Guid.NewGuid().ToString("N"));

        [ModuleInitializer]
        internal static void Start()
        {
            Environment.SetEnvironmentVariable("XDG_CONFIG_HOME", ConfigFolder);
            new QvxApp(new Eto.Mac.Platform(), new string[0]);
        }
    }
}
