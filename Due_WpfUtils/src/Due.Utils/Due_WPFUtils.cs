using System;
using System.Drawing.Imaging;
using System.IO;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Media;
using System.Windows.Media.Imaging;
using Due.Sys;
using Due.Windows.Wpf;
using log4net;

namespace Due.Utils
{
    /// <summary>
    /// WPF helpers of the GUIs: error message boxes, log text boxes, control styles by
    /// operation state, resets and memory clean up.
    /// </summary>
    public static class Due_WPFUtils
    {
        private static readonly ILog _log = LogManager.GetLogger(typeof(Due_WPFUtils));

        private delegate void MyDelegate();

        #region Error message boxes

        /// <summary>
        /// Warning without exception
        /// </summary>
        public static void GuiErrorMessageBox(ILog log, string title, string message)
        {
            GuiErrorMessageBox(log, title, message, null, null, false);
        }

        public static void GuiErrorMessageBox(ILog log, string title, string message, Exception exc, bool reportImmediately = false)
        {
            GuiErrorMessageBox(log, title, message, null, exc, reportImmediately);
        }

        public static void GuiErrorMessageBox(ILog log, string title, string message, string extendedMessage, Exception exc, bool reportImmediately = false)
        {
            Due_ErrorDescriptor errorDescriptor = new Due_ErrorDescriptor();
            errorDescriptor.Title = title;
            errorDescriptor.Message = message;
            errorDescriptor.ExtendedMessage = extendedMessage;
            errorDescriptor.Error = exc;
            GuiErrorMessageBox(log, errorDescriptor, reportImmediately);
        }

        /// <summary>
        /// Logs the error and shows it in an error window (on the GUI thread); with
        /// reportImmediately it is also sent to the errors server
        /// </summary>
        public static void GuiErrorMessageBox(ILog log, Due_ErrorDescriptor errorDescriptor, bool reportImmediately = false)
        {
            ILog logger = log ?? _log;
            logger.Error(errorDescriptor.Title + ": " + errorDescriptor.Message + " " + errorDescriptor.ExtendedMessage, errorDescriptor.Error);

            if (reportImmediately)
            {
                try
                {
                    Due_ApplicationStaticEnvironment.SendToErrorsServer(errorDescriptor, false);
                }
                catch (Exception sendExc)
                {
                    logger.Error("Cannot send the error to the errors server", sendExc);
                }
            }

            if (Application.Current == null)
                return;

            MyDelegate show = () =>
            {
                Due_ErrorWindow errorWindow = new Due_ErrorWindow(errorDescriptor);
                if (Application.Current.MainWindow != null && Application.Current.MainWindow.IsLoaded)
                    errorWindow.Owner = Application.Current.MainWindow;
                errorWindow.ShowDialog();
            };

            try
            {
                if (Application.Current.Dispatcher.CheckAccess())
                    show();
                else
                    Application.Current.Dispatcher.Invoke(show);
            }
            catch (Exception showExc)
            {
                logger.Error("Cannot show the error window", showExc);
            }
        }

        #endregion

        #region Log text boxes and styles

        /// <summary>
        /// Appends a time-stamped line to a log text box, keeping at most maxLines lines, styled by
        /// the operation state. Returns the message.
        /// </summary>
        public static string AppendLogMessage(this TextBox logTextBox, string message, int maxLines = DefaultLogTextBoxMaxLines, Due_GenericOperations operation = Due_GenericOperations.None)
        {
            if (logTextBox == null)
                return message;

            MyDelegate append = () =>
            {
                logTextBox.AppendText(DateTime.Now.ToString("HH:mm:ss") + " " + message + Environment.NewLine);
                while (maxLines > 0 && logTextBox.LineCount > maxLines + 1)
                {
                    int firstLineLength = logTextBox.GetLineLength(0);
                    if (firstLineLength <= 0)
                        break;
                    logTextBox.Text = logTextBox.Text.Substring(firstLineLength);
                }
                if (operation != Due_GenericOperations.None)
                    SetControlStyleByOperation(logTextBox, operation);
                logTextBox.ScrollToEnd();
            };

            if (logTextBox.Dispatcher.CheckAccess())
                append();
            else
                logTextBox.Dispatcher.Invoke(append);

            return message;
        }

        /// <summary>
        /// Text color of a control by the state of its operation
        /// </summary>
        public static void SetControlStyleByOperation(Control control, Due_GenericOperations operation)
        {
            Brush brush;
            switch (operation)
            {
                case Due_GenericOperations.Busy:
                    brush = Brushes.Blue;
                    break;
                case Due_GenericOperations.Information:
                    brush = Brushes.DarkSlateGray;
                    break;
                case Due_GenericOperations.Success:
                    brush = Brushes.Green;
                    break;
                case Due_GenericOperations.Warning:
                    brush = Brushes.DarkOrange;
                    break;
                case Due_GenericOperations.Error:
                    brush = Brushes.Red;
                    break;
                case Due_GenericOperations.Critical:
                    brush = Brushes.DarkRed;
                    break;
                default:
                    control.ClearValue(Control.ForegroundProperty);
                    control.ClearValue(Control.FontWeightProperty);
                    return;
            }
            control.Foreground = brush;
            control.FontWeight = operation == Due_GenericOperations.Critical ? FontWeights.Bold : FontWeights.Normal;
        }

        #endregion

        #region Controls

        /// <summary>
        /// Empties a text box, unselects a selector
        /// </summary>
        public static void Reset(Control control)
        {
            TextBox textBox = control as TextBox;
            if (textBox != null)
            {
                textBox.Text = string.Empty;
                return;
            }

            Selector selector = control as Selector;
            if (selector != null)
            {
                selector.SelectedIndex = -1;
                ComboBox comboBox = selector as ComboBox;
                if (comboBox != null && comboBox.IsEditable)
                    comboBox.Text = string.Empty;
            }
        }

        /// <summary>
        /// Detaches the items source of an items control, disposing it when it is disposable
        /// </summary>
        public static void SafeDisposeItemsSourceIfNeeded(ItemsControl itemsControl)
        {
            try
            {
                IDisposable disposable = itemsControl.ItemsSource as IDisposable;
                itemsControl.ItemsSource = null;
                if (disposable != null)
                    disposable.Dispose();
            }
            catch (Exception exc)
            {
                _log.Warn("Cannot dispose items source of " + itemsControl.Name, exc);
            }
        }

        /// <summary>
        /// The element itself, or a new instance of its type when it already has a parent (an
        /// element can have only one)
        /// </summary>
        public static T GetCloneIfAlreadyAttachedToParent<T>(T element) where T : FrameworkElement
        {
            if (element.Parent == null)
                return element;
            return (T)Activator.CreateInstance(element.GetType());
        }

        /// <summary>
        /// WPF image of a GDI+ image
        /// </summary>
        public static BitmapSource ToBitmapSource(System.Drawing.Image image)
        {
            using (MemoryStream stream = new MemoryStream())
            {
                image.Save(stream, ImageFormat.Png);
                stream.Position = 0;
                BitmapImage bitmap = new BitmapImage();
                bitmap.BeginInit();
                bitmap.CacheOption = BitmapCacheOption.OnLoad;
                bitmap.StreamSource = stream;
                bitmap.EndInit();
                bitmap.Freeze();
                return bitmap;
            }
        }

        /// <summary>
        /// Collects the garbage left by large grids and data sets
        /// </summary>
        public static void FreeUpMemory()
        {
            GC.Collect();
            GC.WaitForPendingFinalizers();
            GC.Collect();
        }

        #endregion

        /// <summary>
        /// Lines a log text box keeps when its caller gives no other limit.
        /// </summary>
        public const int DefaultLogTextBoxMaxLines = 1000;
    }
}
