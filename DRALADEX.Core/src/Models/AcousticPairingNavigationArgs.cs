/*
 * Navigation arguments that carry a left and a right acoustic address as bytes; each defaults to
 * 255 when omitted and is read-only outside the class after construction.
 */
using Foundation.Core.Ui.Navigation;

namespace DRALADEX.Core.Models
{
    public class AcousticPairingNavigationArgs : BaseNavigationArgs
    {
        public AcousticPairingNavigationArgs(byte leftAcousticAddress = 255, byte rightAcousticAddress = 255)
        {
            LeftAcousticAddress = leftAcousticAddress;
            RightAcousticAddress = rightAcousticAddress;
        }

        public byte LeftAcousticAddress { get; private set; }

        public byte RightAcousticAddress { get; private set; }
    }
}
