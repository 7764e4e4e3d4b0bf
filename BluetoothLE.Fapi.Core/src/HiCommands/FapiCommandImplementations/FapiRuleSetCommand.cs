#region

using System;
using BluetoothLE.Fapi.Core.HiCommands.ParStoreData;
using BluetoothLE.Fapi.Core.ParStore;
using Foundation.Core.BusinessLayer.DataStructures.FapiServiceStructure;
using DORVINIX.ZENLANIA.Fitting.DeviceAccess.FapiFramework.Contracts;

#endregion

namespace BluetoothLE.Fapi.Core.HiCommands.FapiCommandImplementations
{
    /// <summary>
    /// FAPI command for requesting the FAPI ruleset version.
    /// </summary>
    public class FapiRuleSetCommand : FapiHiCommandBase
    {
        #region Private variables

        /// <summary>
        /// The ruleset major version.
        /// </summary>
        private FapiEntityDto _rulesetMajor;

        /// <summary>
        /// The ruleset minor version.
        /// </summary>
        private FapiEntityDto _rulesetMinor;

        /// <summary>
        /// The ruleset build version.
        /// </summary>
        private FapiEntityDto _rulesetBuild;

        /// <summary>
        /// The ruleset revision version.
        /// </summary>
        private FapiEntityDto _rulesetRevision;

        #endregion

        #region Constructor

        /// <summary>
        /// Initializes a new instance of the <see cref="FapiRuleSetCommand"/> class. 
        /// </summary>
        /// <param name="parStoreAccess">The Part Store Access.</param>
        public FapiRuleSetCommand(IParStoreAccess parStoreAccess)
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
            // The ruleset fields are resolved here, so Deserialize must only run after this
            // request was built; before that they are still null.
            FapiService = ResolveFapiService(VersionInfoService.ServiceId);
            _rulesetMajor = ResolveFapiClientOutput(FapiService, VersionInfoService.Version_2_3.ClientOutputs.FapiRulesetMajorNumber);
            _rulesetMinor = ResolveFapiClientOutput(FapiService, VersionInfoService.Version_2_3.ClientOutputs.FapiRulesetMinorNumber);
            _rulesetBuild = ResolveFapiClientOutput(FapiService, VersionInfoService.Version_2_3.ClientOutputs.FapiRulesetBuildNumber);
            _rulesetRevision = ResolveFapiClientOutput(FapiService, VersionInfoService.Version_2_3.ClientOutputs.FapiRulesetRevisionNumber);
            FapiProgramSlot = ProgramSlot.HiProgram;
            FapiWorkmode = Workmode.Adaptation;
            // Each output is paired with its own scalar width, so the four Get entries must stay
            // in this order and stay paired with the matching NumberOfBits.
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
            // ResolveRequest overwrites the shared FapiEntity on each call, so each value is
            // filtered with the entity it was requested with.
            int rulesetMajor = ResolveRequest(request, _rulesetMajor);
            int rulesetMinor = ResolveRequest(request, _rulesetMinor);
            int rulesetBuild = ResolveRequest(request, _rulesetBuild);
            int rulesetRevision = ResolveRequest(request, _rulesetRevision);
            return new Version(rulesetMajor, rulesetMinor, rulesetBuild, rulesetRevision);
        }

        /// <summary>
        /// Resolves a request by an entity.
        /// </summary>
        /// <param name="request">The Fapi request.</param>
        /// <param name="entity">The Fapi entity.</param>
        /// <returns>The filtered fapi data value.</returns>
        private int ResolveRequest(FapiRequest request, FapiEntityDto entity)
        {
            // FilterFapiData reads FapiEntity, so it has to be set before the filter call.
            FapiEntity = entity;
            FapiData fapiData = FilterFapiData(request);
            // The scalar is cast to int without a range check.
            return (int)GetFapiScalarValue(fapiData);

        }

        #endregion
    }
}
