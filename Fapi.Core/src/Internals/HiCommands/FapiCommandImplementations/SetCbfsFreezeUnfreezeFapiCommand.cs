/*
 * Sends a permanent 5.1-contract command that freezes or unfreezes one class-based frequency
 * shaping class, then returns the command's error code. The class is translated to its step number
 * once, in the constructor, so an unsupported class fails before any request is built.
 */
using Foundation.Core.BusinessLayer.DataStructures.ClassBasedFrequencyShaping;
using System;
using FapiAccessLayer;
using static FapiAccessLayer.ProductFapiConfiguration.ClassBasedFrequencyShaping;
using Foundation.Core.BusinessLayer;
using DORVINIX.ZENLANIA.Fitting.DeviceAccess.FapiFramework.Contracts;
using Fapi.Core.Contracts;
using static FapiAccessLayer.ProductFapiService.ClassBasedFrequencyShaping;

namespace Fapi.Core.Internals.HiCommands.FapiCommandImplementations
{
    internal class SetCbfsFreezeUnfreezeFapiCommand : FapiHiCommandBase
    {
        private readonly int _classToToggle;

        public SetCbfsFreezeUnfreezeFapiCommand(CbfsClass cbfsClass, IUnknownStepCallback unknownStepCallback)
            : base(unknownStepCallback)
        {
            _classToToggle = ResolveCbfsClass(cbfsClass);
        }

        /// <summary>
        /// Maps each supported class to its step id: Relax 0, Car 1, Music 2, Structured 4,
        /// Challenging 5. Step 3 has no class here.
        /// </summary>
        private int ResolveCbfsClass(CbfsClass cbfsClass)
        {
            var cbfsClassStepId = 0;

            switch (cbfsClass)
            {
                case CbfsClass.Relax:
                    cbfsClassStepId = 0;
                    break;

                case CbfsClass.Car:
                    cbfsClassStepId = 1;
                    break;

                case CbfsClass.Music:
                    cbfsClassStepId = 2;
                    break;

                case CbfsClass.Structured:
                    cbfsClassStepId = 4;
                    break;

                case CbfsClass.Challenging:
                    cbfsClassStepId = 5;
                    break;

                default:
                    // Any other enum value throws, so the constructor rejects it.
                    throw new ArgumentOutOfRangeException("cbfsClass", cbfsClass, null);
            }

            return cbfsClassStepId;
        }
        protected override FapiRequest InitFapiRequest()
        {
            // The stored id is cast straight to the 5.1 step enum, so that enum's values must
            // match the ids chosen above.
            return CreateFapiCommunication()
                .AsPermanentSetting()
                .SelectService<Communication_5_1>()
                .SendCbfsClassFreezeUnfreezeCommand((CommandInput_CbfsClassSelectionStep_5_1)_classToToggle)
                .SerializeFapiCommunicationRequest();
        }

        public override object Deserialize()
        {
            // Returns 0 when the device supplies no error code, the same value as a success code.
            return GetFapiSettingsViewer()
                .SelectService<SettingViewer_5_1>()
                .CbfsClassFreezeUnfreeze.ErrorCode.GetValueOrDefault();
        }
    }
}
