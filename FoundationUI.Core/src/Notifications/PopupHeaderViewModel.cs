/*
 * Bindable header state for a notification, an image source string and a title, both raising
 * change notification through SetValue; the generic builder fills it through
 * PopupHeaderViewModelBuilder.
 */
using Foundation.Core.Ui.MVVM;

namespace FoundationUI.Core.Notifications
{
    public class PopupHeaderViewModel : PropertyChangedHandlerBase
    {
        #region Private

        private string _headerImageSource;
        private string _title;

        #endregion

        #region Properties

        public string HeaderImageSource
        {
            get => _headerImageSource;
            set => SetValue(ref _headerImageSource, value);
        }

        public string Title
        {
            get => _title;
            set => SetValue(ref _title, value);
        }

        #endregion

    }
}
