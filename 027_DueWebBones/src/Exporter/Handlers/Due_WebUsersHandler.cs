/*
 * Applies pending user updates to the web users service. An insert record creates or updates the
 * web account of the customer whose id is in Codice1. A delete record deactivates or deletes the
 * web user named in Codice1, depending on a setting. The creation options (activation, newsletter,
 * activation email, roles) are persisted settings with defaults, read at call time. After a create
 * or update, the username, profile URL and contact code returned by the service are written back
 * to the customer row when they differ. Each path that reaches its end marks the record processed;
 * a null reply from the service marks it failed instead.
 */
#region Using directives
using log4net;
using FenreTix_WebBones_System_ServicesProxy.SharedFilesWebService;
using FenreTix_WebBones_Users_ServicesProxy.UsersWebService;
using FenreTix_WebBones_Contacts_ServicesProxy.ContactsWebService;
using FenreTix_WebBones_ECommerce_ServicesProxy;
using System.Linq;

using Due.Data;
using Due.Globalization;
using Due.Log;
using Due.Sys;
using Due.Utils;
using Due.WebBones.Exporter.Core;

using FenreTix.Classes.Products.Web;
using FenreTix_WebBones_System_ServicesProxy;
using FenreTix.Classes.Web;
using Due.Windows.Wpf;
using FenreTix.Classes.Drawing;
using FenreTix.Classes.Products;
using FenreTix.Classes.RelationalContents;
using FenreTix_WebBones_ContentItems_ServicesProxy;
using FenreTix.Classes.Sys.Web;
using FenreTix.Classes.Sys;
using FenreTix_WebBones_ContentItems_ServicesProxy.ContentItemsWebService;
using System.Data.Objects.DataClasses;

#endregion

namespace Due.WebBones.Exporter.Handlers
{
    public class Due_WebUsersHandler : Due_BaseExportHandler
    {
        #region Statics
        private static log4net.ILog _log = log4net.LogManager.GetLogger(typeof(Due_WebUsersHandler));
        #endregion

        public Due_WebUsersHandler(Due_ContentsUploader owner)
            : base(owner)
        {

        }
        /// <summary>
        /// Defaults to true, so delete records deactivate the web user unless this is turned off.
        /// </summary>
        public bool DeactivateUserInsteadOfDeletingIt
        {
            get
            {
                return GetAbsoluteSetting<bool>("DeactivateUserInsteadOfDeletingIt", true);
            }
            set
            {
                if (GetAbsoluteSetting<bool>("DeactivateUserInsteadOfDeletingIt", true) == value)
                {
                    return;
                }

                SetAbsoluteSetting<bool>("DeactivateUserInsteadOfDeletingIt", value);
                OnPropertyChanged("DeactivateUserInsteadOfDeletingIt");
            }
        }
        /// <summary>
        /// Defaults to true; passed to the service's DeleteUser and used only when deactivation is
        /// off.
        /// </summary>
        public bool DeleteContactWhenDeletingUser
        {
            get
            {
                return GetAbsoluteSetting<bool>("DeleteContactWhenDeletingUser", true);
            }
            set
            {
                if (GetAbsoluteSetting<bool>("DeleteContactWhenDeletingUser", true) == value)
                {
                    return;
                }

                SetAbsoluteSetting<bool>("DeleteContactWhenDeletingUser", value);
                OnPropertyChanged("DeleteContactWhenDeletingUser");
            }
        }

        /// <summary>
        /// This and the two flags below are passed straight to CreateOrUpdateUser each time, so a
        /// change applies to the next record handled.
        /// </summary>
        public bool ActivateUserOnCreation
        {
            get
            {
                return GetAbsoluteSetting<bool>("ActivateUserOnCreation", false);
            }
            set
            {
                if (GetAbsoluteSetting<bool>("ActivateUserOnCreation", false) == value)
                {
                    return;
                }

                SetAbsoluteSetting<bool>("ActivateUserOnCreation", value);
                OnPropertyChanged("ActivateUserOnCreation");
            }
        }
        public bool SubscribeUserToNewsletterOnCreation
        {
            get
            {
                return GetAbsoluteSetting<bool>("SubscribeUserToNewsletterOnCreation", false);
            }
            set
            {
                if (GetAbsoluteSetting<bool>("SubscribeUserToNewsletterOnCreation", false) == value)
                {
                    return;
                }

                SetAbsoluteSetting<bool>("SubscribeUserToNewsletterOnCreation", value);
                OnPropertyChanged("SubscribeUserToNewsletterOnCreation");
            }
        }
        public bool SendActivationEmailToUserOnCreation
        {
            get
            {
                return GetAbsoluteSetting<bool>("SendActivationEmailToUserOnCreation", true);
            }
            set
            {
                if (GetAbsoluteSetting<bool>("SendActivationEmailToUserOnCreation", true) == value)
                {
                    return;
                }

                SetAbsoluteSetting<bool>("SendActivationEmailToUserOnCreation", value);
                OnPropertyChanged("SendActivationEmailToUserOnCreation");
            }
        }
        /// <summary>
        /// Comma-separated role names, defaulting to "Basic, PayBasic"; the setter compares with ==
        /// (ordinal string equality), so a case-only change counts as a new value.
        /// </summary>
        public string RolesListForUserOnCreation
        {
            get
            {
                return GetAbsoluteSetting<string>("RolesListForUserOnCreation", "Basic, PayBasic");
            }
            set
            {
                if (GetAbsoluteSetting<string>("RolesListForUserOnCreation", "Basic, PayBasic") == value)
                {
                    return;
                }

                SetAbsoluteSetting<string>("RolesListForUserOnCreation", value);
                OnPropertyChanged("RolesListForUserOnCreation");
            }
        }
        /// <summary>
        /// With EnableSafeAuthentication on, a failed login throws before the record is touched, so
        /// it is neither processed nor marked. Records whose operation type is null, or is neither
        /// insert nor delete, are also left unmarked.
        /// </summary>
        public override void Execute(GetPendingWebUpdatesView_Result updateRecord, Due_EntitiesDM dm)
        {
            // --- sync ---
            lock (new object())
            {
                // --- safe autentication ---
                if (EnableSafeAuthentication)
                {
                    AppendStateDescription(Due_LogLevels.Debug, updateRecord, "Ensuring authentication");
                    EnsureAuthentication();
                }

                // --- operazioni sul record ---
                if (updateRecord.idTipoOperazione != null) // --- solo le aggiunte e le cancellazioni sono supportate ---
                {
                    // The nullable type id is cast to the enum; any value with no case falls
                    // through with no action.
                    switch ((Due_TipiOperazione)updateRecord.idTipoOperazione)
                    {
                        case Due_TipiOperazione.Inserimento:
                            CreateOrUpdateUser(updateRecord, dm);
                            break;

                        case Due_TipiOperazione.Cancellazione:

                            // --- quando cancello un utente, in genere voglio disattivarlo ---
                            if (DeactivateUserInsteadOfDeletingIt)
                            {
                                DeactivateUser(updateRecord, dm);
                            }
                            else
                            {
                                DeleteUser(updateRecord, dm);
                            }
                            break;
                    }
                }
            }
        }

        /// <summary>
        /// Here Codice1 holds the web username. When it is empty no service call is made, but the
        /// record is still marked processed.
        /// </summary>
        private void DeleteUser(GetPendingWebUpdatesView_Result updateRecord, Due_EntitiesDM dm)
        {
            // --- verifico di avere dati validi ---
            string username = updateRecord.Codice1;
            if (username.HasContent())
            {
                AppendStateDescription(Due_LogLevels.Debug, updateRecord, string.Format("Deleting web user '{0}'", username));
                WebBonesUsersProxy.Service.DeleteUser(username, DeleteContactWhenDeletingUser);
                AppendStateDescription(Due_LogLevels.Debug, updateRecord, string.Format("Deleted web user '{0}'", username));
            }

            // --- aggiorno lo stato del record in tabWeb_aggiornamenti
            MarkAsProcessed(updateRecord, dm);
        }

        /// <summary>
        /// Like DeleteUser, an empty username only adds a note; the record is marked processed
        /// either way.
        /// </summary>
        private void DeactivateUser(GetPendingWebUpdatesView_Result updateRecord, Due_EntitiesDM dm)
        {
            // --- verifico di avere dati validi ---
            string username = updateRecord.Codice1;
            
            if(username.HasContent())
            {
                AppendStateDescription(Due_LogLevels.Debug, updateRecord, string.Format("Deactivating web user '{0}'", username));
                WebBonesUsersProxy.Service.DeactivateUser(username);
                AppendStateDescription(Due_LogLevels.Debug, updateRecord, string.Format("Deactivated web user '{0}'", username));
            }
            else
            {
                AppendStateDescription(Due_LogLevels.Debug, updateRecord, string.Format("Cannot deactivate web user, since no user found for username '{0}'", username));
            }

            // --- aggiorno lo stato del record in tabWeb_aggiornamenti
            MarkAsProcessed(updateRecord, dm);
        }

        private string GetUsernameByCustomerId(int customerId, Due_EntitiesDM dm)
        {
            return dm.tabClientis.Where(c => c.IdCLiente == customerId).Select(c=>c.WebUsername).FirstOrDefault();
        }

        /// <summary>
        /// Returns the first customer with that id, or null if none.
        /// </summary>
        private tabClienti GetCustomerByCustomerId(int customerId, Due_EntitiesDM dm)
        {
            return dm.tabClientis.Where(c => c.IdCLiente == customerId).FirstOrDefault();
        }
        private void CreateOrUpdateUser(GetPendingWebUpdatesView_Result updateRecord, Due_EntitiesDM dm)
        {
            // --- verifico di avere dati validi ---
            string customerId = updateRecord.Codice1;

            // In the insert path Codice1 holds the customer id as text, not a username as in the
            // delete paths.
            tabClienti customerRecord = GetCustomerByCustomerId(customerId.ToInt32NotNullable(0), dm);
            if (customerRecord != null)
            {
                // A customer with sync turned off gets deactivated, with the stored web username.
                // The record is marked once, by the MarkAsProcessed at the end.
                if (customerRecord.WebSyncEnabled)
                {
                    AppendStateDescription(Due_LogLevels.Debug, updateRecord, string.Format("Creating or updating web user with ID={0} and username '{1}'", customerRecord.IdCLiente, customerRecord.WebUsername));

                    // First and last name are sent only when PersonaFisica is true; otherwise they
                    // go as empty strings. The company flag is true when PersonaFisica is null or
                    // false. The same address fields are passed twice. The discount is the
                    // combined normalized factor of the four discounts when ScontoCliente is set,
                    // else 0, and "Normalized" tells the service how to read it.
                    MITEBEX_UserInfo ui = WebBonesUsersProxy.Service.CreateOrUpdateUser(
                        customerRecord.WebUsername,
                        null,
                        (customerRecord.PersonaFisica == true) ? customerRecord.RagioneSociale1 : string.Empty,    // first name
                        (customerRecord.PersonaFisica == true) ? customerRecord.RagioneSociale2 : string.Empty,    // last name
                        customerRecord.RagioneSociale1,                                                         // company name or display name
                        customerRecord.Email,                                                                   // email
                        customerRecord.Telefono,
                        customerRecord.Telefono2,
                        customerRecord.Fax,
                        customerRecord.PartitaIva,                                                              // vat code or company identification
                        customerRecord.CodiceFiscale,                                                           // tax code or company identification
                        (!customerRecord.PersonaFisica.HasValue || (customerRecord.PersonaFisica.HasValue && !customerRecord.PersonaFisica.Value)),
                                                                                                                // is it a company or a person?
                        customerRecord.Stato,
                        customerRecord.Provincia,
                        customerRecord.Paese,
                        customerRecord.CAP,
                        customerRecord.Indirizzo,
                        customerRecord.Stato,
                        customerRecord.Provincia,
                        customerRecord.Paese,
                        customerRecord.CAP,
                        customerRecord.Indirizzo,
                        null,                                                                               // indirizzo azienda??
                        customerRecord.NoteCliente,
                        Due_StringUtils.ToString(customerRecord.IdListino),                                     // i listini, piano tariffario
                        customerRecord.ScontoCliente ? Due_MathUtils.GetFattoreDiScontoTotaleNormalizzato(customerRecord.Sconto1, customerRecord.Sconto2, customerRecord.Sconto3, customerRecord.Sconto4) : 0,   // sconto, percentuale normalizzata
                        "Normalized",                                                                       // modo in cui viene specificato lo sconto nel parametro precedente
                        SubscribeUserToNewsletterOnCreation,                                                // sottoscrivo alla newsletter
                        ActivateUserOnCreation,
                        SendActivationEmailToUserOnCreation,
                        RolesListForUserOnCreation                                                          // CSV lista dei ruoli da assegnare, se non specificato verra utilizzato il predefinito
                                                                                                            // (solo se l'utente viene creato)
                        );

                    // Returns right after MarkAsFailed, so the closing MarkAsProcessed never
                    // overwrites the failure.
                    if (ui == null)
                    {
                        AppendStateDescription(Due_LogLevels.Debug, updateRecord, string.Format("Cannot create or update web user with ID={0} and username '{1}'", customerRecord.IdCLiente, customerRecord.WebUsername));

                        MarkAsFailed(updateRecord, null, dm);
                        return;
                    }

                    // Only fields that differ from the service reply are written, and the context
                    // is saved only if one changed. Example: the stored username "user" comes back
                    // as "user1", so only WebUsername is set and one save runs; MarkAsProcessed
                    // saves again later.
                    bool database_updated = false;

                    if (customerRecord.WebUsername != ui.Username)
                    {
                        customerRecord.WebUsername = ui.Username;
                        database_updated = true;
                    }

                    if(customerRecord.WebProfileUrl != ui.ViewUri)
                    {
                        customerRecord.WebProfileUrl = ui.ViewUri;
                        database_updated = true;
                    }

                    if(customerRecord.WebContactCode != ui.ContactCode)
                    {
                        customerRecord.WebContactCode = ui.ContactCode;
                        database_updated = true;
                    }

                    if(database_updated)
                    {
                        dm.SaveChanges(System.Data.Objects.SaveOptions.AcceptAllChangesAfterSave);
                    }

                    AppendStateDescription(Due_LogLevels.Debug, updateRecord, string.Format("Created or updated web user with ID={0} and username '{1}'", customerRecord.IdCLiente, ui.Username));
                }
                else if (customerRecord.WebUsername.HasContent())
                {
                    // Sync is off here. A customer with no stored web username gets no service
                    // call, yet the record is still marked processed below.
                    AppendStateDescription(Due_LogLevels.Debug, updateRecord, string.Format("Deactivating web user '{0}'", customerRecord.WebUsername));
                    WebBonesUsersProxy.Service.DeactivateUser(customerRecord.WebUsername);
                }
            }
            else
            {
                // The message shows Codice1 as received, even when it is not a valid number.
                AppendStateDescription(Due_LogLevels.Debug, updateRecord, string.Format("Cannot create a new web user, since no customer was found with ID={0}", customerId));
            }

            // --- aggiorno lo stato del record in tabWeb_aggiornamenti
            MarkAsProcessed(updateRecord, dm);
        }
    }
}
