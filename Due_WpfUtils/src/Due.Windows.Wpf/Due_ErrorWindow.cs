using System.Windows;
using System.Windows.Controls;
using Due.Sys;

namespace Due.Windows.Wpf
{
    /// <summary>
    /// Dialog that shows an error (see Due_WPFUtils.GuiErrorMessageBox)
    /// </summary>
    public class Due_ErrorWindow : Window
    {
        public Due_ErrorWindow(Due_ErrorDescriptor errorDescriptor)
        {
            Title = errorDescriptor.Title ?? "Errore";
            Width = 560;
            SizeToContent = SizeToContent.Height;
            WindowStartupLocation = WindowStartupLocation.CenterOwner;

            Due_ErrorControl errorControl = new Due_ErrorControl { ErrorDescriptor = errorDescriptor };
            errorControl.UpdateGUI();

            Button closeBTN = new Button { Content = "Chiudi", IsDefault = true, IsCancel = true, Margin = new Thickness(4), Padding = new Thickness(12, 2, 12, 2), HorizontalAlignment = HorizontalAlignment.Right };
            closeBTN.Click += (s, e) => Close();

            DockPanel panel = new DockPanel();
            DockPanel.SetDock(closeBTN, Dock.Bottom);
            panel.Children.Add(closeBTN);
            panel.Children.Add(errorControl);
            Content = panel;
        }
    }
}
