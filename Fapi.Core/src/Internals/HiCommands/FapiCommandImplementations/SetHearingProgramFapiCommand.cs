/*
 * Builds a permanent-setting request that switches the active hearing program through version 3.2
 * of the communication service. The sound indicator is passed as the step that ToInvertedYesNoStep
 * produces. Deserialize stores the reported error code on the inherited ErrorCode property and
 * returns the requested program number.
 */
using Foundation.Core.BusinessLayer.Commands;
using FapiAccessLayer;
using static FapiAccessLayer.ProductFapiService.UserConfigurableFeatures;
using Fapi.Core.Contracts;
using Fapi.Core.Internals.Extension;
using FapiProtocol.Core.Models;
using Foundation.Core.BusinessLayer;

namespace Fapi.Core.Internals.HiCommands.FapiCommandImplementations
{
    internal class SetHearingProgramFapiCommand : FapiHiCommandBase
    {
        private readonly int _programToBeSet;
        private readonly SoundIndicator _soundIndicator;

        public SetHearingProgramFapiCommand(int programToBeSet, SoundIndicator soundIndicator, IUnknownStepCallback unknownStepCallback)
            : base(unknownStepCallback)
        {
            _programToBeSet = programToBeSet;
            _soundIndicator = soundIndicator;
        }

        protected override DORVINIX.ZENLANIA.Fitting.DeviceAccess.FapiFramework.Contracts.FapiRequest InitFapiRequest()
        {
            return CreateFapiCommunication()
                    .AsPermanentSetting()
                    .SelectService<Communication_3_2>()
                    .SendSetActiveHearingProgramCommand(_programToBeSet, _soundIndicator.ToInvertedYesNoStep())
                .SerializeFapiCommunicationRequest();
        }

        public override object Deserialize()
        {
            // The result is stored in ErrorCode rather than returned. When no code is reported,
            // GetValueOrDefault yields the default value, so ErrorCode is never null after this
            // line.
            ErrorCode = (FapiErrorCode?)GetFapiSettingsViewer().SelectService<SettingViewer_3_2>().SetActiveHearingProgram.ErrorCode.GetValueOrDefault();
            // Returns the number that was requested, not a value read back from the device.
            return _programToBeSet;
        }
    }
}
