/*
 * Checks that a software instance description survives an XmlSerializer round trip: the test fills
 * it, writes it to a string, reads it into a new object and compares the copy's version, licence
 * key and CPU architecture.
 */
using System;
using System.IO;
using System.Xml.Serialization;
using Due.ApplicationInfo;
using Due.Sys;
using Xunit;

namespace DueCore.Tests
{
    /// <summary>
    /// Versions of installations and upgrades: their trip through the upgrade web
    /// services (XML serialization).
    /// </summary>
    public class SysVersionsTests
    {
        [Fact]
        public void InstanceInfoKeepsItsVersionThroughXmlSerialization()
        {
            var info = new Due_SoftwareInstanceInfo();
            info.Name = "DUE";
            info.LicenseKey = "KEY";
            // All four parts are set, and Version equality compares every part, so the copy must
            // also keep build 2 and revision 7.
            info.Version = new Version(3, 1, 2, 7);
            info.PlatformInfo = new Due_PlatformInfo { CPUArchitecture = "x64", OSNativeLanguageCode = "it" };

            var serializer = new XmlSerializer(typeof(Due_SoftwareInstanceInfo));
            var writer = new StringWriter();
            serializer.Serialize(writer, info);
            var copy = (Due_SoftwareInstanceInfo)serializer.Deserialize(new StringReader(writer.ToString()));

            Assert.Equal(new Version(3, 1, 2, 7), copy.Version);
            Assert.Equal("KEY", copy.LicenseKey);
            Assert.Equal("x64", copy.PlatformInfo.CPUArchitecture);
        }
    }
}
