/*
 * Host control that gathers every per-type connection string editor exported to the MEF container,
 * lists their descriptors and shows the editor of the selected entry. Execute must run first: it
 * orders the editors by ViewPriority, adds each at most once per runtime type, initializes it with
 * the core's current connection string when the type matches, and preselects that type. When a
 * child editor completes, this control rereads the selected editor's type and string, stores them
 * through Due_ConnectionSetterFromTypeAndString, and raises its own Completed event. Started and
 * Canceled are forwarded directly.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Collections;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Media;
using System.ComponentModel.Composition;
using Due.Data;
using Due.Sys;
using Due.MEF;
using Due.Utils;
#pragma warning disable 1591

namespace Due.Windows.Wpf
{
    [
    Export(typeof(Due_IConnectionStringEditor)),
    PartCreationPolicy(CreationPolicy.Shared),
    ExportMetadata("Group0", "Settings"),
    ExportMetadata("Group1", "Database"),
    ExportMetadata("SmallIconUri", "pack://application:,,,/Due_WpfUtils;component/Images/database_link.png"),
    ExportMetadata("GuiType", "WPF")
    ]
    public partial class Due_ConnectionStringEditorWpfControl : Due_UserWpfControl, Due_IConnectionStringEditor
    {
        /// <summary>
        /// Raised with this control as sender and null event args.
        /// </summary>
        public event EventHandler ConnectionGenerationCompleted;
        public event EventHandler ConnectionGenerationStarted;
        public event EventHandler ConnectionGenerationCanceled;

        static readonly log4net.ILog _log = log4net.LogManager.GetLogger(typeof(Due_ConnectionStringEditorWpfControl));

        /// <summary>
        /// Holds at most one editor per runtime type, in the order added; the list view items are
        /// their descriptors.
        /// </summary>
        private List<Due_ConnectionStringEditorBaseWpfControl> _editors = new List<Due_ConnectionStringEditorBaseWpfControl>();

        #region CONSTRUCTOR
        public Due_ConnectionStringEditorWpfControl()
        {
            this.InitializeComponent();
        }
        #endregion



        #region PROPERTIES CONFIG
        public bool ReportErrorsImmediately { get; set; }
        #endregion

        #region PROPERTIES
        /// <summary>
        /// Fetched from the managers pool on each access.
        /// </summary>
        public Due_IConnectionManager ConnectionManager { get { return Due_ManagersPool.GetManager<Due_ConnectionManager>(); } }


        /// <summary>
        /// Null when nothing is selected or no editor owns the selected item; the match compares
        /// each editor's cached Descriptor with the selected descriptor.
        /// </summary>
        private Due_ConnectionStringEditorBaseWpfControl SelectedEditor
        {
            get
            {
                if (ConnectionTypesLV.SelectedItem == null)
                    return null;

                var selectedDescriptor = ConnectionTypesLV.SelectedItem as Due_DbConnectionTypeDescriptor;
                return _editors
                            .Where(e => e.Descriptor == selectedDescriptor)
                            .FirstOrDefault();
            }
        }
        private Type ConnectionType { get { return SelectedEditor != null ? SelectedEditor.ConnectionType : null; } }
        /// <summary>
        /// Each read asks the selected editor for a new connection and returns its string.
        /// </summary>
        private string ConnectionString { get { return SelectedEditor != null ? SelectedEditor.ConnectionString : null; } }
        #endregion

        #region EVENT HANDLERS
        private void ConnectionTypesLV_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            // Swaps the editor shown in the host area; a null editor clears it.
            this.EditorHost.Content = this.SelectedEditor;
        }

        /// <summary>
        /// The connection in e is not used, because type and string are reread from the selected
        /// editor. If Due_StringUtils.HasContent rejects the string or no type is available, an
        /// error shows and the method returns without raising Completed. An exception while saving
        /// skips the success message. Any exception, including one from a subscriber, ends in the
        /// error box.
        /// </summary>
        private void editor_ConnectionGenerationCompleted(object sender, Due_ConnectionEventArgs e)
        {
            try
            {
                // controllo la stringa arrivata
                if (!Due_StringUtils.HasContent(ConnectionString))
                {
                    Due_WPFUtils.GuiErrorMessageBox(_log, "Errore di connessione", "Specificare una connessione dati");
                    return;
                }
                    
                if (ConnectionType == null)
                {
                    Due_WPFUtils.GuiErrorMessageBox(_log, "Errore di connessione", "Selezionare una tipologia di connessione dati");
                    return;
                }

                // salvo i dati su registro per il db core
                Due_ConnectionSetterFromTypeAndString setter = new Due_ConnectionSetterFromTypeAndString();
                setter.Execute(ConnectionType, ConnectionString, true);

                Due_UserWpfControl.ShowMessage(_log, "Connessione salvata", "La connessione è valida ed è stata correttamente salvata nelle impostazioni generali");

                if (ConnectionGenerationCompleted != null)
                    ConnectionGenerationCompleted(this, null);
            }
            catch (Exception ex)
            {
                Due_WPFUtils.GuiErrorMessageBox(_log, "Errore di connessione","La connessione al database non è valida.", ex, ReportErrorsImmediately);
            }
        }
        /// <summary>
        /// Forwards the child's Started event with this control as sender; a subscriber's exception
        /// is shown in an error box rather than propagated.
        /// </summary>
        private void editor_ConnectionGenerationStarted(object sender, EventArgs e)
        {
            try
            {
                if (ConnectionGenerationStarted != null)
                    ConnectionGenerationStarted(this, null);
            }
            catch (Exception ex)
            {
                Due_WPFUtils.GuiErrorMessageBox(_log, "Impossibile inizializzare", "Non è stato possibile inizializzare la creazione della  connessione al database.", ex, ReportErrorsImmediately);
            }
        }
        /// <summary>
        /// Same forwarding for cancellation.
        /// </summary>
        private void editor_ConnectionGenerationCanceled(object sender, EventArgs e)
        {
            try
            {
                if (ConnectionGenerationCanceled != null)
                    ConnectionGenerationCanceled(this, null);
            }
            catch (Exception ex)
            {
                Due_WPFUtils.GuiErrorMessageBox(_log, "Impossibile annullare", "Non è stato possibile annullare la creazione della  connessione al database.", ex, ReportErrorsImmediately);
            }
        }
        #endregion

        #region METHODS
        public Due_ExportsManager ExportsManager{ get { return Due_ManagersPool.GetManager<Due_ExportsManager>(); } }

        /// <summary>
        /// Returns false when ConfigurationManager is null; otherwise fills the editor list and
        /// returns true. Parts come from the MEF container ordered ascending by ViewPriority, and
        /// each passes through GetCloneIfAlreadyAttachedToParent before AddEditor.
        /// </summary>
        [Due_CommandDelegate("Execute")]
        public object Execute(object caller, Due_GuiCommandDefinition commandDefinition, Hashtable parameters)
        {
            // check args
            if (ConfigurationManager == null) return false;

            // compongo l'import che mi serve
            var currentType = typeof(Due_IConnectionStringEditorBaseWpfControl);

            // parameter for export constraint
            var parameters_for_contraint = System.Linq.Expressions.Expression.Parameter(typeof(System.ComponentModel.Composition.Primitives.ExportDefinition), "p");

            var importDefinition = new System.ComponentModel.Composition.Primitives.ImportDefinition(System.Linq.Expressions.Expression.Lambda<Func<System.ComponentModel.Composition.Primitives.ExportDefinition, bool>>(
                System.Linq.Expressions.Expression.Equal(
                    System.Linq.Expressions.Expression.Property(parameters_for_contraint, typeof(System.ComponentModel.Composition.Primitives.ExportDefinition).GetMethod("get_ContractName")),
                    System.Linq.Expressions.Expression.Property(System.Linq.Expressions.Expression.Constant(currentType, typeof(Type)), typeof(Type).GetMethod("get_FullName"))
                    ),
                parameters_for_contraint
            ), currentType.FullName, System.ComponentModel.Composition.Primitives.ImportCardinality.ZeroOrMore, true, true);

            // istanzio tutte le porte di export che mi servono
            var parts = CurrentApplication.MefContainer.GetExportedValues<Due_IConnectionStringEditorBaseWpfControl>().OrderBy(o => o.ViewPriority).ToList();
            
            // indipendentemente dal numero di importati provo a creare tutti i sotto controlli inseribili
            parts.ForEach(e => AddEditor(Due_WPFUtils.GetCloneIfAlreadyAttachedToParent((Due_ConnectionStringEditorBaseWpfControl)e)));
            
            // il dialog adesso attende i setup generali dell'utente contorllo dopo controllo (ed inizializza la connessione gestita dall'utente)
            ConnectionTypesLV.Items.Clear();
            // The list is cleared first so a repeated Execute does not duplicate entries. When the
            // core delegates connection generation, the editor whose attribute's type has the same
            // assembly-qualified name as the core's is selected; if several match, the last one
            // stays selected.
            foreach (var editor in _editors)
            {
                ConnectionTypesLV.Items.Add(editor.Descriptor);

                // controlli derivati dell'ultima sessione prevista, seleziono l'editor di stringa collegata in relazione alla connessione attualmente gestita dal core
                if (ConnectionManager.IsDelegatingConnectionGeneration && ConnectionManager.ConnectionType == editor.Descriptor.ConnectionTypeWrapper.ConnectionType.AssemblyQualifiedName)
                    ConnectionTypesLV.SelectedItem = editor.Descriptor;
            }

            // return true, connessione aggiornata
            return true;
        }

        #region PIECES
        /// <summary>
        /// Editors that are not Due_ConnectionStringEditorBaseWpfControl are logged and skipped. An
        /// editor whose runtime type is already present returns before any event is wired, so
        /// handlers are attached once per type; for example, two exports of the same class yield
        /// one list entry.
        /// </summary>
        private void AddEditor(Due_IConnectionStringEditorBaseWpfControl editor)
        {
            Due_ConnectionStringEditorBaseWpfControl editor_host = editor as Due_ConnectionStringEditorBaseWpfControl;
            if (editor_host == null) 
            {
                _log.Warn("Cannot add given editor " + editor);
                return;
            }

            // prima di aggiunger controllo se ne ho già uno aggiunto
            if (_editors.Any(t => t.GetType() == editor.GetType()))
                return;


            // associo
            editor_host.ConnectionGenerationStarted += new EventHandler(editor_ConnectionGenerationStarted);
            editor_host.ConnectionGenerationCanceled += new EventHandler(editor_ConnectionGenerationCanceled);
            editor_host.ConnectionGenerationCompleted += new EventHandler<Due_ConnectionEventArgs>(editor_ConnectionGenerationCompleted);
            
            // in caso di errori immediati
            editor_host.ReportErrorsImmediately = ReportErrorsImmediately;

            // imposto l'allineamento
            editor_host.HorizontalAlignment = System.Windows.HorizontalAlignment.Stretch;
            editor_host.VerticalAlignment = System.Windows.VerticalAlignment.Stretch;


            // controllo se mi hanno già fatto i settg di un tipo di connessione nel core
            // se nel core c'è il tipo di connessione dell'editor delego anche l'initialize
            if (ConnectionManager.IsDelegatingConnectionGeneration)
            {
                // Types are compared as assembly-qualified name strings. Only the matching editor
                // receives the core's connection string; all others get an empty string, as every
                // editor does when the core is not delegating.
                if (ConnectionManager.ConnectionType == editor.ConnectionType.AssemblyQualifiedName)
                    editor.Initialize(ConnectionManager.ConnectionString);
                else
                    editor.Initialize(string.Empty);
            }
            else
                editor.Initialize(string.Empty);

            // aggiungo
            _editors.Add(editor_host);
        }
        #endregion




        #region OVERRIDE OBJECT
        /// <summary>
        /// Fixed display name, independent of the selected editor.
        /// </summary>
        public override string ToString()
        {
            return "Connection string editor";
        }
        #endregion
        #endregion
    }
}
