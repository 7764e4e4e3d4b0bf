/*
 * Builds a permanent-setting request that turns the tinnitus noiser microphone on or off for one
 * program, and reads that value back afterwards. The service version is taken once, in the
 * constructor. InitFapiRequest and Deserialize then branch on its major number in the same way. A
 * major of 2 uses the 2_4 communication and viewer classes. Every other major uses the 3_1
 * classes, so the request and its readback always target the same service generation.
 */
using System;
using Fapi.Core.Contracts;
using FapiAccessLayer;
using Foundation.Core.BusinessLayer.DataStructures.Configuration;
using Foundation.Core.Models;
using DORVINIX.ZENLANIA.Fitting.DeviceAccess.FapiFramework.Contracts;

namespace Fapi.Core.Internals.HiCommands.FapiCommandImplementations
{
    internal class SetTinnitusNoiserMicFapiCommand : FapiHiCommandBase
    {
        private readonly ProgramId _programId;
        private readonly bool _availability;
        private readonly Version _tinnitusTherapyServiceVersion;

        public SetTinnitusNoiserMicFapiCommand(Program program, bool availability, IUnknownStepCallback unknownStepCallback)
            : base(unknownStepCallback)
        {
            _programId = program.Id;
            _availability = availability;
            // The base constructor has already run when this line runs, so the base state passed
            // in is set before the version is queried.
            _tinnitusTherapyServiceVersion = GetTinnitusTherapyServiceVersion();
        }

        protected override FapiRequest InitFapiRequest()
        {
            // Only Major is compared. For example, 2.9 takes this branch, while 1.0 and 4.0 both
            // fall through to the 3_1 code.
            if (_tinnitusTherapyServiceVersion.Major == 2)
            {
                FapiCommunication fapiCommunication = CreateFapiCommunication()
                    .AsPermanentSetting()
                    .SelectService<ProductFapiService.TinnitusTherapy.Communication_2_4>()
                    .SetTinnitusNoiserMicEnable(_availability, (int)_programId);

                return fapiCommunication.SerializeFapiCommunicationRequest();
            }
            else
            // Specific fapi command builder implementation for fapi-service v3.1 and later
            {
                FapiCommunication fapiCommunication = CreateFapiCommunication()
                    .AsPermanentSetting()
                    .SelectService<ProductFapiService.TinnitusTherapy.Communication_3_1>()
                    .SetTinnitusNoiserMicEnable(_availability, (int)_programId);

                return fapiCommunication.SerializeFapiCommunicationRequest();
            }
        }

        public override object Deserialize()
        {
            if (_tinnitusTherapyServiceVersion.Major == 2)
            {
                // The viewer value is returned as it is. The ocean-wave commands unwrap a Step and
                // return its ID instead.
                return GetFapiSettingsViewer()
                    .SelectService<ProductFapiService.TinnitusTherapy.SettingViewer_2_4>()
                    .TinnitusNoiserMicEnable.GetValueInProgram((int)_programId);
            }
            else
            // Specific fapi setting viewer implementation for fapi-service v3.1 and later
            {
                return GetFapiSettingsViewer()
                    .SelectService<ProductFapiService.TinnitusTherapy.SettingViewer_3_1>()
                    .TinnitusNoiserMicEnable.GetValueInProgram((int)_programId);
            }
        }
    }
}
