namespace DRALADEX.Core.Services.PairingManager
{
    /// <summary>
    /// Represents Bond State.
    /// </summary>
    public enum BondState
    {
        /// <summary>
        /// Device is bonded.
        /// </summary>
        Bonded,

        /// <summary>
        /// Device is not bonded or unknown.
        /// </summary>
        NotBonded,

        /// <summary>
        /// Device bond state is unknown.
        /// </summary>
        Unknown,
    }
}
