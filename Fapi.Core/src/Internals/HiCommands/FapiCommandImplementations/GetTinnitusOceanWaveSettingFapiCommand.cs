/*
 * Reads one program's ocean wave setting and maps the raw value with the
 * ToTinnitusOceanWaveSetting extension. It checks no service version and always uses the 3.1
 * communication and setting viewer, so the request and the reply always match.
 */
using Fapi.Core.Contracts;
using Fapi.Core.Internals.Extension;
using Foundation.Core.BusinessLayer.DataStructures.Configuration;
using Foundation.Core.Models;
using DORVINIX.ZENLANIA.Fitting.DeviceAccess.FapiFramework.Contracts;
using FapiAccessLayer;
using static FapiAccessLayer.ProductFapiService.TinnitusTherapy;

namespace Fapi.Core.Internals.HiCommands.FapiCommandImplementations
{
    /// <summary>
    /// Reads the ocean wave setting of one program through the 3.1 service only.
    /// </summary>
    internal class GetTinnitusOceanWaveSettingFapiCommand : FapiHiCommandBase
    {
        /// <summary>
        /// Cast to int in both overrides, so the request and the read address the same program.
        /// </summary>
        private readonly ProgramId _programId;


        public GetTinnitusOceanWaveSettingFapiCommand(Program program, IUnknownStepCallback unknownStepCallback) : base(unknownStepCallback)
        {
            _programId = program.Id;
        }


        protected override FapiRequest InitFapiRequest()
        {
            // Deserialize has to read the same program index that this read-only request asks for.
            return  CreateFapiCommunication().AsReadOnlySetting().SelectService<Communication_3_1>()
                .GetTinnitusOceanSetting((int) _programId).SerializeFapiCommunicationRequest();
        }


        public override object Deserialize()
        {
            var settingViewer = GetFapiSettingsViewer().SelectService<SettingViewer_3_1>();
            // The raw value is mapped by the ToTinnitusOceanWaveSetting extension.
            return settingViewer.TinnitusOceanSetting.GetValueInProgram((int) _programId).ToTinnitusOceanWaveSetting();
        }
    }
}
