/*
 * Abstract base for tagging user controls that need the tagging service and a string code kept in
 * view state. CheckWorkingContext runs the base checks first. It then requires that the service
 * can be found and that Code is set with a non-empty Value. If either fails, it throws a
 * MITEBEX_WorkingContextException numbered 1390 or 1391.
 */
using System.Data.SqlClient;
using System.ComponentModel;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using FenreTix.Classes.Services;
using FenreTix.Classes.Utils;
using FenreTix.Classes.SystemCore;
using FenreTix.Classes.Codes;

namespace FenreTix.Classes.Tagging
{
    public abstract class MITEBEX_TaggingBaseUserControl : MITEBEX_BaseUserControl
    {
        #region Fields

        private MITEBEX_TaggingService _lazyTaggingService;

        #endregion


        #region Properties

        public MITEBEX_TaggingService TaggingService
        {
            get
            {
                // The service is cached only once it is found; a null lookup is repeated on every
                // access, and CheckWorkingContext reports it as error 1390.
                if (_lazyTaggingService == null)
                {
                    _lazyTaggingService = base.FindService<MITEBEX_TaggingService>();
                }
                return _lazyTaggingService;
            }
        }

        #region ViewState'd

        [Category("Tagging")]
        [DefaultValue("")]
        [Localizable(false)]
        [Bindable(true)]
        public MITEBEX_StringCode Code
        {
            get
            {
                // Returns null until a value has been stored, and the working-context check
                // rejects that.
                return (MITEBEX_StringCode)ViewState["Code"];
            }
            set
            {
                ViewState["Code"] = value;
            }
        }

        #endregion

        #endregion

        protected override void CheckWorkingContext()
        {
            base.CheckWorkingContext();

            if (TaggingService == null)
            {
                throw new MITEBEX_WorkingContextException(1390, "Cannot load without a valid " + typeof(MITEBEX_TaggingService));
            }

            // A code object whose Value is null or empty fails the same way as a missing code.
            if (Code == null || string.IsNullOrEmpty(Code.Value))
            {
                throw new MITEBEX_WorkingContextException(1391, "Cannot load without a valid " + typeof(MITEBEX_StringCode));
            }
        }
    }
}
