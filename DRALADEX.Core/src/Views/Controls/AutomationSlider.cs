/*
 * Slider whose AutomationId is backed by its own bindable property, so bindings can set it; each
 * change is copied into the inherited Element.AutomationId.
 */
using Microsoft.Maui.Controls;

namespace DRALADEX.Core.Views.Controls
{
    public class AutomationSlider : Slider
    {
        public static readonly BindableProperty AutomationIdProperty = BindableProperty.Create(
           "AutomationId", typeof(string), typeof(AutomationSlider), default(string), BindingMode.OneWay, propertyChanged: OnAutomationIdChanged);

        public new string AutomationId
        {
            get { return (string)GetValue(AutomationIdProperty); }
            set { SetValue(AutomationIdProperty, value); }
        }

        /// <summary>
        /// Casting to Element reaches the hidden base member rather than this class's new property,
        /// so this does not recurse; a non-string value arrives as null.
        /// </summary>
        private static void OnAutomationIdChanged(BindableObject bindable, object oldValue, object newValue)
        {
            ((Element)bindable).AutomationId = newValue as string;
        }
    }
}
