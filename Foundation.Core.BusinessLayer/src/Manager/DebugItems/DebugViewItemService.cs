using System.Collections.ObjectModel;
using System.Linq;

namespace Foundation.Core.BusinessLayer.Manager.DebugItems
{
    /// <summary>
    /// Keeps the debug menu entries in registration order; a second entry with a title already
    /// registered is ignored.
    /// </summary>
    public class DebugViewItemService : IDebugViewItemService
    {
        public ObservableCollection<DebugViewItem> DebugViewItems { get; } = new ObservableCollection<DebugViewItem>();

        public void RegisterDebugViewItem(DebugViewItem debugViewItem)
        {
            if (debugViewItem == null || DebugViewItems.Any(item => item.Title == debugViewItem.Title))
            {
                return;
            }

            DebugViewItems.Add(debugViewItem);
        }
    }
}
