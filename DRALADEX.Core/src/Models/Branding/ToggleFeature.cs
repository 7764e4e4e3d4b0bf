/*
 * Per-brand feature switches. Each bool starts false, so a feature stays off unless it is
 * configured. Cluster pairing is held as a ClusterPairing value rather than a flag. Separate flags
 * cover whether the brand selection page and the setup selection page are shown, plus offline
 * lessons, mask mode, CE marking, wellbeing and login.
 */
using DRALADEX.Core.EnumTypes;

namespace DRALADEX.Core.Models.Branding
{
    /// <summary>
    /// Branding attributes for feature enabled/disabled
    /// </summary>
    public class ToggleFeature
    {
        public bool ZoomAndRelax { get; set; }

        public bool Telecare { get; set; }

        public bool QRCode { get; set; }

        public bool DigitalAssistant { get; set; }

        public bool RunPairing { get; set; }

        public bool BluetoothPairing { get; set; }

        public ClusterPairing ClusterPairing { get; set; }
        
        public bool ShowBrandSelectionPage { get; set; }

        public bool ShowSetupSelectionPage { get; set; }

        public bool OfflineLessons { get; set; }

        public bool MaskMode { get; set; }

        public bool CeMarking { get; set; }

        public bool Wellbeing { get; set; }

        public bool VibeLogin { get; set; }
    }
}
