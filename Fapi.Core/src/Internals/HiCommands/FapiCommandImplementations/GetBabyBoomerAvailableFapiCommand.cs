/*
 * Checks whether the baby boomer feature is available in one program of the device. The
 * constructor stores the program id and the service's contract version. InitFapiRequest then
 * builds a read-only request, Deserialize reads the answer, and both pick their branch from that
 * stored version. Contract 1.0 reads a single per-program flag. Any other version asks for the
 * boost and relax modes of the same program and combines them.
 */
using System;
using DORVINIX.ZENLANIA.Fitting.DeviceAccess.FapiFramework.Contracts;
using Foundation.Core.BusinessLayer.DataStructures.FapiServiceStructure;
using Foundation.Core.BusinessLayer.Logger;
using Foundation.Core.Models;
using FapiAccessLayer;
using Fapi.Core.Contracts;
using static FapiAccessLayer.ProductFapiService.BabyBoomer;
using Fapi.Core.Internals.Extension;

namespace Fapi.Core.Internals.HiCommands.FapiCommandImplementations
{
    /// <summary>
    /// This works like the allowed check, but for one program. Contract 1.0 reads one flag, and
    /// other versions combine boost and relax.
    /// </summary>
    internal class GetBabyBoomerAvailableFapiCommand : FapiHiCommandBase
    {
        /// <summary>
        /// The id is cast to int in every request and lookup, so the same number selects the
        /// program when building the query and when reading the value.
        /// </summary>
        private readonly ProgramId _programId;
        private readonly Version _babyBoomerContractVersion;

        public GetBabyBoomerAvailableFapiCommand(ProgramId programId, IUnknownStepCallback unknownStepCallback) : base(unknownStepCallback)
        {
            _programId = programId;
            // The version is fixed when the command is built, so the request and the parsing stay
            // on the same branch.
            _babyBoomerContractVersion = FapiRepository.GetContractVersion(Service.Id);
        }

        protected override FapiRequest InitFapiRequest()
        {
            // Any version other than exactly 1.0, whether older like 0.9 or newer like 2.0, takes
            // the boost and relax branch.
            if (_babyBoomerContractVersion.Equals(new Version(1, 0)))
            {
                Log.Message("[BabyBoomer] Get Baby Boomer available");
                return CreateFapiCommunication()
                    .AsReadOnlySetting()
                    .SelectService<Communication_1_0>()
                    .GetBabyBoomerAvailable((int)_programId)
                    .SerializeFapiCommunicationRequest();
            }
            else
            {
                Log.Message("[BabyBoomer] Get Boost Mode and Relax Mode available");
                var communication = CreateFapiCommunication()
                    .AsReadOnlySetting();

                // Both queries go into one request for the same program id.
                communication.SelectService<Communication_3_0>()
                    .GetBoostModeAvailable((int)_programId);

                communication.SelectService<Communication_3_0>()
                    .GetRelaxModeAvailable((int)_programId);

                return communication
                    .SerializeFapiCommunicationRequest();
            }
        }

        public override object Deserialize()
        {
            // This checks the same stored version as InitFapiRequest, so the viewer contract
            // matches the request that was sent.
            if (_babyBoomerContractVersion.Equals(new Version(1, 0)))
            {
                var babyBoomerAvailable = GetFapiSettingsViewer()
                    .SelectService<SettingViewer_1_0>()
                    .BabyBoomerAvailable
                    .GetValueInProgram((int)_programId)
                    .ToBool();
                Log.Message($"[BabyBoomer] Baby Boomer available: {babyBoomerAvailable}");
                return babyBoomerAvailable;
            }
            else
            {
                var settingViewer = GetFapiSettingsViewer();
                // Each flag is read for the program id given to the constructor. For example,
                // boost true and relax false yields false.
                var boostModeAvailable = settingViewer.SelectService<SettingViewer_3_0>().BoostModeAvailable
                    .GetValueInProgram((int)_programId)
                    .ToBool();
                var relaxModeAvailable = settingViewer.SelectService<SettingViewer_3_0>().RelaxModeAvailable
                    .GetValueInProgram((int)_programId)
                    .ToBool();

                Log.Message($"[BabyBoomer] Boost Mode available: {boostModeAvailable}; Relax Mode available: {relaxModeAvailable}");
                // The result is true only if both modes are available in the program.
                return boostModeAvailable && relaxModeAvailable;
            }
        }
    }
}
