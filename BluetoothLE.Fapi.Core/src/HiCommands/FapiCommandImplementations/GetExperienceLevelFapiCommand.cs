using BluetoothLE.Fapi.Core.ParStore;
using BluetoothLE.Fapi.Core.HiCommands.ParStoreData;
using Foundation.Core.BusinessLayer.DataStructures.FittingParameters;
using DORVINIX.ZENLANIA.Fitting.DeviceAccess.FapiFramework.Contracts;

namespace BluetoothLE.Fapi.Core.HiCommands.FapiCommandImplementations
{
    /// <summary>
    /// Reads the experience level parameter from the HI.
    /// </summary>
    /// <seealso cref="BluetoothLE.Fapi.Core.HiCommands.FapiCommandImplementations.FapiHiCommandBase" />
    public class GetExperienceLevelFapiCommand : FapiHiCommandBase
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="GetExperienceLevelFapiCommand"/> class.
        /// </summary>
        /// <param name="parStoreAccess">The <see cref="IParStoreAccess" />.</param>
        public GetExperienceLevelFapiCommand(IParStoreAccess parStoreAccess) : base(parStoreAccess)
        {
        }

        /// <summary>
        /// Creates the <see cref="FapiRequest" />.
        /// </summary>
        /// <returns><see cref="FapiRequest" />.</returns>
        protected override FapiRequest InitFapiRequest()
        {
            // Experience level comes from the version 4.0 fitting parameters service layout.
            FapiService = ResolveFapiService(FittingParametersService.ServiceId);
            FapiEntity = ResolveFapiClientInput(FapiService, FittingParametersService.Version_4_0.ClientInputs.ExperienceLevel);

            FapiProgramSlot = ProgramSlot.All;
            FapiWorkmode = Workmode.Factory;

            var slot = new FapiSlotBuilder()
                .WithService(FapiService.ServiceId)
                .WithGetClientInput(FapiEntity.Id)
                .WithScalar((uint)FapiEntity.NumberOfBits)
                .Done();

            var exchange = InitFapiExchange(slot);

            return FapiSerializer.Serialize(exchange);
        }

        /// <summary>
        /// Deserializes this instance.
        /// </summary>
        /// <returns><see cref="object" />.</returns>
        public override object Deserialize()
        {
            var fapiRequest = DeserializeBase();
            var fapiData = FilterFapiData(fapiRequest);
            // The device value is zero-based while ExperienceLevel is offset by one: a raw 0
            // becomes enum value 1, a raw 2 becomes 3.
            var value = GetFapiScalarValue(fapiData) + 1u;

            // The cast does not check range, so an unexpected raw value yields an undefined enum
            // value.
            return (ExperienceLevel)value;
        }
    }
}
