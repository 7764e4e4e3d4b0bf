#region

using BluetoothLE.Fapi.Core.HiCommands.ParStoreData;
using BluetoothLE.Fapi.Core.ParStore;
using DORVINIX.ZENLANIA.Fitting.DeviceAccess.FapiFramework.Contracts;

#endregion

namespace BluetoothLE.Fapi.Core.HiCommands.FapiCommandImplementations
{
    /// <summary>
    /// FAPI command for requesting the FAPI ruleset minor version.
    /// </summary>
    public class FapiRulesetMinorVersionCommand : FapiHiCommandBase
    {
        #region Constructor

        /// <summary>
        /// Initializes a new instance of the <see cref="FapiRulesetMinorVersionCommand"/> class. 
        /// </summary>
        /// <param name="parStoreAccess">The Part Store Access.</param>
        public FapiRulesetMinorVersionCommand(IParStoreAccess parStoreAccess)
            : base(parStoreAccess)
        {
        }

        #endregion

        #region Overriden methods

        /// <summary>
        /// Initializes the Fapi request.
        /// </summary>
        /// <returns>The Fapi request.</returns>
        protected override FapiRequest InitFapiRequest()
        {
            // The service must be resolved first, because the client output is looked up inside
            // it.
            FapiService = ResolveFapiService(VersionInfoService.ServiceId);
            FapiEntity = ResolveFapiClientOutput(FapiService, VersionInfoService.Version_2_3.ClientOutputs.FapiRulesetMinorNumber);
            FapiProgramSlot = ProgramSlot.HiProgram;
            FapiWorkmode = Workmode.Adaptation;
            var fapiSlot = new FapiSlotBuilder()
                        .WithService(FapiService.ServiceId)
                        .WithGetOutput(FapiEntity.Id)
                        .WithScalar((uint)FapiEntity.NumberOfBits)
                        .Done();
            FapiExchange fapiExchange = InitFapiExchange(fapiSlot);
            return FapiSerializer.Serialize(fapiExchange);
        }

        /// <summary>
        /// Deserializes the Fapi request.
        /// </summary>
        /// <returns>The fapi answer.</returns>
        public override object Deserialize()
        {
            FapiRequest request = DeserializeBase();
            // FilterFapiData relies on FapiEntity, which InitFapiRequest sets, so the request must
            // be built before this runs.
            FapiData fapiData = FilterFapiData(request);

            // The scalar is cast to int without a range check.
            return (int)GetFapiScalarValue(fapiData);
        }

        #endregion
    }
}
