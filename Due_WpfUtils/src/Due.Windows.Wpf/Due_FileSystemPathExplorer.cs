using System;
using System.Diagnostics;
using System.IO;
using System.Windows;
using System.Windows.Controls;
using log4net;

namespace Due.Windows.Wpf
{
    /// <summary>
    /// A captioned file system path with a button that opens it in the file explorer
    /// </summary>
    public class Due_FileSystemPathExplorer : UserControl
    {
        private static readonly ILog _log = LogManager.GetLogger(typeof(Due_FileSystemPathExplorer));

        private readonly Label _captionLBL = new Label();
        private readonly TextBox _pathTB = new TextBox { IsReadOnly = true, VerticalAlignment = VerticalAlignment.Center };
        private readonly Button _openBTN = new Button { Content = "...", Margin = new Thickness(3, 0, 0, 0), Padding = new Thickness(6, 0, 6, 0) };

        public Due_FileSystemPathExplorer()
        {
            DockPanel panel = new DockPanel();
            DockPanel.SetDock(_captionLBL, Dock.Left);
            DockPanel.SetDock(_openBTN, Dock.Right);
            panel.Children.Add(_captionLBL);
            panel.Children.Add(_openBTN);
            panel.Children.Add(_pathTB);
            Content = panel;

            _openBTN.Click += (s, e) => OpenInExplorer();
        }

        public string Caption
        {
            get { return Convert.ToString(_captionLBL.Content); }
            set { _captionLBL.Content = value; }
        }

        public string FileSystemPath
        {
            get { return _pathTB.Text; }
            set { _pathTB.Text = value; }
        }

        private void OpenInExplorer()
        {
            try
            {
                if (Directory.Exists(FileSystemPath) || File.Exists(FileSystemPath))
                    Process.Start(FileSystemPath);
            }
            catch (Exception exc)
            {
                _log.Error("Cannot open " + FileSystemPath, exc);
            }
        }
    }
}
