using System;
using System.Collections;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Input;
using log4net;

namespace Due.Windows.Wpf
{
    /// <summary>
    /// Auto-completion for the text box that precedes it in its panel: while the user types, the
    /// SearchMethod results are offered in a drop-down; picking one sets the text box's text and
    /// its Tag to the picked item.
    /// </summary>
    public class Due_TextBoxAutoCompleteProvider : FrameworkElement
    {
        private static readonly ILog _log = LogManager.GetLogger(typeof(Due_TextBoxAutoCompleteProvider));

        private readonly Popup _popup = new Popup { StaysOpen = false, Placement = PlacementMode.Bottom };
        private readonly ListBox _resultsLB = new ListBox { MaxHeight = 200 };
        private TextBox _target;
        private bool _settingText;

        public Due_TextBoxAutoCompleteProvider()
        {
            MaxResults = 20;
            MinimumSearchLength = 1;
            _popup.Child = _resultsLB;
            _resultsLB.MouseUp += (s, e) => PickSelected();
            _resultsLB.KeyDown += (s, e) =>
            {
                if (e.Key == Key.Enter) PickSelected();
                if (e.Key == Key.Escape) _popup.IsOpen = false;
            };
            Loaded += OnLoaded;
        }

        /// <summary>
        /// Finds the items for a search term, at most maxResults; null for none
        /// </summary>
        public Func<string, int, IEnumerable> SearchMethod { get; set; }

        public int MaxResults { get; set; }

        public int MinimumSearchLength { get; set; }

        private void OnLoaded(object sender, RoutedEventArgs e)
        {
            if (_target != null)
                return;

            Panel panel = Parent as Panel;
            if (panel == null)
                return;

            int index = panel.Children.IndexOf(this);
            _target = panel.Children.Cast<UIElement>().Take(index).OfType<TextBox>().LastOrDefault();
            if (_target == null)
            {
                _log.Warn("No text box before " + Name);
                return;
            }

            _popup.PlacementTarget = _target;
            _target.TextChanged += OnTargetTextChanged;
            _target.PreviewKeyDown += (s, args) =>
            {
                if (args.Key == Key.Down && _popup.IsOpen)
                {
                    _resultsLB.Focus();
                    _resultsLB.SelectedIndex = 0;
                }
            };
        }

        private void OnTargetTextChanged(object sender, TextChangedEventArgs e)
        {
            if (_settingText || SearchMethod == null)
                return;

            _target.Tag = null;
            string term = _target.Text;
            if (term == null || term.Length < MinimumSearchLength)
            {
                _popup.IsOpen = false;
                return;
            }

            try
            {
                IEnumerable results = SearchMethod(term, MaxResults);
                _resultsLB.ItemsSource = results;
                _popup.MinWidth = _target.ActualWidth;
                _popup.IsOpen = results != null && results.Cast<object>().Any();
            }
            catch (Exception exc)
            {
                _log.Error("Auto-complete search failed for '" + term + "'", exc);
                _popup.IsOpen = false;
            }
        }

        private void PickSelected()
        {
            object item = _resultsLB.SelectedItem;
            if (item == null || _target == null)
                return;

            _settingText = true;
            try
            {
                _target.Text = Convert.ToString(item);
                _target.Tag = item;
                _target.CaretIndex = _target.Text.Length;
            }
            finally
            {
                _settingText = false;
            }
            _popup.IsOpen = false;
            _target.Focus();
        }
    }
}
