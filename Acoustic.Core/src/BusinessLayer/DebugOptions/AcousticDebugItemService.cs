/*
 * Holds the registered debug items in an observable collection, so bound views see additions.
 * Titles are kept unique: registering an item whose Title matches one already present is silently
 * ignored, so the first registration wins.
 */
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;

namespace Acoustic.Core.BusinessLayer.DebugOptions
{
    public class AcousticDebugItemService : IAcousticDebugItemService
    {
        public ObservableCollection<AcousticDebugItemBase> Items { get; private set; }

        public AcousticDebugItemService()
        {
            Items = new ObservableCollection<AcousticDebugItemBase>();
        }

        public void RegisterAcousticDebugItem(AcousticDebugItemBase acousticDebugItem)
        {
            if (Items.Any(item => item.Title == acousticDebugItem.Title))
            {
                return;
            }

            Items.Add(acousticDebugItem);
        }

        /// <summary>
        /// Each item goes through the same duplicate check, so repeated titles within one batch are
        /// also dropped after the first.
        /// </summary>
        public void RegisterAcousticDebugItems(IEnumerable<AcousticDebugItemBase> acousticDebugItems)
        {
            foreach (var gd in acousticDebugItems)
            {
                RegisterAcousticDebugItem(gd);
            }
        }
    }
}
