/*
 * Hosts the assigned list view in a grid with a label stacked above it. The label stays visible
 * while the list's ItemsSource is null or yields no items. Assigning ListView re-subscribes to
 * that view's property changes; changing ItemsSource re-subscribes to the new collection's change
 * events, and every step ends by re-checking whether the list is empty. Only sources that
 * implement INotifyCollectionChanged update the label after later adds or removes.
 */
using System.Collections;
using System.Collections.Specialized;
using System.ComponentModel;
using Xamarin.Forms;

namespace Skeleton.Mobile.Framework.Controls.Forms.Lists
{
    /// <summary>
    /// Hosts a list view and shows EmptyText over it while its items are missing or empty. The
    /// text lets touches through, so pull to refresh works on the empty list.
    /// </summary>
    public class EmptyLabelListView : ContentView
    {
        public static readonly BindableProperty EmptyTextProperty =
            BindableProperty.Create(nameof(EmptyText), typeof(string), typeof(EmptyLabelListView), null);

        /// <summary>
        /// Children of a grid without rows or columns share one cell, so the label lies over the
        /// list.
        /// </summary>
        private readonly Grid grid = new Grid();
        private readonly Label emptyLabel = new Label
        {
            InputTransparent = true,
            HorizontalOptions = LayoutOptions.Center,
            VerticalOptions = LayoutOptions.Center,
            HorizontalTextAlignment = TextAlignment.Center
        };

        private ListView listView;
        /// <summary>
        /// The collection whose CollectionChanged is subscribed, kept so that the handler can be
        /// removed when ItemsSource or ListView changes.
        /// </summary>
        private INotifyCollectionChanged observedItems;

        public EmptyLabelListView()
        {
            emptyLabel.BindingContext = this;
            emptyLabel.SetBinding(Label.TextProperty, nameof(EmptyText));
            grid.Children.Add(emptyLabel);
            Content = grid;
        }

        public string EmptyText
        {
            get => (string)GetValue(EmptyTextProperty);
            set => SetValue(EmptyTextProperty, value);
        }

        public ListView ListView
        {
            get => listView;
            set
            {
                // Removes the handler and the view of the list being replaced, so the old list no
                // longer drives the label.
                if(listView != null)
                {
                    listView.PropertyChanged -= ListView_PropertyChanged;
                    grid.Children.Remove(listView);
                }

                listView = value;
                if(listView != null)
                {
                    listView.PropertyChanged += ListView_PropertyChanged;
                    // Inserted at index 0 so that the label, added in the constructor, comes later
                    // and is drawn on top.
                    grid.Children.Insert(0, listView);
                }

                ObserveItems();
            }
        }

        private void ListView_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // Only a new ItemsSource matters here; other property changes are ignored.
            if(e.PropertyName == ListView.ItemsSourceProperty.PropertyName)
            {
                ObserveItems();
            }
        }

        private void ObserveItems()
        {
            if(observedItems != null)
            {
                observedItems.CollectionChanged -= Items_CollectionChanged;
            }

            // A plain list or array is not observable, so the label reflects it only as it was at
            // this moment.
            observedItems = listView?.ItemsSource as INotifyCollectionChanged;
            if(observedItems != null)
            {
                observedItems.CollectionChanged += Items_CollectionChanged;
            }

            UpdateEmptyLabel();
        }

        private void Items_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            UpdateEmptyLabel();
        }

        private void UpdateEmptyLabel()
        {
            var items = listView?.ItemsSource;
            // Checks for at least one item without counting them. An empty ObservableCollection
            // shows the label; after an Add, its CollectionChanged hides the label again.
            emptyLabel.IsVisible = items == null || !items.GetEnumerator().MoveNext();
        }
    }
}
