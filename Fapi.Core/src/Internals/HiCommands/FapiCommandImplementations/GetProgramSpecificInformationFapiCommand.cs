/*
 * Builds one read-only request that covers tinnitus noiser enable, listening situation and aux
 * mode for every program index in the supplied configuration, then fills that configuration's
 * programs from the reply. Each setting has a request helper that picks a contract by the
 * service's reported version, and a response helper that repeats the same test, so the reply is
 * read through the contract that was queried. Deserialize replaces the Programs entries by index
 * and returns the same configuration object. Programs must therefore already hold one entry per
 * program, and an empty list gives an empty request and no changes.
 */
using FapiAccessLayer;
using static FapiAccessLayer.ProductFapiConfiguration.AuxMode;
using static FapiAccessLayer.ProductFapiService.ProgramHandling;
using Foundation.Core.BusinessLayer.DataStructures.Configuration;
using Foundation.Core.BusinessLayer.DataStructures.FapiServiceStructure;
using Foundation.Core.BusinessLayer;
using Foundation.Core.Models;
using Program = Foundation.Core.BusinessLayer.DataStructures.Configuration.Program;
using DORVINIX.ZENLANIA.Fitting.DeviceAccess.FapiFramework.Contracts;
using System;
using static FapiAccessLayer.ProductFapiService.AuxMode;
using static FapiAccessLayer.ProductFapiService.TinnitusTherapy;

namespace Fapi.Core.Internals.HiCommands.FapiCommandImplementations
{
    internal class GetProgramSpecificInformationFapiCommand : Contracts.FapiHiCommandBase
    {
        #region Attributes
        /// <summary>
        /// Its Programs count decides how many programs are queried, and Deserialize overwrites its
        /// entries, so the caller's object is changed in place.
        /// </summary>
        private readonly Foundation.Core.BusinessLayer.DataStructures.Configuration.Configuration _configFileDto;

        #endregion

        #region Constructor
        public GetProgramSpecificInformationFapiCommand
            (Foundation.Core.BusinessLayer.DataStructures.Configuration.Configuration configFileDto,
             IUnknownStepCallback unknownStepCallback) : base(unknownStepCallback)
        {
            _configFileDto = configFileDto;
        }

        #endregion

        protected override FapiRequest InitFapiRequest()
        {
            var fapiCommunication = CreateFapiCommunication().AsReadOnlySetting();

            // One pass per program index from 0 to Count - 1; with three programs, indices 0, 1
            // and 2 are queued for each service.
            for (int currentProgramId = 0; currentProgramId < _configFileDto.Programs.Count; currentProgramId++)
            {
                AssignTinnitusTherapyRequest(fapiCommunication, currentProgramId);
                AssignProgramHandlingRequest(fapiCommunication, currentProgramId);
                AssignAuxModeRequest(fapiCommunication, currentProgramId);
            }

            return fapiCommunication.SerializeFapiCommunicationRequest();
        }

        public override object Deserialize()
        {
            FapiSettingViewer settingViewer = GetFapiSettingsViewer();

            for (int currentProgramId = 0; currentProgramId < _configFileDto.Programs.Count; currentProgramId++)
            {
                Program program = new Program();
                // Each slot gets a fresh Program, so any value held by the previous entry is lost.
                _configFileDto.Programs[currentProgramId] = program;

                program.Id = (ProgramId)currentProgramId;
                // Control availability starts from the configuration: a step size of zero means
                // the control is not offered, and any other value means it is.
                program.IsVolumeControlAvailable = _configFileDto.VcStepSize != 0;
                program.IsTinnitusVolumeControlAvailable = _configFileDto.TinnitusVcStepSize != 0;
                program.IsSoundControlAvailable = _configFileDto.ScStepSize != 0;
                // CrosEnabled and IsTinnitusVolumeControlAvailable are assigned again by the
                // tinnitus and aux mode response helpers below, so the device values replace
                // these.
                program.CrosEnabled = (uint)_configFileDto.HiCrosType != 0;

                AssignTinnitusTherapyResponse(settingViewer, program, currentProgramId);
                AssignProgramHandlingResponse(settingViewer, program, currentProgramId);
                AssignAuxModeResponse(settingViewer, program, currentProgramId);
            }

            return _configFileDto;
        }

        private void AssignTinnitusTherapyRequest(FapiCommunication fapiCommunication, int programId)
        {
            // Only a version exactly equal to 2.4 selects the 2.4 contract. Any other version uses
            // 3.1, including 2.4.0, which Version.Equals treats as different.
            if (GetTinnitusTherapyServiceVersion().Equals(new Version("2.4")))
            {
                fapiCommunication.SelectService<Communication_2_4>().GetTinnitusNoiserEnable(programId);
            }
            else
            {
                fapiCommunication.SelectService<Communication_3_1>().GetTinnitusNoiserEnable(programId);
            }
        }

        private void AssignTinnitusTherapyResponse(FapiSettingViewer settingViewer, Program program, int programId)
        {
            if (GetTinnitusTherapyServiceVersion().Equals(new Version("2.4")))
            {
                // The noiser enable flag of this program is read as a boolean step and decides
                // whether tinnitus volume control is offered.
                program.IsTinnitusVolumeControlAvailable = ((BoolStep)settingViewer.SelectService<SettingViewer_2_4>()
                    .TinnitusNoiserEnable.GetValueInProgram(programId)).ToBool();
            }
            else
            {
                program.IsTinnitusVolumeControlAvailable = ((BoolStep)settingViewer.SelectService<SettingViewer_3_1>()
                    .TinnitusNoiserEnable.GetValueInProgram(programId)).ToBool();
            }
        }

        private void AssignProgramHandlingRequest(FapiCommunication fapiCommunication, int programId)
        {
            // The listening situation is requested only for contract version 2.2; for any other
            // version nothing is queued, and the response helper skips it as well.
            if (FapiRepository.GetContractVersion(FapiAccessLayer.ProductFapiService.ProgramHandling.Service.Id).Equals(new Version("2.2")))
            {
                fapiCommunication.SelectService<Communication_2_2>().GetListeningSituation(programId);
            }
        }

        private void AssignProgramHandlingResponse(FapiSettingViewer settingViewer, Program program, int programId)
        {
            if (FapiRepository.GetContractVersion(FapiAccessLayer.ProductFapiService.ProgramHandling.Service.Id).Equals(new Version("2.2")))
            {
                // The listening situation is narrowed to a byte and mapped to a program name label
                // with fixed platform and brand arguments. For other versions, ProgramNameLabel
                // keeps whatever a new Program holds.
                program.ProgramNameLabel = ProgramNameLabels.ToLabel(Platform.Serena,
                    (byte) settingViewer.SelectService<SettingViewer_2_2>()
                    .ListeningSituation.GetValueInProgram(programId), Brand.Elroto);
            }
        }

        private void AssignAuxModeRequest(FapiCommunication fapiCommunication, int programId)
        {
            // Version 3.0 selects the 3.0 contract and every other version the 4.0 contract; both
            // queue the wireless CROS remote mic flag and the aux mode of the program.
            if (FapiRepository.GetContractVersion(FapiAccessLayer.ProductFapiService.AuxMode.Service.Id).Equals(new Version("3.0")))
            {
                fapiCommunication.SelectService<Communication_3_0>().GetWlsCrosRemoteMicEnable(programId);
                fapiCommunication.SelectService<Communication_3_0>().GetAuxMode(programId);
            }
            else
            {
                fapiCommunication.SelectService<Communication_4_0>().GetWlsCrosRemoteMicEnable(programId);
                fapiCommunication.SelectService<Communication_4_0>().GetAuxMode(programId);
            }
        }

        private void AssignAuxModeResponse(FapiSettingViewer settingViewer, Program program, int programId)
        {
            // new Version(3, 0) equals new Version("3.0"), so this picks the same branch as the
            // request helper.
            if (Foundation.Core.BusinessLayer.DataStructures.FapiServiceStructure.FapiRepository.GetContractVersion(FapiAccessLayer.ProductFapiService.AuxMode.Service.Id).Equals(new Version(3, 0)))
            {
                bool wlsCrosRemoteMicEnableValue = ((BoolStep) settingViewer.SelectService<FapiAccessLayer.ProductFapiService.AuxMode.SettingViewer_3_0>().WlsCrosRemoteMicEnable.GetValueInProgram(programId)).ToBool();
                // The aux mode step ID is cast directly to the business-layer enum, so their
                // numbering has to line up.
                Foundation.Core.BusinessLayer.AuxMode auxMode = (Foundation.Core.BusinessLayer.AuxMode)((Step)settingViewer.SelectService<SettingViewer_3_0>().AuxMode.GetValueInProgram(programId)).ID;

                // CROS volume control is available only when the remote mic flag is on and the aux
                // mode is WlsCros. CrosEnabled copies this result, replacing the value derived
                // from HiCrosType.
                program.CrosVcAvailable = (wlsCrosRemoteMicEnableValue && auxMode == Foundation.Core.BusinessLayer.AuxMode.WlsCros);        
                program.CrosEnabled = program.CrosVcAvailable;
            }
            else
            {
                bool wlsCrosRemoteMicEnableValue = ((BoolStep) settingViewer.SelectService<FapiAccessLayer.ProductFapiService.AuxMode.SettingViewer_4_0>().WlsCrosRemoteMicEnable.GetValueInProgram(programId)).ToBool();
                Foundation.Core.BusinessLayer.AuxMode auxMode = (Foundation.Core.BusinessLayer.AuxMode) ((Step) settingViewer.SelectService<FapiAccessLayer.ProductFapiService.AuxMode.SettingViewer_4_0>().AuxMode.GetValueInProgram(programId)).ID;

                program.CrosVcAvailable = (wlsCrosRemoteMicEnableValue && auxMode == Foundation.Core.BusinessLayer.AuxMode.WlsCros);
                program.CrosEnabled = program.CrosVcAvailable;
            }
        }
    }
}
