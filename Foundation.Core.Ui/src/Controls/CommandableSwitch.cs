/*
 * Extends the Xamarin.Forms switch so that a toggle runs a bound command and a bound id reaches
 * the base AutomationId. The constructor hooks Toggled to SwitchToggled, which checks CanExecute
 * before executing. The id callback fills the base AutomationId only while it is still null.
 */
using System.Windows.Input;
using Xamarin.Forms;

namespace Foundation.Core.Ui.Controls
{
    /// <summary>
    /// Switch that runs ToggledCommand on every toggle and carries a bindable AutomationId.
    /// </summary>
    public class CommandableSwitch : Switch
    {
        public static readonly BindableProperty AutomationIdProperty =
            BindableProperty.Create<CommandableSwitch, string>(s => s.AutomationId, default(string), BindingMode.OneWay, null, OnAutomationIdChanged);

        /// <summary>
        /// One-way binding, so the command flows from the view model into the control and is never
        /// pushed back.
        /// </summary>
        public static BindableProperty ToggledCommandProperty =
            BindableProperty.Create<CommandableSwitch, ICommand>(s => s.ToggledCommand, default(ICommand), BindingMode.OneWay);

        /// <summary>
        /// Only the first non-null value reaches the base AutomationId; later changes stay on the
        /// bindable property alone.
        /// </summary>
        private static void OnAutomationIdChanged(BindableObject bindable, object oldValue, object newValue)
        {
            if ((bindable as Switch).AutomationId == null)
                (bindable as Switch).AutomationId = newValue as string;
        }

        /// <summary>
        /// This property hides the inherited AutomationId, which is written only through the change
        /// callback above.
        /// </summary>
        public string AutomationId
        {
            get { return (string)GetValue(AutomationIdProperty); }
            set { SetValue(AutomationIdProperty, value); }
        }

        public ICommand ToggledCommand
        {
            get { return (ICommand)GetValue(ToggledCommandProperty); }
            set { SetValue(ToggledCommandProperty, value); }
        }

        /// <summary>
        /// Subscribed once per instance and never removed, so the command runs for the switch's
        /// whole lifetime.
        /// </summary>
        public CommandableSwitch()
        {
            Toggled += SwitchToggled;
        }

        private void SwitchToggled(object sender, ToggledEventArgs e)
        {
            // The switch itself is passed as the parameter, so the command reads the new state
            // from its IsToggled.
            if (ToggledCommand != null && ToggledCommand.CanExecute(sender))
            {
                ToggledCommand.Execute(sender);
            }
        }
    }
}
