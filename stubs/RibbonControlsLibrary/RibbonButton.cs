// Stand-in for RibbonControlsLibrary's RibbonButton (not served by any registry): a button with
// a label and a small image.
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;

namespace Microsoft.Windows.Controls.Ribbon
{
    /// <summary>
    /// A button whose content is rebuilt, on every Label or SmallImageSource change, as a
    /// horizontal panel of an optional 16 by 16 image followed by the label text, replacing any
    /// content set before.
    /// </summary>
    public class RibbonButton : Button
    {
        public static readonly DependencyProperty LabelProperty =
            DependencyProperty.Register("Label", typeof(string), typeof(RibbonButton), new PropertyMetadata(null, OnAppearanceChanged));

        public static readonly DependencyProperty SmallImageSourceProperty =
            DependencyProperty.Register("SmallImageSource", typeof(ImageSource), typeof(RibbonButton), new PropertyMetadata(null, OnAppearanceChanged));

        public string Label
        {
            get { return (string)GetValue(LabelProperty); }
            set { SetValue(LabelProperty, value); }
        }

        public ImageSource SmallImageSource
        {
            get { return (ImageSource)GetValue(SmallImageSourceProperty); }
            set { SetValue(SmallImageSourceProperty, value); }
        }

        private static void OnAppearanceChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            RibbonButton button = (RibbonButton)d;
            StackPanel panel = new StackPanel { Orientation = Orientation.Horizontal };
            if (button.SmallImageSource != null)
            {
                panel.Children.Add(new Image { Source = button.SmallImageSource, Width = 16, Height = 16, Margin = new Thickness(0, 0, 3, 0) });
            }
            panel.Children.Add(new TextBlock { Text = button.Label });
            button.Content = panel;
        }
    }
}
