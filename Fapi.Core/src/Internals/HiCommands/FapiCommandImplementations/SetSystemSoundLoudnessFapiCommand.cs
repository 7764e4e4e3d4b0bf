/*
 * Builds a request that sets the indicator loudness step on the device and reads the stored step
 * back. The constructor turns the IndicatorLoudness value into a plain step number from 0 to 5 and
 * looks up the contract version once. InitFapiRequest and Deserialize then branch on that same
 * version, in the same order, to pick matching 2.1, 2.2, 3.0 or 3.1 types, so the write and the
 * read-back use one contract generation. Any version that is not exactly 2.1, 2.2 or 3.0 goes to
 * the 3.1 types.
 */
using Foundation.Core.BusinessLayer.Commands;
using System;
using Fapi.Core.Contracts;
using FapiAccessLayer;
using static FapiAccessLayer.ProductFapiConfiguration.Indicators;
using static FapiAccessLayer.ProductFapiService.Indicators;
using Foundation.Core.BusinessLayer;
using Foundation.Core.BusinessLayer.DataStructures.FapiServiceStructure;
using Foundation.Core.Models;

namespace Fapi.Core.Internals.HiCommands.FapiCommandImplementations
{
    internal class SetSystemSoundLoudnessFapiCommand : FapiHiCommandBase
    {
        /// <summary>
        /// Not readonly because it is assigned in ResolveIndicatorLoudness rather than directly in
        /// the constructor; it holds 0 to 5 once construction succeeds.
        /// </summary>
        private int _loudness;
        /// <summary>
        /// Cached so that request building and read-back agree without looking the version up
        /// again.
        /// </summary>
        private readonly Version _contractVersion;

        public SetSystemSoundLoudnessFapiCommand(IndicatorLoudness loudness, IUnknownStepCallback unknownStepCallback) : base(unknownStepCallback)
        {
            // Runs before the version lookup, so an unknown loudness throws before the repository
            // is asked for anything.
            ResolveIndicatorLoudness(loudness);
            _contractVersion = FapiRepository.GetContractVersion(Service.Id);
        }

        /// <summary>
        /// Maps each of the six named levels to its number, for example Volume3 to 3; any other
        /// value, such as an undefined numeric enum value, throws ArgumentOutOfRangeException for
        /// the loudness parameter.
        /// </summary>
        private void ResolveIndicatorLoudness(IndicatorLoudness loudness)
        {
            switch (loudness)
            {
                case IndicatorLoudness.Volume0:
                    _loudness = 0;
                    return;
                case IndicatorLoudness.Volume1:
                    _loudness = 1;
                    return;
                case IndicatorLoudness.Volume2:
                    _loudness = 2;
                    return;
                case IndicatorLoudness.Volume3:
                    _loudness = 3;
                    return;
                case IndicatorLoudness.Volume4:
                    _loudness = 4;
                    return;
                case IndicatorLoudness.Volume5:
                    _loudness = 5;
                    return;
                default:
                    throw new ArgumentOutOfRangeException("loudness", loudness, null);
            }
        }

        protected override DORVINIX.ZENLANIA.Fitting.DeviceAccess.FapiFramework.Contracts.FapiRequest InitFapiRequest()
        {
            // Version.Equals compares every component, so a version read as 2.1.0 does not equal
            // new Version(2, 1), which has no build part, and would fall through to the 3.1
            // branch.
            if (_contractVersion.Equals(new Version(2, 1)))
            {
                return CreateFapiCommunication().AsPermanentSetting()
                    .SelectService<Communication_2_1>()
                    .SetIndicatorLoudness((IndicatorLoudnessStep_2_1)_loudness)
                    .SerializeFapiCommunicationRequest();
            }
            if (_contractVersion.Equals(new Version(2, 2)))
            {
                return CreateFapiCommunication().AsPermanentSetting()
                           .SelectService<Communication_2_2>()
                           .SetIndicatorLoudness((IndicatorLoudnessStep_2_2)_loudness)
                           .SerializeFapiCommunicationRequest();
            }
            if (_contractVersion.Equals(new Version(3, 0)))
            {
                return CreateFapiCommunication().AsPermanentSetting()
                    .SelectService<Communication_3_0>()
                    .SetIndicatorLoudness((IndicatorLoudnessStep_3_0) _loudness)
                    .SerializeFapiCommunicationRequest();
            }
            // Reached for 3.1 and for every other version not matched above.
            return CreateFapiCommunication().AsPermanentSetting()
                .SelectService<Communication_3_1>()
                .SetIndicatorLoudness((IndicatorLoudnessStep_3_1) _loudness)
                .SerializeFapiCommunicationRequest();
        }

        public override object Deserialize()
        {
            if (_contractVersion.Equals(new Version(2, 1)))
            {
                // Casts the stored setting value to Step and returns its ID boxed as object.
                return
                    ((Step)
                     GetFapiSettingsViewer().SelectService<SettingViewer_2_1>().IndicatorLoudness.Value).ID;
            }
            if (_contractVersion.Equals(new Version(2, 2)))
            {
                return
                    ((Step)
                         GetFapiSettingsViewer().SelectService<SettingViewer_2_2>().IndicatorLoudness.Value)
                        .ID;
            }
            if (_contractVersion.Equals(new Version(3, 0)))
            {
                return
                    ((Step)
                     GetFapiSettingsViewer().SelectService<SettingViewer_3_0>().IndicatorLoudness.Value).ID;
            }

            return
                ((Step)
                 GetFapiSettingsViewer().SelectService<SettingViewer_3_1>().IndicatorLoudness.Value).ID;
        }
    }
}
