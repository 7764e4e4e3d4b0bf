/*
 * Shared base for the class-based frequency shaping offset commands. It passes the callback to
 * FapiHiCommandBase, does not override InitFapiRequest, and makes Deserialize report 0 whatever
 * the device returns.
 */
using Fapi.Core.Contracts;
using FapiAccessLayer;
using static FapiAccessLayer.ProductFapiConfiguration.ClassBasedFrequencyShaping;
using Foundation.Core.BusinessLayer.DataStructures.ClassBasedFrequencyShaping;
using Foundation.Core.BusinessLayer.DataStructures.FapiServiceStructure;
using static FapiAccessLayer.ProductFapiService.ClassBasedFrequencyShaping;

namespace Fapi.Core.Internals.HiCommands.FapiCommandImplementations
{
    internal abstract class SetCbfsOffsetBaseFapiCommand : FapiHiCommandBase
    {
        protected SetCbfsOffsetBaseFapiCommand(IUnknownStepCallback unknownStepCallback)
            : base(unknownStepCallback)
        {

        }

        public override object Deserialize()
        {
            return 0;
        }
    }
}
