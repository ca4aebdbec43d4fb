/*
 * Checks that Configuration_Base.construct picks the class for a version string and reads values
 * from the given registry key. It also checks that the aos2 value is split into rows for the AOS
 * list.
 */
using System;
using Microsoft.Win32;
using Xunit;

namespace Dynamics_AX_Logon.Tests
{
    public class ConfigurationTests
    {
        /// <summary>
        /// Each row writes bindir and one value that only that version's class exposes, then reads
        /// it back by reflection through the property of that name.
        /// </summary>
        [Theory]
        [InlineData("4.0", typeof(Configuration_V4), "doclanguage")]
        [InlineData("5.0", typeof(Configuration_V5), "tracestart")]
        [InlineData("6.0", typeof(Configuration_V6), "wsdlport")]
        public void construct_givesTheVersionsClassWithItsOwnFields(string version, Type type, string field)
        {
            try
            {
                using (RegistryKey key = TestRegistry.writeConfiguration(version, "axlogontest", "bindir", "/ax/bin", field, "8201"))
                {
                    Configuration_Base configuration = Configuration_Base.construct(version, key);

                    Assert.IsType(type, configuration);
                    Assert.Equal("/ax/bin", configuration.bindir);
                    Assert.Equal("8201", type.GetProperty(field).GetValue(configuration));
                }
            }
            finally
            {
                // Removes the test key even when an assertion fails, so later tests start without
                // it.
                TestRegistry.removeConfiguration(version, "axlogontest");
            }
        }

        [Fact]
        public void construct_throwsForAnotherVersion()
        {
            // No registry key is needed, because the version check fails first.
            Exception exception = Assert.Throws<Exception>(() => Configuration_Base.construct("7.0", null));
            Assert.Equal("不被支持的程序版本：7.0！", exception.Message);
        }

        [Fact]
        public void aosInfo_givesARowForEachServerOfAos2()
        {
            try
            {
                using (RegistryKey key = TestRegistry.writeConfiguration("6.0", "axlogontest", "aos2", "AOS1@srv1:2712;AOS2@srv2;srv3"))
                {
                    string[,] aosInfo = Configuration_Base.construct("6.0", key).aosInfo;

                    // Entries are split on ';'. An entry without '@' gives only the instance, and
                    // an entry without ':port' leaves the port empty, so "srv3" becomes srv3, "",
                    // "".
                    Assert.Equal(new string[,] { { "AOS1", "srv1", "2712" }, { "AOS2", "srv2", "" }, { "srv3", "", "" } }, aosInfo);
                }
            }
            finally
            {
                TestRegistry.removeConfiguration("6.0", "axlogontest");
            }
        }
    }
}
