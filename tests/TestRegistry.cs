using System.Diagnostics;
using System.IO;
using Microsoft.Win32;
using Xunit;

// The tests share the current user's registry, so none of them runs beside another.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Dynamics_AX_Logon.Tests
{
    /// <summary>
    /// Writes the AX client configurations that a test needs into HKCU and removes them again.
    /// </summary>
    static class TestRegistry
    {
        public static string configurationPath(string _Version)
        {
            return @"Software\Microsoft\Dynamics\" + _Version + @"\Configuration";
        }

        /// <summary>
        /// Values are given as name, value pairs. An odd count throws at the last name. The caller
        /// owns the returned key and must close it.
        /// </summary>
        public static RegistryKey writeConfiguration(string _Version, string _Name, params string[] _NamesAndValues)
        {
            RegistryKey key = Registry.CurrentUser.CreateSubKey(configurationPath(_Version) + @"\" + _Name);
            for (int i = 0; i < _NamesAndValues.Length; i += 2)
            {
                // Every value is written as a string, whatever it holds.
                key.SetValue(_NamesAndValues[i], _NamesAndValues[i + 1], RegistryValueKind.String);
            }
            return key;
        }

        public static void removeConfiguration(string _Version, string _Name)
        {
            // With false, a missing key does not throw, so this can run in finally or Dispose even
            // if the write never happened.
            Registry.CurrentUser.DeleteSubKeyTree(configurationPath(_Version) + @"\" + _Name, false);
        }

        /// <summary>
        /// A bin directory whose ax32.exe writes the directory it was started in to the file started.
        /// </summary>
        public static string createBinDir()
        {
            // A random name keeps separate runs from sharing a directory.
            string bindir = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
            Directory.CreateDirectory(bindir);
            // The client is a shell script named ax32.exe, so starting it needs sh and chmod on
            // the system.
            File.WriteAllText(Path.Combine(bindir, "ax32.exe"), "#!/bin/sh\npwd > started\n");
            // The test waits for chmod so the script is executable before any test starts it.
            Process.Start("chmod", "+x " + Path.Combine(bindir, "ax32.exe")).WaitForExit();
            return bindir;
        }
    }
}
