using System;
using Due.ApplicationInfo;
using Due.Licenses;
using Xunit;

namespace DueData.Tests
{
    /// <summary>
    /// The licence lookups of the upgrade server refuse bad input before the licence
    /// database is reached.
    /// </summary>
    [Collection("ManagersPool")]
    public class LicensesTests
    {
        [Fact]
        public void LicenseLookupsRejectBadInput()
        {
            var licenses = new Due_LicensesManager();
            Assert.Throws<ArgumentException>(() => licenses.GetLicenseInfo(-1, "KEY"));
            Assert.Throws<ArgumentException>(() => licenses.GetLicenseInfo(1, " "));

            var customers = new Due_LicensedCustomersManager();
            Assert.Throws<ArgumentNullException>(() => customers.GetLicenseInfo((Due_SoftwareInstanceInfo)null));
            Assert.Throws<ArgumentException>(() => customers.GetLicenseInfo(new Due_SoftwareInstanceInfo()));
            // Without a connection manager in the pool no licence can be looked up.
            var instance = new Due_SoftwareInstanceInfo();
            instance.LicenseKey = "KEY";
            Assert.Throws<InvalidOperationException>(() => customers.GetLicenseInfo(instance));
        }
    }
}
