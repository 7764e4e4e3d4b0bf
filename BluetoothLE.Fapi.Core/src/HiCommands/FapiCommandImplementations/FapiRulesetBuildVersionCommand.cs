/*
 * Builds a request that reads only the ruleset build number from the version-info service, then
 * turns that one scalar into an int. InitFapiRequest fills the inherited FapiService and
 * FapiEntity, and Deserialize relies on them when it filters the response, so the request must be
 * built before Deserialize runs.
 */
using BluetoothLE.Fapi.Core.HiCommands.ParStoreData;
using BluetoothLE.Fapi.Core.ParStore;
using DORVINIX.ZENLANIA.Fitting.DeviceAccess.FapiFramework.Contracts;
using DORVINIX.ZENLANIA.Fitting.DeviceAccess.FapiSerializer;

namespace BluetoothLE.Fapi.Core.HiCommands.FapiCommandImplementations
{
    /// <summary>
    /// Reads the ruleset build number as a client output and returns it as an int.
    /// </summary>
    public class FapiRulesetBuildVersionCommand : FapiHiCommandBase
    {
        public FapiRulesetBuildVersionCommand(IParStoreAccess parStoreAccess) : base(parStoreAccess)
        {
        }

        protected override FapiRequest InitFapiRequest()
        {
            FapiService = ResolveFapiService(VersionInfoService.ServiceId);

            FapiEntity = ResolveFapiClientOutput(FapiService,
                VersionInfoService.Version_2_3.ClientOutputs.FapiRulesetBuildNumber);
            // Slot 3 in counseling mode, unlike the combined ruleset command, which reads from the
            // HI program in adaptation mode.
            FapiProgramSlot = ProgramSlot.ProgramSlot3;
            FapiWorkmode = Workmode.CounselingMode;

            FapiSlotBuilder requestFapiRulesetBuildVersionSlot = new FapiSlotBuilder()
                .WithService(FapiService.ServiceId)
                .WithGetOutput(FapiEntity.Id)
                .WithScalar((uint) FapiEntity.NumberOfBits)
                .Done();

            FapiExchange requestFapiExchange = InitFapiExchange(requestFapiRulesetBuildVersionSlot);

            return FapiSerializer.Serialize(requestFapiExchange);
        }

        public override object Deserialize()
        {
            FapiRequest fapiRequest = DeserializeBase();

            // Picks out the data for the entity that InitFapiRequest stored in FapiEntity.
            var fapiData = FilterFapiData(fapiRequest);
            var result = GetFapiScalarValue(fapiData);

            // The cast is unchecked by default, so a value above int.MaxValue comes out negative.
            return (int) result;
        }
    }
}
