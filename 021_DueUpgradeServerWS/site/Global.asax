<%@ Application Language="C#" Inherits="Due.Web.Due_WebPluggableApplication" %>
<%@ Import Namespace="Due.Sys" %>
<%@ Import Namespace="Due.ApplicationInfo" %>
<%@ Import Namespace="Due.Licenses" %>
<%@ Import Namespace="Due.UpgradeServer" %>
<%@ Import Namespace="Due.UpgradeServer.DownloadTracking" %>
<script runat="server">
    // The upgrade server's own managers, which its services look up in the pool, join the
    // managers that the pluggable application registers.
    protected override void InitializePrerequisites()
    {
        base.InitializePrerequisites();

        Due_ManagersPool.AddManager(new Due_LicensesManager());
        Due_ManagersPool.AddManager(new Due_LicensedCustomersManager());
        Due_ManagersPool.AddManager(new Due_SoftwareVersionsManager());
        Due_ManagersPool.AddManager(new Due_SoftwareVersionsProcessor());
        Due_ManagersPool.AddManager(new Due_UpgradeServerManager());
        Due_ManagersPool.AddManager(new Due_DownloadTrackingManager());
    }
</script>
