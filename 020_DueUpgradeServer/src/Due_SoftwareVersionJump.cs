using System;
using Due.Utils;
using log4net;

namespace Due.UpgradeServer
{
    public class Due_SoftwareVersionJump
    {
        #region Constructors

        public Due_SoftwareVersionJump ()
        {
        }

        public Due_SoftwareVersionJump (String versionsPair, String splitter)
        {
            Initialize(versionsPair, splitter);
        }

        #endregion

        #region Public Properties & Const

        public const String DEFAULT_SPLITTER = "_";

        public Version Version { get; set; }

        public Version MinimumRequiredVersion { get; set; }

        public Boolean IsValid
        {
            get
            {
                if (Version == null)
                {
                    return false;
                }

                if (MinimumRequiredVersion == null)
                {
                    return false;
                }

                if (Version <= MinimumRequiredVersion)
                {
                    return false;
                }

                return true;
            }
        }

        #endregion

        #region Initialization

        /// <summary>
        /// Reads the given string and initializes this SoftwareVersionJump instance
        /// </summary>
        /// <param name="versionsPair">a pair of versions splitted by the string in splitter parameter</param>
        /// <param name="splitter">a string used to identify the boundary between the two versions (for example the splitter: "_" on the versions pair: "2.1.0.9_2.0.0.0" means the software version 2.1.0.9 must not be deployed to a customer having the version 2.0.0.0. In this case the customer needs to update to a 2.0.0.n version</param>
        public void Initialize (String versionsPair, String splitter)
        {
            if (versionsPair == null)
                throw new ArgumentNullException("versionsPair", "Cannot initialize using a null versions pair");

            if (!versionsPair.HasContent())
                throw new ArgumentException("Cannot initialize using an empty versions pair", "versionsPair");

            if (splitter == null)
                throw new ArgumentNullException("splitter", "Cannot initialize using a null splitter");

            if (String.IsNullOrEmpty(splitter))
                throw new ArgumentException("Cannot initialize using an empty splitter", "splitter");

            String[] versions = versionsPair.Split(new String[] { splitter }, StringSplitOptions.RemoveEmptyEntries);

            if (versions == null)
                throw new ArgumentException(String.Format("Cannot find a pair of version numbers inside the given string '{0}' using the splitter '{1}'", versionsPair, splitter), "versionsPair");
            
            if (versions.Length != 2)
                throw new ArgumentException(String.Format("Cannot find exactly 2 version numbers inside the given string '{0}' using the splitter '{1}'. {2} versions were found", versionsPair, splitter, versions.Length), "versionsPair");

            // Each part must parse as a System.Version with two to four numeric components,
            // otherwise the Version constructor throws.
            this.Version = new Version(versions[0]);
            this.MinimumRequiredVersion = new Version(versions[1]);
        }

        #endregion

        public override String ToString()
        {
            // The "_" is fixed here and ignores any configured splitter, so this text can only be
            // parsed back when the splitter is "_".
            return this.Version + "_" + this.MinimumRequiredVersion;
        }
    }
}
