/*
 * Maps each spatial configuration status to the name of the illustration shown for it. The
 * constructor stores the configuration manager and builds one fixed lookup table, then hands it
 * out through a property. The property is filled as soon as construction finishes, and nothing
 * here changes the table afterwards.
 */
using System.Collections.Generic;
using DRALADEX.Core.EnumTypes;
using DRALADEX.Core.Services.DBManager.FoundationDB;
using DRALADEX.Core.Services.DBManager.FoundationDB.FoundationConfigurationDB;



namespace DRALADEX.Core.ViewModels
{
    public class DirectionalHearingImageFactory
    {
        IFoundationConfigurationManager _foundationConfigurationManager;
        IDictionary<SpatialConfigStatus, string> _stateToImageSourceMappingBleDictionary;
        /// <summary>
        /// Returns the same dictionary instance, not a copy, so a change made by one caller is seen
        /// by every user of this factory. Indexing it with a status not listed below throws
        /// KeyNotFoundException; TryGetValue avoids that.
        /// </summary>
        public IDictionary<SpatialConfigStatus, string> StateToImageSourceMappingDictionary => _stateToImageSourceMappingBleDictionary;

        public DirectionalHearingImageFactory(IFoundationConfigurationManager foundationConfigurationManager)
        {
            _foundationConfigurationManager = foundationConfigurationManager;
            // Must run in the constructor, otherwise the property would return null.
            InitializeStateToImageSource();
        }

        void InitializeStateToImageSource()
        {
            // Progress0 through Progress10 step down from the full 360-degree illustration to the
            // focused front one; for example, Progress8 picks the 90-degree front image. The
            // remaining statuses name fixed directions or modes.
            _stateToImageSourceMappingBleDictionary = new Dictionary<SpatialConfigStatus, string>()
            {
                { SpatialConfigStatus.Progress0, "Illustration_DH_360Degrees" },
                { SpatialConfigStatus.Progress1, "Illustration_DH_345Degrees" },
                { SpatialConfigStatus.Progress2, "Illustration_DH_300Degrees" },
                { SpatialConfigStatus.Progress3, "Illustration_DH_285Degrees" },
                { SpatialConfigStatus.Progress4, "Illustration_DH_255Degrees" },
                { SpatialConfigStatus.Progress5, "Illustration_DH_210Degrees" },
                { SpatialConfigStatus.Progress6, "Illustration_DH_165Degrees" },
                { SpatialConfigStatus.Progress7, "Illustration_DH_front_120Degrees" },
                { SpatialConfigStatus.Progress8, "Illustration_DH_front_90Degrees" },
                { SpatialConfigStatus.Progress9, "Illustration_DH_front_60Degrees" },
                { SpatialConfigStatus.Progress10, "Illustration_DH_front_focused" },
                { SpatialConfigStatus.Front, "Illustration_DH_210Degrees" },
                { SpatialConfigStatus.Rear, "Illustration_DH_back" },
                { SpatialConfigStatus.Left, "Illustration_DH_left" },
                { SpatialConfigStatus.Right, "Illustration_DH_right" },
                { SpatialConfigStatus.Auto, "Illustration_DH_auto" },
                { SpatialConfigStatus.Status360, "Illustration_DH_360Degrees.png"}
            };
        }
    }
}
