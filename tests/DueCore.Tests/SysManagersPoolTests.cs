/*
 * Exercises the process-wide managers pool and two diagnostics types through xUnit facts. The pool
 * facts add managers and look them up by exact type, by base type and by interface, checking which
 * instance answers after each addition. The pool is shared static state, so the class joins the
 * "ManagersPool" collection and its facts run one after another with the other tests that touch
 * the pool. The remaining facts build diagnostics lists directly, or through the errors manager,
 * and check when a list counts as valid.
 */
using Due.Compression;
using Due.Errors;
using Due.Sys;
using Xunit;

namespace DueCore.Tests
{
    /// <summary>
    /// The managers pool that every job looks its managers up in (the start-ups add them,
    /// the plug-ins and services fetch them).
    /// </summary>
    [Collection("ManagersPool")]
    public class SysManagersPoolTests
    {
        /// <summary>
        /// A base manager, a manager derived from it, and an unrelated sibling give the lookups a
        /// small hierarchy to resolve against.
        /// </summary>
        private class PoolTestManager : Due_BaseManager { }
        private class PoolTestDerivedManager : PoolTestManager { }
        private class PoolTestOtherManager : Due_BaseManager { }

        /// <summary>
        /// Marked not poolable, so the pool hands this instance back from AddManager without
        /// storing it.
        /// </summary>
        [Due_ManagerPoolability(false)]
        private class PoolTestNotPoolableManager : Due_BaseManager { }

        [Fact]
        public void ManagersAreFoundByTypeDerivedTypeAndInterfaceAndReplacedByType()
        {
            // No fact here adds the sibling type, so the lookup is expected to answer null rather
            // than throw.
            Assert.Null(Due_ManagersPool.GetManager<PoolTestOtherManager>());

            var derived = new PoolTestDerivedManager();
            Assert.Same(derived, Due_ManagersPool.AddManager(derived));
            Assert.Same(derived, Due_ManagersPool.GetManager<PoolTestDerivedManager>());
            // Looked up by a base type, the derived manager answers until one of exactly that type is added.
            Assert.Same(derived, Due_ManagersPool.GetManager<PoolTestManager>());
            var exact = Due_ManagersPool.AddManager(new PoolTestManager());
            Assert.Same(exact, Due_ManagersPool.GetManager<PoolTestManager>());
            // Adding the exact base-type manager changes only the base-type lookup; the derived
            // lookup still answers the derived instance.
            Assert.Same(derived, Due_ManagersPool.GetManager<PoolTestDerivedManager>());

            // A second manager of a type replaces the first.
            var replacement = Due_ManagersPool.AddManager(new PoolTestDerivedManager());
            Assert.Same(replacement, Due_ManagersPool.GetManager<PoolTestDerivedManager>());

            // The bootstrapper fetches its compression manager by interface.
            var compression = Due_ManagersPool.AddManager(new Due_CompressionManager());
            Assert.Same(compression, Due_ManagersPool.GetManagerByInterface<Due_ICompressionManager>());
        }

        [Fact]
        public void ManagersMarkedNotPoolableAreNotKept()
        {
            var manager = new PoolTestNotPoolableManager();
            // AddManager returns the instance even when it is not kept, so a caller can use the
            // return value without checking poolability first.
            Assert.Same(manager, Due_ManagersPool.AddManager(manager));
            Assert.Null(Due_ManagersPool.GetManager<PoolTestNotPoolableManager>());
        }

        [Fact]
        public void DiagnosticsAreValidUnlessACheckFailed()
        {
            var list = new Due_DiagnosysDescriptorsList();
            list.Add(new Due_DiagnosysDescriptor(this, "a", "ok", Due_DiagnosysResult.Green));
            list.Add(new Due_DiagnosysDescriptor(this, "b", "warn", Due_DiagnosysResult.Warning));
            // A Green entry and a Warning entry leave the list valid; adding one Bad entry turns
            // it invalid.
            Assert.True(list.IsValid);
            list.Add(new Due_DiagnosysDescriptor(this, "c", "missing", Due_DiagnosysResult.Bad, "details"));
            Assert.False(list.IsValid);
            // The description leaves out the text of the passing entry and includes that of the
            // failed one.
            Assert.DoesNotContain("ok", list.Description);
            Assert.Contains("missing", list.Description);
        }

        [Fact]
        public void ErrorsManagerSettingsAreCheckedOnlyWhenReportingIsEnabled()
        {
            // The errors-manager screen saves the settings, then refuses invalid ones.
            var errors = new Due_ErrorsManager();
            errors.IsEnabled = false;
            errors.ErrorReportsWebServiceUrl = string.Empty;
            // With reporting disabled, an empty service URL does not make the diagnostics fail.
            Assert.True(errors.GetDiagnostics().IsValid);

            errors.IsEnabled = true;
            errors.ErrorReportsWebServiceUid = "user";
            errors.ErrorReportsWebServicePwd = "pwd";
            // Enabled with credentials but still no URL, the settings fail; setting a URL makes
            // them pass again.
            Assert.False(errors.GetDiagnostics().IsValid);
            errors.ErrorReportsWebServiceUrl = "http://127.0.0.1:8080/Errors.asmx";
            Assert.True(errors.GetDiagnostics().IsValid);
            errors.IsEnabled = false;
        }
    }
}
