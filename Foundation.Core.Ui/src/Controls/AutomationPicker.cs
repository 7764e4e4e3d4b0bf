using Xamarin.Forms;

namespace Foundation.Core.Ui.Controls
{
    public class AutomationPicker : Picker
    {
        public static readonly BindableProperty AutomationIdProperty =
            BindableProperty.Create<AutomationPicker, string>(s => s.AutomationId, default(string), BindingMode.OneWay, null, OnAutomationIdChanged);

        /// <summary>
        /// Copies the bindable id onto the base picker's AutomationId the first time, as the base id may only be set once.
        /// </summary>
        private static void OnAutomationIdChanged(BindableObject bindable, object oldValue, object newValue)
        {
            if ((bindable as Picker).AutomationId == null)
                (bindable as Picker).AutomationId = newValue as string;
        }

        public string AutomationId
        {
            get { return (string)GetValue(AutomationIdProperty); }
            set { SetValue(AutomationIdProperty, value); }
        }
    }
}
