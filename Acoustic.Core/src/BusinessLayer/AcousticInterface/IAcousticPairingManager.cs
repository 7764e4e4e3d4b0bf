namespace Acoustic.Core.BusinessLayer.AcousticInterface
{
    /// <summary>
    /// The IAcousticPairingManager interface.
    /// This interface defines methods to pair the application instance with a specific HI
    /// </summary>
    public interface IAcousticPairingManager
    {
        /// <summary>
        /// Pairs the application instance with a hearing instrument.
        /// </summary>
        void Pair();
        /// <summary>
        /// Returns a one-byte acoustic address to use for pairing.
        /// </summary>
        byte GetPairingAddress();

    }
}
