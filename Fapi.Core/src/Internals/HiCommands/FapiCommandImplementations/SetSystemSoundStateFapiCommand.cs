/*
 * Writes the on/off state of one system sound indicator as a permanent setting and reports the
 * device's error code for that same indicator. The constructor fixes the indicator, the requested
 * state and the device's contract version. InitFapiRequest and Deserialize both branch on that
 * stored version to pick the 2.1, 2.2, 3.0 or 3.1 communication and viewer types. Inside each
 * branch, a switch on the indicator chooses one setter or one viewer property, so the same six
 * indicators are handled in eight switches. Both methods read only fields set at construction, so
 * they agree on version and indicator.
 */
using Foundation.Core.BusinessLayer.Commands;
using System;
using Fapi.Core.Contracts;
using FapiAccessLayer;
using static FapiAccessLayer.ProductFapiService.Indicators;
using Foundation.Core.BusinessLayer;
using Foundation.Core.BusinessLayer.DataStructures.FapiServiceStructure;
using Foundation.Core.Models;

namespace Fapi.Core.Internals.HiCommands.FapiCommandImplementations
{
    /// <summary>
    /// Turns a single system sound on or off as a permanent setting; only the indicator named by
    /// the enum is changed per command.
    /// </summary>
    internal class SetSystemSoundStateFapiCommand : FapiHiCommandBase
    {
        /// <summary>
        /// Selects which setter and which viewer property are used; the constructor does not check
        /// it, so an unsupported value fails only later, with a FapiException from InitFapiRequest
        /// or Deserialize.
        /// </summary>
        private readonly EnumSystemSoundsState _indicator;
        /// <summary>
        /// Cast directly to the on/off step type in every branch, so true and false map to that
        /// type's two values.
        /// </summary>
        private readonly bool _enableState;
        /// <summary>
        /// Compared with System.Version.Equals, which also compares build and revision: new
        /// Version(2, 1) has both set to -1, so a stored 2.1.0 would not match it and would take
        /// the 3.1 branch.
        /// </summary>
        private readonly Version _contractVersion;

        /// <summary>
        /// The constructor only captures its arguments and the contract version looked up for
        /// Service.Id, which InitFapiRequest and Deserialize then reuse.
        /// </summary>
        public SetSystemSoundStateFapiCommand(EnumSystemSoundsState indicator, bool enableState, IUnknownStepCallback unknownStepCallback) : base(unknownStepCallback)
        {
            _indicator = indicator;
            _enableState = enableState;
            // Read once into a readonly field, so this command keeps the version current at
            // construction even if the repository later reports another one.
            _contractVersion = FapiRepository.GetContractVersion(Service.Id);
        }

        protected override DORVINIX.ZENLANIA.Fitting.DeviceAccess.FapiFramework.Contracts.FapiRequest InitFapiRequest()
        {
            // Each contract version gets its own communication type, but the six indicator cases
            // are the same in all four branches; a new indicator must be added to every branch and
            // to the matching read-back switch.
            if (_contractVersion.Equals(new Version(2, 1)))
            {
                // The typed communication is held in a local because the indicator switch must
                // call a setter on it before it is serialized at the end of the branch.
                Communication_2_1 fapiCommunication =
                    CreateFapiCommunication().AsPermanentSetting().SelectService<Communication_2_1>();

                // Each case calls exactly one setter and breaks; the setter's return value is
                // ignored, and the same object is serialized after the switch.
                switch (_indicator)
                {
                    case EnumSystemSoundsState.ProgramChange:
                        fapiCommunication.SetIndicatorProgramChange((OnOffLowercaseStep)_enableState);
                        break;
                    case EnumSystemSoundsState.RfOnOff:
                        fapiCommunication.SetIndicatorRfOnOff((OnOffLowercaseStep)_enableState);
                        break;
                    case EnumSystemSoundsState.VolumeChange:
                        fapiCommunication.SetIndicatorVolumeChange((OnOffLowercaseStep)_enableState);
                        break;
                    case EnumSystemSoundsState.VolumeChangeLimit:
                        fapiCommunication.SetIndicatorVolumeChangeLimit((OnOffLowercaseStep)_enableState);
                        break;
                    case EnumSystemSoundsState.VolumeControlPowerOnPosition:
                        fapiCommunication
                            .SetIndicatorVolumeControlPowerOnPosition((OnOffLowercaseStep)_enableState);
                        break;
                    // BatteryInterval is written through the low battery setter and read back
                    // through IndicatorLowBattery in Deserialize.
                    case EnumSystemSoundsState.BatteryInterval:
                        fapiCommunication.SetIndicatorLowBattery((OnOffLowercaseStep)_enableState);
                        break;
                    default:
                        // An indicator without a case throws before any request is serialized, so
                        // nothing is sent for it.
                        throw new FapiException(string.Format("Unknown indicator: {0}", _indicator));
                }
                // Serialization follows the switch, so it is reached only when one of the six
                // cases matched.
                return fapiCommunication.SerializeFapiCommunicationRequest();
            }

            // Checked only when the version is not exactly 2.1; the body matches the 2.1 branch
            // apart from the communication type.
            if (_contractVersion.Equals(new Version(2, 2)))
            {
                // Built the same way as in the 2.1 branch: permanent setting first, then the
                // service, so the setter below targets the 2.2 service.
                Communication_2_2 fapiCommunication =
                    CreateFapiCommunication().AsPermanentSetting().SelectService<Communication_2_2>();
                switch (_indicator)
                {
                    case EnumSystemSoundsState.ProgramChange:
                        fapiCommunication.SetIndicatorProgramChange((OnOffLowercaseStep)_enableState);
                        break;
                    case EnumSystemSoundsState.RfOnOff:
                        fapiCommunication.SetIndicatorRfOnOff((OnOffLowercaseStep)_enableState);
                        break;
                    case EnumSystemSoundsState.VolumeChange:
                        fapiCommunication.SetIndicatorVolumeChange((OnOffLowercaseStep)_enableState);
                        break;
                    case EnumSystemSoundsState.VolumeChangeLimit:
                        fapiCommunication.SetIndicatorVolumeChangeLimit((OnOffLowercaseStep)_enableState);
                        break;
                    case EnumSystemSoundsState.VolumeControlPowerOnPosition:
                        fapiCommunication
                            .SetIndicatorVolumeControlPowerOnPosition((OnOffLowercaseStep)_enableState);
                        break;
                    case EnumSystemSoundsState.BatteryInterval:
                        fapiCommunication.SetIndicatorLowBattery((OnOffLowercaseStep)_enableState);
                        break;
                    // Each version branch has its own switch, so an indicator missing here would
                    // fail only for devices reporting exactly 2.2.
                    default:
                        throw new FapiException(string.Format("Unknown indicator: {0}", _indicator));
                }
                return fapiCommunication.SerializeFapiCommunicationRequest();
            }

            // This is the last exact match; when it fails, the else branch handles every remaining
            // version.
            if (_contractVersion.Equals(new Version(3, 0)))
            {
                Communication_3_0 fapiCommunication =
                    CreateFapiCommunication().AsPermanentSetting().SelectService<Communication_3_0>();
                switch (_indicator)
                {
                    case EnumSystemSoundsState.ProgramChange:
                        fapiCommunication.SetIndicatorProgramChange((OnOffLowercaseStep)_enableState);
                        break;
                    case EnumSystemSoundsState.RfOnOff:
                        fapiCommunication.SetIndicatorRfOnOff((OnOffLowercaseStep)_enableState);
                        break;
                    case EnumSystemSoundsState.VolumeChange:
                        fapiCommunication.SetIndicatorVolumeChange((OnOffLowercaseStep)_enableState);
                        break;
                    case EnumSystemSoundsState.VolumeChangeLimit:
                        fapiCommunication.SetIndicatorVolumeChangeLimit((OnOffLowercaseStep)_enableState);
                        break;
                    case EnumSystemSoundsState.VolumeControlPowerOnPosition:
                        fapiCommunication
                            .SetIndicatorVolumeControlPowerOnPosition((OnOffLowercaseStep)_enableState);
                        break;
                    case EnumSystemSoundsState.BatteryInterval:
                        fapiCommunication.SetIndicatorLowBattery((OnOffLowercaseStep)_enableState);
                        break;
                    default:
                        throw new FapiException(string.Format("Unknown indicator: {0}", _indicator));
                }
                return fapiCommunication.SerializeFapiCommunicationRequest();
            }
            else
            {
                // Reached for any version other than exactly 2.1, 2.2 or 3.0, for example 3.1, 4.0
                // or 1.0, and all of these use the 3.1 communication type.
                Communication_3_1 fapiCommunication =
                    CreateFapiCommunication().AsPermanentSetting().SelectService<Communication_3_1>();
                switch (_indicator)
                {
                    case EnumSystemSoundsState.ProgramChange:
                        fapiCommunication.SetIndicatorProgramChange((OnOffLowercaseStep)_enableState);
                        break;
                    case EnumSystemSoundsState.RfOnOff:
                        fapiCommunication.SetIndicatorRfOnOff((OnOffLowercaseStep)_enableState);
                        break;
                    case EnumSystemSoundsState.VolumeChange:
                        fapiCommunication.SetIndicatorVolumeChange((OnOffLowercaseStep)_enableState);
                        break;
                    case EnumSystemSoundsState.VolumeChangeLimit:
                        fapiCommunication.SetIndicatorVolumeChangeLimit((OnOffLowercaseStep)_enableState);
                        break;
                    case EnumSystemSoundsState.VolumeControlPowerOnPosition:
                        fapiCommunication
                            .SetIndicatorVolumeControlPowerOnPosition((OnOffLowercaseStep)_enableState);
                        break;
                    case EnumSystemSoundsState.BatteryInterval:
                        fapiCommunication.SetIndicatorLowBattery((OnOffLowercaseStep)_enableState);
                        break;
                    // As the fallback branch, this switch decides the outcome for every version
                    // outside 2.1, 2.2 and 3.0.
                    default:
                        throw new FapiException(string.Format("Unknown indicator: {0}", _indicator));
                }
                return fapiCommunication.SerializeFapiCommunicationRequest();
            }

        }

        /// <summary>
        /// Returns the error code of the chosen indicator as reported by the device, or 0 when the
        /// viewer gives no error code; it does not return the on/off value itself.
        /// </summary>
        public override object Deserialize()
        {
            // The version branches here must mirror those in InitFapiRequest so the indicator is
            // read from the same service that wrote it.
            if (_contractVersion.Equals(new Version(2, 1)))
            {
                // The viewer for the version is fetched before the indicator switch, so it is
                // obtained even when the indicator is unknown and the default case throws.
                var fapiSettingsViewer =  GetFapiSettingsViewer().SelectService<SettingViewer_2_1>();

                // For example, ProgramChange on a 2.1 device returns
                // IndicatorProgramChange.ErrorCode from the 2.1 viewer, or 0 when that code is
                // null.
                switch(_indicator)
                {
                    case EnumSystemSoundsState.ProgramChange:
                        // The null-coalescing operator makes a missing error code read as 0, and
                        // the resulting value is boxed into the returned object.
                        return fapiSettingsViewer.IndicatorProgramChange.ErrorCode ?? 0;
                    case EnumSystemSoundsState.RfOnOff:
                        return fapiSettingsViewer.IndicatorRfOnOff.ErrorCode ?? 0;
                    case EnumSystemSoundsState.VolumeChange:
                        return fapiSettingsViewer.IndicatorVolumeChange.ErrorCode ?? 0;
                    case EnumSystemSoundsState.VolumeChangeLimit:
                        return fapiSettingsViewer.IndicatorVolumeChangeLimit.ErrorCode ?? 0;
                    case EnumSystemSoundsState.VolumeControlPowerOnPosition:
                        return fapiSettingsViewer.IndicatorVolumeControlPowerOnPosition.ErrorCode ?? 0;
                    case EnumSystemSoundsState.BatteryInterval:
                        return fapiSettingsViewer.IndicatorLowBattery.ErrorCode ?? 0;
                    default:
                        // Uses the same message as InitFapiRequest, so an unsupported indicator
                        // fails the same way on write and on read.
                        throw new FapiException(string.Format("Unknown indicator: {0}", _indicator));
                }
            }

            // Uses the same six cases as the 2.1 viewer branch; only the viewer type differs.
            if (_contractVersion.Equals(new Version(2, 2)))
            {
                var fapiSettingsViewer =  GetFapiSettingsViewer().SelectService<SettingViewer_2_2>();

                switch(_indicator)
                {
                    case EnumSystemSoundsState.ProgramChange:
                        return fapiSettingsViewer.IndicatorProgramChange.ErrorCode ?? 0;
                    case EnumSystemSoundsState.RfOnOff:
                        return fapiSettingsViewer.IndicatorRfOnOff.ErrorCode ?? 0;
                    case EnumSystemSoundsState.VolumeChange:
                        return fapiSettingsViewer.IndicatorVolumeChange.ErrorCode ?? 0;
                    case EnumSystemSoundsState.VolumeChangeLimit:
                        return fapiSettingsViewer.IndicatorVolumeChangeLimit.ErrorCode ?? 0;
                    case EnumSystemSoundsState.VolumeControlPowerOnPosition:
                        return fapiSettingsViewer.IndicatorVolumeControlPowerOnPosition.ErrorCode ?? 0;
                    case EnumSystemSoundsState.BatteryInterval:
                        return fapiSettingsViewer.IndicatorLowBattery.ErrorCode ?? 0;
                    default:
                        throw new FapiException(string.Format("Unknown indicator: {0}", _indicator));
                }

            }

            if (_contractVersion.Equals(new Version(3, 0)))
            {
                var fapiSettingsViewer = GetFapiSettingsViewer().SelectService<SettingViewer_3_0>();

                switch (_indicator)
                {
                    case EnumSystemSoundsState.ProgramChange:
                        return fapiSettingsViewer.IndicatorProgramChange.ErrorCode ?? 0;
                    case EnumSystemSoundsState.RfOnOff:
                        return fapiSettingsViewer.IndicatorRfOnOff.ErrorCode ?? 0;
                    case EnumSystemSoundsState.VolumeChange:
                        return fapiSettingsViewer.IndicatorVolumeChange.ErrorCode ?? 0;
                    case EnumSystemSoundsState.VolumeChangeLimit:
                        return fapiSettingsViewer.IndicatorVolumeChangeLimit.ErrorCode ?? 0;
                    case EnumSystemSoundsState.VolumeControlPowerOnPosition:
                        return fapiSettingsViewer.IndicatorVolumeControlPowerOnPosition.ErrorCode ?? 0;
                    case EnumSystemSoundsState.BatteryInterval:
                        return fapiSettingsViewer.IndicatorLowBattery.ErrorCode ?? 0;
                    default:
                        throw new FapiException(string.Format("Unknown indicator: {0}", _indicator));
                }

            }
            else
            {
                // Any version not matched above reads from the 3.1 viewer, which matches the else
                // branch of InitFapiRequest.
                var fapiSettingsViewer = GetFapiSettingsViewer().SelectService<SettingViewer_3_1>();

                switch (_indicator)
                {
                    case EnumSystemSoundsState.ProgramChange:
                        return fapiSettingsViewer.IndicatorProgramChange.ErrorCode ?? 0;
                    case EnumSystemSoundsState.RfOnOff:
                        return fapiSettingsViewer.IndicatorRfOnOff.ErrorCode ?? 0;
                    case EnumSystemSoundsState.VolumeChange:
                        return fapiSettingsViewer.IndicatorVolumeChange.ErrorCode ?? 0;
                    case EnumSystemSoundsState.VolumeChangeLimit:
                        return fapiSettingsViewer.IndicatorVolumeChangeLimit.ErrorCode ?? 0;
                    case EnumSystemSoundsState.VolumeControlPowerOnPosition:
                        return fapiSettingsViewer.IndicatorVolumeControlPowerOnPosition.ErrorCode ?? 0;
                    case EnumSystemSoundsState.BatteryInterval:
                        return fapiSettingsViewer.IndicatorLowBattery.ErrorCode ?? 0;
                    default:
                        throw new FapiException(string.Format("Unknown indicator: {0}", _indicator));
                }

            }
        }
    }
}
