/*
 * Fluent builder for PopupFooterButtonViewModel; each With method stores one value and returns the
 * builder, so calls can chain in any order before Build.
 */
using System.Windows.Input;

namespace FoundationUI.Core.Notifications
{
    public class PopupFooterButtonViewModelBuilder
    {
        #region Private Member

        private string _text;
        private string _textColor;
        private string _backgroundColor;
        private ICommand _command;

        #endregion

        #region Public Area

        /// <summary>
        /// Creates a new button view model per call; any value never set stays null, and a null
        /// command is later skipped when NotificationViewModel wraps the button commands.
        /// </summary>
        public PopupFooterButtonViewModel Build()
        {
            return new PopupFooterButtonViewModel
            {
                Text = _text,
                TextColor = _textColor,
                Command = _command,
                BackgroundColor = _backgroundColor
            };
        }

        public PopupFooterButtonViewModelBuilder WithText(string text)
        {
            _text = text;

            return this;
        }

        public PopupFooterButtonViewModelBuilder WithTextColor(string textColor)
        {
            _textColor = textColor;

            return this;
        }

        public PopupFooterButtonViewModelBuilder WithBackgroundColor(string bgColor)
        {
            _backgroundColor = bgColor;

            return this;
        }

        /// <summary>
        /// May be null; the generic builder passes null when no action was given.
        /// </summary>
        public PopupFooterButtonViewModelBuilder WithCommand(ICommand command)
        {
            _command = command;

            return this;
        }

        #endregion
    }
}
