/*
 * Runs the XML-file transaction importer on a background thread and reports whether it is running.
 * The importer's Key is registered with the application-wide working-thread tracker before the
 * thread starts and removed in the thread's finally block. UpdateIsWorking then refreshes
 * IsWorking from the tracker. CanStart refuses while this manager or its key is busy and, unless
 * parallel execution is allowed, while any other tracked thread runs. Stopping only clears the
 * importer's Enabled flag, and the Started and Stopped events fire from the IsWorking setter.
 */
using System;
using Due.Sys;
using Due.WebBones;
using Due.WebBones.Transactions;
using log4net;
using log4net.Config;
using System.Threading;
using Ionic.Zip;
using Due.Utils;
using Due.Data;
using System.Windows.Forms;
using Due.WebBones.Transactions.Core;
using FenreTix.Classes.Utils;
using Due.Windows.Wpf;

namespace Due.XmlFilesTransactionImporter
{
    public class Due_XmlFilesTransactionsImporterManager : Due_UnifiedViewModelBaseManager, Due_IStartable, Due_IStoppable, Due_IIsWorking
    {
        /// <summary>
        /// Created on first access through TransactionsImporter and kept for the life of the
        /// manager.
        /// </summary>
        Due_XmlFilesTransactionsImporter _lazyTransactionsImporter = null;
       
        public event EventHandler Started;
        public event EventHandler Stopping;
        public event EventHandler Stopped;

        public event EventHandler<Due.Events.Due_StringValueEventArgs> TaskStarted;
        public event EventHandler<Due.Events.Due_StringValueEventArgs> TaskCompleted;
        public event EventHandler<Due.Events.Due_StringValueEventArgs> TaskFailed;
       
        static ILog _log = LogManager.GetLogger(typeof(Due_XmlFilesTransactionsImporterManager));

        public bool AllowParallelExecution
        {
            // Stored as an absolute setting that defaults to false; the setter does not write or
            // notify when the value is unchanged.
            get { return GetAbsoluteSetting<bool>("AllowParallelExecution", false); }
            set
            {
                if (GetAbsoluteSetting<bool>("AllowParallelExecution", false) == value) return;
                SetAbsoluteSetting<bool>("AllowParallelExecution", value);
                OnPropertyChanged("AllowParallelExecution");
            }
        }

        public bool CanStart
        {
            get
            {
                // Se nessuna attività sta lavorando, allora può partire
                if (IsWorking) return false;
                if (Due_ApplicationStaticEnvironment.IsWorkingThreadTraced(TransactionsImporter.Key)) return false;

                // Se ce ne stanno altre e non si vuole l'esecuzione parallela, allora deve essere messo in stato di attesa
                if (AllowParallelExecution) return true;
                // With parallel execution off, any other tracked working thread blocks the start.
                if (Due_ApplicationStaticEnvironment.HasWorkingThreadsRunning) return false;

                return true;
            }
        }

        public Due_XmlFilesTransactionsImporter TransactionsImporter
        {
            get
            {
                if (_lazyTransactionsImporter == null)
                {
                    _lazyTransactionsImporter = new Due_XmlFilesTransactionsImporter();
                }
                return _lazyTransactionsImporter;
            }
        }

      
        public void StartImportTransactions()
        {
            // A second call while the key is traced returns without starting another thread.
            if (Due_ApplicationStaticEnvironment.IsWorkingThreadTraced(TransactionsImporter.Key)) return;
            // Tracing happens before the thread exists, so a CanStart check made in the meantime
            // already sees the importer as busy.
            Due_ApplicationStaticEnvironment.TraceStartWorkingThread(TransactionsImporter.Key, TransactionsImporter);
            var ts = new ThreadStart(delegate
            {
                try
                {
                    // Enabled is set to true on the worker thread before Execute; Stop and
                    // StopDownloadOrders set it to false to ask the running importer to stop.
                    TransactionsImporter.Enabled = true;
                    TransactionsImporter.Execute();
                }
                catch (Exception ex)
                {
                    _log.Error("Error executing data export: " + ex.Message, ex);
                    Due.Utils.Due_WPFUtils.GuiErrorMessageBox(_log, "Errore importazione ordini da file", "Error executing data export: " + ex.Message, ex);
                }
                finally 
                {
                    // Runs even when Execute throws, so the key is always untraced;
                    // UpdateIsWorking then sets IsWorking to false and raises Stopped on this
                    // worker thread.
                    Due_ApplicationStaticEnvironment.TraceStopWorkingThread(TransactionsImporter.Key);
                    UpdateIsWorking();
                }
            });
            try
            {
                var th = new Thread(ts);
                th.Start(); 
            }
            catch (Exception ex)
            {
                // If the thread cannot be started its finally block never runs, so the trace and
                // IsWorking are undone here.
                Due_ApplicationStaticEnvironment.TraceStopWorkingThread(
                    TransactionsImporter.Key);
                UpdateIsWorking();

                Due.Utils.Due_WPFUtils.GuiErrorMessageBox(_log, "Errore importazione ordini da file", "Un errore imprevisto è stato registrato durante l'importazione degli ordini dal file", ex);
            }
        }

        void UpdateIsWorking()
        {
            // IsWorking follows the tracker's view of the key rather than the thread itself.
            IsWorking = Due_ApplicationStaticEnvironment.IsWorkingThreadTraced(TransactionsImporter.Key);
        }

        public void StopDownloadOrders()
        {
            if (TransactionsImporter != null) TransactionsImporter.Enabled = false;
        }

        #region IStartable Members

        public void Start()
        {
            // When the start is refused, Stop clears the importer's Enabled flag and raises
            // Stopping, and IsWorking is left unchanged.
            if (!CanStart)
            {
                Stop();
                return;
            }
            // Set before the thread is launched, so Started fires when IsWorking moves from false
            // to true.
            IsWorking = true;
            StartImportTransactions();
        }

        #endregion

        #region IStoppable Members

        public void Stop()
        {
            TransactionsImporter.Enabled = false;
            try
            {
                // Exceptions from Stopping handlers are logged and not passed to the caller.
                if (Stopping != null) Stopping(this, new EventArgs());
            }
            catch (Exception ex)
            {
                _log.Error("Stop", ex);
            }
        }

        #endregion

        #region IIsWorking Members

        bool _isWorking = false;
        public bool IsWorking
        {
            get
            {
                return _isWorking;
            }
            private set
            {
                var oldVal = _isWorking;
                // Stopped is raised on every assignment of false, even when IsWorking was already
                // false, whereas Started is raised only on a change from false to true.
                if (value == false)
                {
                    try
                    {
                        if (Stopped != null) Stopped(this, new EventArgs());
                    }
                    catch (Exception ex)
                    {
                        _log.Error("PendingActivitiesCompleted", ex);
                    }
                }
                if (_isWorking != value)
                {
                    _isWorking = value;
                    OnPropertyChanged("IsWorking");
                    if (oldVal == false)
                    {
                        if (value == true)
                        {
                            try
                            {
                                if (Started != null) Started(this, new EventArgs());
                            }
                            catch (Exception ex)
                            {
                                _log.Error("PendingActivitiesStarted", ex);
                            }
                        }
                    }
                }
            }
        }

        #endregion
    }
}
