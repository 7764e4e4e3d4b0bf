using Xamarin.Forms;

namespace Foundation.Core.Ui.Controls
{
    public class AutomationButton : Button
    {
        public static readonly BindableProperty AutomationIdProperty =
            BindableProperty.Create<AutomationButton, string>(s => s.AutomationId, default(string), BindingMode.OneWay, null, OnAutomationIdChanged);

        /// <summary>
        /// Copies the bindable id onto the base element's AutomationId while it is unset, as the base id may only be set once.
        /// </summary>
        private static void OnAutomationIdChanged(BindableObject bindable, object oldValue, object newValue)
        {
            var element = bindable as Element;
            if (element.AutomationId == null)
                element.AutomationId = newValue as string;
        }

        public string AutomationId
        {
            get { return (string)GetValue(AutomationIdProperty); }
            set { SetValue(AutomationIdProperty, value); }
        }
    }
}
