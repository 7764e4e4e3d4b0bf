using System.Threading;
using System.Threading.Tasks;
using Foundation.Core.BusinessLayer.DataStructures.HearingSystem;

namespace Acoustic.Core.BusinessLayer.Contracts
{
    /// <summary>
    /// Holds at most one selected hearing system; acoustic commands go to whatever is selected.
    /// </summary>
    public interface IArcWrapper
    {
        /// <summary>
        /// Null while no hearing system is selected.
        /// </summary>
        IArcHearingSystem? SelectedHearingSystem { get; }

        /// <summary>
        /// Replaces any current selection.
        /// </summary>
        void SelectHearingAids(IArcHearingSystem hearingSystem);

        /// <summary> Select the argument <paramref name="hearingSystem"/> if the ArcWrapper did have any selected hearing aids before. </summary>
        void SelectHearingAids(IBasicHearingSystem<IBasicHearingAid> hearingSystem);

        /// <summary>
        /// Result is null when pairing yields no hearing system.
        /// </summary>
        Task<IArcHearingSystem?> SendAcousticPairingRequestAsync(IBasicHearingSystem<IBasicHearingAid> hearingSystem, CancellationToken cancellationToken);

        /// <summary>
        /// Leaves SelectedHearingSystem null.
        /// </summary>
        void UnselectHearingAids();
    }
}
