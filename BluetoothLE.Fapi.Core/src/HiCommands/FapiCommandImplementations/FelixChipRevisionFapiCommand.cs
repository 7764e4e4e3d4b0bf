#region

using BluetoothLE.Fapi.Core.HiCommands.ParStoreData;
using BluetoothLE.Fapi.Core.ParStore;
using DORVINIX.ZENLANIA.Fitting.DeviceAccess.FapiFramework.Contracts;

#endregion

namespace BluetoothLE.Fapi.Core.HiCommands.FapiCommandImplementations
{
    /// <summary>
    /// FAPI command for requesting the Chip revision (A, B, C, D or higher).
    /// </summary>
    public class FelixChipRevisionFapiCommand : FapiHiCommandBase
    {
        #region Constructor

        /// <summary>
        /// Initializes a new instance of the <see cref="FelixChipRevisionFapiCommand"/> class. 
        /// </summary>
        /// <param name="parStoreAccess">The Part Store Access.</param>
        public FelixChipRevisionFapiCommand(IParStoreAccess parStoreAccess)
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
            FapiService = ResolveFapiService(VersionInfoService.ServiceId);
            // The chip revision is a client status output, so it is resolved with
            // ResolveFapiClientStatusOutput.
            FapiEntity = ResolveFapiClientStatusOutput(FapiService, VersionInfoService.Version_2_3.ClientStatusOutputs.FelixChipRevision);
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
            FapiData fapiData = FilterFapiData(request);
            // The offset of 64 maps the value onto an ASCII letter. For example, 1 becomes 'A' and
            // 4 becomes 'D'. A value of 0 gives '@'.
            return (char)(GetFapiScalarValue(fapiData) + 64);
        }

        #endregion
    }
}
