// Stand-in for WPFToolkit.Extended's BusyIndicator (not served by any registry): a content
// control that, while IsBusy is true, disables its content and shows BusyContent over it.
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;

namespace Microsoft.Windows.Controls
{
    /// <summary>
    /// Uses a template built in code: a grid whose content is disabled while IsBusy is true,
    /// through an inverting converter, and above it a half-transparent white border that is shown
    /// only while IsBusy is true and centres BusyContent. Setting Template replaces all of this.
    /// </summary>
    public class BusyIndicator : ContentControl
    {
        public static readonly DependencyProperty IsBusyProperty =
            DependencyProperty.Register("IsBusy", typeof(bool), typeof(BusyIndicator), new PropertyMetadata(false));

        public static readonly DependencyProperty BusyContentProperty =
            DependencyProperty.Register("BusyContent", typeof(object), typeof(BusyIndicator), new PropertyMetadata(null));

        static BusyIndicator()
        {
            // Content below, busy message above it; both follow IsBusy.
            FrameworkElementFactory root = new FrameworkElementFactory(typeof(Grid));

            FrameworkElementFactory content = new FrameworkElementFactory(typeof(ContentPresenter));
            content.SetBinding(UIElement.IsEnabledProperty, new System.Windows.Data.Binding("IsBusy")
            {
                RelativeSource = System.Windows.Data.RelativeSource.TemplatedParent,
                Converter = new InverseBooleanConverter()
            });
            root.AppendChild(content);

            FrameworkElementFactory overlay = new FrameworkElementFactory(typeof(Border));
            overlay.SetValue(Border.BackgroundProperty, new SolidColorBrush(Color.FromArgb(0x80, 0xFF, 0xFF, 0xFF)));
            overlay.SetBinding(UIElement.VisibilityProperty, new System.Windows.Data.Binding("IsBusy")
            {
                RelativeSource = System.Windows.Data.RelativeSource.TemplatedParent,
                Converter = new BooleanToVisibilityConverter()
            });
            FrameworkElementFactory message = new FrameworkElementFactory(typeof(ContentPresenter));
            message.SetValue(FrameworkElement.HorizontalAlignmentProperty, HorizontalAlignment.Center);
            message.SetValue(FrameworkElement.VerticalAlignmentProperty, VerticalAlignment.Center);
            message.SetBinding(ContentPresenter.ContentProperty, new System.Windows.Data.Binding("BusyContent")
            {
                RelativeSource = System.Windows.Data.RelativeSource.TemplatedParent
            });
            overlay.AppendChild(message);
            root.AppendChild(overlay);

            TemplateProperty.OverrideMetadata(typeof(BusyIndicator), new FrameworkPropertyMetadata(new ControlTemplate(typeof(BusyIndicator)) { VisualTree = root }));
        }

        public bool IsBusy
        {
            get { return (bool)GetValue(IsBusyProperty); }
            set { SetValue(IsBusyProperty, value); }
        }

        public object BusyContent
        {
            get { return GetValue(BusyContentProperty); }
            set { SetValue(BusyContentProperty, value); }
        }

        private sealed class InverseBooleanConverter : System.Windows.Data.IValueConverter
        {
            public object Convert(object value, System.Type targetType, object parameter, System.Globalization.CultureInfo culture)
            {
                return !(value is bool && (bool)value);
            }

            public object ConvertBack(object value, System.Type targetType, object parameter, System.Globalization.CultureInfo culture)
            {
                // Inverts in this direction as well, so a two-way binding would get the opposite
                // of the value it sends.
                return !(value is bool && (bool)value);
            }
        }
    }
}
