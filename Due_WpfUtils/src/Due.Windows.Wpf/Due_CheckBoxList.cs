using System.Collections;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;

namespace Due.Windows.Wpf
{
    /// <summary>
    /// List of check boxes: each item of the bound list (the DataContext, or ItemsSource) gets a
    /// check box, checked when the item is selected
    /// </summary>
    public class Due_CheckBoxList : ListBox
    {
        public Due_CheckBoxList()
        {
            SelectionMode = SelectionMode.Multiple;

            FrameworkElementFactory checkBox = new FrameworkElementFactory(typeof(CheckBox));
            checkBox.SetBinding(ContentControl.ContentProperty, new Binding());
            checkBox.SetBinding(ToggleButtonIsCheckedProperty, new Binding("IsSelected")
            {
                RelativeSource = new RelativeSource(RelativeSourceMode.FindAncestor, typeof(ListBoxItem), 1),
                Mode = BindingMode.TwoWay
            });
            ItemTemplate = new DataTemplate { VisualTree = checkBox };

            DataContextChanged += (s, e) =>
            {
                IEnumerable items = e.NewValue as IEnumerable;
                if (items != null)
                    ItemsSource = items;
            };
        }

        private static readonly DependencyProperty ToggleButtonIsCheckedProperty = System.Windows.Controls.Primitives.ToggleButton.IsCheckedProperty;
    }
}
