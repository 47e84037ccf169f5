namespace Due_ValorizzazioneMagazzino {
    /// <summary>
    ///   Classe di risorse fortemente tipizzata per la ricerca di stringhe localizzate e così via.
    /// </summary>
    // Questa classe è stata generata automaticamente dalla classe StronglyTypedResourceBuilder
    // tramite uno strumento quale ResGen o Visual Studio.
    // Per aggiungere o rimuovere un membro, modificare il file con estensione ResX ed eseguire nuovamente ResGen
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
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("Due_ValorizzazioneMagazzino.Resources", typeof(Resources).Assembly);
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
        
        internal static string Due_ValorizzazioneMagazzino_Due_ValorizzazioneMagazzinoFilterGUI_AlreadyWorkingOperationMessage {
            get {
                return ResourceManager.GetString("Due_ValorizzazioneMagazzino_Due_ValorizzazioneMagazzinoFilterGUI_AlreadyWorki" +
                        "ngOperationMessage", resourceCulture);
            }
        }
        
        internal static string Due_ValorizzazioneMagazzino_Due_ValorizzazioneMagazzinoFilterGUI_AlreadyWorkingOperationTitle {
            get {
                return ResourceManager.GetString("Due_ValorizzazioneMagazzino_Due_ValorizzazioneMagazzinoFilterGUI_AlreadyWorki" +
                        "ngOperationTitle", resourceCulture);
            }
        }
        
        internal static string Due_ValorizzazioneMagazzino_Due_ValorizzazioneMagazzinoFilterGUI_NoFiltersConfirmText {
            get {
                return ResourceManager.GetString("Due_ValorizzazioneMagazzino_Due_ValorizzazioneMagazzinoFilterGUI_NoFiltersCon" +
                        "firmText", resourceCulture);
            }
        }
        
        internal static string Due_ValorizzazioneMagazzino_Due_ValorizzazioneMagazzinoFilterGUI_NoFiltersConfirmTitle {
            get {
                return ResourceManager.GetString("Due_ValorizzazioneMagazzino_Due_ValorizzazioneMagazzinoFilterGUI_NoFiltersCon" +
                        "firmTitle", resourceCulture);
            }
        }
        
        internal static string Due_ValorizzazioneMagazzino_Due_ValorizzazioneMagazzinoGUI_AcceptedGridContainer_Header {
            get {
                return ResourceManager.GetString("Due_ValorizzazioneMagazzino_Due_ValorizzazioneMagazzinoGUI_AcceptedGridConta" +
                        "iner_Header", resourceCulture);
            }
        }
        
        internal static string Due_ValorizzazioneMagazzino_Due_ValorizzazioneMagazzinoGUI_DiscardedGridContainer_Header {
            get {
                return ResourceManager.GetString("Due_ValorizzazioneMagazzino_Due_ValorizzazioneMagazzinoGUI_DiscardedGridConta" +
                        "iner_Header", resourceCulture);
            }
        }
        
        internal static string Due_ValorizzazioneMagazzino_Due_ValorizzazioneMagazzinoGUI_DisplayName {
            get {
                return ResourceManager.GetString("Due_ValorizzazioneMagazzino_Due_ValorizzazioneMagazzinoGUI_DisplayName", resourceCulture);
            }
        }
        
        internal static string Due_ValorizzazioneMagazzino_Due_ValorizzazioneMagazzinoGUI_NoDataFoundMessage {
            get {
                return ResourceManager.GetString("Due_ValorizzazioneMagazzino_Due_ValorizzazioneMagazzinoGUI_NoDataFoundMessage" +
                        "", resourceCulture);
            }
        }
        
        internal static string Due_ValorizzazioneMagazzino_Due_ValorizzazioneMagazzinoGUI_NoDataFoundTitle {
            get {
                return ResourceManager.GetString("Due_ValorizzazioneMagazzino_Due_ValorizzazioneMagazzinoGUI_NoDataFoundTitle", resourceCulture);
            }
        }
        
        internal static string Due_ValorizzazioneMagazzino_Due_ValorizzazioneMagazzinoGUI_SearchResultReport {
            get {
                return ResourceManager.GetString("Due_ValorizzazioneMagazzino_Due_ValorizzazioneMagazzinoGUI_SearchResultReport" +
                        "", resourceCulture);
            }
        }
        
        internal static string Due_ValorizzazioneMagazzino_Due_ValorizzazioneMagazzinoGUI_WaitingSearchCriteria {
            get {
                return ResourceManager.GetString("Due_ValorizzazioneMagazzino_Due_ValorizzazioneMagazzinoGUI_WaitingSearchCrite" +
                        "ria", resourceCulture);
            }
        }
        
        internal static string Due_ValorizzazioneMagazzinoFilterGUI_Classification {
            get {
                return ResourceManager.GetString("Due_ValorizzazioneMagazzinoFilterGUI_Classification", resourceCulture);
            }
        }
        
        internal static string Due_ValorizzazioneMagazzinoFilterGUI_Classification_Barcode {
            get {
                return ResourceManager.GetString("Due_ValorizzazioneMagazzinoFilterGUI_Classification_Barcode", resourceCulture);
            }
        }
        
        internal static string Due_ValorizzazioneMagazzinoFilterGUI_Classification_Category {
            get {
                return ResourceManager.GetString("Due_ValorizzazioneMagazzinoFilterGUI_Classification_Category", resourceCulture);
            }
        }
        
        internal static string Due_ValorizzazioneMagazzinoFilterGUI_Classification_Family {
            get {
                return ResourceManager.GetString("Due_ValorizzazioneMagazzinoFilterGUI_Classification_Family", resourceCulture);
            }
        }
        
        internal static string Due_ValorizzazioneMagazzinoFilterGUI_Classification_Subcategory {
            get {
                return ResourceManager.GetString("Due_ValorizzazioneMagazzinoFilterGUI_Classification_Subcategory", resourceCulture);
            }
        }
        
        internal static string Due_ValorizzazioneMagazzinoFilterGUI_Classification_SubFamily {
            get {
                return ResourceManager.GetString("Due_ValorizzazioneMagazzinoFilterGUI_Classification_SubFamily", resourceCulture);
            }
        }
        
        internal static string Due_ValorizzazioneMagazzinoFilterGUI_FiltersByDate_Date {
            get {
                return ResourceManager.GetString("Due_ValorizzazioneMagazzinoFilterGUI_FiltersByDate_Date", resourceCulture);
            }
        }
        
        internal static string Due_ValorizzazioneMagazzinoFilterGUI_FiltersByDate_Header {
            get {
                return ResourceManager.GetString("Due_ValorizzazioneMagazzinoFilterGUI_FiltersByDate_Header", resourceCulture);
            }
        }
        
        internal static string Due_ValorizzazioneMagazzinoFilterGUI_FiltersByDate_Period {
            get {
                return ResourceManager.GetString("Due_ValorizzazioneMagazzinoFilterGUI_FiltersByDate_Period", resourceCulture);
            }
        }
        
        internal static string Due_ValorizzazioneMagazzinoFilterGUI_FiltersByDate_Year {
            get {
                return ResourceManager.GetString("Due_ValorizzazioneMagazzinoFilterGUI_FiltersByDate_Year", resourceCulture);
            }
        }
        
        internal static string Due_ValorizzazioneMagazzinoFilterGUI_Origin {
            get {
                return ResourceManager.GetString("Due_ValorizzazioneMagazzinoFilterGUI_Origin", resourceCulture);
            }
        }
        
        internal static string Due_ValorizzazioneMagazzinoFilterGUI_Origin_ProductCreator {
            get {
                return ResourceManager.GetString("Due_ValorizzazioneMagazzinoFilterGUI_Origin_ProductCreator", resourceCulture);
            }
        }
        
        internal static string Due_ValorizzazioneMagazzinoFilterGUI_Origin_ProductProvider {
            get {
                return ResourceManager.GetString("Due_ValorizzazioneMagazzinoFilterGUI_Origin_ProductProvider", resourceCulture);
            }
        }
        
        internal static string Due_ValorizzazioneMagazzinoFilterGUI_Origin_Warehouse {
            get {
                return ResourceManager.GetString("Due_ValorizzazioneMagazzinoFilterGUI_Origin_Warehouse", resourceCulture);
            }
        }
        
        internal static string Due_ValorizzazioneMagazzinoFilterGUI_ResetBTN {
            get {
                return ResourceManager.GetString("Due_ValorizzazioneMagazzinoFilterGUI_ResetBTN", resourceCulture);
            }
        }
        
        internal static string Due_ValorizzazioneMagazzinoFilterGUI_SearchBTN {
            get {
                return ResourceManager.GetString("Due_ValorizzazioneMagazzinoFilterGUI_SearchBTN", resourceCulture);
            }
        }
    }
}
