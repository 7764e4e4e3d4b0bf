/*
 * Bindable pair of footer buttons, exposed as two separate properties rather than a collection.
 */
using Foundation.Core.Ui.MVVM;

namespace FoundationUI.Core.Notifications
{
    public class PopupFooterViewModel : PropertyChangedHandlerBase
    {
        #region Private

        private PopupFooterButtonViewModel _popupFooterButtonViewModel1;
        private PopupFooterButtonViewModel _popupFooterButtonViewModel2;

        #endregion

        #region Properties

        /// <summary>
        /// Once a close callback is assigned on the notification view model, the first button
        /// reports Negative and the second Positive; both must be non-null by then.
        /// </summary>
        public PopupFooterButtonViewModel PopupFooterButtonViewModel1
        {
            get => _popupFooterButtonViewModel1;
            set => SetValue(ref _popupFooterButtonViewModel1, value);
        }

        public PopupFooterButtonViewModel PopupFooterButtonViewModel2
        {
            get => _popupFooterButtonViewModel2;
            set => SetValue(ref _popupFooterButtonViewModel2, value);
        }

        #endregion
    }
}
