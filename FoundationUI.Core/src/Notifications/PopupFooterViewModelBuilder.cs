/*
 * Fluent builder that records the two footer button view models and sets both on a new
 * PopupFooterViewModel in Build.
 */
namespace FoundationUI.Core.Notifications
{
    public class PopupFooterViewModelBuilder
    {
        #region Private Member
        private PopupFooterButtonViewModel _popupFooterButtonViewModel1;
        private PopupFooterButtonViewModel _popupFooterButtonViewModel2;

        #endregion

        #region Public Area

        /// <summary>
        /// Returns a new footer on each call sharing the same button objects; an unset button stays
        /// null, and the close-callback setter reads both buttons without a null check.
        /// </summary>
        public PopupFooterViewModel Build()
        {
            return new PopupFooterViewModel
            {
                PopupFooterButtonViewModel1 = _popupFooterButtonViewModel1,
                PopupFooterButtonViewModel2 = _popupFooterButtonViewModel2
            };
        }

        public PopupFooterViewModelBuilder WithPopupFooterButtonViewModel1(PopupFooterButtonViewModel popupFooterButtonViewModel)
        {
            _popupFooterButtonViewModel1 = popupFooterButtonViewModel;

            return this;
        }

        public PopupFooterViewModelBuilder WithPopupFooterButtonViewModel2(PopupFooterButtonViewModel popupFooterButtonViewModel)
        {
            _popupFooterButtonViewModel2 = popupFooterButtonViewModel;

            return this;
        }

        #endregion
    }
}
