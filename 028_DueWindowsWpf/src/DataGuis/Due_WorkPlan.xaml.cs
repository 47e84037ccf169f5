/*
 * A WPF user control that shows a list of work items in a data grid, with a progress bar and a
 * status label counting the items that succeeded, failed or remain. Callers call Initialize with
 * the item list first, which clears the control, sizes the bar and fills the grid. They then
 * report each item through the Notify methods, which recolor its row, advance the bar and rewrite
 * the label. Counters change on the calling thread, while the Notify methods post their visual
 * updates to the dispatcher at idle priority.
 */
using System.Windows.Controls;
using System.Windows.Media;
using System.Collections;
using System.Windows;
using System.Windows.Threading;
using Due.Sys;
using Due.Utils;

namespace Due.Windows.Wpf.DataGuis
{
    /// <summary>
    /// Interaction logic for Due_WorkPlan.xaml
    /// </summary>
    public partial class Due_WorkPlan : UserControl, Due_IInitialize<IList>, Due_IReset
    {
        public Due_WorkPlan()
        {
            InitializeComponent();
        }

        public void SetMainProgressBarColor(Color color)
        {
            // BeginInvoke lets a worker thread call this without blocking. The color is applied
            // only once the UI is idle, which can be after this method returns.
            Dispatcher.BeginInvoke(new MyDelegate(() =>
                WorkPlanPB.Foreground = new SolidColorBrush(color)),
                DispatcherPriority.ApplicationIdle
            );
        }

        public int RemainingItemsCount
        {
            // The setters of both counters grow WorkplanSize when needed, so this stays at zero or
            // above. For example, size 3 with 2 successes and 1 failure gives 0.
            get { return WorkplanSize - SuccessItemsCount - FailedItemsCount; }
        }

        public int WorkplanSize { get; private set; }

        private int _successItemsCount = 0;
        public int SuccessItemsCount
        {
            get { return _successItemsCount; }
            private set
            {
                _successItemsCount = value;
                EnsureWorkPlanSize();
            }
        }

        private int _failedItemsCount = 0;
        public int FailedItemsCount
        {
            get { return _failedItemsCount; }
            private set
            {
                _failedItemsCount = value;
                EnsureWorkPlanSize();
            }
        }

        /// <summary>
        /// If the counts overtake the planned size, the size is raised to match. For example, size
        /// 2 with 2 successes and 1 failure gives remaining -1, so the size becomes 3.
        /// </summary>
        private void EnsureWorkPlanSize()
        {
            // workplan size cannot be smaller than successItemsCount or FailedItemsCount
            if (RemainingItemsCount < 0)
            {
                WorkplanSize += (-RemainingItemsCount);
            }
        }

        private void SelectWorkPlanRow(object item, Brush background, Brush foreground)
        {
            Dispatcher.BeginInvoke(new MyDelegate(() =>
                {
                    // ContainerFromItem returns null when no row has been generated for the item,
                    // for example when it is scrolled out of a virtualized grid. In that case only
                    // the selection changes.
                    WorkPlanDG.SelectedValue = item;
                    // Ottenere la riga selezionata e cambiare sfondo e colore carattere
                    System.Windows.Controls.DataGridRow row =
                        WorkPlanDG.ItemContainerGenerator.ContainerFromItem(item) as
                        System.Windows.Controls.DataGridRow;
                    if (row != null)
                    {
                        row.Background = background;
                        row.Foreground = foreground;
                    }
                }), DispatcherPriority.ApplicationIdle);
        }

        private void IncreaseProgression()
        {
            Dispatcher.BeginInvoke(new MyDelegate(() =>
                                                  WorkPlanPB.Value += 1), DispatcherPriority.ApplicationIdle);
        }

        private void UpdateWorkPlanState()
        {
            Dispatcher.BeginInvoke(new MyDelegate(() =>
                {
                    if (WorkplanSize > 0)
                    {
                        WorkPlanLBL.Text = string.Format(
                            "Coda di aggiornamento: {0} modifiche rilevate. {1} sincronizzate. {2} errori. {3} mancanti",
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
            // The counter goes up right away, but the label lambda reads the counters only when it
            // runs, so it shows the counts as they stand at idle time.
            SelectWorkPlanRow(item, Brushes.Green, Brushes.White);
            SetMainProgressBarColor(Colors.Green);
            SuccessItemsCount += 1;
            IncreaseProgression();
            UpdateWorkPlanState();
            Utils.Due_WPFUtils.FreeUpMemory();
        }

        public void NotifyWorkItemFailed(object item)
        {
            SelectWorkPlanRow(item, Brushes.Red, Brushes.White);
            // After a failure the bar turns yellow. A later success turns it back to green.
            SetMainProgressBarColor(Colors.Yellow);
            FailedItemsCount += 1;
            IncreaseProgression();
            UpdateWorkPlanState();
            Utils.Due_WPFUtils.FreeUpMemory();
        }

        public void NotifyWorkItemStarted(object item)
        {
            SelectWorkPlanRow(item, Brushes.Yellow, Brushes.Black);
        }

        public void NotifyWorkItemWaiting(object item)
        {
            SelectWorkPlanRow(item, Brushes.Orange, Brushes.White);
        }

        public void Initialize(IList items)
        {
            Initialize(items, null, null);
        }

        public void Initialize(IList items, string header, Due_IDataGridColumnsGenerator columnsGenerator)
        {
            // Reset clears the counters and the grid first. Dispatcher.Invoke waits for each block
            // to finish, so the new values cannot be overwritten by that reset.
            Reset();
            Dispatcher.Invoke(new MyDelegate(() =>
            {
                SuccessItemsCount = 0;
                FailedItemsCount = 0;
                // A null list gives size 0, so the label shows the no-changes message.
                WorkplanSize = items == null ? 0 : items.Count;
                WorkPlanDG.ShowData(items);
                WorkPlanDG.ColumnsGenerator = columnsGenerator;
                WorkPlanDG.ShowHeader(header);
                WorkPlanPB.Minimum = 0;
                WorkPlanPB.Value = 0;
                // The maximum equals the item count, so each success or failure moves the bar one
                // step.
                WorkPlanPB.Maximum = WorkplanSize;
                SetMainProgressBarColor(Colors.Green);
                UpdateWorkPlanState();
            }));
        }

        public void Reset()
        {
            // Only the counters and grid are cleared here. The bar and the label keep their old
            // values until Initialize sets them.
            Dispatcher.Invoke(new MyDelegate(() =>
            {
                WorkplanSize = 0;
                SuccessItemsCount = 0;
                FailedItemsCount = 0;
                WorkPlanDG.ShowData(null);
                Utils.Due_WPFUtils.FreeUpMemory();
            }));
        }

        public void DisableIntegralScrolling()
        {
            // Without content scrolling the grid scrolls by pixels instead of whole rows, and WPF
            // drops row virtualization.
            ScrollViewer.SetCanContentScroll(WorkPlanDG, false);
        }

        /// <summary>
        /// A parameterless delegate that wraps the lambdas passed to the dispatcher.
        /// </summary>
        private delegate void MyDelegate();
    }
}
