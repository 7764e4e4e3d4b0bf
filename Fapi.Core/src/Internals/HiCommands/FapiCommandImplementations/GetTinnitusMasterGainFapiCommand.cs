/*
 * Reads one program's tinnitus master gain as an int. InitFapiRequest sends a read-only request
 * for that program's index, and Deserialize reads the value back through the matching setting
 * viewer. The tinnitus therapy service version is read once at construction. Only its major number
 * chooses between the 2.4 and 3.1 services, so 2.0 and 2.9 are handled the same way.
 */
using Fapi.Core.Contracts;
using Foundation.Core.BusinessLayer.DataStructures.Configuration;
using Foundation.Core.Models;
using DORVINIX.ZENLANIA.Fitting.DeviceAccess.FapiFramework.Contracts;
using FapiAccessLayer;
using static FapiAccessLayer.ProductFapiService.TinnitusTherapy;

namespace Fapi.Core.Internals.HiCommands.FapiCommandImplementations
{
    /// <summary>
    /// Reads the tinnitus master gain of one program.
    /// </summary>
    internal class GetTinnitusMasterGainFapiCommand : FapiHiCommandBase
    {
        private readonly ProgramId _programId;
        /// <summary>
        /// Set once, so both overrides test the same major number.
        /// </summary>
        private readonly System.Version _tinnitusTherapyServiceVersion;


        public GetTinnitusMasterGainFapiCommand(Program program, IUnknownStepCallback unknownStepCallback) : base(unknownStepCallback)
        {
            // The id is cast to int both in the request and in the read, so both use the same
            // program index.
            _programId = program.Id;
            _tinnitusTherapyServiceVersion = GetTinnitusTherapyServiceVersion();
        }


        protected override FapiRequest InitFapiRequest()
        {
            // Major version 2 uses the 2.4 service. Any other major version uses 3.1.
            if (_tinnitusTherapyServiceVersion.Major == 2)
            {
                return CreateFapiCommunication().AsReadOnlySetting().SelectService<Communication_2_4>()
                    .GetTinnitusMasterGain((int) _programId).SerializeFapiCommunicationRequest();
            }
            return CreateFapiCommunication().AsReadOnlySetting().SelectService<Communication_3_1>()
                .GetTinnitusMasterGain((int) _programId).SerializeFapiCommunicationRequest();
        }


        public override object Deserialize()
        {
            if (_tinnitusTherapyServiceVersion.Major == 2)
            {
                var settingViewer = GetFapiSettingsViewer().SelectService<SettingViewer_2_4>();
                // The int cast truncates any fraction toward zero, and the result is boxed as an
                // int.
                return (int) settingViewer.TinnitusMasterGain.GetValueInProgram((int) _programId);
            }
            var settingViewer_3_1 = GetFapiSettingsViewer().SelectService<SettingViewer_3_1>();
            // This applies the same truncating int cast as the 2.4 branch. For example, a stored
            // 5.7 gives 5 and -5.7 gives -5.
            return (int)settingViewer_3_1.TinnitusMasterGain.GetValueInProgram((int)_programId);
        }
    }
}
