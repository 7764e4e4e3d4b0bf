using Xamarin.Forms;

namespace Foundation.Core.Ui.Controls
{
    public class AutomationLabel : Label
    {
        public static readonly BindableProperty AutomationIdProperty =
            BindableProperty.Create<AutomationLabel, string>(s => s.AutomationId, default(string), BindingMode.OneWay, null, OnAutomationIdChanged);

        /// <summary>
        /// Copies the bindable id onto the base label's AutomationId the first time, as the base id may only be set once.
        /// </summary>
        private static void OnAutomationIdChanged(BindableObject bindable, object oldValue, object newValue)
        {
            if ((bindable as Label).AutomationId == null)
                (bindable as Label).AutomationId = newValue as string;
        }

        public string AutomationId
        {
            get { return (string)GetValue(AutomationIdProperty); }
            set { SetValue(AutomationIdProperty, value); }
        }
    }
}
