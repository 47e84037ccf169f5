/*
 * Shows a queue of work items for a web-service sync run, with a grid of items, a progress bar, a
 * summary label and a connection-status text. Initialize loads the items and sets the planned
 * size. Callers then report each item as waiting, started, completed or failed, and the control
 * colors its row, moves the progress bar and rewrites the summary. The success and failure
 * counters are shared state, and the remaining count is derived from them and the plan size.
 * Initialize and Reset update the UI synchronously through Dispatcher.Invoke, while the other UI
 * changes are queued with BeginInvoke at ApplicationIdle priority and so take effect later.
 */
using System.Collections;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using System.Windows.Threading;
using Due.Sys;
using Due.Utils;

namespace Due.Windows.Wpf.DataGuis
{
    /// <summary>
    /// Interaction logic for Due_WebServiceWorkPlan.xaml
    /// </summary>
    public partial class Due_WebServiceWorkPlan : UserControl, Due_IInitialize<IList>, Due_IReset
    {
        private int _successItemsCount;
        private int _failedItemsCount;
        public Due_WebServiceWorkPlan()
        {
            InitializeComponent();
        }

        public void SetMainProgressBarColor(Color color)
        {
            // The brush is replaced asynchronously, so it changes only once the dispatcher reaches
            // idle priority.
            Dispatcher.BeginInvoke(new MyDelegate(delegate
            {
                WorkPlanPB.Foreground = new SolidColorBrush(color);
            }), DispatcherPriority.ApplicationIdle);
        }
        
        public int RemainingItemsCount
        {
            // This can drop below zero for a moment after a counter grows past the plan size,
            // until EnsureWorkPlanSize corrects it.
            get { return WorkplanSize - SuccessItemsCount - FailedItemsCount; }
        }

        public int WorkplanSize { get; private set; }

        public int SuccessItemsCount
        {
            get
            {
                return _successItemsCount;
            }
            private set
            {
                _successItemsCount = value;
                // Each counter change goes through EnsureWorkPlanSize so the remaining count never
                // stays negative.
                EnsureWorkPlanSize();
            }
        }

        public int FailedItemsCount
        {
            get
            {
                return _failedItemsCount;
            }
            private set
            {
                _failedItemsCount = value;
                EnsureWorkPlanSize();
            }
        }

        private void EnsureWorkPlanSize()
        {
            // Grows the plan size to absorb the overflow. For example, with size 3, 2 successes
            // and 2 failures, remaining is -1, so the size becomes 4 and remaining becomes 0.
            if (RemainingItemsCount < 0)
            {
                WorkplanSize += -RemainingItemsCount;
            }
        }

        private void SelectWorkPlanRow(object item, Brush background, Brush foreground)
        {
            Dispatcher.BeginInvoke(new MyDelegate(delegate
            {
                WorkPlanDG.SelectedValue = item;
                // No row container exists for an item whose row has not been generated, such as
                // one scrolled out of view. In that case only the selection changes and no colors
                // are applied.
                var row = WorkPlanDG.ItemContainerGenerator.ContainerFromItem(item) as DataGridRow;
                if (row != null)
                {
                    row.Background = background;
                    row.Foreground = foreground;

                }
            }), DispatcherPriority.ApplicationIdle);
        }
        private void SetWebConnectionStateGui(string msg)
        {
            Dispatcher.BeginInvoke(new MyDelegate(delegate
            {
                WebServiceConnectionStateTB.Text = msg;
            }), DispatcherPriority.ApplicationIdle);
        }

        private void IncreaseProgression()
        {
            Dispatcher.BeginInvoke(new MyDelegate(delegate
            {
                // Each finished item, whether it succeeded or failed, adds exactly one step.
                WorkPlanPB.Value += 1;
            }), DispatcherPriority.ApplicationIdle);
        }

        private void UpdateWorkPlanState()
        {
            Dispatcher.BeginInvoke(new MyDelegate(delegate
            {
                // An empty plan shows a fixed message instead of the four counts.
                if(WorkplanSize > 0)
                {
                    WorkPlanLBL.Text = string.Format("Coda di aggiornamento: {0} modifiche rilevate. {1} sincronizzate. {2} errori. {3} mancanti",
                                                     WorkplanSize,
                                                     SuccessItemsCount,
                                                     FailedItemsCount,
                                                     RemainingItemsCount);

                }
                else
                {
                    WorkPlanLBL.Text = "Coda di aggiornamento: nessuna modifica da sincronizzare";
                }
            }), DispatcherPriority.ApplicationIdle);
        }

        public void NotifyWorkItemCompleted(object item)
        {
            SelectWorkPlanRow(item, Brushes.Green, Brushes.White);
            SetMainProgressBarColor(Colors.Green);
            // The counter changes at once on the calling thread, but the queued label update reads
            // the counts only when it runs.
            SuccessItemsCount++;
            IncreaseProgression();
            UpdateWorkPlanState();
            Due_WPFUtils.FreeUpMemory();
        }

        public void NotifyWorkItemFailed(object item)
        {
            SelectWorkPlanRow(item, Brushes.Red, Brushes.White);
            // The yellow bar stays until a later completion sets it back to green.
            SetMainProgressBarColor(Colors.Yellow);
            FailedItemsCount++;
            IncreaseProgression();
            UpdateWorkPlanState();
            Due_WPFUtils.FreeUpMemory();
        }

        public void NotifyWorkItemStarted(object item)
        {
            SelectWorkPlanRow(item, Brushes.Yellow, Brushes.Black);
        }

        public void NotifyWorkItemWaiting(object item)
        {
            SelectWorkPlanRow(item, Brushes.Orange, Brushes.White);
        }

        public void NotifyWebServiceLoginFailed()
        {
            SetWebConnectionStateGui("Connessione al web service: ACCESSO FALLITO");
        }

        public void NotifyWebServiceLoginSucceeded()
        {
            SetWebConnectionStateGui("Connessione al web service: CONNESSO");
        }

        public void NotifyWebServiceConnectionDeactivated()
        {
            SetWebConnectionStateGui("Connessione al web service: DISATTIVA");
        }

        public void NotifyWebServiceConnectionWaiting()
        {
            SetWebConnectionStateGui("Connessione al web service: IN ATTESA...");
        }

		#region Due_IInitialize Members

		/// <summary>
		/// Runs the full Initialize with no header and no columns generator.
		/// </summary>
		public void Initialize(IList items)
		{
			Initialize(items, null, null);
		}

		#endregion

		public void Initialize(IList items, string header, Due_IDataGridColumnsGenerator columnsGenerator)
        {
            // Reset blocks until the grid is cleared and the counts are zeroed, before the new
            // items are loaded.
            Reset();
            Dispatcher.Invoke(new MyDelegate(delegate
            {
                SuccessItemsCount = 0;
                // Because Reset has already set the size to 0, these setters find nothing to
                // correct.
                FailedItemsCount = 0;

                if(items == null)
                {
                    WorkplanSize = 0;
                }
                else
                    WorkplanSize = items.Count;
                
                WorkPlanDG.ShowData(items);
                WorkPlanDG.ColumnsGenerator = columnsGenerator;
                WorkPlanDG.ShowHeader(header);
                WorkPlanPB.Minimum = 0;
                WorkPlanPB.Value = 0;
                // The maximum equals the item count, so the bar is full once every planned item
                // has been reported.
                WorkPlanPB.Maximum = WorkplanSize;

                // This queues a further dispatcher call, so the color is applied only after this
                // synchronous delegate returns.
                SetMainProgressBarColor(Colors.Green);
                
                UpdateWorkPlanState();
            }));
        }

		#region Due_IReset Members

		public void Reset()
        {
            Dispatcher.Invoke(new MyDelegate(delegate
            {
                // The size is zeroed before the counters are reset, so each counter setter sees a
                // remaining count of 0 and leaves the size unchanged.
                WorkplanSize = 0;
                SuccessItemsCount = 0;
                FailedItemsCount = 0;
                WorkPlanDG.ShowData(null);
                Due_WPFUtils.FreeUpMemory();
            }));
        }

		#endregion

		public void DisableIntegralScrolling()
		{
			// With content scrolling off, the grid scrolls by pixels instead of by whole rows.
			ScrollViewer.SetCanContentScroll(WorkPlanDG, false);
		}

        #region Utility

        /// <summary>
        /// A parameterless delegate used to wrap every dispatcher call in this control.
        /// </summary>
        private delegate void MyDelegate();
        #endregion
    }
}
