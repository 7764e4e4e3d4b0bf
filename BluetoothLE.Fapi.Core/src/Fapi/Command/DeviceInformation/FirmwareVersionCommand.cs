/*
 * Reads the four firmware version parts from client status outputs in service 2 in one exchange
 * and returns them as a System.Version. InitFapiRequest resolves the entities into fields and
 * requests them all in one slot. Deserialize parses the response once and extracts each part
 * through ResolveRequest. The fields are only set in InitFapiRequest, so the call order matters.
 */
using System;
using DORVINIX.ZENLANIA.Fitting.DeviceAccess.FapiFramework.Contracts;

namespace BluetoothLE.Fapi.Core.Fapi.Command.DeviceInformation
{
    /// <summary>
    ///     Get the Firmware Version
    /// </summary>
    public class FirmwareVersionCommand : FapiBleCommandBase<Version>
    {
        #region Overrides of FapiBleCommandBase<Version>

        /// <summary>
        /// Kept between InitFapiRequest and Deserialize so the response is read with the same
        /// entities that were requested.
        /// </summary>
        private Foundation.Core.BusinessLayer.DataStructures.FapiServiceStructure.FapiEntityDto _fwMajor;
        private Foundation.Core.BusinessLayer.DataStructures.FapiServiceStructure.FapiEntityDto _fwMinor;
        private Foundation.Core.BusinessLayer.DataStructures.FapiServiceStructure.FapiEntityDto _fwBuild;
        private Foundation.Core.BusinessLayer.DataStructures.FapiServiceStructure.FapiEntityDto _fwBranch;

        protected override FapiRequest InitFapiRequest()
        {
            FapiService = ResolveFapiService(2);

            _fwMajor = ResolveFapiClientStatusOutput(FapiService, "FirmwareVersionMajor");
            _fwMinor = ResolveFapiClientStatusOutput(FapiService, "FirmwareVersionMinor");
            _fwBuild = ResolveFapiClientStatusOutput(FapiService, "FirmwareVersionBuild");
            _fwBranch = ResolveFapiClientStatusOutput(FapiService, "FirmwareVersionBranch");

            FapiProgramSlot = ProgramSlot.FAPI_CH6_RF;
            FapiWorkmode = Workmode.FAPI_CH6_GET;

            // All four outputs go into one slot, each followed by its own scalar width.
            var fapiSlot = new FapiSlotBuilder()
                .WithService(FapiService.ServiceId)
                .WithGetOutput(_fwMajor.Id)
                .WithScalar((uint)_fwMajor.NumberOfBits)
                .WithGetOutput(_fwMinor.Id)
                .WithScalar((uint)_fwMinor.NumberOfBits)
                .WithGetOutput(_fwBuild.Id)
                .WithScalar((uint)_fwBuild.NumberOfBits)
                .WithGetOutput(_fwBranch.Id)
                .WithScalar((uint)_fwBranch.NumberOfBits)
                .Done();

            var dapiExchange = InitFapiExchange(fapiSlot);
            return FapiSerializer.Serialize(dapiExchange);
        }

        public override Version Deserialize()
        {
            var request = DeserializeBase();
            var fwMajor = ResolveRequest(request, _fwMajor);
            var fwMinor = ResolveRequest(request, _fwMinor);
            var fwBuild = ResolveRequest(request, _fwBuild);
            var fwBranch = ResolveRequest(request, _fwBranch);

            // The branch number fills the fourth Version component, Revision. Version throws
            // ArgumentOutOfRangeException if any part is negative after the int cast.
            return new Version(fwMajor, fwMinor, fwBuild, fwBranch);
        }

        /// <summary>
        /// FilterFapiData takes only the request, so the wanted entity is passed through the shared
        /// FapiEntity property. Each call replaces it, and after Deserialize it holds the branch
        /// entity.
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
