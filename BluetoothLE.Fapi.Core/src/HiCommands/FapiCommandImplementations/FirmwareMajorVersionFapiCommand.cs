#region

using BluetoothLE.Fapi.Core.HiCommands.ParStoreData;
using BluetoothLE.Fapi.Core.ParStore;
using DORVINIX.ZENLANIA.Fitting.DeviceAccess.FapiFramework.Contracts;

#endregion

namespace BluetoothLE.Fapi.Core.HiCommands.FapiCommandImplementations
{
    /// <summary>
    /// FAPI command for requesting the HI program version (format MM).
    /// </summary>
    public class FirmwareMajorVersionFapiCommand : FapiHiCommandBase
    {
        #region Constructor

        /// <summary>
        /// Initializes a new instance of the <see cref="FirmwareMajorVersionFapiCommand"/> class. 
        /// </summary>
        /// <param name="parStoreAccess">The Part Store Access.</param>
        public FirmwareMajorVersionFapiCommand(IParStoreAccess parStoreAccess)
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
            // The firmware values are client status outputs, so they are resolved with
            // ResolveFapiClientStatusOutput.
            FapiEntity = ResolveFapiClientStatusOutput(FapiService, VersionInfoService.Version_2_3.ClientStatusOutputs.FirmwareVersionMajor);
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

            // Returns the raw number without the two-digit padding shown in the class summary. For
            // example, 7 is returned as 7, not "07".
            return (int)GetFapiScalarValue(fapiData);
        }

        #endregion
    }
}
