/*
 * Looks up a product's stored version row by product id and a System.Version, returning a
 * Due_SoftwareVersion or null. GetVersionInfo validates its inputs, gets a connection from a
 * lazily cached provider, opens a LicenzeEntities context over it, and joins the software and
 * version tables. It first tries an exact four-part match. If that fails, it tries a fallback that
 * also accepts rows whose stored build holds the requested revision. Finally, it moves a stored
 * build into the revision slot when the revision is zero.
 */
using System;
using System.Linq;

using Due.Sys;
using Due.Data;

using Due_LicenzeDAL;

namespace Due.ApplicationInfo {

    /// <summary>
    /// The only state this manager keeps is the cached connection provider, shared by every call to
    /// GetVersionInfo.
    /// </summary>
    public sealed class Due_SoftwareVersionsManager : Due_BaseManager {
        
        #region Connection

        /// <summary>
        /// Stays null until ConnectionProvider is first read. If the pool returned null, it is
        /// fetched again on later reads.
        /// </summary>
        private Due_IDbConnectionProvider _lazyConnectionProvider = null;
        private Due_IDbConnectionProvider ConnectionProvider {
            get {
                if (_lazyConnectionProvider == null) {
                    _lazyConnectionProvider = Due_ManagersPool.GetManager<Due_ConnectionManager>();
                }
                return _lazyConnectionProvider;
            } // get
        } // Due_SoftwareVersionsManager.ConnectionProvider {Property}

        #endregion

        /// <summary>
        /// Returns null when no row matches, and throws InvalidOperationException when no
        /// connection provider is available.
        /// </summary>
        public Due_SoftwareVersion GetVersionInfo(int productId, Version version) {
            //  First, check the required data
            Due_SoftwareUtils.CheckProductId(productId, "get software version");
            Due_SoftwareUtils.CheckVersion(version, "get software version");
            // Reading ConnectionProvider here triggers the lazy pool lookup. The connection itself
            // is only requested when the context is created below.
            if (ConnectionProvider == null) throw new InvalidOperationException("Cannot get license info without a valid connection provider");
            //  Then, try the normal search
            using (var db = new LicenzeEntities(ConnectionProvider.GetNewConnection() as System.Data.EntityClient.EntityConnection)) {
            var softTable = db.tblSoftwares;
            var versionTable = db.tblVersioniSoftwares;
            { //  Scope for info extractor

                //  LINQ expr here.
                var infoExtractor =
                    from s in softTable
                    join v in versionTable on s.idSoftware equals v.idSoftware
                    where s.idSoftware == productId &&
                        v.Major == version.Major &&
                        v.Minor == version.Minor &&
                        v.Build == version.Build &&
                        v.Revision == version.Revision
                    select new Due_SoftwareVersion {
                        Id = s.idSoftware,
                        Name = s.Descrizione,
                        Description = s.DesLicenza,
                        VersionMajor = v.Major,
                        VersionMinor = v.Minor,
                        VersionBuild = v.Build,
                        VersionRevision = v.Revision
                    }; //  LINQ expr end

                // The query is deferred, so FirstOrDefault runs it here, inside the using block,
                // while the context is still open. At most one row is taken.
                var info = infoExtractor.FirstOrDefault();

                //  The version might be stored without build: in that case,
                //      use a matching query that checks the revision against
                //      the stored build and let the revision be set to 0
                if (info == null) {
                    //  LINQ expr here.
                    var infoExtractor2 =
                        from s in softTable
                        join v in versionTable on s.idSoftware equals v.idSoftware
                        where (s.idSoftware == productId &&
                            v.Major == version.Major &&
                            v.Minor == version.Minor &&
                            v.Build == version.Build &&
                            v.Revision == version.Revision) ||
                            (s.idSoftware == productId &&
                            v.Major == version.Major &&
                            v.Minor == version.Minor &&
                            v.Build == version.Revision &&
                            v.Revision == 0)
                        select new Due_SoftwareVersion {
                            Id = s.idSoftware,
                            Name = s.Descrizione,
                            Description = s.DesLicenza,
                            VersionMajor = v.Major,
                            VersionMinor = v.Minor,
                            VersionBuild = 0,
                            VersionRevision = v.Build
                        }; //  LINQ expr end

                    info = infoExtractor2.FirstOrDefault();
                } // if

                if (info == null) return null;

                //  Hack to manage old Revision interpretation
                if (info.VersionBuild > 0 && info.VersionRevision == 0) {
                    info.VersionRevision = info.VersionBuild;
                    info.VersionBuild = 0;
                } // if

                //  Done
                return info;

            } // Scope for info extractor
            } // using
        } // Due_SoftwareVersionsManager.GetVersionInfo

    } // Due_SoftwareVersionsManager {class}

} // Due.ApplicationInfo {namespace}
