using System.Collections.Generic;
using System.Collections.ObjectModel;

namespace Acoustic.Core.BusinessLayer.DebugOptions
{
    /// <summary>
    /// The IAcousticDebugItemService interface.
    /// This interface defines methods to manage the AcousticDebugItems
    /// </summary>
    public interface IAcousticDebugItemService
    {
        /// <summary>
        /// This is an observable collection, so bound views update as items are registered.
        /// </summary>
        ObservableCollection<AcousticDebugItemBase> Items { get; }

        /// <summary>
        /// Adds a single debug item to Items.
        /// </summary>
        void RegisterAcousticDebugItem(AcousticDebugItemBase acousticDebugItem);

        /// <summary>
        /// Adds several debug items to Items in one call.
        /// </summary>
        void RegisterAcousticDebugItems(IEnumerable<AcousticDebugItemBase> acousticDebugItems);

    }
}
