/*
 * Stores one flag at construction, sends it through contract 5.1 and reads the answer from the 5.1
 * settings viewer, so both sides use the same service version. The bool is turned into a YesNoStep
 * by a conversion that type defines, since C# has no built-in cast from bool to an enum.
 */
using FapiAccessLayer;
using static FapiAccessLayer.ProductFapiService.ClassBasedFrequencyShaping;
using DORVINIX.ZENLANIA.Fitting.DeviceAccess.FapiFramework.Contracts;
using Fapi.Core.Contracts;

namespace Fapi.Core.Internals.HiCommands.FapiCommandImplementations
{
    /// <summary>
    /// Sets the individual-preset flag as a permanent setting and returns the step ID that the
    /// device reports.
    /// </summary>
    internal class SetCbfsIndividualPresetActiveFapiCommand : FapiHiCommandBase
    {
        private readonly bool _activeState;

        public SetCbfsIndividualPresetActiveFapiCommand(bool activeState, IUnknownStepCallback unknownStepCallback)
            : base(unknownStepCallback)
        {
            _activeState = activeState;
        }
        
        protected override FapiRequest InitFapiRequest()
        {
            return CreateFapiCommunication()
                .AsPermanentSetting()
                .SelectService<Communication_5_1>()
                .SetCbfsIndividualPresetActive((YesNoStep)_activeState)
                .SerializeFapiCommunicationRequest();
        }

        public override object Deserialize()
        {
            // Returns the ID, not the bool, so callers compare the result against step IDs.
            return GetFapiSettingsViewer()
                .SelectService<SettingViewer_5_1>()
                .CbfsIndividualPresetActive.Value.ID;
        }
    }
}
