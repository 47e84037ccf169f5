/*
 * Base for user controls that work with contacts. ContactService looks the contact service up on
 * first use and keeps it in a field. A null result is not kept, so each read retries the lookup.
 * The working-context check throws error 1309 when no service is found.
 */
using FenreTix.Classes.SystemCore;
using FenreTix.Classes.Utils;

namespace FenreTix.Classes.Business
{
    public abstract class MITEBEX_ContactsBaseControl : MITEBEX_BaseUserControl
    {
        #region properties

        public MITEBEX_ContactService ContactService
        {
            get
            {
                if (this._lazyContactsProvider == null)
                {
                    this._lazyContactsProvider = this.FindService<MITEBEX_ContactService>();
                }
                return this._lazyContactsProvider;
            }
        }

        #endregion

        #region overridden methods

        protected override void CheckWorkingContext()
        {
            base.CheckWorkingContext();

            if (this.ContactService == null)
            {
                throw new MITEBEX_WorkingContextException(1309, "Contacts Service not found");
            }
        }

        #endregion

        #region lazy loading helper fields and methods

        private MITEBEX_ContactService _lazyContactsProvider;

        #endregion
    }
}
