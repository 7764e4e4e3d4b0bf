/*
 * Reads the listening situation client input of the program handling service for a chosen hearing
 * program, as one scalar in user workmode. The program given to the constructor becomes the
 * request's program slot. InitFapiRequest resolves the entity and builds the request, and
 * Deserialize relies on the slot and entity set there and returns the raw scalar as a boxed int.
 */
using Foundation.Core.BusinessLayer.DataStructures;

namespace BluetoothLE.Fapi.Core.HiCommands.FapiCommandImplementations
{
    using global::BluetoothLE.Fapi.Core.HiCommands.ParStoreData;
    using global::BluetoothLE.Fapi.Core.ParStore;
    using global::DORVINIX.ZENLANIA.Fitting.DeviceAccess.FapiFramework.Contracts;

    public class GetListeningSituationFapiCommand : FapiHiCommandBase
    {
        /// <summary>
        /// Set once by the constructor and read only when InitFapiRequest picks the program slot.
        /// </summary>
        private EnumProgramId _program;

        public GetListeningSituationFapiCommand(IParStoreAccess parStoreAccess, EnumProgramId program) : base(parStoreAccess)
        {
            this._program = program;
        }

        protected override FapiRequest InitFapiRequest()
        {
            this.FapiService = this.ResolveFapiService(ProgramHandlingService.ServiceId);
            this.FapiEntity = this.ResolveFapiClientInput(this.FapiService, ProgramHandlingService.Version_2_2.ClientInputs.ListeningSituation);

            this.FapiProgramSlot = this.ResolveProgramId();
            this.FapiWorkmode = Workmode.UserWorkmode;

            var request = new FapiSlotBuilder()
                .WithService(this.FapiService.ServiceId)
                .WithGetClientInput(this.FapiEntity.Id)
                .WithScalar((uint)this.FapiEntity.NumberOfBits)
            .Done();

            var exchange = this.InitFapiExchange(request);

            return this.FapiSerializer.Serialize(exchange);
        }

        public override object Deserialize()
        {
            var response = this.DeserializeBase();

            var data = this.FilterFapiData(response);

            return (int)this.GetFapiScalarValue(data);
        }

        private ProgramSlot ResolveProgramId()
        {
            // No mapping table is used: the program's underlying number is taken unchanged as the
            // slot number.
            return (ProgramSlot)this._program;
        }
    }
}
