/*
 * Reads the four ruleset number parts from the device in one FAPI get exchange and combines them
 * into a System.Version. InitFapiRequest looks up the four client outputs in service 2 and keeps
 * them in fields. It then builds a single slot that asks for each output with its own bit width.
 * Deserialize parses the response once and pulls each part out through ResolveRequest.
 * InitFapiRequest must run before Deserialize, because the entity fields are only assigned there.
 */
using System;
using DORVINIX.ZENLANIA.Fitting.DeviceAccess.FapiFramework.Contracts;

namespace BluetoothLE.Fapi.Core.Fapi.Command.DeviceInformation
{
    /// <summary>
    /// Get the device ruleset info
    /// </summary>
    public class FapiRuleSetCommand : FapiBleCommandBase<Version>
    {
        #region Overrides of FapiBleCommandBase<Version>

        /// <summary>
        /// Set in InitFapiRequest and read again in Deserialize, so each value in the response is
        /// matched to the entity the request asked for.
        /// </summary>
        private Foundation.Core.BusinessLayer.DataStructures.FapiServiceStructure.FapiEntityDto _rulesetMajor;
        private Foundation.Core.BusinessLayer.DataStructures.FapiServiceStructure.FapiEntityDto _rulesetMinor;
        private Foundation.Core.BusinessLayer.DataStructures.FapiServiceStructure.FapiEntityDto _rulesetBuild;
        private Foundation.Core.BusinessLayer.DataStructures.FapiServiceStructure.FapiEntityDto _rulesetRevision;


        protected override FapiRequest InitFapiRequest()
        {
            FapiService = ResolveFapiService(2);

            _rulesetMajor = ResolveFapiClientOutput(FapiService, "FapiRulesetMajorNumber");
            _rulesetMinor = ResolveFapiClientOutput(FapiService, "FapiRulesetMinorNumber");
            _rulesetBuild = ResolveFapiClientOutput(FapiService, "FapiRulesetBuildNumber");
            _rulesetRevision = ResolveFapiClientOutput(FapiService, "FapiRulesetRevisionNumber");

            FapiProgramSlot = ProgramSlot.FAPI_CH6_RF;
            FapiWorkmode = Workmode.FAPI_CH6_GET;

            // One slot carries all four get outputs, each followed by its scalar width, so a
            // single exchange returns the whole version instead of four round trips.
            var fapiSlot = new FapiSlotBuilder()
                .WithService(FapiService.ServiceId)
                .WithGetOutput(_rulesetMajor.Id)
                .WithScalar((uint)_rulesetMajor.NumberOfBits)
                .WithGetOutput(_rulesetMinor.Id)
                .WithScalar((uint)_rulesetMinor.NumberOfBits)
                .WithGetOutput(_rulesetBuild.Id)
                .WithScalar((uint)_rulesetBuild.NumberOfBits)
                .WithGetOutput(_rulesetRevision.Id)
                .WithScalar((uint)_rulesetRevision.NumberOfBits)
                .Done();

            var dapiExchange = InitFapiExchange(fapiSlot);
            return FapiSerializer.Serialize(dapiExchange);
        }

        public override Version Deserialize()
        {
            // The response is parsed once and then filtered four times, once per entity.
            var request = DeserializeBase();
            var rulesetMajor = ResolveRequest(request, _rulesetMajor);
            var rulesetMinor = ResolveRequest(request, _rulesetMinor);
            var rulesetBuild = ResolveRequest(request, _rulesetBuild);
            var rulesetRevision = ResolveRequest(request, _rulesetRevision);

            // Version throws ArgumentOutOfRangeException if any part is negative, for example a
            // raw value above int.MaxValue that wrapped in the int cast.
            return new Version(rulesetMajor, rulesetMinor, rulesetBuild, rulesetRevision);
        }

        /// <summary>
        /// FilterFapiData takes only the request, so the entity to extract is handed over through
        /// the shared FapiEntity property. Each call overwrites it, and after Deserialize it holds
        /// the revision entity.
        /// </summary>
        private int ResolveRequest(FapiRequest request, Foundation.Core.BusinessLayer.DataStructures.FapiServiceStructure.FapiEntityDto entity)
        {
            FapiEntity = entity;
            var fapiData = FilterFapiData(request);
            return (int)GetFapiScalarValue(fapiData);
        }


        #endregion
    }
}
