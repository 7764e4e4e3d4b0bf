/*
 * Reads the air-conduction audiogram through contract 1_0 of the audiogram service and wraps the
 * values in an air-condition audiogram result. The request is read-only, and Deserialize reads the
 * same 1_0 contract back without any version check.
 */
using System.Linq;
using AudiogramAcDataResult = Foundation.Core.BusinessLayer.DataStructures.Audiogram.AudiogramAirCondition;
using DORVINIX.ZENLANIA.Fitting.DeviceAccess.FapiFramework.Contracts;
using FapiAccessLayer;
using Fapi.Core.Contracts;
using static FapiAccessLayer.ProductFapiService.Audiogram;

namespace Fapi.Core.Internals.HiCommands.FapiCommandImplementations
{
    /// <summary>
    /// This reads the air-conduction audiogram values, and each element is widened to uint.
    /// </summary>
    internal class GetAudiogramAcDataFapiCommand : FapiHiCommandBase
    {
        public GetAudiogramAcDataFapiCommand(IUnknownStepCallback unknownStepCallback) : base(unknownStepCallback)
        {
        }

        protected override FapiRequest InitFapiRequest()
        {
            return CreateFapiCommunication()
                .AsReadOnlySetting()
                .SelectService<Communication_1_0>()
                .GetAudiogramAc()
                .SerializeFapiCommunicationRequest();
        }

        public override object Deserialize()
        {
            // The elements reach the result as a lazy Select sequence, so each cast to uint runs
            // only when that sequence is enumerated.
            return new AudiogramAcDataResult(
                GetFapiSettingsViewer()
                    .SelectService<SettingViewer_1_0>()
                    .AudiogramAc
                    .GetElements()
                    .Select(x => (uint)x));
        }
    }
}
