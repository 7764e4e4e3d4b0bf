/*
 * A bindable view model holding one description string and raising change notification through
 * SetValue; the notification trigger action resolves and binds a view for it like any other
 * content view model.
 */
using Foundation.Core.Ui.MVVM;

namespace FoundationUI.Core.Notifications
{
    public class DescriptionContentViewModel : PropertyChangedHandlerBase
    {
        #region Description

        private string _description;
        public string Description
        {
            get => _description;
            set => SetValue(ref _description, value);
        }

        #endregion
    }
}
