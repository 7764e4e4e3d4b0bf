using System.Threading;
using System.Threading.Tasks;
using Foundation.Core.BusinessLayer.DataStructures;
using Foundation.Core.BusinessLayer.DataStructures.Configuration;
using Foundation.Core.Models;

namespace Acoustic.Core.BusinessLayer.Contracts
{
    /// <summary>
    /// Manager for set program
    /// </summary>
    public interface IArcProgramManager
    {
        /// <summary>
        ///  Set program
        /// </summary>
        Task<bool> WriteProgramAsync(ProgramId programId, CancellationToken cancellationToken);

        /// <summary>
        ///  Set program
        /// </summary>
        Task<bool> WriteProgramAsync(ProgramId programId, CancellationToken cancellationToken, ReceiverSide receiverSide);

        /// <summary>
        /// Returns the amount of configured programs (without Internal)
        /// </summary>
        /// <remarks>
        /// Program four is always the SoundStreaming program, but a cross device may have fewer user programs than the DM
        /// </remarks>
        ValueTask<int> GetNumberOfProgramsAsync(Side side, CancellationToken cancellationToken);

        /// <summary>
        /// Returns the program name for the given <paramref name="programId"/>
        /// </summary>
        /// <exception cref="System.ArgumentNullException">If programId is null</exception>
        ValueTask<ProgramNameLabel> GetNameLabelAsync(Side side, ProgramId programId, CancellationToken cancellationToken);

        /// <summary>
        /// Checks if the supplied program can be selected
        /// </summary>
        /// <remarks>
        /// If the program is engaged through a keypress it can still not be selected
        /// </remarks>
        ValueTask<bool> IsSelectableAsync(Side side, ProgramId programId, CancellationToken cancellationToken);
    }
}
