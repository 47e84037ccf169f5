/*
 * Base for the per-connection-type editor controls that the MEF container discovers through the
 * exported interface and that the hosting editor lists, orders and displays. Each derived control
 * supplies its alias, its view priority and GetNewConnection. From the alias the base finds the
 * connection type through an attribute on the matching enum field, builds the image path, and
 * bundles these into a cached descriptor. The host calls Initialize with a saved connection
 * string. The Started, Completed and Canceled events report progress back, and Completed is raised
 * only after CheckParameters runs and the built connection passes Due_DbUtils.CheckConnection.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using Due.Sys;
using Due.Utils;
using System.ComponentModel.Composition;
using System.Windows;
using System.ComponentModel;
using Microsoft.Win32;
using System.Windows.Controls;
using Due.Data;
using System.Reflection;


namespace Due.Windows.Wpf
{
    // Export values in this Guis needs:
    // System.ComponentModel.Composition.InheritedExportAttribute
    // to manage derived class export
    //
    // Export values in this Guis needs:
    // System.ComponentModel.Composition.PartCreationPolicyAttribute
    // with PartCreationPolicy.Shared value
    // to manage caller execution environment
    //
    // no ExportMetadataAttribute used
    // to avoid collision with derived class export
    //
    [
    PartCreationPolicy(CreationPolicy.Shared),
    InheritedExport(typeof(Due_IConnectionStringEditorBaseWpfControl))
    ]
    public abstract class Due_ConnectionStringEditorBaseWpfControl : Due_UserWpfControl, Due_IConnectionStringEditorBaseWpfControl
    {
        private static log4net.ILog _log = log4net.LogManager.GetLogger(typeof(Due_ConnectionStringEditorBaseWpfControl));

        /// <summary>
        /// Sort key for the host, which orders the discovered editors ascending by this value, so
        /// lower numbers are listed first.
        /// </summary>
        public abstract int ViewPriority { get; }
        /// <summary>
        /// Selects the enum field whose Due_ConnectionTypeAttribute gives ConnectionTypeWrapper and
        /// ConnectionType, and forms part of the image file name.
        /// </summary>
        public abstract Due_DbConnectionTypeAliases ConnectionTypeAlias { get; }

        public Due_ConnectionStringEditorBaseWpfControl()
        {
            // Default location read by LoadSettingsFromRegistry: everything before the last
            // backslash is the key and the rest is the value name.
            RegistryKeyFullPathSourceConnectionString = @"HKEY_CURRENT_USER\Software\selvario\Due.NET\DueCoreConnString";
        }


        #region PROPERTIES CONFIG
        /// <summary>
        /// When hosted, this is copied from the hosting editor in AddEditor.
        /// </summary>
        public bool ReportErrorsImmediately { get; set; }
        #endregion

        #region PROPERTIES
        public virtual string RegistryKeyFullPathSourceConnectionString { get; set; }


        public virtual string Description { get { return GetLocalizedString("Description"); } }
        /// <summary>
        /// Placeholder {1} is the enum's type name and {0} the alias, so the file name is the type
        /// name, an underscore and the alias name, under Res/Images of the plugin assembly.
        /// </summary>
        public virtual string ImageUri { get { return string.Format("/Due_PluginConnectionManagement;component/Res/Images/{1}_{0}.png", ConnectionTypeAlias, typeof(Due_DbConnectionTypeAliases).Name); } }

        public virtual Type ConnectionType { get { return ConnectionTypeWrapper.ConnectionType; } }


        /// <summary>
        /// Each read builds a new connection through GetNewConnection and returns its string, or
        /// null when the derived control returns no connection.
        /// </summary>
        public string ConnectionString { get { IDbConnection connection = GetNewConnection(); if (connection != null) return connection.ConnectionString; return null; } }
        #endregion


        #region LAZY
        private Due_DbConnectionTypeDescriptor _lazyDescriptor;
        /// <summary>
        /// Built once on first read and then reused, so Description, ImageUri and the wrapper are
        /// captured at that moment; the host matches a selected list item to its editor by getting
        /// this same object back.
        /// </summary>
        public Due_DbConnectionTypeDescriptor Descriptor
        {
            get
            {
                if (_lazyDescriptor == null)
                {
                    _lazyDescriptor = new Due_DbConnectionTypeDescriptor()
                    {
                        ConnectionTypeAlias = ConnectionTypeAlias,
                        ConnectionTypeWrapper = ConnectionTypeWrapper,
                        Description = Description,
                        ImageUri = ImageUri
                    };

                    return _lazyDescriptor;
                }

                return _lazyDescriptor;
            }
        }

        #endregion

        #region METHODS CONNECTION GENERATION

        #region PUBLIC
        /// <summary>
        /// Implemented per connection type; called by ConnectionString on every read and by
        /// OnConnectionGenerationCompleted before the connection is checked.
        /// </summary>
        public abstract IDbConnection GetNewConnection();
        #endregion


        #region PROTECTED
        /// <summary>
        /// Empty hook run first in OnConnectionGenerationCompleted; an override can throw to stop
        /// completion before any connection is built.
        /// </summary>
        protected virtual void CheckParameters() { }
        #endregion
        #endregion




        #region EVENTS (ConnectionGenerationCompleted, ConnectionGenerationStarted, ConnectionGenerationCanceled)
        private EventHandler<Due_ConnectionEventArgs> _connectionGenerationCompleted;
        /// <summary>
        /// Subscription uses a compare-and-swap loop: the current delegate is read, combined with
        /// the handler, and written only if the field still holds the value that was read;
        /// otherwise another thread changed it and the loop retries, so concurrent subscriptions
        /// are not lost.
        /// </summary>
        public event EventHandler<Due_ConnectionEventArgs> ConnectionGenerationCompleted
        {
            add
            {
                EventHandler<Due_ConnectionEventArgs> original, toCompare;
                do
                {
                    original = _connectionGenerationCompleted;
                    toCompare = (EventHandler<Due_ConnectionEventArgs>)Delegate.Combine(original, value);
                }
                while (System.Threading.Interlocked.CompareExchange<EventHandler<Due_ConnectionEventArgs>>(ref _connectionGenerationCompleted, toCompare, original) != original);
            }
            remove
            {
                EventHandler<Due_ConnectionEventArgs> original, toCompare;
                do
                {
                    original = _connectionGenerationCompleted;
                    toCompare = (EventHandler<Due_ConnectionEventArgs>)Delegate.Remove(original, value);
                }
                while (System.Threading.Interlocked.CompareExchange(ref _connectionGenerationCompleted, toCompare, original) != original);
            }
        }
        /// <summary>
        /// The sender and e arguments are ignored. If CheckParameters, GetNewConnection or
        /// CheckConnection throws, the exception reaches the caller and no listener is notified;
        /// listeners get this control as sender and the checked connection in the event args.
        /// </summary>
        protected virtual void OnConnectionGenerationCompleted(object sender, EventArgs e)
        {
            // controllo gli input
            CheckParameters();

            // ottengo la connessione
            IDbConnection connection = this.GetNewConnection();

            // controllo la connessione
            Due_DbUtils.CheckConnection(connection);
            
            // notify in ascolto
            if (_connectionGenerationCompleted != null)
                _connectionGenerationCompleted(this, new Due_ConnectionEventArgs(connection));
        }




        private EventHandler _connectionGenerationStarted;
        /// <summary>
        /// Same compare-and-swap subscription as ConnectionGenerationCompleted.
        /// </summary>
        public event EventHandler ConnectionGenerationStarted
        {
            add
            {
                EventHandler original, toCompare;
                do
                {
                    original = _connectionGenerationStarted;
                    toCompare = (EventHandler)Delegate.Combine(original, value);
                }
                while (System.Threading.Interlocked.CompareExchange<EventHandler>(ref _connectionGenerationStarted, toCompare, original) != original);
            }
            remove
            {
                EventHandler original, toCompare;
                do
                {
                    original = _connectionGenerationStarted;
                    toCompare = (EventHandler)Delegate.Remove(original, value);
                }
                while (System.Threading.Interlocked.CompareExchange(ref _connectionGenerationStarted, toCompare, original) != original);
            }
        }
        /// <summary>
        /// Raises with this control as sender and a new EventArgs, ignoring the arguments passed
        /// in.
        /// </summary>
        protected virtual void OnConnectionGenerationStarted(object sender, EventArgs e)
        {
            // notify in ascolto
            if (_connectionGenerationStarted != null)
                _connectionGenerationStarted(this, new EventArgs());
        }





        private EventHandler _connectionGenerationCanceled;
        /// <summary>
        /// Same compare-and-swap subscription as ConnectionGenerationCompleted.
        /// </summary>
        public event EventHandler ConnectionGenerationCanceled
        {
            add
            {
                EventHandler original, toCompare;
                do
                {
                    original = _connectionGenerationCanceled;
                    toCompare = (EventHandler)Delegate.Combine(original, value);
                }
                while (System.Threading.Interlocked.CompareExchange<EventHandler>(ref _connectionGenerationCanceled, toCompare, original) != original);
            }
            remove
            {
                EventHandler original, toCompare;
                do
                {
                    original = _connectionGenerationCanceled;
                    toCompare = (EventHandler)Delegate.Remove(original, value);
                }
                while (System.Threading.Interlocked.CompareExchange(ref _connectionGenerationCanceled, toCompare, original) != original);
            }
        }
        /// <summary>
        /// Same as OnConnectionGenerationStarted, for cancellation.
        /// </summary>
        protected virtual void OnConnectionGenerationCanceled(object sender, EventArgs e)
        {
            // notify in ascolto
            if (_connectionGenerationCanceled != null)
                _connectionGenerationCanceled(this, new EventArgs());
        }
        #endregion


        #region METHODS

        #region CONNECTION LOADING PIECE
        /// <summary>
        /// Splits the path at its last backslash, so A\B\C gives key A\B and value name C, and a
        /// path with no backslash throws. Registry.GetValue returns the null default when the value
        /// is absent and null when the key does not exist. The result goes through
        /// Due_StringUtils.ToString and then to Initialize.
        /// </summary>
        public virtual void LoadSettingsFromRegistry()
        {
            // spezzo la regkey
            int lastIndex = RegistryKeyFullPathSourceConnectionString.LastIndexOf(@"\");
            if (lastIndex < 0)
                throw new InvalidOperationException("Invalid path, no slashes found");
            string keyName = RegistryKeyFullPathSourceConnectionString.Substring(0, lastIndex);
            string valueName = RegistryKeyFullPathSourceConnectionString.Substring(lastIndex + 1);


            // estraggo il valore
            object regVal = Registry.GetValue(keyName, valueName, null);

            string connectionString = Due_StringUtils.ToString(regVal, null);
            this.Initialize(connectionString); 
        }
        #endregion

        /// <summary>
        /// Enum members are public static fields, so this looks up the field whose name equals the
        /// alias's name and reads its Due_ConnectionTypeAttribute; ConnectionType and the
        /// descriptor both come from here, recomputed on each read.
        /// </summary>
        public virtual Due_ConnectionTypeAttribute ConnectionTypeWrapper
        {
            get
            {
                FieldInfo fi = typeof(Due_DbConnectionTypeAliases)
                                .GetFields(BindingFlags.Public | BindingFlags.Static | BindingFlags.GetField)
                                .Where(p => p.Name == ConnectionTypeAlias.ToString())
                                .FirstOrDefault();


                return Due_ReflectionUtils.GetAttribute<Due_ConnectionTypeAttribute>(fi);
            }
        }


        /// <summary>
        /// Empty by default. It receives a saved string from LoadSettingsFromRegistry, or from the
        /// host the core's connection string when the type matches and an empty string otherwise.
        /// </summary>
        public virtual void Initialize(string initializationData)
        {
        }
        #endregion
    }
}
