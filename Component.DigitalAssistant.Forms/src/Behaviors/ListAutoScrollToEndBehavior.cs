/*
 * Follows the attached list's ItemsSource and subscribes again whenever that property is replaced.
 * On each Add, it scrolls without animation to the last item. Only sources that raise collection
 * changes are followed.
 */
using System.Collections;
using System.Collections.Specialized;
using System.Linq;
using Xamarin.Forms;

namespace Component.DigitalAssistant.Forms.Behaviors
{
    /// <summary>
    /// Keeps the newest chat entry in view: the list scrolls to its last item whenever items are
    /// added.
    /// </summary>
    public class ListAutoScrollToEndBehavior : Behavior<ListView>
    {
        private ListView _listView;
        private INotifyCollectionChanged _items;

        protected override void OnAttachedTo(ListView listView)
        {
            base.OnAttachedTo(listView);
            _listView = listView;
            _listView.PropertyChanged += OnListViewPropertyChanged;
            Observe(listView.ItemsSource);
        }

        protected override void OnDetachingFrom(ListView listView)
        {
            listView.PropertyChanged -= OnListViewPropertyChanged;
            // Unhooks the collection, so later additions no longer reach this behavior.
            Observe(null);
            _listView = null;
            base.OnDetachingFrom(listView);
        }

        private void OnListViewPropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            if (e.PropertyName == ListView.ItemsSourceProperty.PropertyName)
            {
                Observe(_listView.ItemsSource);
            }
        }

        private void Observe(IEnumerable itemsSource)
        {
            // The old collection is unhooked first, so a replaced ItemsSource stops scrolling the
            // list.
            if (_items != null)
            {
                _items.CollectionChanged -= OnItemsChanged;
            }

            _items = itemsSource as INotifyCollectionChanged;
            if (_items != null)
            {
                _items.CollectionChanged += OnItemsChanged;
            }
        }

        private void OnItemsChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            // Removals, resets and moves don't scroll; the null check covers a source emptied of
            // its list.
            if (e.Action != NotifyCollectionChangedAction.Add || _listView?.ItemsSource == null)
            {
                return;
            }

            // Walks the whole source to find its last item; a null result leaves the list where it
            // is.
            var last = _listView.ItemsSource.Cast<object>().LastOrDefault();
            if (last != null)
            {
                _listView.ScrollTo(last, ScrollToPosition.End, false);
            }
        }
    }
}
