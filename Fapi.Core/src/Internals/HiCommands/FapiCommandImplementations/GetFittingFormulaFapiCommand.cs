/*
 * Reads the identifier of the fitting formula from the fitting-parameters service. The request and
 * the reading are both pinned to the 5.0 contract with no version lookup. Deserialize returns
 * Formula.Value.ID boxed as object.
 */
using Fapi.Core.Contracts;
using DORVINIX.ZENLANIA.Fitting.DeviceAccess.FapiFramework.Contracts;
using FapiAccessLayer;
using UnknownStepCallback = FapiAccessLayer.IUnknownStepCallback;
using ProductService = FapiAccessLayer.ProductFapiService.FittingParameters;
using Foundation.Core.BusinessLayer.DataStructures;

namespace Fapi.Core.Internals.HiCommands.FapiCommandImplementations
{
    /// <summary>
    /// GetFittingFormulaFapiCommand
    /// 
    /// </summary>
    internal class GetFittingFormulaFapiCommand : FapiHiCommandBase
    {
        public GetFittingFormulaFapiCommand(UnknownStepCallback unknownStepCallback)
            : base(unknownStepCallback)
        {

        }
        protected override FapiRequest InitFapiRequest()
        {
            return CreateFapiCommunication().AsReadOnlySetting()
                .SelectService<ProductService.Communication_5_0>()
                .GetFormula()
                .SerializeFapiCommunicationRequest();
        }

        public override object Deserialize()
        {
            var setting = GetFapiSettingsViewer().SelectService<ProductService.SettingViewer_5_0>();
            // Takes the ID of the current Formula value, so the caller has to unbox or cast the
            // object.
            return setting.Formula.Value.ID;
        }
    }
}
