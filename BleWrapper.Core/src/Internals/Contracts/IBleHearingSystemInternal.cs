/*
 * Extends the public hearing system with settable managers for active program info, protocols,
 * configuration and rule-set versions, and declares its hearing aid accessors again with internal
 * types. The new modifier hides any inherited member of the same name, so code that holds this
 * interface gets IBleHearingAidInternal and IBleBondingTableManager without casting.
 */
namespace BleWrapper.Core.Internals.Contracts
{
    using System.Collections.Generic;
    using BleWrapper.Core.Contracts;
    using Foundation.Core.BusinessLayer.DataStructures.Configuration;
    using Foundation.Core.BusinessLayer.DataStructures.HearingSystem;

    internal interface IBleHearingSystemInternal : IBleHearingSystem, IBasicHearingSystem<IBleHearingAid>
    {
        IActiveProgramInfoManager ActiveProgramInfoManager { get; set; }

        IBleProtocolsManagerInternal ProtocolsManagerInternal { get; set; }

        IBleConfigurationManager ConfigurationManagerInternal { get; set; }

        IBleRuleSetVersionManagerInternal RuleSetVersionManagerInternal { get; set; }

        new IBleHearingAidInternal GetHearingAidInternal(Side side);

        new IEnumerable<IBleHearingAidInternal> HearingAidsInternal { get; }

        new IBleBondingTableManager BondingTableManager { get; }
    }
}
