namespace Due_ValorizzazioneMagazzino_MePo {
    using System.Reflection;
    
    
    /// <summary>
    ///   Classe di risorse fortemente tipizzata per la ricerca delle stringhe localizzate e così via.
    /// </summary>
    // Questa classe è stata generata automaticamente dalla classe StronglyTypedResourceBuilder.
    // tramite uno strumento quale ResGen o Visual Studio.
    // Per aggiungere o rimuovere un nome di membro, modificare il file con estensione ResX ed eseguire nuovamente ResGen
    // con l'opzione /str oppure ricompilare il progetto VS.
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class Resources {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal Resources() {
        }
        
        /// <summary>
        ///   Restituisce l'istanza di ResourceManager nella cache utilizzata da questa classe.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("Due_ValorizzazioneMagazzino_MePo.Resources", typeof(Resources).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }
        
        /// <summary>
        ///   Esegue l'override della proprietà CurrentUICulture del thread corrente per tutte le
        ///   ricerche di risorse eseguite utilizzando questa classe di risorse fortemente tipizzata.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Globalization.CultureInfo Culture {
            get {
                return resourceCulture;
            }
            set {
                resourceCulture = value;
            }
        }
        
        /// <summary>
        ///   Cerca una stringa adattata simile a Messaggio: Nessun record restituito con i criteri indicati..
        /// </summary>
        internal static string Due_ValorizzazioneMagazzino_MePo_Due_ValorizzazioneMagazzinoFiFoGUI_NoDataFoundMessage {
            get {
                return ResourceManager.GetString("Due_ValorizzazioneMagazzino_MePo_Due_ValorizzazioneMagazzinoFiFoGUI_NoDataFoundMessage", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa adattata simile a Titolo: Attenzione........
        /// </summary>
        internal static string Due_ValorizzazioneMagazzino_MePo_Due_ValorizzazioneMagazzinoFiFoGUI_NoDataFoundTitle {
            get {
                return ResourceManager.GetString("Due_ValorizzazioneMagazzino_MePo_Due_ValorizzazioneMagazzinoFiFoGUI_NoDataFoundTitle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa adattata simile a Accettati.
        /// </summary>
        internal static string Due_ValorizzazioneMagazzino_MePo_Due_ValorizzazioneMagazzinoMePoGUI_AcceptedGridContainer_Header {
            get {
                return ResourceManager.GetString("Due_ValorizzazioneMagazzino_MePo_Due_ValorizzazioneMagazzinoMePoGUI_AcceptedGridContainer_Header", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa adattata simile a Messaggio: Un&apos;operazione è già in esecuzione.
        /// </summary>
        internal static string Due_ValorizzazioneMagazzino_MePo_Due_ValorizzazioneMagazzinoMePoGUI_AlreadyWorkingOperationMessage {
            get {
                return ResourceManager.GetString("Due_ValorizzazioneMagazzino_MePo_Due_ValorizzazioneMagazzinoMePoGUI_AlreadyWorkingOperationMessage", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa adattata simile a Titolo: Attenzione...
        ///.
        /// </summary>
        internal static string Due_ValorizzazioneMagazzino_MePo_Due_ValorizzazioneMagazzinoMePoGUI_AlreadyWorkingOperationTitle {
            get {
                return ResourceManager.GetString("Due_ValorizzazioneMagazzino_MePo_Due_ValorizzazioneMagazzinoMePoGUI_AlreadyWorkingOperationTitle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa adattata simile a Barcode.
        /// </summary>
        internal static string Due_ValorizzazioneMagazzino_MePo_Due_ValorizzazioneMagazzinoMePoGUI_DataGridColumnHeader_Barcode {
            get {
                return ResourceManager.GetString("Due_ValorizzazioneMagazzino_MePo_Due_ValorizzazioneMagazzinoMePoGUI_DataGridColumnHeader_Barcode", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa adattata simile a Description.
        /// </summary>
        internal static string Due_ValorizzazioneMagazzino_MePo_Due_ValorizzazioneMagazzinoMePoGUI_DataGridColumnHeader_Description {
            get {
                return ResourceManager.GetString("Due_ValorizzazioneMagazzino_MePo_Due_ValorizzazioneMagazzinoMePoGUI_DataGridColumnHeader_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa adattata simile a Descrizione.
        /// </summary>
        internal static string Due_ValorizzazioneMagazzino_MePo_Due_ValorizzazioneMagazzinoMePoGUI_DataGridColumnHeader_Descrizione {
            get {
                return ResourceManager.GetString("Due_ValorizzazioneMagazzino_MePo_Due_ValorizzazioneMagazzinoMePoGUI_DataGridColumnHeader_Descrizione", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa adattata simile a Fornitore.
        /// </summary>
        internal static string Due_ValorizzazioneMagazzino_MePo_Due_ValorizzazioneMagazzinoMePoGUI_DataGridColumnHeader_Fornitore {
            get {
                return ResourceManager.GetString("Due_ValorizzazioneMagazzino_MePo_Due_ValorizzazioneMagazzinoMePoGUI_DataGridColumnHeader_Fornitore", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa adattata simile a Magazzino.
        /// </summary>
        internal static string Due_ValorizzazioneMagazzino_MePo_Due_ValorizzazioneMagazzinoMePoGUI_DataGridColumnHeader_Magazzino {
            get {
                return ResourceManager.GetString("Due_ValorizzazioneMagazzino_MePo_Due_ValorizzazioneMagazzinoMePoGUI_DataGridColumnHeader_Magazzino", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa adattata simile a Motivazione.
        /// </summary>
        internal static string Due_ValorizzazioneMagazzino_MePo_Due_ValorizzazioneMagazzinoMePoGUI_DataGridColumnHeader_Motivation {
            get {
                return ResourceManager.GetString("Due_ValorizzazioneMagazzino_MePo_Due_ValorizzazioneMagazzinoMePoGUI_DataGridColumnHeader_Motivation", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa adattata simile a Categoria.
        /// </summary>
        internal static string Due_ValorizzazioneMagazzino_MePo_Due_ValorizzazioneMagazzinoMePoGUI_DataGridColumnHeader_NomeCategoria {
            get {
                return ResourceManager.GetString("Due_ValorizzazioneMagazzino_MePo_Due_ValorizzazioneMagazzinoMePoGUI_DataGridColumnHeader_NomeCategoria", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa adattata simile a Famiglia.
        /// </summary>
        internal static string Due_ValorizzazioneMagazzino_MePo_Due_ValorizzazioneMagazzinoMePoGUI_DataGridColumnHeader_NomeFamiglia {
            get {
                return ResourceManager.GetString("Due_ValorizzazioneMagazzino_MePo_Due_ValorizzazioneMagazzinoMePoGUI_DataGridColumnHeader_NomeFamiglia", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa adattata simile a Sotto Categoria.
        /// </summary>
        internal static string Due_ValorizzazioneMagazzino_MePo_Due_ValorizzazioneMagazzinoMePoGUI_DataGridColumnHeader_NomeSottoCategoria {
            get {
                return ResourceManager.GetString("Due_ValorizzazioneMagazzino_MePo_Due_ValorizzazioneMagazzinoMePoGUI_DataGridColumnHeader_NomeSottoCategoria", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa adattata simile a Sotto Famiglia.
        /// </summary>
        internal static string Due_ValorizzazioneMagazzino_MePo_Due_ValorizzazioneMagazzinoMePoGUI_DataGridColumnHeader_NomeSottoFamiglia {
            get {
                return ResourceManager.GetString("Due_ValorizzazioneMagazzino_MePo_Due_ValorizzazioneMagazzinoMePoGUI_DataGridColumnHeader_NomeSottoFamiglia", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa adattata simile a Produttore.
        /// </summary>
        internal static string Due_ValorizzazioneMagazzino_MePo_Due_ValorizzazioneMagazzinoMePoGUI_DataGridColumnHeader_Produttore {
            get {
                return ResourceManager.GetString("Due_ValorizzazioneMagazzino_MePo_Due_ValorizzazioneMagazzinoMePoGUI_DataGridColumnHeader_Produttore", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa adattata simile a Qty.
        /// </summary>
        internal static string Due_ValorizzazioneMagazzino_MePo_Due_ValorizzazioneMagazzinoMePoGUI_DataGridColumnHeader_Qty {
            get {
                return ResourceManager.GetString("Due_ValorizzazioneMagazzino_MePo_Due_ValorizzazioneMagazzinoMePoGUI_DataGridColumnHeader_Qty", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa adattata simile a Anno.
        /// </summary>
        internal static string Due_ValorizzazioneMagazzino_MePo_Due_ValorizzazioneMagazzinoMePoGUI_DataGridColumnHeader_Stagione_Anno {
            get {
                return ResourceManager.GetString("Due_ValorizzazioneMagazzino_MePo_Due_ValorizzazioneMagazzinoMePoGUI_DataGridColumnHeader_Stagione_Anno", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa adattata simile a Periodicità.
        /// </summary>
        internal static string Due_ValorizzazioneMagazzino_MePo_Due_ValorizzazioneMagazzinoMePoGUI_DataGridColumnHeader_Stagione_Periodicita {
            get {
                return ResourceManager.GetString("Due_ValorizzazioneMagazzino_MePo_Due_ValorizzazioneMagazzinoMePoGUI_DataGridColumnHeader_Stagione_Periodicita", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa adattata simile a UM.
        /// </summary>
        internal static string Due_ValorizzazioneMagazzino_MePo_Due_ValorizzazioneMagazzinoMePoGUI_DataGridColumnHeader_UM {
            get {
                return ResourceManager.GetString("Due_ValorizzazioneMagazzino_MePo_Due_ValorizzazioneMagazzinoMePoGUI_DataGridColumnHeader_UM", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa adattata simile a Val.
        /// </summary>
        internal static string Due_ValorizzazioneMagazzino_MePo_Due_ValorizzazioneMagazzinoMePoGUI_DataGridColumnHeader_Val {
            get {
                return ResourceManager.GetString("Due_ValorizzazioneMagazzino_MePo_Due_ValorizzazioneMagazzinoMePoGUI_DataGridColumnHeader_Val", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa adattata simile a Variante 1.
        /// </summary>
        internal static string Due_ValorizzazioneMagazzino_MePo_Due_ValorizzazioneMagazzinoMePoGUI_DataGridColumnHeader_Variante1 {
            get {
                return ResourceManager.GetString("Due_ValorizzazioneMagazzino_MePo_Due_ValorizzazioneMagazzinoMePoGUI_DataGridColumnHeader_Variante1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa adattata simile a Variante 2.
        /// </summary>
        internal static string Due_ValorizzazioneMagazzino_MePo_Due_ValorizzazioneMagazzinoMePoGUI_DataGridColumnHeader_Variante2 {
            get {
                return ResourceManager.GetString("Due_ValorizzazioneMagazzino_MePo_Due_ValorizzazioneMagazzinoMePoGUI_DataGridColumnHeader_Variante2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa adattata simile a Variante 3.
        /// </summary>
        internal static string Due_ValorizzazioneMagazzino_MePo_Due_ValorizzazioneMagazzinoMePoGUI_DataGridColumnHeader_Variante3 {
            get {
                return ResourceManager.GetString("Due_ValorizzazioneMagazzino_MePo_Due_ValorizzazioneMagazzinoMePoGUI_DataGridColumnHeader_Variante3", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa adattata simile a Scartati.
        /// </summary>
        internal static string Due_ValorizzazioneMagazzino_MePo_Due_ValorizzazioneMagazzinoMePoGUI_DiscardedGridContainer_Header {
            get {
                return ResourceManager.GetString("Due_ValorizzazioneMagazzino_MePo_Due_ValorizzazioneMagazzinoMePoGUI_DiscardedGridContainer_Header", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa adattata simile a Mo. Pr. Qty.
        /// </summary>
        internal static string Due_ValorizzazioneMagazzino_MePo_Due_ValorizzazioneMagazzinoMePoGUI_DisplayName {
            get {
                return ResourceManager.GetString("Due_ValorizzazioneMagazzino_MePo_Due_ValorizzazioneMagazzinoMePoGUI_DisplayName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa adattata simile a Report ricerca.
        /// </summary>
        internal static string Due_ValorizzazioneMagazzino_MePo_Due_ValorizzazioneMagazzinoMePoGUI_SearchResultReport {
            get {
                return ResourceManager.GetString("Due_ValorizzazioneMagazzino_MePo_Due_ValorizzazioneMagazzinoMePoGUI_SearchResultReport", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa adattata simile a Impostate i filtri e premere Aggiorna.
        /// </summary>
        internal static string Due_ValorizzazioneMagazzino_MePo_Due_ValorizzazioneMagazzinoMePoGUI_WaitingSearchCriteria {
            get {
                return ResourceManager.GetString("Due_ValorizzazioneMagazzino_MePo_Due_ValorizzazioneMagazzinoMePoGUI_WaitingSearchCriteria", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa adattata simile a Produzioni Magazzini, Variante e Prezzo.
        /// </summary>
        internal static string Due_ValorizzazioneMagazzino_MePo_Due_ValorizzazioneMagazzinoMePoWpfPlugin_CommandHint_Plugins_StorageValorization_Due_ValorizzazioneMagazzinoMePoWpfPlugin_GetDiagnostics {
            get {
                return ResourceManager.GetString("Due_ValorizzazioneMagazzino_MePo_Due_ValorizzazioneMagazzinoMePoWpfPlugin_CommandHint_Plugins_StorageValorization_Due_ValorizzazioneMagazzinoMePoWpfPlugin_GetDiagnostics", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa adattata simile a Produzioni Magazzini, Variante e Prezzo.
        /// </summary>
        internal static string Due_ValorizzazioneMagazzino_MePo_Due_ValorizzazioneMagazzinoMePoWpfPlugin_CommandHint_Plugins_StorageValorization_GetDiagnostics {
            get {
                return ResourceManager.GetString("Due_ValorizzazioneMagazzino_MePo_Due_ValorizzazioneMagazzinoMePoWpfPlugin_CommandHint_Plugins_StorageValorization_GetDiagnostics", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa adattata simile a Produzioni Magazzini, Variante e Prezzo del Magazzino
        ///.
        /// </summary>
        internal static string Due_ValorizzazioneMagazzino_MePo_Due_ValorizzazioneMagazzinoMePoWpfPlugin_CommandHint_StorageValorization_MePo_Due_ValorizzazioneMagazzinoMePoGUI_ExecuteOpenGui {
            get {
                return ResourceManager.GetString("Due_ValorizzazioneMagazzino_MePo_Due_ValorizzazioneMagazzinoMePoWpfPlugin_CommandHint_StorageValorization_MePo_Due_ValorizzazioneMagazzinoMePoGUI_ExecuteOpenGui", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa adattata simile a Produzioni Magazzini, Variante e Prezzo.
        /// </summary>
        internal static string Due_ValorizzazioneMagazzino_MePo_Due_ValorizzazioneMagazzinoMePoWpfPlugin_CommandHint_StorageValorization_MePo_ExecuteOpenGui {
            get {
                return ResourceManager.GetString("Due_ValorizzazioneMagazzino_MePo_Due_ValorizzazioneMagazzinoMePoWpfPlugin_CommandHint_StorageValorization_MePo_ExecuteOpenGui", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa adattata simile a Produzioni Magazzini, Variante e Prezzo.
        /// </summary>
        internal static string Due_ValorizzazioneMagazzino_MePo_Due_ValorizzazioneMagazzinoMePoWpfPlugin_CommandLabel_Plugins_StorageValorization_Due_ValorizzazioneMagazzinoMePoWpfPlugin_GetDiagnostics {
            get {
                return ResourceManager.GetString("Due_ValorizzazioneMagazzino_MePo_Due_ValorizzazioneMagazzinoMePoWpfPlugin_CommandLabel_Plugins_StorageValorization_Due_ValorizzazioneMagazzinoMePoWpfPlugin_GetDiagnostics", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa adattata simile a Produzioni Magazzini, Variante e Prezzo.
        /// </summary>
        internal static string Due_ValorizzazioneMagazzino_MePo_Due_ValorizzazioneMagazzinoMePoWpfPlugin_CommandLabel_Plugins_StorageValorization_GetDiagnostics {
            get {
                return ResourceManager.GetString("Due_ValorizzazioneMagazzino_MePo_Due_ValorizzazioneMagazzinoMePoWpfPlugin_CommandLabel_Plugins_StorageValorization_GetDiagnostics", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa adattata simile a Produzioni Magazzini, Variante e Prezzo del Magazzino
        ///.
        /// </summary>
        internal static string Due_ValorizzazioneMagazzino_MePo_Due_ValorizzazioneMagazzinoMePoWpfPlugin_CommandLabel_StorageValorization_MePo_Due_ValorizzazioneMagazzinoMePoGUI_ExecuteOpenGui {
            get {
                return ResourceManager.GetString("Due_ValorizzazioneMagazzino_MePo_Due_ValorizzazioneMagazzinoMePoWpfPlugin_CommandLabel_StorageValorization_MePo_Due_ValorizzazioneMagazzinoMePoGUI_ExecuteOpenGui", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa adattata simile a Produzioni Magazzini, Variante e Prezzo.
        /// </summary>
        internal static string Due_ValorizzazioneMagazzino_MePo_Due_ValorizzazioneMagazzinoMePoWpfPlugin_CommandLabel_StorageValorization_MePo_ExecuteOpenGui {
            get {
                return ResourceManager.GetString("Due_ValorizzazioneMagazzino_MePo_Due_ValorizzazioneMagazzinoMePoWpfPlugin_CommandLabel_StorageValorization_MePo_ExecuteOpenGui", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa adattata simile a Valorizzazione Magazzino.
        /// </summary>
        internal static string Due_ValorizzazioneMagazzino_MePo_Due_ValorizzazioneMagazzinoMePoWpfPlugin_CommandsGroupHint_Plugins_StorageValorization {
            get {
                return ResourceManager.GetString("Due_ValorizzazioneMagazzino_MePo_Due_ValorizzazioneMagazzinoMePoWpfPlugin_CommandsGroupHint_Plugins_StorageValorization", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa adattata simile a Storage Valorization.
        /// </summary>
        internal static string Due_ValorizzazioneMagazzino_MePo_Due_ValorizzazioneMagazzinoMePoWpfPlugin_CommandsGroupHint_StorageValorization {
            get {
                return ResourceManager.GetString("Due_ValorizzazioneMagazzino_MePo_Due_ValorizzazioneMagazzinoMePoWpfPlugin_CommandsGroupHint_StorageValorization", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa adattata simile a Mo.Pr.Qty.
        /// </summary>
        internal static string Due_ValorizzazioneMagazzino_MePo_Due_ValorizzazioneMagazzinoMePoWpfPlugin_CommandsGroupHint_StorageValorization_MePo {
            get {
                return ResourceManager.GetString("Due_ValorizzazioneMagazzino_MePo_Due_ValorizzazioneMagazzinoMePoWpfPlugin_CommandsGroupHint_StorageValorization_MePo", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa adattata simile a Produzioni Magazzini, Variante e Prezzo.
        /// </summary>
        internal static string Due_ValorizzazioneMagazzino_MePo_Due_ValorizzazioneMagazzinoMePoWpfPlugin_CommandsGroupLabel_Plugins_StorageValorization {
            get {
                return ResourceManager.GetString("Due_ValorizzazioneMagazzino_MePo_Due_ValorizzazioneMagazzinoMePoWpfPlugin_CommandsGroupLabel_Plugins_StorageValorization", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa adattata simile a Valor. su base Prod. Magazzini, Variante e Prezzo.
        /// </summary>
        internal static string Due_ValorizzazioneMagazzino_MePo_Due_ValorizzazioneMagazzinoMePoWpfPlugin_CommandsGroupLabel_StorageValorization {
            get {
                return ResourceManager.GetString("Due_ValorizzazioneMagazzino_MePo_Due_ValorizzazioneMagazzinoMePoWpfPlugin_CommandsGroupLabel_StorageValorization", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa adattata simile a Mo.Pr.Qty.
        /// </summary>
        internal static string Due_ValorizzazioneMagazzino_MePo_Due_ValorizzazioneMagazzinoMePoWpfPlugin_CommandsGroupLabel_StorageValorization_MePo {
            get {
                return ResourceManager.GetString("Due_ValorizzazioneMagazzino_MePo_Due_ValorizzazioneMagazzinoMePoWpfPlugin_CommandsGroupLabel_StorageValorization_MePo", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa adattata simile a Agzz-Variante-Prezzo.
        /// </summary>
        internal static string Due_ValorizzazioneMagazzino_MePo_Due_ValorizzazioneMagazzinoMePoWpfPlugin_Description {
            get {
                return ResourceManager.GetString("Due_ValorizzazioneMagazzino_MePo_Due_ValorizzazioneMagazzinoMePoWpfPlugin_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa adattata simile a Mo. Pr. Qty.
        /// </summary>
        internal static string Due_ValorizzazioneMagazzino_MePo_Due_ValorizzazioneMagazzinoMePoWpfPlugin_DisplayName {
            get {
                return ResourceManager.GetString("Due_ValorizzazioneMagazzino_MePo_Due_ValorizzazioneMagazzinoMePoWpfPlugin_DisplayName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa adattata simile a Mo.Pr.Qty.
        /// </summary>
        internal static string Due_ValorizzazioneMagazzino_MePo_Due_ValorizzazioneMagazzinoMePoWpfPlugin_Name {
            get {
                return ResourceManager.GetString("Due_ValorizzazioneMagazzino_MePo_Due_ValorizzazioneMagazzinoMePoWpfPlugin_Name", resourceCulture);
            }
        }
    }
}
