/*
 * Reads the stored name of one of six hearing programs. The constructor maps the program id to an
 * entity name, and InitFapiRequest requests that client input from service 26 as a 30-element
 * vector in slot OneDsp. Deserialize then rebuilds a string from the returned elements, one
 * character per nonzero element.
 */
using System;
using System.Text;
using Foundation.Core.BusinessLayer.DataStructures;
using DORVINIX.ZENLANIA.Fitting.DeviceAccess.FapiFramework.Contracts;

namespace BluetoothLE.Fapi.Core.Fapi.Command.GetCommands
{
    public class GetNameOfProgramCommand : FapiBleCommandBase<string>
    {
        /// <summary>
        /// Entity name chosen by the constructor; InitFapiRequest looks it up.
        /// </summary>
        private string _programInput;

        public GetNameOfProgramCommand(EnumProgramId program)
        {
            this.ResolveProgramSlot(program);
        }

        private void ResolveProgramSlot(EnumProgramId program)
        {
            string name = string.Empty;

            switch (program)
            {
                case EnumProgramId.Hp1:
                    name = "RfProgramNameHp1";
                    break;
                case EnumProgramId.Hp2:
                    name = "RfProgramNameHp2";
                    break;
                case EnumProgramId.Hp3:
                    name = "RfProgramNameHp3";
                    break;
                case EnumProgramId.Hp4:
                    name = "RfProgramNameHp4";
                    break;
                case EnumProgramId.Hp5:
                    name = "RfProgramNameHp5";
                    break;
                case EnumProgramId.Hp6:
                    name = "RfProgramNameHp6";
                    break;
                default:
                    // Only Hp1 to Hp6 are accepted, and any other program id throws during
                    // construction.
                    throw new ArgumentOutOfRangeException(nameof(program), program, null);
            }

            this._programInput = name;
        }

        /// <summary>
        ///     Initialize FapiRequest
        /// </summary>
        /// <returns></returns>
        protected override FapiRequest InitFapiRequest()
        {
            this.FapiService = base.ResolveFapiService(26);
            this.FapiEntity = base.ResolveFapiClientInput(this.FapiService, this._programInput);
            this.FapiProgramSlot = ProgramSlot.OneDsp;
            this.FapiWorkmode = Workmode.ReadWrite;
            var slot = new FapiSlotBuilder()
                .WithService(this.FapiService.ServiceId)
                .WithGetClientInput(this.FapiEntity.Id)
                .WithVector(30, (uint)this.FapiEntity.NumberOfBits)
                .Done();

            var exchange = this.InitFapiExchange(slot);
            return this.FapiSerializer.Serialize(exchange);
        }

        /// <summary>
        ///     Deserialize FapiRequest
        /// </summary>
        /// <returns></returns>
        public override string Deserialize()
        {
            string result;

            var request = this.DeserializeBase();
            var data = this.FilterFapiData(request);

            var nameAsVector = this.GetFapiVectorValue(data);

            StringBuilder sb = new StringBuilder();

            foreach (uint value in nameAsVector)
            {
                // Zero elements are skipped, not treated as an end marker, so padding anywhere in
                // the vector is dropped.
                if (value != 0x00000000)
                {
                    // BitConverter uses the machine's byte order. On a little-endian machine
                    // bytes[0] is the low byte, so only the lowest 8 bits of each element are
                    // decoded, e.g. both 0x41 and 0x141 give "A".
                    byte[] bytes = BitConverter.GetBytes(value);
                    // A single byte of 0x80 or above is not valid UTF-8 on its own and decodes to
                    // the replacement character.
                    string str = Encoding.UTF8.GetString(bytes, 0, 1);
                    sb.Append(str);
                }
            }

            result = sb.ToString();

            return result;
        }
    }
}
