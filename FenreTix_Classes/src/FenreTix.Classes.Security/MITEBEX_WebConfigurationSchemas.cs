using System.Collections.Generic;

namespace FenreTix.Classes.Security
{
    /// <summary>
    /// The named security sets pages are published with. "All": everybody may read.
    /// </summary>
    public class MITEBEX_WebConfigurationSchemas
    {
        private readonly Dictionary<string, MITEBEX_WebSecuritySet> _schemas = new Dictionary<string, MITEBEX_WebSecuritySet>();

        public MITEBEX_WebConfigurationSchemas()
        {
            _schemas.Add("All", new MITEBEX_WebSecuritySet
            {
                RCISecurityXml = "<allow users=\"*\"/>",
                WebConfigSecurityXml = "<configuration><system.web><authorization><allow users=\"*\"/></authorization></system.web></configuration>"
            });
        }

        /// <summary>The security sets by name.</summary>
        public Dictionary<string, MITEBEX_WebSecuritySet> Schemas
        {
            get { return _schemas; }
        }
    }
}
