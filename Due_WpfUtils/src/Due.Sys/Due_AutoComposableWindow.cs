/*
 * Composes the shell's main window from plug-ins. When the window is first loaded, the plug-ins
 * manager loads the plug-ins and each command definition becomes a ribbon button. A click on a
 * button goes through ExecuteCommand, which shows the command's GUI in a tab, runs the command,
 * opens a diagnostics window for a diagnostics result and logs the label. Log lines are kept for
 * the status bar and the log window. Tray balloons and error windows queue up from any thread and
 * are shown one at a time on the UI thread, chained by a timer and by the error window's Closed
 * event.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Input;
using System.Windows.Media.Imaging;
using System.Windows.Threading;
using Due.MEF;
using Due.Utils;
using Due.Windows.Forms;
using Due.Windows.Wpf;
using log4net;
using Microsoft.Windows.Controls.Ribbon;

namespace Due.Sys
{
    /// <summary>
    /// Main window of the shell. Unless started without plug-ins, it loads the WPF plug-ins of the
    /// application's MEF container through the plug-ins manager and composes their commands into
    /// the ribbon: a tab for each Group0, a group for each Group1, a button for each command. A
    /// command of a GUI opens the GUI in a tab of the main tab control before it runs.
    /// </summary>
    public abstract class Due_AutoComposableWindow : Window
    {
        private static readonly ILog _log = LogManager.GetLogger(typeof(Due_AutoComposableWindow));

        /// <summary>
        /// GuiType metadata of the plug-ins this window loads
        /// </summary>
        public const string PluginsGuiType = "WPF";

        /// <summary>
        /// Fixed at construction; WithoutPlugins makes OnWindowLoaded log a message and skip
        /// composition.
        /// </summary>
        private readonly Due_AutoComposableWindowInitializationMode _initializationMode;
        /// <summary>
        /// Every line ShowLogMessage produced, with its time prefix, kept for the window's lifetime
        /// so a newly opened log window can show the whole history.
        /// </summary>
        private readonly List<string> _logMessages = new List<string>();
        /// <summary>
        /// Balloons waiting to be shown; the head is dequeued by ShowNextNotification, either
        /// directly or on the timer's Tick.
        /// </summary>
        private readonly Queue<Due_NotifyIconHandlerDescriptor> _notifications = new Queue<Due_NotifyIconHandlerDescriptor>();
        private readonly Queue<Due_ErrorDescriptor> _errors = new Queue<Due_ErrorDescriptor>();
        /// <summary>
        /// Error window now open; null means no error is showing, so EnqueueException starts a new
        /// chain.
        /// </summary>
        private Due_ErrorWindow _errorWindow;
        private System.Windows.Forms.NotifyIcon _notifyIcon;
        /// <summary>
        /// Created with the first balloon and enabled only while a balloon's timeout runs, so
        /// IsEnabled tells EnqueueNotifyIconNotification whether a balloon is on screen.
        /// </summary>
        private DispatcherTimer _notificationsTimer;
        /// <summary>
        /// Open log window, or null; its Closed handler resets it.
        /// </summary>
        private Window _logWindow;
        /// <summary>
        /// Makes composition run once even if Loaded is raised again.
        /// </summary>
        private bool _composed;

        protected Due_AutoComposableWindow(Due_AutoComposableWindowInitializationMode initializationMode)
        {
            _initializationMode = initializationMode;
            // Registered under "MainWindow" in the global environment as soon as the window is
            // built, before it loads.
            Due_GlobalEnvironment.Set("MainWindow", this);
            // Composition waits for Loaded because this base constructor runs before the derived
            // constructor, so the abstract ribbon and tab control are not yet available here.
            Loaded += OnWindowLoaded;
            Closed += OnWindowClosed;
        }

        #region Parts of the derived window

        protected abstract Ribbon MainRibbonBar { get; }

        protected abstract TabControl MainTabControl { get; }

        /// <summary>
        /// May be null; ShowLogMessage then only stores the line.
        /// </summary>
        protected abstract TextBlock LogGui { get; }

        protected abstract StatusBar StatusBarGui { get; }

        #endregion

        public Due_AutoComposableWindowInitializationMode InitializationMode
        {
            get { return _initializationMode; }
        }

        /// <summary>
        /// The running application
        /// </summary>
        public Due_BaseWpfApplication CurrentApplication
        {
            get { return Due_ApplicationStaticEnvironment.GetCurrentApplication(); }
        }

        /// <summary>
        /// The ribbon that the ribbon bar drivers toggle
        /// </summary>
        public Ribbon RibbonBar
        {
            get { return MainRibbonBar; }
        }

        #region Composition

        private void OnWindowLoaded(object sender, RoutedEventArgs e)
        {
            if (_composed)
                return;
            _composed = true;

            if (_initializationMode == Due_AutoComposableWindowInitializationMode.WithoutPlugins)
            {
                ShowLogMessage("Avvio senza plugin");
                return;
            }

            // A failure is shown in a message box and the window stays open with whatever buttons
            // were added before the exception.
            try
            {
                ComposePlugins();
            }
            catch (Exception exc)
            {
                Due_WPFUtils.GuiErrorMessageBox(_log, "Errore caricamento plugin", "Impossibile caricare correttamente i plugin", exc);
            }
        }

        /// <summary>
        /// Loads the plug-ins and puts their commands in the ribbon
        /// </summary>
        protected virtual void ComposePlugins()
        {
            // Reuses the pooled manager, or adds a new one to the pool so that
            // ExecuteCommandDefinitionForCalledMethod can find it later.
            Due_PluginsManager pluginsManager = Due_ManagersPool.GetManager<Due_PluginsManager>();
            if (pluginsManager == null)
                pluginsManager = Due_ManagersPool.AddManager(new Due_PluginsManager());

            if (CurrentApplication != null)
                pluginsManager.SqlScriptsFolder = CurrentApplication.GetResourcesFolder("SqlScripts");

            ShowLogMessage("Caricamento plugin...");
            pluginsManager.LoadPlugins(CurrentApplication.MefContainer, PluginsGuiType);

            // The order of CommandDefinitions sets the order of tabs, groups and buttons, since
            // each is appended when first met.
            foreach (Due_GuiCommandDefinition commandDefinition in pluginsManager.CommandDefinitions)
            {
                AddCommandToRibbon(commandDefinition);
            }
            ShowLogMessage(string.Format("Caricati {0} plugin, {1} comandi", pluginsManager.Plugins.Count, pluginsManager.CommandDefinitions.Count));
        }

        private void AddCommandToRibbon(Due_GuiCommandDefinition commandDefinition)
        {
            Due_IPlugin plugin = commandDefinition.Plugin;

            // Tabs are matched on the raw Group0 in Tag, not on the localized header, so the first
            // command of a Group0 sets its header. For example, Group0 "Anagrafiche" looks up
            // "CommandsGroupLabel_Anagrafiche".
            string tabHeader = plugin.GetLocalizedString("CommandsGroupLabel_" + commandDefinition.Group0, commandDefinition.Group0);
            RibbonTab tab = MainRibbonBar.Items.OfType<RibbonTab>().FirstOrDefault(t => Equals(t.Tag, commandDefinition.Group0));
            if (tab == null)
            {
                tab = new RibbonTab { Header = tabHeader, Tag = commandDefinition.Group0 };
                MainRibbonBar.Items.Add(tab);
            }

            // For example, Group0 "Anagrafiche" and Group1 "Clienti" give key
            // "Anagrafiche_Clienti" and the label key "CommandsGroupLabel_Anagrafiche_Clienti".
            string groupKey = commandDefinition.Group0 + "_" + commandDefinition.Group1;
            RibbonGroup group = tab.Items.OfType<RibbonGroup>().FirstOrDefault(g => Equals(g.Tag, groupKey));
            if (group == null)
            {
                group = new RibbonGroup
                {
                    Header = plugin.GetLocalizedString("CommandsGroupLabel_" + groupKey, commandDefinition.Group1),
                    ToolTip = plugin.GetLocalizedString("CommandsGroupHint_" + groupKey, null),
                    Tag = groupKey
                };
                tab.Items.Add(group);
            }

            // The Tag carries the definition so CommandButtonClick can get it back from the
            // sender.
            RibbonButton button = new RibbonButton
            {
                Label = commandDefinition.Label,
                ToolTip = commandDefinition.Hint,
                Tag = commandDefinition
            };
            // An icon that cannot be loaded is logged as a warning and the button is added without
            // it.
            if (Due_StringUtils.HasContent(commandDefinition.SmallIconUri))
            {
                try
                {
                    button.SmallImageSource = new BitmapImage(new Uri(commandDefinition.SmallIconUri));
                }
                catch (Exception exc)
                {
                    _log.Warn("Cannot load command icon " + commandDefinition.SmallIconUri, exc);
                }
            }
            button.Click += CommandButtonClick;
            group.Items.Add(button);
        }

        private void CommandButtonClick(object sender, RoutedEventArgs e)
        {
            Due_GuiCommandDefinition commandDefinition = (Due_GuiCommandDefinition)((FrameworkElement)sender).Tag;
            try
            {
                // Each click runs with a new, empty parameters table.
                ExecuteCommand(commandDefinition, new Hashtable());
            }
            catch (Exception exc)
            {
                Due_WPFUtils.GuiErrorMessageBox(_log, "Errore comando", "Impossibile eseguire il comando " + commandDefinition.Label, exc);
            }
        }

        /// <summary>
        /// Shows the command's GUI (a user control goes in its own tab) and runs the command; a
        /// diagnostics result is shown in the diagnostics window
        /// </summary>
        public object ExecuteCommand(Due_GuiCommandDefinition commandDefinition, Hashtable parameters)
        {
            _log.InfoFormat("Executing command {0}", commandDefinition);

            // Only a Target that is a UserControl gets a tab, and the tab is selected before
            // Execute runs.
            UserControl gui = commandDefinition.Target as UserControl;
            if (gui != null)
            {
                ShowGuiInTab(gui);
            }

            // An exception here propagates to the caller, skipping the diagnostics window and the
            // log line; CommandButtonClick turns it into a message box.
            object result = commandDefinition.Execute(this, parameters);

            // A diagnostics window opens only when the result is a Due_DiagnosysDescriptorsList;
            // it is owned by this window.
            Due_DiagnosysDescriptorsList diagnostics = result as Due_DiagnosysDescriptorsList;
            if (diagnostics != null)
            {
                Due_DiagnosticWpfWindow diagnosticWindow = new Due_DiagnosticWpfWindow();
                diagnosticWindow.Owner = this;
                diagnosticWindow.ShowDiagnostics(commandDefinition.Label, diagnostics);
            }

            ShowLogMessage(commandDefinition.Label);
            return result;
        }

        private void ShowGuiInTab(UserControl gui)
        {
            // Tabs are matched by the GUI instance, so showing the same control again selects its
            // existing tab; a new tab's header is the control's ToString().
            TabItem tabItem = MainTabControl.Items.OfType<TabItem>().FirstOrDefault(t => ReferenceEquals(t.Content, gui));
            if (tabItem == null)
            {
                tabItem = new TabItem { Header = gui.ToString(), Content = gui };
                MainTabControl.Items.Add(tabItem);
            }
            MainTabControl.SelectedItem = tabItem;
        }

        #endregion

        #region Log and notifications

        /// <summary>
        /// Shows a message in the status bar and keeps it for the log window
        /// </summary>
        public void ShowLogMessage(string message)
        {
            // For example, "Caricamento plugin..." at 14:05:09 becomes "14:05:09 Caricamento
            // plugin...".
            string line = DateTime.Now.ToString("HH:mm:ss") + " " + message;
            _logMessages.Add(line);
            if (LogGui != null)
                LogGui.Text = line;
            if (_logWindow != null)
                ((TextBox)_logWindow.Content).AppendText(line + Environment.NewLine);
        }

        /// <summary>
        /// Status bar click: shows or hides the window of the messages shown so far
        /// </summary>
        protected void ToggleLogWindow(object sender, MouseButtonEventArgs e)
        {
            // A second click closes the window; its Closed handler clears the field.
            if (_logWindow != null)
            {
                _logWindow.Close();
                return;
            }

            TextBox logTB = new TextBox
            {
                IsReadOnly = true,
                VerticalScrollBarVisibility = ScrollBarVisibility.Auto,
                Text = string.Join(Environment.NewLine, _logMessages) + Environment.NewLine
            };
            _logWindow = new Window { Title = "Log", Owner = this, Width = 600, Height = 300, Content = logTB };
            // Clearing the field lets the next click build a new window and stops ShowLogMessage
            // from appending to a closed one.
            _logWindow.Closed += (s, args) => _logWindow = null;
            _logWindow.Show();
        }

        /// <summary>
        /// Queues a tray balloon; balloons are shown one at a time, each for its timeout
        /// </summary>
        public void EnqueueNotifyIconNotification(Due_NotifyIconHandlerDescriptor descriptor)
        {
            // Callable from any thread: the call is re-posted to the dispatcher, so the queue,
            // timer and tray icon are touched only on the UI thread.
            if (!Dispatcher.CheckAccess())
            {
                Dispatcher.BeginInvoke(new Action(() => EnqueueNotifyIconNotification(descriptor)));
                return;
            }

            _notifications.Enqueue(descriptor);
            // A balloon is shown at once only when none is running; otherwise the running timer's
            // Tick dequeues it later.
            if (_notificationsTimer == null || !_notificationsTimer.IsEnabled)
                ShowNextNotification(null, EventArgs.Empty);
        }

        /// <summary>
        /// Queues an error to show without blocking the caller; errors are shown one at a time,
        /// each in an error window, the next when the previous one is closed
        /// </summary>
        public void EnqueueException(Due_ErrorDescriptor errorDescriptor)
        {
            if (!Dispatcher.CheckAccess())
            {
                Dispatcher.BeginInvoke(new Action(() => EnqueueException(errorDescriptor)));
                return;
            }

            _log.Error(errorDescriptor.Title + ": " + errorDescriptor.Message + " " + errorDescriptor.ExtendedMessage, errorDescriptor.Error);
            _errors.Enqueue(errorDescriptor);
            // Only one error window is open at a time; the next one is shown when the current one
            // closes.
            if (_errorWindow == null)
                ShowNextError(null, EventArgs.Empty);
        }

        private void ShowNextError(object sender, EventArgs e)
        {
            // Cleared first so that, when the queue is empty, the field is null and the next
            // EnqueueException starts a new chain.
            _errorWindow = null;
            if (_errors.Count == 0)
                return;

            _errorWindow = new Due_ErrorWindow(_errors.Dequeue());
            // WPF refuses as Owner a window that has not been shown, so errors queued before this
            // window loads open without an owner.
            if (IsLoaded)
                _errorWindow.Owner = this;
            _errorWindow.Closed += ShowNextError;
            _errorWindow.Show();
        }

        private void ShowNextNotification(object sender, EventArgs e)
        {
            // Stopped at each step; if the queue is empty it stays stopped and IsEnabled reads
            // false, marking the chain idle.
            if (_notificationsTimer != null)
                _notificationsTimer.Stop();

            if (_notifications.Count == 0)
                return;

            Due_NotifyIconHandlerDescriptor descriptor = _notifications.Dequeue();
            // The tray icon is created on the first balloon, with the window title as its text,
            // and is reused afterwards.
            if (_notifyIcon == null)
            {
                _notifyIcon = new System.Windows.Forms.NotifyIcon
                {
                    Icon = System.Drawing.SystemIcons.Application,
                    Text = Title ?? string.Empty,
                    Visible = true
                };
            }
            _notifyIcon.ShowBalloonTip(descriptor.Timeout, descriptor.Title ?? string.Empty, descriptor.Text ?? string.Empty, descriptor.Icon);

            if (_notificationsTimer == null)
            {
                _notificationsTimer = new DispatcherTimer();
                _notificationsTimer.Tick += ShowNextNotification;
            }
            // The interval equals the balloon timeout in milliseconds, so the next balloon follows
            // when this one expires: a Timeout of 5000 waits 5 s. A Timeout of 0 becomes 1 ms,
            // since an interval of zero is avoided.
            _notificationsTimer.Interval = TimeSpan.FromMilliseconds(Math.Max(descriptor.Timeout, 1));
            _notificationsTimer.Start();
        }

        private void OnWindowClosed(object sender, EventArgs e)
        {
            // Closing stops the balloon chain and hides and disposes the tray icon so it does not
            // stay in the notification area.
            if (_notificationsTimer != null)
                _notificationsTimer.Stop();
            if (_notifyIcon != null)
            {
                _notifyIcon.Visible = false;
                _notifyIcon.Dispose();
                _notifyIcon = null;
            }
        }

        #endregion

        /// <summary>
        /// Shows a GUI in its tab, as its command does.
        /// </summary>
        public void ShowGui(UserControl gui)
        {
            ShowGuiInTab(gui);
        }

        /// <summary>
        /// Runs the loaded command whose method is the given one (as a click on its ribbon button
        /// does); null when no loaded command has that method.
        /// </summary>
        public object ExecuteCommandDefinitionForCalledMethod(System.Reflection.MethodInfo method)
        {
            Due_PluginsManager pluginsManager = Due_ManagersPool.GetManager<Due_PluginsManager>();
            if (pluginsManager == null || method == null)
                return null;
            // Commands are matched on MethodInfo equality and the first match wins; its result is
            // the same as after a button click with empty parameters.
            Due_GuiCommandDefinition commandDefinition = pluginsManager.CommandDefinitions.FirstOrDefault(c => c.Method == method);
            if (commandDefinition == null)
                return null;
            return ExecuteCommand(commandDefinition, new Hashtable());
        }
    }
}
