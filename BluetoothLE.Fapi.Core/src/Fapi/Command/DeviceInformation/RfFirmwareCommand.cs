/*
 * Reads the major, minor and build RF firmware numbers in one exchange and returns them as a
 * Version. InitFapiRequest resolves the three status outputs of service 2 into fields and adds a
 * get and scalar pair for each to one slot. Deserialize parses the reply once and pulls out each
 * value through ResolveRequest. The fields are set only in InitFapiRequest, so it must run before
 * Deserialize.
 */
using System;
using Foundation.Core.BusinessLayer.DataStructures.FapiServiceStructure;
using DORVINIX.ZENLANIA.Fitting.DeviceAccess.FapiFramework.Contracts;

namespace BluetoothLE.Fapi.Core.Fapi.Command.DeviceInformation
{
    public class RfFirmwareCommand : FapiBleCommandBase<Version>
    {
        // Request

        private FapiEntityDto _rfMajor;
        private FapiEntityDto _rfMinor;
        private FapiEntityDto _rfBuild;

        protected override FapiRequest InitFapiRequest()
        {
            FapiService = ResolveFapiService(2);
            _rfMajor = ResolveFapiClientStatusOutput(FapiService, "RfFirmwareVersionMajor");
            _rfMinor = ResolveFapiClientStatusOutput(FapiService, "RfFirmwareVersionMinor");
            _rfBuild = ResolveFapiClientStatusOutput(FapiService, "RfFirmwareVersionBuild");
            FapiProgramSlot = ProgramSlot.ProgramSlotNone;
            FapiWorkmode = Workmode.HearingInstrument;

            // Each get output is followed by its own scalar width, in major, minor, build order.
            var slotBuilder = new FapiSlotBuilder()
                .WithService(FapiService.ServiceId)
                .WithGetOutput(_rfMajor.Id)
                .WithScalar((uint) _rfMajor.NumberOfBits)
                .WithGetOutput(_rfMinor.Id)
                .WithScalar((uint) _rfMinor.NumberOfBits)
                .WithGetOutput(_rfBuild.Id)
                .WithScalar((uint) _rfBuild.NumberOfBits)
                .Done();

            var exchange = InitFapiExchange(slotBuilder);
            return FapiSerializer.Serialize(exchange);
        }

        // Response

        public override Version Deserialize()
        {
            var request = DeserializeBase();

            var major = ResolveRequest(request, _rfMajor);
            var minor = ResolveRequest(request, _rfMinor);
            var build = ResolveRequest(request, _rfBuild);

            // Version rejects negative parts, so a scalar that casts to a negative int throws
            // here.
            return new Version(major, minor, build);

        }

        private int ResolveRequest(FapiRequest request, FapiEntityDto entity)
        {
            // FapiEntity is the only thing changed between the three calls, so the three results
            // differ only through this shared field. After Deserialize it stays set to the build
            // entity.
            FapiEntity = entity;
            var data = FilterFapiData(request);
            return (int) GetFapiScalarValue(data);
        }
    }
}
