namespace DRALADEX.Core.Services.Utilities
{
    /// <summary>
    /// Represents the bluetooth bond management.
    /// </summary>
    public interface IBleBondingService
    {
        /// <summary>
        /// Shows the hearing system not bonded warning.
        /// </summary>
        /// <returns>The hearing system not bonded warning.</returns>
        Task ShowHearingSystemNotBondedWarning();
    }
}
