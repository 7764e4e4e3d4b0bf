using DRALADEX.Core.EnumTypes;

namespace DRALADEX.Core.Services.Telecare.Connection.Interfaces
{
    /// <summary>
    /// Interface for defining the TargetPageOnCancelTelecareConnection
    /// </summary>
    public interface IDefineTargetPageAfterCancelingTelecareConnection
    {
        /// <summary>
        /// Gets or sets the TargetPage in case of cancelling the telecare connection
        /// </summary>
        TargetPage TargetPageOnCancelTelecareConnection { get; set; }
    }
}
