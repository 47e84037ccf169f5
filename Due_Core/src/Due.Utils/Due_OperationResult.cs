using Due.Sys;

namespace Due.Utils
{
    /// <summary>
    /// The outcome of an operation: whether it succeeded, and the error that made it fail.
    /// Derived results add their own data and diagnostics.
    /// </summary>
    public class Due_OperationResult
    {
        /// <summary>True when the operation succeeded; false until it is set.</summary>
        public virtual bool Success { get; set; }

        /// <summary>The error that made the operation fail, or null.</summary>
        public Due_ErrorDescriptor Error { get; set; }

        /// <summary>
        /// The diagnostics of the result: one Error entry with the error message when there is an
        /// error, none otherwise. Derived results add their entries to this list.
        /// </summary>
        public virtual Due_DiagnosysDescriptorsList GetDiagnostics()
        {
            Due_DiagnosysDescriptorsList result = new Due_DiagnosysDescriptorsList();
            if (Error != null)
            {
                string message = Error.Error != null ? Error.Error.Message : Error.Message;
                result.Add(new Due_DiagnosysDescriptor(this, "Error", message, Due_DiagnosysResult.Error));
            }
            return result;
        }

        /// <summary>
        /// The result as the user experience mode wants it: from Advanced up, the error's extended
        /// message and the failed diagnostics follow the plain text.
        /// </summary>
        public string ToString(Due_UXMode mode)
        {
            string text = ToString();
            if (mode < Due_UXMode.Advanced)
                return text;

            System.Text.StringBuilder sb = new System.Text.StringBuilder(text);
            if (Error != null && Due_StringUtils.HasContent(Error.ExtendedMessage))
                sb.AppendLine().Append(Error.ExtendedMessage);
            string failed = GetDiagnostics().FailedShortDescription;
            if (Due_StringUtils.HasContent(failed))
                sb.AppendLine().Append(failed);
            return sb.ToString();
        }
    }
}
