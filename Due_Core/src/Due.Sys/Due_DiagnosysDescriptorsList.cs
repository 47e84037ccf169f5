using System;
using System.Collections.Generic;
using System.Linq;

namespace Due.Sys
{
    /// <summary>
    /// The checks of a diagnosis.
    /// </summary>
    public class Due_DiagnosysDescriptorsList : List<Due_DiagnosysDescriptor>
    {
        /// <summary>
        /// True when no check failed (warnings allowed).
        /// </summary>
        public bool IsValid
        {
            get { return !Exists(d => d.Result == Due_DiagnosysResult.Error); }
        }

        /// <summary>
        /// The checks that did not pass, one a line.
        /// </summary>
        public string Description
        {
            get { return string.Join(Environment.NewLine, this.Where(d => d.Result != Due_DiagnosysResult.Ok).Select(d => d.ToString())); }
        }

        /// <summary>
        /// The titles and descriptions of the checks that failed (errors only), one a line.
        /// </summary>
        public string FailedShortDescription
        {
            get { return string.Join(Environment.NewLine, this.Where(d => d.Result == Due_DiagnosysResult.Error).Select(d => d.Title + ": " + d.Description)); }
        }
    }
}
