/*
 * Reads the sound id that the indicators service holds for one system event, such as a program
 * change for a given Hp slot, power on, a Vc change up, the Vc upper limit or power-on position,
 * low battery or Bluetooth on. The constructor maps the caller's IndicatorId to the name of a
 * client output and stores it. InitFapiRequest later resolves that name within the indicators
 * service and requests it as a scalar, and Deserialize returns the value read as an int.
 */
using System;
using BluetoothLE.Fapi.Core.HiCommands.ParStoreData;
using BluetoothLE.Fapi.Core.ParStore;
using Foundation.Core.BusinessLayer.Commands;

namespace BluetoothLE.Fapi.Core.HiCommands.FapiCommandImplementations
{
    public class GetSystemSoundIdCommand : FapiHiCommandBase
    {
        /// <summary>
        /// Name of the client output to read. ResolveSystemSound sets it once during construction,
        /// and InitFapiRequest reads it.
        /// </summary>
        private string _requestedSystemSound;

        public GetSystemSoundIdCommand(IParStoreAccess parStoreAccess, Version firmwareVersion, IndicatorId systemSound)
            : base(parStoreAccess)
        {
            // Resolving here means an unsupported IndicatorId fails as soon as the command is
            // created, before any request is built.
            ResolveSystemSound(systemSound);
        }

        /// <summary>
        /// Maps twelve IndicatorId values to output names from IndicatorsService.Version_2_1. For
        /// example, Hp3 selects SoundIdForProgramChangeHp3, VcLimit selects SoundIdForVcUpperLimit
        /// and LowBattery selects SoundIdForLowBatteryHiPrio.
        /// </summary>
        private void ResolveSystemSound(IndicatorId systemSound)
        {
            switch (systemSound)
            {
                case IndicatorId.Hp1:
                    _requestedSystemSound = IndicatorsService.Version_2_1.ClientOutputs.SoundIdForProgramChangeHp1;
                    break;
                case IndicatorId.Hp2:
                    _requestedSystemSound = IndicatorsService.Version_2_1.ClientOutputs.SoundIdForProgramChangeHp2;
                    break;
                case IndicatorId.Hp3:
                    _requestedSystemSound = IndicatorsService.Version_2_1.ClientOutputs.SoundIdForProgramChangeHp3;
                    break;
                case IndicatorId.Hp4:
                    _requestedSystemSound = IndicatorsService.Version_2_1.ClientOutputs.SoundIdForProgramChangeHp4;
                    break;
                case IndicatorId.Hp5:
                    _requestedSystemSound = IndicatorsService.Version_2_1.ClientOutputs.SoundIdForProgramChangeHp5;
                    break;
                case IndicatorId.Hp6:
                    _requestedSystemSound = IndicatorsService.Version_2_1.ClientOutputs.SoundIdForProgramChangeHp6;
                    break;
                case IndicatorId.PowerOn:
                    _requestedSystemSound = IndicatorsService.Version_2_1.ClientOutputs.SoundIdForPowerOn;
                    break;
                case IndicatorId.VcUp:
                    _requestedSystemSound = IndicatorsService.Version_2_1.ClientOutputs.SoundIdForVcChangeUp;
                    break;
                case IndicatorId.VcLimit:
                    _requestedSystemSound = IndicatorsService.Version_2_1.ClientOutputs.SoundIdForVcUpperLimit;
                    break;
                case IndicatorId.VcPowerOnPosition:
                    _requestedSystemSound = IndicatorsService.Version_2_1.ClientOutputs.SoundIdForVcPowerOnPosition;
                    break;
                case IndicatorId.LowBattery:
                    _requestedSystemSound = IndicatorsService.Version_2_1.ClientOutputs.SoundIdForLowBatteryHiPrio;
                    break;
                case IndicatorId.BluetoothOn:
                    _requestedSystemSound = IndicatorsService.Version_2_1.ClientOutputs.SoundIdForBluetoothOn;
                    break;
                // Any other IndicatorId throws ArgumentOutOfRangeException naming the systemSound
                // parameter. This includes numbers that are not named members of the enum.
                default:
                    throw new ArgumentOutOfRangeException("systemSound", systemSound, null);
            }
        }

        protected override DORVINIX.ZENLANIA.Fitting.DeviceAccess.FapiFramework.Contracts.FapiRequest InitFapiRequest()
        {
            FapiService = ResolveFapiService(IndicatorsService.ServiceId);
            // The output name chosen in the constructor is looked up here, inside the service
            // resolved on the line above.
            FapiEntity = ResolveFapiClientOutput(FapiService, _requestedSystemSound);
            FapiProgramSlot = DORVINIX.ZENLANIA.Fitting.DeviceAccess.FapiFramework.Contracts.ProgramSlot.ProgSlotDm;
            FapiWorkmode = DORVINIX.ZENLANIA.Fitting.DeviceAccess.FapiFramework.Contracts.Workmode.WmStatus;

            var fapiDataSlot = new DORVINIX.ZENLANIA.Fitting.DeviceAccess.FapiFramework.Contracts.FapiSlotBuilder().WithService(FapiService.ServiceId)
                .WithGetOutput(FapiEntity.Id)
                .WithScalar((uint)FapiEntity.NumberOfBits)
                .Done();

            var startModel = InitFapiExchange(fapiDataSlot);

            return FapiSerializer.Serialize(startModel);
        }

        public override object Deserialize()
        {
            var fapiResponse = DeserializeBase();
            var requestedFapiData = FilterFapiData(fapiResponse);

            // The scalar is cast to int and returned as the device reports it, with no mapping
            // back to a named sound.
            return (int)GetFapiScalarValue(requestedFapiData);
        }
    }
}
