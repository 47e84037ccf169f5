/*
 * Base for user controls that edit one contact, set through Contact. The working-context check
 * first runs the base check for the contact service, then hides the control and throws error 348
 * when no contact is set. ShowSaveButton keeps its flag in view state so it survives postbacks.
 */
using System.ComponentModel;
using FenreTix.Classes.Security;
using FenreTix.Classes.Utils;

namespace FenreTix.Classes.Business
{
    public abstract class MITEBEX_ContactEditorBaseControl : MITEBEX_ContactsBaseControl, MITEBEX_IHasContact<MITEBEX_IContact>
    {
        [Browsable(false)]
        public MITEBEX_IContact Contact { get; set; }

        [System.Web.UI.Themeable(false)]
        [ParenthesizePropertyName(true)]
        [System.Web.UI.Filterable(false)]
        [Browsable(true)]
        [MergableProperty(false)]
        public bool ShowSaveButton
        {
            // Before any set, a read stores false in view state and returns it, so the button is
            // hidden by default.
            get { if (this.ViewState["ShowSaveButton"] == null) { this.ViewState["ShowSaveButton"] = false; } return (bool)this.ViewState["ShowSaveButton"]; }
            set { this.ViewState["ShowSaveButton"] = value; }
        }

        #region overridden methods

        protected override void CheckWorkingContext()
        {
            base.CheckWorkingContext();

            if (this.Contact == null)
            {
                // Hidden before throwing, so the control stays hidden if a caller catches the
                // exception.
                Visible = false;
                throw new MITEBEX_WorkingContextException(348, "The customer reference is not valid");
            }
        }

        #endregion

    }
}
