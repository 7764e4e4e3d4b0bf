/*
 * Registered library entries live in one observable collection that listeners can watch, and each
 * registration replaces any entry of the same name.
 */
using System.Collections.ObjectModel;
using System.Linq;

namespace Foundation.Core.BusinessLayer.MetaInformation
{
    /// <summary>
    /// Keeps one entry per library name; registering a name again replaces its entry.
    /// </summary>
    public class MetaInformationManager : IMetaInformationManager
    {
        public ObservableCollection<MetaInformationData> MetaInformation { get; } = new ObservableCollection<MetaInformationData>();

        public void RegisterInformation(MetaInformationData metaInformationToRegister)
        {
            if (metaInformationToRegister == null)
            {
                return;
            }

            // Names compare by ordinal, case-sensitive equality, so "Core" and "core" stay two
            // entries; removing before adding gives listeners a Remove then an Add, and a
            // re-registered library moves to the end.
            var known = MetaInformation.FirstOrDefault(item => item.ComponentName == metaInformationToRegister.ComponentName);
            if (known != null)
            {
                MetaInformation.Remove(known);
            }

            MetaInformation.Add(metaInformationToRegister);
        }
    }
}
