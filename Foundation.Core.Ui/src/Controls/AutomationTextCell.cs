/*
 * A TextCell with a bindable AutomationId that is copied onto the base cell's own AutomationId.
 */
using Xamarin.Forms;

namespace Foundation.Core.Ui.Controls
{

    public class AutomationTextCell : TextCell
    {
        public static readonly BindableProperty AutomationIdProperty =
            BindableProperty.Create<AutomationTextCell, string>(s => s.AutomationId, default(string), BindingMode.OneWay, null, OnAutomationIdChanged);

        /// <summary>
        /// The copy happens only while the base id is still null. After the first non-null id is
        /// copied, later values stay on the bindable property and do not reach the base cell.
        /// </summary>
        private static void OnAutomationIdChanged(BindableObject bindable, object oldValue, object newValue)
        {
            if ((bindable as TextCell).AutomationId == null)
                (bindable as TextCell).AutomationId = newValue as string;
        }

        public string AutomationId
        {
            get { return (string)GetValue(AutomationIdProperty); }
            set { SetValue(AutomationIdProperty, value); }
        }
    }
}
