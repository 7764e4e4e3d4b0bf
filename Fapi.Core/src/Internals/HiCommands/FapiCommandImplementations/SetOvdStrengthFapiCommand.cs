/*
 * Shifts the strength by one at construction, sends it through contract 3.0 and reads the reported
 * step ID from the 3.0 viewer, so request and reply use one service version.
 */
using FapiAccessLayer;
using static FapiAccessLayer.ProductFapiConfiguration.OwnVoiceDetection;
using static FapiAccessLayer.ProductFapiService.OwnVoiceDetection;
using Fapi.Core.Contracts;
using Foundation.Core.BusinessLayer.DataStructures.OwnVoiceDetection;

namespace Fapi.Core.Internals.HiCommands.FapiCommandImplementations
{
    /// <summary>
    /// Sets the own-voice detection strength, reading the resulting value back.
    /// </summary>
    internal class SetOvdStrengthFapiCommand : FapiHiCommandBase
    {
        private readonly int _ovdStrength;

        public SetOvdStrengthFapiCommand(OvdStrength ovdStrength, IUnknownStepCallback unknownStepCallback)
            : base(unknownStepCallback)
        {
            // Shifted from one-based to zero-based: enum value 3 is sent as step 2.
            _ovdStrength = (int)ovdStrength - 1;
        }

        protected override DORVINIX.ZENLANIA.Fitting.DeviceAccess.FapiFramework.Contracts.FapiRequest InitFapiRequest()
        {
            // No range check is made, so an OvdStrength value of 0 would reach this cast as -1.
            return CreateFapiCommunication()
                .AsPermanentSetting()
                .SelectService<Communication_3_0>()
                .SetOvdStrength((OvdStrengthStep_3_0)_ovdStrength)
                .SerializeFapiCommunicationRequest();
        }

        public override object Deserialize()
        {
            // The ID is not shifted back by one, so it is in the device's step numbering, not
            // OvdStrength's.
            return GetFapiSettingsViewer().SelectService<SettingViewer_3_0>().OvdStrength.Value.ID;
        }
    }
}
