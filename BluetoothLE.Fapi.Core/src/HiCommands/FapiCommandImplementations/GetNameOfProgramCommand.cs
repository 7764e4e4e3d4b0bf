/*
 * Reads the stored name of one of the programs HP1 to HP6 as text. The constructor maps the
 * program id to a name-input identifier of the program handling service and keeps it in a field.
 * InitFapiRequest resolves that input and requests it as a vector sized by the entity's element
 * count and bit width, always in slot 0 with realtime mode. Deserialize turns the returned vector
 * into a string, one character per nonzero element.
 */
using System;
using System.Linq;
using System.Text;
using BluetoothLE.Fapi.Core.HiCommands.ParStoreData;
using BluetoothLE.Fapi.Core.ParStore;
using Foundation.Core.BusinessLayer.DataStructures;

using ProgramSlot = DORVINIX.ZENLANIA.Fitting.DeviceAccess.FapiFramework.Contracts.ProgramSlot;
using Workmode = DORVINIX.ZENLANIA.Fitting.DeviceAccess.FapiFramework.Contracts.Workmode;
using FapiSlotBuilder = DORVINIX.ZENLANIA.Fitting.DeviceAccess.FapiFramework.Contracts.FapiSlotBuilder;
using FapiRequest = DORVINIX.ZENLANIA.Fitting.DeviceAccess.FapiFramework.Contracts.FapiRequest;
using FapiExchange = DORVINIX.ZENLANIA.Fitting.DeviceAccess.FapiFramework.Contracts.FapiExchange;
using FapiData = DORVINIX.ZENLANIA.Fitting.DeviceAccess.FapiFramework.Contracts.FapiData;

namespace BluetoothLE.Fapi.Core.HiCommands.FapiCommandImplementations
{
    public class GetNameOfProgramCommand : FapiHiCommandBase
    {
        /// <summary>
        /// Holds the name-input identifier chosen in the constructor; InitFapiRequest resolves the
        /// entity from it, so the field is set before any request is built.
        /// </summary>
        private string _programInput;

        public GetNameOfProgramCommand(
            IParStoreAccess parStoreAccess, 
            EnumProgramId program) : 
                base(parStoreAccess)
        {
            ResolveProgramSlot(program);
        }

        /// <summary>
        /// Only HP1 through HP6 are accepted. Any other id throws ArgumentOutOfRangeException, so
        /// an unsupported program fails when the command is constructed, before any request exists.
        /// </summary>
        private void ResolveProgramSlot(EnumProgramId program)
        {
            var programInput = string.Empty;
            switch (program)
            {
                case EnumProgramId.HP1:
                    programInput = ProgramHandlingService.Version_2_2.ClientInputs.RfProgramNameHp1;
                    break;
                case EnumProgramId.HP2:
                    programInput = ProgramHandlingService.Version_2_2.ClientInputs.RfProgramNameHp2;
                    break;
                case EnumProgramId.HP3:
                    programInput = ProgramHandlingService.Version_2_2.ClientInputs.RfProgramNameHp3;
                    break;
                case EnumProgramId.HP4:
                    programInput = ProgramHandlingService.Version_2_2.ClientInputs.RfProgramNameHp4;
                    break;
                case EnumProgramId.HP5:
                    programInput = ProgramHandlingService.Version_2_2.ClientInputs.RfProgramNameHp5;
                    break;
                case EnumProgramId.HP6:
                    programInput = ProgramHandlingService.Version_2_2.ClientInputs.RfProgramNameHp6;
                    break;
                default:
                    throw new ArgumentOutOfRangeException("program", program, null);
            }
            _programInput = programInput;
        }

        protected override FapiRequest InitFapiRequest()
        {
            FapiService = ResolveFapiService(ProgramHandlingService.ServiceId);
            FapiEntity = ResolveFapiClientInput(FapiService,
                _programInput);

            // The program is chosen by the name input, not by the slot, which stays 0 for every
            // program.
            FapiProgramSlot = ProgramSlot.SLOT_0;
            FapiWorkmode = Workmode.REALTIME;

            var slotBuilder = new FapiSlotBuilder()
                .WithService(FapiService.ServiceId)
                .WithGetClientInput(FapiEntity.Id)
                .WithVector(FapiEntity.NumberOfVectorElements, (uint)FapiEntity.NumberOfBits)
                .Done();

            var exchange = InitFapiExchange(slotBuilder);

            return FapiSerializer.Serialize(exchange);
        }

        public override object Deserialize()
        {
            var serializedFapiRequest = DeserializeBase();
            var fapiData = FilterFapiData(serializedFapiRequest);
            var vectorValue = GetFapiVectorValue(fapiData);

            var stringBuilder = new StringBuilder();
            // Elements equal to 0 are skipped wherever they occur, not only at the end, and an
            // empty vector yields an empty string.
            foreach (var v in vectorValue)
            {
                if (v != 0)
                {
                    // BitConverter uses the machine's byte order, and only the first of the
                    // resulting bytes is decoded, as UTF-8 on its own. On a little-endian machine
                    // an element of 0x41 yields "A", and any higher bytes of the element are
                    // dropped.
                    var bytes = BitConverter.GetBytes(v);
                    var s = System.Text.Encoding.UTF8.GetString(bytes, 0, 1);

                    stringBuilder.Append(s);
                }
            }
            return stringBuilder.ToString();
        }
    }
}
