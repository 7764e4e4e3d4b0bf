/*
 * An Entry that runs bound ICommands instead of event handlers. One command runs on every text
 * change, and another runs when editing completes or the entry loses focus. Both commands receive
 * the same CommandParameter. The entry also copies a bindable AutomationId onto the base
 * AutomationId.
 */
using System;
using System.Windows.Input;
using Xamarin.Forms;

namespace Foundation.Core.Ui.Controls
{
    public class CommandableEntry : Entry
    {
        public static readonly BindableProperty AutomationIdProperty =
            BindableProperty.Create<CommandableEntry, string>(s => s.AutomationId, default(string), BindingMode.OneWay, null, OnAutomationIdChanged);

        public static readonly BindableProperty TextChangedCommandProperty =
            BindableProperty.Create<CommandableEntry, ICommand>(s => s.TextChangedCommand, default(ICommand), BindingMode.OneWay);
        
        /// <summary>
        /// The default is default(string), which is null, so commands get a null parameter unless
        /// one is bound.
        /// </summary>
        public static readonly BindableProperty CommandParameterProperty =
            BindableProperty.Create<CommandableEntry, object>(s => s.CommandParameter, default(string), BindingMode.OneWay);
        
        public static readonly BindableProperty CompletedCommandProperty =
            BindableProperty.Create<CommandableEntry, ICommand>(s => s.CompletedCommand, default(ICommand), BindingMode.OneWay);

        private static void OnAutomationIdChanged(BindableObject bindable, object oldValue, object newValue)
        {
            var entry = bindable as Entry;
            // Unlike a plain null check, this also overwrites a base id that is empty or only
            // whitespace.
            if (string.IsNullOrWhiteSpace(entry.AutomationId))
            {
                entry.AutomationId = newValue as string;
            }
        }

        public string AutomationId
        {
            get { return (string)GetValue(AutomationIdProperty); }
            set { SetValue(AutomationIdProperty, value); }
        }

        public object CommandParameter
        {
            get { return GetValue(CommandParameterProperty); }
            set { SetValue(CommandParameterProperty, value); }
        }

        public ICommand TextChangedCommand
        {
            get { return (ICommand)GetValue(TextChangedCommandProperty); }
            set { SetValue(TextChangedCommandProperty, value); }
        }

        public ICommand CompletedCommand
        {
            get { return (ICommand)GetValue(CompletedCommandProperty); }
            set { SetValue(CompletedCommandProperty, value); }
        }

        public CommandableEntry()
        {
            // Fires only when the Text changes.
            TextChanged += TriggerTextChangedCommand;
            Completed += TriggerCompletedCommand;
            // Both Completed and Unfocused are routed to the same handler, so pressing return and
            // then leaving the field can run CompletedCommand twice.
            Unfocused += TriggerCompletedCommand;
        }

        private void TriggerCompletedCommand(object sender, EventArgs e)
        {
            // A missing command is skipped, and CanExecute is asked with the same parameter that
            // Execute will receive, so a command that refuses that parameter is silently not run.
            if (CompletedCommand != null && CompletedCommand.CanExecute(CommandParameter))
            {
                CompletedCommand.Execute(CommandParameter);
            }
        }

        private void TriggerTextChangedCommand(object sender, EventArgs e)
        {
            if (TextChangedCommand != null && TextChangedCommand.CanExecute(CommandParameter))
            {
                TextChangedCommand.Execute(CommandParameter);
            }
        }
    }
}
