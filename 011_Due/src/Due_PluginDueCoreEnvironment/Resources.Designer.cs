namespace Due_PluginDueCoreEnvironment {
    /// <summary>
    ///   Klasa zasobu fortyfikowanego na potrzeby wyszukiwania zlokalizowanych ci¹gów itd.
    /// </summary>
    // Ta klasa zosta³a automatycznie wygenerowana za pomoc¹ narzêdzia StronglyTypedResourceBuilder.
    // klasy za pomoc¹ narzêdzia, takiego jak ResGen lub Visual Studio.
    // Aby dodaæ lub usun¹æ czonka, nale¿y edytowaæ plik .ResX, a nastêpnie ponownie uruchomiæ narzêdzie ResGen
    // z opcj¹ /str lub ponownie wygeneruj¹c projekt programu VS.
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
        ///   Zwraca buforowane wyst¹pienie klasy ResourceManager używane przez t¹ klasê.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("Due_PluginDueCoreEnvironment.Resources", typeof(Resources).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }
        
        /// <summary>
        ///   Przesyla bie¿¹cy bie¿¹cego w¹tku CurrentUICulture, u¿ywajac
        ///   przeszukiwanie przypadku zasobu do w¹tku CurrentUICulture.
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

        internal static string Due_Sys_Due_DueCoreEnvironmentWpfPlugin_CommandHint_Plugins_Tools_Due_DueCoreEnvironmentWpfPlugin_GetDiagnostics {
            get {
                return ResourceManager.GetString("Due_Sys_Due_DueCoreEnvironmentWpfPlugin_CommandHint_Plugins_Tools_Due_DueCoreE" +
                        "nvironmentWpfPlugin_GetDiagnostics", resourceCulture);
            }
        }
        
        internal static string Due_Sys_Due_DueCoreEnvironmentWpfPlugin_CommandHint_Plugins_Tools_GetDiagnostics {
            get {
                return ResourceManager.GetString("Due_Sys_Due_DueCoreEnvironmentWpfPlugin_CommandHint_Plugins_Tools_GetDiagnostics" +
                        "", resourceCulture);
            }
        }
        
        internal static string Due_Sys_Due_DueCoreEnvironmentWpfPlugin_CommandHint_Settings_System_ConfigErrorsManager {
            get {
                return ResourceManager.GetString("Due_Sys_Due_DueCoreEnvironmentWpfPlugin_CommandHint_Settings_System_ConfigErrors" +
                        "Manager", resourceCulture);
            }
        }
        
        internal static string Due_Sys_Due_DueCoreEnvironmentWpfPlugin_CommandHint_Settings_System_Due_DueCoreEnvironmentConfigGUI_Execute {
            get {
                return ResourceManager.GetString("Due_Sys_Due_DueCoreEnvironmentWpfPlugin_CommandHint_Settings_System_Due_DueCoreE" +
                        "nvironmentConfigGUI_Execute", resourceCulture);
            }
        }
        
        internal static string Due_Sys_Due_DueCoreEnvironmentWpfPlugin_CommandHint_Settings_System_Due_DueCoreErrorsManagerConfigGui_ConfigErrorsManager {
            get {
                return ResourceManager.GetString("Due_Sys_Due_DueCoreEnvironmentWpfPlugin_CommandHint_Settings_System_Due_DueCoreE" +
                        "rrorsManagerConfigGui_ConfigErrorsManager", resourceCulture);
            }
        }
        
        internal static string Due_Sys_Due_DueCoreEnvironmentWpfPlugin_CommandHint_Settings_System_Due_DueCoreErrorsManagerConfigGui_Execute {
            get {
                return ResourceManager.GetString("Due_Sys_Due_DueCoreEnvironmentWpfPlugin_CommandHint_Settings_System_Due_DueCoreE" +
                        "rrorsManagerConfigGui_Execute", resourceCulture);
            }
        }
        
        internal static string Due_Sys_Due_DueCoreEnvironmentWpfPlugin_CommandHint_Settings_System_Due_DueCoreManualSendErrorFeedGui_Execute {
            get {
                return ResourceManager.GetString("Due_Sys_Due_DueCoreEnvironmentWpfPlugin_CommandHint_Settings_System_Due_DueCoreM" +
                        "anualSendErrorFeedGui_Execute", resourceCulture);
            }
        }
        
        internal static string Due_Sys_Due_DueCoreEnvironmentWpfPlugin_CommandHint_Settings_System_Due_DueCoreManualSendErrorFeedGui_TestErrorsManager {
            get {
                return ResourceManager.GetString("Due_Sys_Due_DueCoreEnvironmentWpfPlugin_CommandHint_Settings_System_Due_DueCoreM" +
                        "anualSendErrorFeedGui_TestErrorsManager", resourceCulture);
            }
        }
        
        internal static string Due_Sys_Due_DueCoreEnvironmentWpfPlugin_CommandHint_Settings_System_Execute {
            get {
                return ResourceManager.GetString("Due_Sys_Due_DueCoreEnvironmentWpfPlugin_CommandHint_Settings_System_Execute", resourceCulture);
            }
        }
        
        internal static string Due_Sys_Due_DueCoreEnvironmentWpfPlugin_CommandHint_Settings_System_TestErrorsManager {
            get {
                return ResourceManager.GetString("Due_Sys_Due_DueCoreEnvironmentWpfPlugin_CommandHint_Settings_System_TestErrorsMan" +
                        "ager", resourceCulture);
            }
        }
        
        internal static string Due_Sys_Due_DueCoreEnvironmentWpfPlugin_CommandLabel_Plugins_Tools_Due_DueCoreEnvironmentWpfPlugin_GetDiagnostics {
            get {
                return ResourceManager.GetString("Due_Sys_Due_DueCoreEnvironmentWpfPlugin_CommandLabel_Plugins_Tools_Due_DueCoreE" +
                        "nvironmentWpfPlugin_GetDiagnostics", resourceCulture);
            }
        }
        
        internal static string Due_Sys_Due_DueCoreEnvironmentWpfPlugin_CommandLabel_Plugins_Tools_GetDiagnostics {
            get {
                return ResourceManager.GetString("Due_Sys_Due_DueCoreEnvironmentWpfPlugin_CommandLabel_Plugins_Tools_GetDiagnostics" +
                        "", resourceCulture);
            }
        }
        
        internal static string Due_Sys_Due_DueCoreEnvironmentWpfPlugin_CommandLabel_Settings_System_ConfigErrorsManager {
            get {
                return ResourceManager.GetString("Due_Sys_Due_DueCoreEnvironmentWpfPlugin_CommandLabel_Settings_System_ConfigErrors" +
                        "Manager", resourceCulture);
            }
        }
        
        internal static string Due_Sys_Due_DueCoreEnvironmentWpfPlugin_CommandLabel_Settings_System_Due_DueCoreEnvironmentConfigGUI_Execute {
            get {
                return ResourceManager.GetString("Due_Sys_Due_DueCoreEnvironmentWpfPlugin_CommandLabel_Settings_System_Due_DueCoreE" +
                        "nvironmentConfigGUI_Execute", resourceCulture);
            }
        }
        
        internal static string Due_Sys_Due_DueCoreEnvironmentWpfPlugin_CommandLabel_Settings_System_Due_DueCoreErrorsManagerConfigGui_ConfigErrorsManager {
            get {
                return ResourceManager.GetString("Due_Sys_Due_DueCoreEnvironmentWpfPlugin_CommandLabel_Settings_System_Due_DueCoreE" +
                        "rrorsManagerConfigGui_ConfigErrorsManager", resourceCulture);
            }
        }
        
        internal static string Due_Sys_Due_DueCoreEnvironmentWpfPlugin_CommandLabel_Settings_System_Due_DueCoreErrorsManagerConfigGui_Execute {
            get {
                return ResourceManager.GetString("Due_Sys_Due_DueCoreEnvironmentWpfPlugin_CommandLabel_Settings_System_Due_DueCoreE" +
                        "rrorsManagerConfigGui_Execute", resourceCulture);
            }
        }
        
        internal static string Due_Sys_Due_DueCoreEnvironmentWpfPlugin_CommandLabel_Settings_System_Due_DueCoreManualSendErrorFeedGui_Execute {
            get {
                return ResourceManager.GetString("Due_Sys_Due_DueCoreEnvironmentWpfPlugin_CommandLabel_Settings_System_Due_DueCoreM" +
                        "anualSendErrorFeedGui_Execute", resourceCulture);
            }
        }
        
        internal static string Due_Sys_Due_DueCoreEnvironmentWpfPlugin_CommandLabel_Settings_System_Due_DueCoreManualSendErrorFeedGui_TestErrorsManager {
            get {
                return ResourceManager.GetString("Due_Sys_Due_DueCoreEnvironmentWpfPlugin_CommandLabel_Settings_System_Due_DueCoreM" +
                        "anualSendErrorFeedGui_TestErrorsManager", resourceCulture);
            }
        }
        
        internal static string Due_Sys_Due_DueCoreEnvironmentWpfPlugin_CommandLabel_Settings_System_Execute {
            get {
                return ResourceManager.GetString("Due_Sys_Due_DueCoreEnvironmentWpfPlugin_CommandLabel_Settings_System_Execute", resourceCulture);
            }
        }
        
        internal static string Due_Sys_Due_DueCoreEnvironmentWpfPlugin_CommandLabel_Settings_System_TestErrorsManager {
            get {
                return ResourceManager.GetString("Due_Sys_Due_DueCoreEnvironmentWpfPlugin_CommandLabel_Settings_System_TestErrorsMan" +
                        "ager", resourceCulture);
            }
        }

        internal static string Due_Sys_Due_DueCoreEnvironmentWpfPlugin_CommandsGroupHint_Settings_System {
            get {
                return ResourceManager.GetString("Due_Sys_Due_DueCoreEnvironmentWpfPlugin_CommandsGroupHint_Settings_System", resourceCulture);
            }
        }
        
        internal static string Due_Sys_Due_DueCoreEnvironmentWpfPlugin_CommandsGroupLabel_Settings_System {
            get {
                return ResourceManager.GetString("Due_Sys_Due_DueCoreEnvironmentWpfPlugin_CommandsGroupLabel_Settings_System", resourceCulture);
            }
        }
        
        internal static string Due_Sys_Due_DueCoreEnvironmentWpfPlugin_Description {
            get {
                return ResourceManager.GetString("Due_Sys_Due_DueCoreEnvironmentWpfPlugin_Description", resourceCulture);
            }
        }
        
        internal static string Due_Sys_Due_DueCoreEnvironmentWpfPlugin_DisplayName {
            get {
                return ResourceManager.GetString("Due_Sys_Due_DueCoreEnvironmentWpfPlugin_DisplayName", resourceCulture);
            }
        }
        
        internal static string Due_Sys_Due_DueCoreEnvironmentWpfPlugin_Name {
            get {
                return ResourceManager.GetString("Due_Sys_Due_DueCoreEnvironmentWpfPlugin_Name", resourceCulture);
            }
        }
        
        internal static string Due_Sys_Wpf_Due_DueCoreEnvironmentConfigGUI_DisplayName {
            get {
                return ResourceManager.GetString("Due_Sys_Wpf_Due_DueCoreEnvironmentConfigGUI_DisplayName", resourceCulture);
            }
        }
        
        internal static string Due_Sys_Wpf_Due_DueCoreErrorsManagerConfigGui_DisplayName {
            get {
                return ResourceManager.GetString("Due_Sys_Wpf_Due_DueCoreErrorsManagerConfigGui_DisplayName", resourceCulture);
            }
        }
        
        internal static string Due_Sys_Wpf_Due_DueCoreManualSendErrorFeedGui_DisplayName {
            get {
                return ResourceManager.GetString("Due_Sys_Wpf_Due_DueCoreManualSendErrorFeedGui_DisplayName", resourceCulture);
            }
        }
    }
}
