/*
 * Moves the sound balance position and chooses whether the device beeps for it, using one command
 * of the user-configurable-features service with two parameters. The constructor only stores the
 * volume and the indicator. InitFapiRequest resolves the service, the command and both of its
 * inputs. It then sends the position and a do-not-beep flag, each sized by its input's bit width,
 * for the evaluate slot in normal workmode. Deserialize returns the first command parameter value,
 * or -1.
 */
using System.Collections.Generic;
using System.Linq;
using BluetoothLE.Fapi.Core.HiCommands.ParStoreData;
using BluetoothLE.Fapi.Core.ParStore;
using Foundation.Core.BusinessLayer.Commands;
using Foundation.Core.BusinessLayer.DataStructures.FapiServiceStructure;
using DORVINIX.ZENLANIA.Fitting.DeviceAccess.FapiFramework.Contracts;

namespace BluetoothLE.Fapi.Core.HiCommands.FapiCommandImplementations
{
    public class SetSoundBalanceFapiCommand : FapiHiCommandBase
    {
        private uint _volumeToBeSet;
        private SoundIndicator _soundIndicator;
        private FapiEntityDto _doNotBeepCommandInput;

        public SetSoundBalanceFapiCommand(IParStoreAccess parStoreAccess, int volumeToBeSet, SoundIndicator soundIndicator) : base(parStoreAccess)
        {
            // The int is cast to uint with no range check, so the value passed in is sent as the
            // raw position.
            _volumeToBeSet = (uint) volumeToBeSet;
            _soundIndicator = soundIndicator;
        }

        protected override FapiRequest InitFapiRequest()
        {
            FapiService = ResolveFapiService(UserConfigurableFeaturesService.ServiceId);
            FapiCommand = ResolveFapiCommand(FapiService,
                UserConfigurableFeaturesService.Version_2_5.Commands.SetSoundBalancePosition.Name);
            FapiEntity = ResolveFapiCommandInput(FapiService, FapiCommand,
                UserConfigurableFeaturesService.Version_2_5.Commands.SetSoundBalancePosition.CommandInputs
                    .SoundBalancePosition);
            // The second input is looked up by the literal name "DoNotBeep2", and here it only
            // supplies the bit width for the flag.
            _doNotBeepCommandInput = ResolveFapiCommandInput(FapiService, FapiCommand, "DoNotBeep2");

            FapiProgramSlot = ProgramSlot.EVALUATE;
            FapiWorkmode = Workmode.WORKMODE_NORMAL;

            // The order of the parameters matters: the position comes first and the flag second,
            // and the list is passed to WithParameters in that order.
            var commandParameters = new List<FapiCommandDataDescription>()
            {
                new FapiCommandDataDescription(_volumeToBeSet, FapiEntity.NumberOfBits),
                new FapiCommandDataDescription((uint)_soundIndicator == (uint)SoundIndicator.Off ? (uint)1 : (uint)0 , _doNotBeepCommandInput.NumberOfBits),
            };
            var builder = new FapiSlotBuilder().
                WithService(FapiService.ServiceId).
                WithCommand(FapiCommand.CommandId).
                WithParameters(commandParameters).
                Done();
            var fapiExchange = InitFapiExchange(builder);
            return FapiSerializer.Serialize(fapiExchange);
        }

        public override object Deserialize()
        {
            // Returns -1 when no command parameter values come back; otherwise the first value is
            // cast to int.
            var value = -1;
            var fapiResponse = DeserializeBase();
            var fapiData = FilterFapiData(fapiResponse);
            var fapiCommandData = GetFapiCommandParameterValue(fapiData);
            if (fapiCommandData.Any())
            {
                value = (int)fapiCommandData.ElementAt(0).Value;
            }

            return value;
        }
    }
}
