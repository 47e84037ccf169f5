/*
 * A multi-select ListBox whose items are drawn as check boxes bound two-way to their container's
 * IsSelected, so checking an item is the same as selecting it. On each DataContext change, Bind
 * takes the context as the items source and finds, by reflection, a public instance IList property
 * whose name starts with "Selected". That list and the ListBox's SelectedItems are then mirrored
 * in both directions. The _synchronizing flag stops the events raised by one copy from triggering
 * the other.
 */
using System.Collections;
using System.Collections.Specialized;
using System.Linq;
using System.Reflection;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Data;

namespace Due.Windows.Wpf
{
    /// <summary>
    /// List of check boxes bound through its DataContext: the context enumerates the items, and
    /// its public list property named "Selected..." holds the checked ones. Checking or unchecking
    /// updates that list, and changes of that list (select all, deselect all, reload) update the
    /// checks.
    /// </summary>
    public class Due_CheckBoxList : ListBox
    {
        /// <summary>
        /// The context's list of checked items, or null when the context has none.
        /// </summary>
        private IList _selectedItems;
        /// <summary>
        /// True while one side is being copied onto the other, so the events this raises do not
        /// copy back.
        /// </summary>
        private bool _synchronizing;

        public Due_CheckBoxList()
        {
            // Multiple mode lets a click toggle one item without clearing the others.
            SelectionMode = SelectionMode.Multiple;

            FrameworkElementFactory checkBox = new FrameworkElementFactory(typeof(CheckBox));
            // An empty Binding makes the item itself the check box's content.
            checkBox.SetBinding(ContentControl.ContentProperty, new Binding());
            // The check reads and writes IsSelected on the nearest ListBoxItem ancestor.
            checkBox.SetBinding(ToggleButton.IsCheckedProperty, new Binding("IsSelected")
            {
                RelativeSource = new RelativeSource(RelativeSourceMode.FindAncestor, typeof(ListBoxItem), 1),
                Mode = BindingMode.TwoWay
            });
            ItemTemplate = new DataTemplate { VisualTree = checkBox };

            DataContextChanged += (s, e) => Bind(e.NewValue);
            SelectionChanged += OnSelectionChanged;
        }

        private void Bind(object context)
        {
            // Unsubscribing from the previous list first means it no longer drives this control.
            INotifyCollectionChanged observable = _selectedItems as INotifyCollectionChanged;
            if (observable != null)
                observable.CollectionChanged -= OnSelectedItemsChanged;

            // A context that is not IEnumerable leaves the list with no items.
            ItemsSource = context as IEnumerable;
            _selectedItems = null;
            if (context != null)
            {
                // Only the first matching property found is used.
                PropertyInfo selectedProperty = context.GetType().GetProperties(BindingFlags.Public | BindingFlags.Instance)
                    .FirstOrDefault(p => p.Name.StartsWith("Selected") && typeof(IList).IsAssignableFrom(p.PropertyType));
                if (selectedProperty != null)
                    _selectedItems = (IList)selectedProperty.GetValue(context, null);
            }

            observable = _selectedItems as INotifyCollectionChanged;
            if (observable != null)
                observable.CollectionChanged += OnSelectedItemsChanged;

            // Copies the list's current contents into the checks.
            ShowSelectedItems();
        }

        private void OnSelectedItemsChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (!_synchronizing)
                ShowSelectedItems();
        }

        private void ShowSelectedItems()
        {
            _synchronizing = true;
            try
            {
                // Clearing happens even with no bound list, so every item ends up unchecked.
                SelectedItems.Clear();
                if (_selectedItems == null)
                    return;
                foreach (object item in _selectedItems)
                    SelectedItems.Add(item);
            }
            finally
            {
                _synchronizing = false;
            }
        }

        private void OnSelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            // Ignores selection changes caused by ShowSelectedItems, and changes made while no
            // list is bound.
            if (_synchronizing || _selectedItems == null)
                return;

            _synchronizing = true;
            try
            {
                // Removals are applied before additions, and the Contains check keeps duplicates
                // out of the list.
                foreach (object item in e.RemovedItems)
                    _selectedItems.Remove(item);
                foreach (object item in e.AddedItems)
                {
                    if (!_selectedItems.Contains(item))
                        _selectedItems.Add(item);
                }
            }
            finally
            {
                _synchronizing = false;
            }
        }
    }
}
