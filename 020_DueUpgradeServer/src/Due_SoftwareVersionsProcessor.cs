/*
 * Turns versions-pair strings into an ordered list of version jumps and picks the jump that
 * applies to a given installed version. GetVersionsJumps parses each pair with the splitter read
 * from settings, rejects any jump whose target is not above its minimum, sorts by target version
 * and validates the result. GetVersionJump expects a list in that state and scans it for the best
 * target. CheckJumpsListValidity is the shared gate both methods run, so a list must be non-empty,
 * free of nulls and strictly ascending before any selection happens.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Due.ApplicationInfo;
using Due_LicenzeDAL;
using Due.Licenses;
using Due.Sys;
using Due.Utils;
using log4net;

namespace Due.UpgradeServer
{
    public class Due_SoftwareVersionsProcessor : Due_BaseManager
    {
        #region Properties

        private static readonly ILog _log = LogManager.GetLogger(typeof(Due_SoftwareVersionsProcessor));

        public static readonly Version MinimumVersion = new Version(0, 0, 0, 0);

        /// <summary>
        /// Read from the settings on every access, so each pair parsed in one GetVersionsJumps call
        /// looks it up again.
        /// </summary>
        public String VersionsSplitter
        {
            get
            {
                return GetAbsoluteSetting("VersionsSplitter");
            }
        }

        #endregion

        #region Public Methods & Functions

        /// <summary>
        /// A malformed pair, a jump whose Version is not above its MinimumRequiredVersion, or an
        /// empty input array ends in an exception rather than a shorter list.
        /// </summary>
        public List<Due_SoftwareVersionJump> GetVersionsJumps (String[] versionsPairs)
        {
            if (versionsPairs == null)
                throw new ArgumentNullException("versionsPairs", "Cannot get the versions jumps for a null set of versions pairs");

            List<Due_SoftwareVersionJump> availableJumps = new List<Due_SoftwareVersionJump>();

            Due_SoftwareVersionJump versionJump;

            foreach (String versionsPair in versionsPairs)
            {
                versionJump = new Due_SoftwareVersionJump(versionsPair, this.VersionsSplitter);

                if (!versionJump.IsValid)
                    throw new ArgumentException("The given version jump is not valid: " + versionJump, "versionsPairs");

                availableJumps.Add(versionJump);
            }

            availableJumps = availableJumps.OrderBy(o => o.Version).ToList();

            CheckJumpsListValidity(availableJumps);

            return availableJumps;
        }

        public Due_SoftwareVersionJump GetVersionJump (Version currentVersion, List<Due_SoftwareVersionJump> availableJumps)
        {
            if (currentVersion == null)
                throw new ArgumentNullException("currentVersion", "Cannot get the version jump for a null current version");

            CheckJumpsListValidity(availableJumps);

            Due_SoftwareVersionJump recommendedJump = null;

            _log.DebugFormat("Initialized default version jump as {0}", recommendedJump);

            foreach (Due_SoftwareVersionJump jump in availableJumps)
            {
                _log.DebugFormat("Examining candidate jump {0}", jump);

                if (jump.MinimumRequiredVersion <= currentVersion)
                {
                    _log.DebugFormat("Found a candidate version jump. Going from current version {0} to next version {1}", currentVersion, jump.MinimumRequiredVersion);

                    recommendedJump = jump;
                }
            }

            if (recommendedJump == null)
            {
                _log.DebugFormat("No valid version jump found from current version {0}", currentVersion);

                return null;
            }

            if (recommendedJump.Version <= currentVersion)
            {
                _log.DebugFormat("The found jump version {0} is older or equals to the current version {1}. No jump will be returned", recommendedJump.Version, currentVersion);

                return null;
            }

            _log.DebugFormat("Found jump from current version {0} to version {1}: {2}", currentVersion, recommendedJump.Version, recommendedJump);

            return recommendedJump;
        }

        /// <summary>
        /// Checks run in order, with the first offending index reported: null and empty list first,
        /// then per entry null, IsValid and comparison with the preceding entry.
        /// </summary>
        public static void CheckJumpsListValidity (List<Due_SoftwareVersionJump> availableJumps)
        {
            if (availableJumps == null)
                throw new ArgumentNullException("availableJumps", "The versions jumps list must not be null");

            if (availableJumps.Count == 0)
                throw new ArgumentException("The versions jumps list must not be empty", "availableJumps");

            Due_SoftwareVersionJump jump;
            Due_SoftwareVersionJump previousJump;

            for (Int32 i = 0; i < availableJumps.Count; i++)
            {
                jump = availableJumps[i];

                if (jump == null)
                    throw new ArgumentException(String.Format("Invalid jumps list. The jump at index '{0}' is null", i));

                if (!jump.IsValid)
                    throw new ArgumentException(String.Format("Invalid jumps list. The jump '{0}' at index {1} is invalid", jump, i));

                if (i > 0)
                {
                    previousJump = availableJumps[i - 1];

                    if (jump.Version <= previousJump.Version)
                        throw new ArgumentException(String.Format("Invalid jumps list. The jump '{0}' at index {1} has a version smaller or equal to the preceding jump '{2}'", jump, i, previousJump));
                }
            }
        }

        #endregion
    }
}
