/*
 * Backs a fixed screen telling the user the app has expired: a title and message set once in the
 * constructor, and navigation hooks that do nothing.
 */
using Foundation.Core.Ui.MVVM;
using Foundation.Core.Ui.Navigation;

namespace DRALADEX.Core.ViewModels.UDSF
{
    public class AppExpiredViewModel : PropertyChangedHandlerBase, INavigateable
    {
        private string _expiredText;
        private string _title;

        public string ExpiredText
        {
            get => _expiredText;
            set => SetValue(ref _expiredText, value);
        }

        public string Title
        {
            get => _title;
            set => SetValue(ref _title, value);
        }

        public AppExpiredViewModel()
        {
            // Both texts are literal strings rather than localized resources.
            Title = "App expired";
            ExpiredText = "Your version of myAdjust is expired";
        }

        /// <summary>
        /// Empty bodies satisfy INavigateable, so entering or leaving the screen changes nothing.
        /// </summary>
        public void NavigatedTo(BaseNavigationArgs arg)
        {
        }

        public void NavigateFrom(BaseNavigationArgs arg)
        {
        }
    }
}
