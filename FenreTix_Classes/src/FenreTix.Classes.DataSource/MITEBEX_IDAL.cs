using System;
using System.Collections.Generic;
using System.IO;
using System.Xml;
using FenreTix.Classes.Codes;
using FenreTix.Classes.Security;

namespace FenreTix.Classes.DataSource
{
    /// <summary>
    /// A data source (storage): it keeps the XML of the items under their codes, and the
    /// resources (files) of each item.
    /// </summary>
    public interface MITEBEX_IDAL : MITEBEX_IResourceLoadManager
    {
        /// <summary>The code of the storage.</summary>
        MITEBEX_ICode Code { get; }

        XmlNode LoadData(MITEBEX_ICode code, MITEBEX_IIdentityProfile identity);
        void SaveData(XmlNode data, MITEBEX_ICode code, MITEBEX_DataSourceSaveMode saveMode, MITEBEX_IIdentityProfile identity);
        void DeleteData(MITEBEX_ICode code, MITEBEX_IIdentityProfile identity);
        bool CheckDataExistence(MITEBEX_ICode code, MITEBEX_IIdentityProfile identity);
        MITEBEX_ICode[] GetAllKeys();

        /// <summary>Runs the named search of the storage; gives the codes and XML of the items found.</summary>
        KeyValuePair<MITEBEX_ICode, XmlNode>[] FindBySearchHandler(string searchHandlerName, SortedList<string, object> parameters, MITEBEX_IIdentityProfile identity);
        /// <summary>Runs a named script (a stored procedure) of the storage.</summary>
        object ExecuteScript(string scriptName, string commandType, string executionMode, SortedList<string, object> parameters, MITEBEX_IIdentityProfile identity);

        MITEBEX_ICode[] SaveResource(MITEBEX_ICode code, MITEBEX_ICode resourceCode, Stream content);
        void DeleteResource(MITEBEX_ICode code, MITEBEX_ICode resourceCode);

        /// <summary>The per-item authorization rules of the storage.</summary>
        MITEBEX_IAuthorizationManager AuthorizationManager { get; }

        event EventHandler<MITEBEX_DataSourceSavedEventArgs> DataSaved;
        event EventHandler<MITEBEX_DataSourceDeletedEventArgs> DataDeleted;
    }
}
