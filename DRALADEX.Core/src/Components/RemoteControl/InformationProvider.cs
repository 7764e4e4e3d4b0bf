/*
 * Each answer comes from a different source and is read fresh on every call; nothing is cached
 * here. Only the volume check awaits the hearing system. The other three compute their value at
 * once and wrap it with Task.FromResult, so they return already completed tasks.
 */
using System.Linq;
using System.Threading.Tasks;
using Component.HearingAidConnection.Abstractions;
using Component.RemoteControl.Contracts;
using DRALADEX.Core.Helpers;
using DRALADEX.Core.Services.DBManager.FoundationDB.ProgramDB;
using DRALADEX.Core.Services.Utilities;
using WSA.Foundation.Bluetooth.Abstractions;

namespace DRALADEX.Core.Components.RemoteControl
{
    /// <summary>
    /// Answers what the paired hearing system offers: volume coupling from the Bluetooth system,
    /// tinnitus and sound balance from the stored programs, directional hearing from its facade.
    /// </summary>
    public sealed class InformationProvider : IInformationProvider
    {
        private readonly IHearingSystemProvider _hearingSystemProvider;
        private readonly IProgramRepository _programRepository;
        private readonly ProgramUtilities _programUtilities;
        private readonly IDirectionalHearingFacade _directionalHearingFacade;

        public InformationProvider(IHearingSystemProvider hearingSystemProvider, IProgramRepository programRepository,
            ProgramUtilities programUtilities, IDirectionalHearingFacade directionalHearingFacade)
        {
            _hearingSystemProvider = hearingSystemProvider;
            _programRepository = programRepository;
            _programUtilities = programUtilities;
            _directionalHearingFacade = directionalHearingFacade;
        }

        /// <summary>
        /// The null check short-circuits to false without querying volume, so no hearing system
        /// means coupled. Otherwise the coupling is asked for the master side only.
        /// </summary>
        public async Task<bool> IsVolumeControlDecoupled() =>
            _hearingSystemProvider.BleHearingSystem != null &&
            await _hearingSystemProvider.BleHearingSystem.Volume().IsDecoupledAsync(_hearingSystemProvider.MasterSide);

        /// <summary>
        /// Any stops at the first program that passes the utility's check. With no stored programs
        /// the result is false; the sound balance check below behaves the same way.
        /// </summary>
        public Task<bool> IsAnyProgramSupportsTinnitus() =>
            Task.FromResult(_programRepository.GetPrograms().Any(_programUtilities.IsProgramSupportsTinnitus));

        public Task<bool> IsAnyProgramSupportsSoundBalance() =>
            Task.FromResult(_programRepository.GetPrograms().Any(_programUtilities.IsProgramSupportsSoundBalance));

        /// <summary>
        /// The facade alone decides availability; the result is wrapped synchronously like the
        /// program checks.
        /// </summary>
        public Task<bool> IsDirectionalHearingSupported() =>
            Task.FromResult(_directionalHearingFacade.IsDirectionalHearingAvailable());
    }
}
