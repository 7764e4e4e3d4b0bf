/*
 * Bindable state for one footer button: label, colors and command, each raising change
 * notification through SetValue.
 */
using System.Windows.Input;
using Foundation.Core.Ui.MVVM;

namespace FoundationUI.Core.Notifications
{
    public class PopupFooterButtonViewModel : PropertyChangedHandlerBase
    {
        #region private

        private string _text;
        private string _textColor;
        private string _backgroundColor;
        private ICommand _command;

        #endregion

        #region Properties

        public string Text
        {
            get => _text;
            set => SetValue(ref _text, value);
        }

        /// <summary>
        /// Colors are kept as strings; the generic builder supplies both #AARRGGBB and #RRGGBB
        /// forms.
        /// </summary>
        public string TextColor
        {
            get => _textColor;
            set => SetValue(ref _textColor, value);
        }

        public string BackgroundColor
        {
            get => _backgroundColor;
            set => SetValue(ref _backgroundColor, value);
        }

        /// <summary>
        /// NotificationViewModel's callback setter replaces this with a wrapper that runs the
        /// previous command first.
        /// </summary>
        public ICommand Command
        {
            get => _command;
            set => SetValue(ref _command, value);
        }

        #endregion
    }
}
