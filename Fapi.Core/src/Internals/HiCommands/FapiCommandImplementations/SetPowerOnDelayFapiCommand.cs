/*
 * Sets the power-on delay as a permanent setting through the user-control service. The constructor
 * first maps the requested PowerOnDelay to an enable flag and a step index, then reads the service
 * contract version. InitFapiRequest and Deserialize both branch on that version: an exact match
 * with 3.1 or 4.0 uses those types, and every other version uses 5.0. When the delay is enabled,
 * both the enable setting and the delay step are written. Otherwise only the enable setting is
 * written.
 */
using System;
using FapiAccessLayer;
using FapiAccessLayer.ProductFapiConfiguration.UserControl;
using FapiAccessLayer.ProductFapiService.UserControl;
using Fapi.Core.Contracts;
using Foundation.Core.BusinessLayer;
using Foundation.Core.BusinessLayer.DataStructures.FapiServiceStructure;

namespace Fapi.Core.Internals.HiCommands.FapiCommandImplementations
{
    internal class SetPowerOnDelayFapiCommand : FapiHiCommandBase
    {
        /// <summary>
        /// These two fields are not readonly because ResolvePowerOnDelay assigns them, and readonly
        /// fields can only be assigned in a constructor.
        /// </summary>
        private int _valueToSet;
        private bool _enableDelay;
        private readonly Version _userControlContractVersion;

        public SetPowerOnDelayFapiCommand(PowerOnDelay powerOnDelay, IUnknownStepCallback unknownStepCallback)
            : base(unknownStepCallback)
        {
            // An unsupported value throws here, before the contract version is looked up.
            ResolvePowerOnDelay(powerOnDelay);
            _userControlContractVersion = FapiRepository.GetContractVersion(Service.Id);
        }

        private void ResolvePowerOnDelay(PowerOnDelay powerOnDelay)
        {
            // Enabled by default. Only NoDelay clears it.
            _enableDelay = true;

            switch (powerOnDelay)
            {
                // Step indices run 0, 1 and 2 for 6, 12 and 18 seconds, so Delay12Seconds gives
                // step 1.
                case PowerOnDelay.Delay6Seconds:
                    _valueToSet = 0;
                    break;
                case PowerOnDelay.Delay12Seconds:
                    _valueToSet = 1;
                    break;
                case PowerOnDelay.Delay18Seconds:
                    _valueToSet = 2;
                    break;
                // _valueToSet keeps its default 0 here. It is never sent, because no delay step is
                // written when the delay is disabled.
                case PowerOnDelay.NoDelay:
                    _enableDelay = false;
                    break;
                default:
                    throw new ArgumentOutOfRangeException("powerOnDelay", powerOnDelay, null);
            }
        }

        protected override DORVINIX.ZENLANIA.Fitting.DeviceAccess.FapiFramework.Contracts.FapiRequest InitFapiRequest()
        {
            // Version.Equals requires every component to match, so 3.1.0 would not count as 3.1
            // and would take the 5.0 path.
            if (_userControlContractVersion.Equals(new Version(3, 1)))
            {
                var communication31 = CreateFapiCommunication()
                    .AsPermanentSetting()
                    .SelectService<Communication_3_1>();

                if (_enableDelay)
                {
                    // With a delay, the enable setting is PlayStartupMelody and the step cast from
                    // _valueToSet is chained after it. The step enum's values 0, 1 and 2 must line
                    // up with 6, 12 and 18 seconds.
                    communication31.SetPowerOnDelayEnable(PowerOnDelayEnableStep_3_1.PlayStartupMelody)
                        .SetPowerOnDelay((PowerOnDelayStep_3_1)_valueToSet);
                }
                else
                {
                    communication31.SetPowerOnDelayEnable(PowerOnDelayEnableStep_3_1.NoStartupMelody);
                }

                return communication31.SerializeFapiCommunicationRequest();
            }

            if (_userControlContractVersion.Equals(new Version(4, 0)))
            {
                var communication40 = CreateFapiCommunication()
                    .AsPermanentSetting()
                    .SelectService<Communication_4_0>();

                if (_enableDelay)
                {
                    communication40.SetPowerOnDelayEnable(PowerOnDelayEnableStep_4_0.PlayStartupMelody)
                        .SetPowerOnDelay((PowerOnDelayStep_4_0)_valueToSet);
                }
                else
                {
                    communication40.SetPowerOnDelayEnable(PowerOnDelayEnableStep_4_0.NoStartupMelody);
                }

                return communication40.SerializeFapiCommunicationRequest();
            }

            // Any version other than exactly 3.1 or 4.0 is served with the 5.0 contract.
            var communication50 = CreateFapiCommunication()
                .AsPermanentSetting()
                .SelectService<Communication_5_0>();

            if (_enableDelay)
            {
                communication50.SetPowerOnDelayEnable(PowerOnDelayEnableStep_5_0.PlayStartupMelody)
                .SetPowerOnDelay((PowerOnDelayStep_5_0)_valueToSet);
            }
            else
            {
                communication50.SetPowerOnDelayEnable(PowerOnDelayEnableStep_5_0.NoStartupMelody);
            }

            return communication50.SerializeFapiCommunicationRequest();
        }

        public override object Deserialize()
        {
            if (_userControlContractVersion.Equals(new Version(3, 1)))
            {
                var fapiSettingsViewer3 = GetFapiSettingsViewer().SelectService<SettingViewer_3_1>();
                // With a delay, the reply is the delay step's ID. Without one, it is the enable
                // setting's ID, which matches what was written.
                return _enableDelay ? fapiSettingsViewer3.PowerOnDelay.Value.ID : fapiSettingsViewer3.PowerOnDelayEnable.Value.ID;
            }
            if (_userControlContractVersion.Equals(new Version(4, 0)))
            {
                var fapiSettingsViewer4 = GetFapiSettingsViewer().SelectService<SettingViewer_4_0>();
                return _enableDelay ? fapiSettingsViewer4.PowerOnDelay.Value.ID : fapiSettingsViewer4.PowerOnDelayEnable.Value.ID;
            }

            var fapiSettingsViewerAllOthers = GetFapiSettingsViewer().SelectService<SettingViewer_5_0>();
            return _enableDelay ? fapiSettingsViewerAllOthers.PowerOnDelay.Value.ID : fapiSettingsViewerAllOthers.PowerOnDelayEnable.Value.ID;
        }
    }
}
