/*
 * Writes a name to the RfDeviceNameString client input of service 38 in recharging-station work
 * mode. The constructor turns the name into exactly 22 uint values, and InitFapiRequest sends them
 * as values sized by the entity's bit width. Deserialize reads the reply's vector, discards it and
 * returns 0.
 */
using System.Collections.Generic;
using DORVINIX.ZENLANIA.Fitting.DeviceAccess.FapiFramework.Contracts;

namespace BluetoothLE.Fapi.Core.Fapi.Command.DeviceInformation
{
    public class SetDeviceNameCommand : FapiBleCommandBase<int>
    {
        private List<uint> _nameAsUint;

        public SetDeviceNameCommand(string name)
        {
            // Fixed at 22 chars: longer names are cut, and shorter ones are padded with '\0'. For
            // example, "Left" gives the codes for L, e, f, t followed by 18 zeros.
            var charName = new char[22];
            for (var i = 0; i < name.Length && i < charName.Length; i++)
                charName[i] = name[i];

            _nameAsUint = new List<uint>();
            // Each char is widened to its UTF-16 code unit value.
            foreach (var c in charName)
                _nameAsUint.Add(c);

        }

        // Request

        protected override FapiRequest InitFapiRequest()
        {
            FapiService = ResolveFapiService(38);
            FapiEntity = ResolveFapiClientInput(FapiService, "RfDeviceNameString");
            FapiProgramSlot = ProgramSlot.ProgramSlotNone;
            FapiWorkmode = Workmode.RechargingStation;

            var slotBuilder = new FapiSlotBuilder()
                .WithService(FapiService.ServiceId)
                .WithSetClientInput(FapiEntity.Id)
                .WithValues(_nameAsUint, (uint) FapiEntity.NumberOfBits)
                .Done();

            var exchange = InitFapiExchange(slotBuilder);
            return FapiSerializer.Serialize(exchange);
        }

        // Response

        public override int Deserialize()
        {

            var request = DeserializeBase();
            var data = FilterFapiData(request);
            GetFapiVectorValue(data);

            return 0;
        }
    }
}
