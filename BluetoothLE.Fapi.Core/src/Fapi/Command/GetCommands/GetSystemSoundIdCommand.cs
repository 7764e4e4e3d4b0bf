/*
 * Reads which sound the device plays for one system event, chosen when the command is built. The
 * constructor maps the IndicatorId to a client output entity name and stores it. Later,
 * InitFapiRequest resolves that name under a fixed service number and asks for its scalar, and
 * Deserialize returns that scalar as an int. An IndicatorId outside the handled set stops
 * construction with an exception, so no request is ever built for it.
 */
using System;
using Foundation.Core.BusinessLayer.Commands;
using DORVINIX.ZENLANIA.Fitting.DeviceAccess.FapiFramework.Contracts;



namespace BluetoothLE.Fapi.Core.Fapi.Command.GetCommands
{
    public class GetSystemSoundIdCommand : FapiBleCommandBase<int>
    {
        /// <summary>
        /// Only ResolveSystemSound in the constructor sets this field, and InitFapiRequest reads it
        /// as the lookup key for the entity.
        /// </summary>
        private string _requestedSystemSound;

        public GetSystemSoundIdCommand(IndicatorId systemSound)
        {
            ResolveSystemSound(systemSound);
        }

        /// <summary>
        /// Twelve IndicatorId values have a name. For example, ProgramChangeHp3 yields
        /// "SoundIdForProgramChangeHp3" and LowBattery yields "SoundIdForLowBatteryHiPrio".
        /// </summary>
        private void ResolveSystemSound(IndicatorId systemSound)
        {
            switch (systemSound)
            {
                case IndicatorId.ProgramChangeHp1:
                    _requestedSystemSound = "SoundIdForProgramChangeHp1";
                    break;
                case IndicatorId.ProgramChangeHp2:
                    _requestedSystemSound = "SoundIdForProgramChangeHp2";
                    break;
                case IndicatorId.ProgramChangeHp3:
                    _requestedSystemSound = "SoundIdForProgramChangeHp3";
                    break;
                case IndicatorId.ProgramChangeHp4:
                    _requestedSystemSound = "SoundIdForProgramChangeHp4";
                    break;
                case IndicatorId.ProgramChangeHp5:
                    _requestedSystemSound = "SoundIdForProgramChangeHp5";
                    break;
                case IndicatorId.ProgramChangeHp6:
                    _requestedSystemSound = "SoundIdForProgramChangeHp6";
                    break;
                case IndicatorId.PowerOn:
                    _requestedSystemSound = "SoundIdForPowerOn";
                    break;
                case IndicatorId.VolumeChangeUp:
                    _requestedSystemSound = "SoundIdForVcChangeUp";
                    break;
                case IndicatorId.VolumeChangeLimit:
                    _requestedSystemSound = "SoundIdForVcUpperLimit";
                    break;
                case IndicatorId.VolumeChangePowerOn:
                    _requestedSystemSound = "SoundIdForVcPowerOnPosition";
                    break;
                case IndicatorId.LowBattery:
                    _requestedSystemSound = "SoundIdForLowBatteryHiPrio";
                    break;
                case IndicatorId.RfOnOff:
                    _requestedSystemSound = "SoundIdForBluetoothOn";
                    break;
                default:
                    // Any other IndicatorId value throws ArgumentOutOfRangeException naming the
                    // systemSound parameter, and this includes a number cast to the enum that has
                    // no member.
                    throw new ArgumentOutOfRangeException("systemSound", systemSound, null);
            }
        }

        protected override FapiRequest InitFapiRequest()
        {
            FapiService = ResolveFapiService(18);
            // The name stored by the constructor selects the entity, so this one method serves all
            // twelve sounds.
            FapiEntity = ResolveFapiClientOutput(FapiService, _requestedSystemSound);
            FapiProgramSlot = ProgramSlot.ActuallyUsedProgram;
            FapiWorkmode = Workmode.Realtime;
            var slot = new FapiSlotBuilder()
                .WithService(FapiService.ServiceId)
                .WithGetOutput(FapiEntity.Id)
                .WithScalar(FapiEntity.NumberOfBits)
                .Done();
            var exchange = InitFapiExchange(slot);
            return FapiSerializer.Serialize(exchange);
        }

        public override int Deserialize()
        {
            var response = DeserializeBase();
            var fapiData = FilterFapiData(response);
            return (int) GetFapiScalarValue(fapiData);
        }
    }
}
