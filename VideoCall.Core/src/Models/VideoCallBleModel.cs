/*
 * An immutable pair of a PairingType and a SideType, both fixed at construction.
 */
namespace VideoCall.Core.Models
{
    public class VideoCallBleModel
    {
        public PairingType PairingType { get; }
        public SideType SideType { get; }

        public VideoCallBleModel(PairingType pairingType, SideType sideType)
        {
            PairingType = pairingType;
            SideType = sideType;
        }
    }
}
