/*
 * Converts a battery indicator interval into a step index at construction and writes it as a
 * permanent setting, picking one of four versioned communication services by the contract version
 * of the command's service. The constructor fixes both the index and the version, so
 * InitFapiRequest and Deserialize share them and take matching branches. The same index is cast
 * into each version's own step type, so what each index means depends on how that step type
 * numbers its steps. Deserialize reads the reported step ID back from the settings viewer of the
 * version that was written.
 */
using Foundation.Core.BusinessLayer.DataStructures;
using System;
using FapiAccessLayer;
using static FapiAccessLayer.ProductFapiConfiguration.Indicators;
using static FapiAccessLayer.ProductFapiService.Indicators;
using Foundation.Core.BusinessLayer;
using Foundation.Core.BusinessLayer.DataStructures.FapiServiceStructure;
using DORVINIX.ZENLANIA.Fitting.DeviceAccess.FapiFramework.Contracts;
using Fapi.Core.Contracts;

namespace Fapi.Core.Internals.HiCommands.FapiCommandImplementations
{
    /// <summary>
    /// Writes the battery indicator interval as a permanent setting. Contracts 2.1, 2.2 and 3.0 are
    /// matched exactly, and every other version is treated as 3.1.
    /// </summary>
    internal class SetBatteryIndicatorIntervalFapiCommand : FapiHiCommandBase
    {
        /// <summary>
        /// Not readonly because ResolveInterval, an ordinary method, assigns it, and C# lets
        /// readonly fields be set only in constructors or initializers. After construction it holds
        /// 0 to 3.
        /// </summary>
        private int _interval;
        private readonly Version _contractVersion;

        public SetBatteryIndicatorIntervalFapiCommand(IndicatorBatteryInterval interval, IUnknownStepCallback unknownStepCallback)
            : base(unknownStepCallback)
        {
            // Runs before the version lookup, so an unsupported interval throws without querying
            // the repository.
            ResolveInterval(interval);
            // Looked up once here; every Equals check in both methods compares against this value.
            _contractVersion = FapiRepository.GetContractVersion(Service.Id);
        }

        /// <summary>
        /// Maps the interval onto a step index in ascending order. For example, Sec10
        /// becomes step 2. An enum value outside the four cases throws at construction, before any
        /// request is built.
        /// </summary>
        private void ResolveInterval(IndicatorBatteryInterval interval)
        {
            switch (interval)
            {
                case IndicatorBatteryInterval.Off:
                    _interval = 0;
                    break;
                case IndicatorBatteryInterval.Min:
                    _interval = 1;
                    break;
                case IndicatorBatteryInterval.Sec10:
                    _interval = 2;
                    break;
                case IndicatorBatteryInterval.Sec30:
                    _interval = 3;
                    break;
                default:
                    // The exception carries the parameter name and the rejected value; the null
                    // message leaves the default text.
                    throw new ArgumentOutOfRangeException("interval", interval, null);
            }
        }

        protected override FapiRequest InitFapiRequest()
        {
            // Version.Equals compares major, minor, build and revision, so only a two-part 2.1
            // matches; a version reported as 2.1.0 takes the 3.1 fallback.
            if (_contractVersion.Equals(new Version(2, 1)))
            {

                // For example, Sec10 is stored as 2 and sent as value 2 of the 2.1 step type.
                return
                    CreateFapiCommunication()
                        .AsPermanentSetting()
                        .SelectService<Communication_2_1>()
                        .SetIndicatorBatteryInterval((IndicatorBatteryIntervalStep_2_1)_interval)
                        .SerializeFapiCommunicationRequest();
            }

            if (_contractVersion.Equals(new Version(2, 2)))
            {
                return
                    CreateFapiCommunication()
                        .AsPermanentSetting()
                        .SelectService<Communication_2_2>()
                        .SetIndicatorBatteryInterval((IndicatorBatteryIntervalStep_2_2)_interval)
                        .SerializeFapiCommunicationRequest();
            }

            if (_contractVersion.Equals(new Version(3, 0)))
            {
                return
                    CreateFapiCommunication()
                        .AsPermanentSetting()
                        .SelectService<Communication_3_0>()
                        .SetIndicatorBatteryInterval((IndicatorBatteryIntervalStep_3_0)_interval)
                        .SerializeFapiCommunicationRequest();
            }

            // Any version not matched above, including versions older than 2.1, falls through to
            // the 3.1 service.
            return
                CreateFapiCommunication()
                    .AsPermanentSetting()
                    .SelectService<Communication_3_1>()
                    .SetIndicatorBatteryInterval((IndicatorBatteryIntervalStep_3_1)_interval)
                    .SerializeFapiCommunicationRequest();
        }

        /// <summary>
        /// Unlike most commands here, this returns the ID of the step the device reports back, not
        /// an error code.
        /// </summary>
        public override object Deserialize()
        {
            // Same version chain as InitFapiRequest, so the ID comes from the viewer of the
            // service that was written.
            if (_contractVersion.Equals(new Version(2, 1)))
            {
                return GetFapiSettingsViewer()
                    .SelectService<SettingViewer_2_1>()
                    .IndicatorBatteryInterval.Value.ID;
            }

            if (_contractVersion.Equals(new Version(2, 2)))
            {
                return GetFapiSettingsViewer()
                    .SelectService<SettingViewer_2_2>().
                    IndicatorBatteryInterval.Value.ID;
            }

            if (_contractVersion.Equals(new Version(3, 0)))
            {
                return GetFapiSettingsViewer()
                    .SelectService<SettingViewer_3_0>()
                    .IndicatorBatteryInterval.Value.ID;
            }

            // Fallback read, paired with the 3.1 fallback write.
            return GetFapiSettingsViewer()
                .SelectService<SettingViewer_3_1>()
                .IndicatorBatteryInterval.Value.ID;
        }
    }
}
