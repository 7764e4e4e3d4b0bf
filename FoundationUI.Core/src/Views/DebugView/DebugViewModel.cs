using System.Collections.ObjectModel;
using Foundation.Core.BusinessLayer.Manager.DebugItems;
using Foundation.Core.Ui.MVVM;
using FoundationUI.Core.Resources;

namespace FoundationUI.Core.Views.DebugView
{
    /// <summary>
    /// The debug menu: lists every entry registered with the debug item service; a tap opens the
    /// entry and clears the selection again.
    /// </summary>
    public class DebugViewModel : PropertyChangedHandlerBase
    {
        private DebugViewItem _selectedOption;

        public DebugViewModel(IDebugViewItemService debugViewItemService)
        {
            Title = AppResources.DebugPage_Title;
            Options = debugViewItemService.DebugViewItems;
        }

        public string Title { get; }

        public ObservableCollection<DebugViewItem> Options { get; }

        public DebugViewItem SelectedOption
        {
            get => _selectedOption;
            set
            {
                _selectedOption = value;
                _selectedOption?.Open?.Invoke();
                SetValue(ref _selectedOption, null);
            }
        }
    }
}
