using System.Collections.ObjectModel;

namespace Foundation.Core.BusinessLayer.Manager.DebugItems
{
    /// <summary>
    /// Collects the entries of the debug menu that the libraries register.
    /// </summary>
    public interface IDebugViewItemService
    {
        ObservableCollection<DebugViewItem> DebugViewItems { get; }

        void RegisterDebugViewItem(DebugViewItem debugViewItem);
    }
}
