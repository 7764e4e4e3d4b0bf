/*
 * A StackLayout that builds one child view per item by instantiating ItemTemplate and binding the
 * new view to that item. Children are rebuilt only when the Items property is assigned. Adding to
 * or removing from the same collection does not change the children, and neither does replacing
 * ItemTemplate.
 */
using System.Collections.Generic;
using Xamarin.Forms;

namespace Foundation.Core.Ui.Controls
{
    public class TemplateableStackLayout : StackLayout
    {
        public static readonly BindableProperty ItemTemplateProperty =
            BindableProperty.Create<TemplateableStackLayout, DataTemplate>(stackLayout => stackLayout.ItemTemplate, null);

        public static readonly BindableProperty ItemsProperty =
           BindableProperty.Create<TemplateableStackLayout, IEnumerable<object>>(stackLayout => stackLayout.Items, null, propertyChanged:OnItemsChanged);

        public DataTemplate ItemTemplate
        {
            get
            {
                return (DataTemplate)GetValue(ItemTemplateProperty);
            }
            set
            {
                SetValue(ItemTemplateProperty, value);
            }
        }

        public IEnumerable<object> Items
        {
            get
            {
                return (IEnumerable<object>)GetValue(ItemsProperty);
            }
            set
            {
                SetValue(ItemsProperty, value);
            }
        }

        /// <summary>
        /// Assigning null returns before Clear, so the previously built children stay on screen.
        /// Assigning a new list with three items clears the layout and then adds three views, in
        /// enumeration order.
        /// </summary>
        public static void OnItemsChanged(BindableObject bindableStackLayout, object oldItems, object newItems)
        {
            var stackLayout = bindableStackLayout as TemplateableStackLayout;
            if (stackLayout == null)
            {
                return;
            }

            var items = newItems as IEnumerable<object>;
            if (items == null)
            {
                return;
            }

            stackLayout.Children.Clear();
            foreach (var item in items)
            {
                // ItemTemplate must be set before Items, because it is dereferenced here for each
                // item. The template's root must also be a View for the cast to succeed.
                var view = (View)stackLayout.ItemTemplate.CreateContent();
                view.BindingContext = item;
                stackLayout.Children.Add(view);
            }
        }
    }
}
