/*
 * Sends one device command at a time over a Bluetooth LE session and returns each decoded answer
 * together with that command's error code; one method writes the device name instead of reading a
 * value. Every method builds a fresh command, hands it with the device and session to the shared
 * request manager, awaits the send, and then reads both the value and ErrorCode back from that
 * same command object. Service descriptions are gathered in two stages: a count request first,
 * then index ranges fetched in chunks, stopping at the first chunk that fails. The class keeps no
 * state between calls apart from the request manager.
 */
using Foundation.Core.BusinessLayer.DataStructures.Configuration;
using BluetoothLE.Fapi.Core.Fapi.Command;
using BluetoothLE.Fapi.Core.Fapi.Command.DeviceInformation;
using BluetoothLE.Fapi.Core.Fapi.Request;
using BluetoothLE.Fapi.Core.Fapi.Session;
using Foundation.Core.BusinessLayer.Commands;
using Foundation.Core.BusinessLayer.Configuration;
using Foundation.Core.BusinessLayer.DataStructures.FapiServiceStructure;
using Foundation.Core.BusinessLayer.Logger;
using Plugin.BLE.Abstractions.Contracts;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace BluetoothLE.Fapi.Core.Fapi.Pairing
{
   /// <summary>
   /// Each getter sends one command through the request manager, then deserializes the answer from
   /// that same command and returns it together with the command's error code.
   /// </summary>
   public class FapiDiscoveryManager : IFapiDiscoveryManager
    {
        
        /// <summary>
        /// The only collaborator. Every method in the class sends its command through it, so there
        /// is no other shared state and calls do not depend on each other's order.
        /// </summary>
        private IFapiRequestManager _fapiRequestManager;




        /// <summary>
        /// The request manager passed in is stored unchanged and reused by every later call.
        /// </summary>
        public FapiDiscoveryManager(IFapiRequestManager fapiRequestManager)
        {
            this._fapiRequestManager = fapiRequestManager;
        }




        /// <summary>
        /// The value is returned even when ErrorCode reports a failure, so callers must check the
        /// code before trusting it.
        /// </summary>
        public async Task<FapiCommandExecutionResult<int>> GetFapiServiceCount(IDevice device, FapiSession fapiSession)
        {
            var command = new FapiServiceCountCommand();
            // The send must finish before Deserialize runs, because the value and ErrorCode are
            // both read from the command object afterwards and not from anything the send call
            // returns.
            await _fapiRequestManager.SendFapiRequest(device, command, fapiSession);
            int count = command.Deserialize();
            return new FapiCommandExecutionResult<int>(command.ErrorCode, count);
        }

        /// <summary>
        /// Deserialize runs regardless of the error code, as in the other getters.
        /// </summary>
        public async Task<FapiCommandExecutionResult<int>> GetFapiProtocolVersion(IDevice device, FapiSession fapiSession)
        {
            var command = new FapiProtocolVersionCommand();
            await _fapiRequestManager.SendFapiRequest(device, command, fapiSession);
            // The local named count holds the protocol version answer here, following the same
            // send-then-decode pattern as GetFapiServiceCount.
            int count = command.Deserialize();
            return new FapiCommandExecutionResult<int>(command.ErrorCode, count);
        }

        public async Task<FapiCommandExecutionResult<IEnumerable<FapiServiceDto>>> GetAllFapiServiceDescriptions(IDevice device, FapiSession fapiSession)
        {
            // A failed count request is reported with its error code and an empty list; a null
            // code means the reply carried none.
            var countCommand = new FapiServiceCountCommand();
            await _fapiRequestManager.SendFapiRequest(device, countCommand, fapiSession);
            // The count is decoded before the error check, so on failure the decoded value is
            // simply dropped.
            int count = countCommand.Deserialize();
            // The ?? fallback makes a null code pass as success, so only a code other than
            // FapiNoError stops the fetch before any description request is sent.
            if ((countCommand.ErrorCode ?? FapiErrorCodes.FapiNoError) != FapiErrorCodes.FapiNoError)
            {
                // A fresh empty list is returned, never null, so callers can enumerate the result
                // without a null check even on failure.
                return new FapiCommandExecutionResult<IEnumerable<FapiServiceDto>>(countCommand.ErrorCode, new List<FapiServiceDto>());
            }
            // Asks for indices 0 through count inclusive; the last chunk is clamped to the count
            // itself, so the upper bound is treated as inclusive.
            return await GetFapiServiceDescriptions(device, fapiSession, 0, count);
        }

        /// <summary>
        /// Fetches descriptions in chunks of at most 21 indices, both ends inclusive, so each
        /// request and answer stays small enough for one command.
        /// </summary>
        public async Task<FapiCommandExecutionResult<IEnumerable<FapiServiceDto>>> GetFapiServiceDescriptions(IDevice device, FapiSession fapiSession, int from, int to)
        {
            // Example: from=0, to=50 gives the ranges 0-20, 21-41 and 42-50.
            const int serviceSteps = 20;
            // When from is greater than to, the loop body never runs and this list is returned
            // empty with FapiNoError. With from=0 and to=0, one request is still made for the
            // range 0-0.
            var fapiServices = new List<FapiServiceDto>();
            // Each step is serviceSteps + 1 because uto already covers serviceSteps more indices,
            // so the next chunk starts right after it.
            for (int i = from; i <= to; i += serviceSteps + 1)
            {
                // The command takes unsigned bounds, so from is expected to be zero or more.
                uint ufrom = (uint)i;
                // uto is provisional until the clamp below. For example, with i=21 and to=50, uto
                // is 41, which is below 50 and is kept.
                uint uto = ufrom + serviceSteps;
                // Clamps the last chunk so it never asks past the requested upper bound.
                if (uto >= to)
                {
                    // The uint and the int are both widened to long before the comparison, so it
                    // is done by value. For example, with i=42 and to=50, uto starts at 62 and is
                    // clamped to 50.
                    uto = (uint)to;
                }
                // Each chunk's bounds are logged before its request is sent, so a failing request
                // can be matched to its range in the log.
                Log.Message($"GetFapiServiceDescriptions - ufrom={ufrom}; uto={uto};");
                // A new command per chunk keeps each chunk's ErrorCode and answer separate from
                // the previous chunks.
                var discoveryServiceCommand = new FapiServiceDescriptionsCommand(ufrom, uto);
                await _fapiRequestManager.SendFapiRequest(device, discoveryServiceCommand, fapiSession);
                // The services are decoded before the error check. If the chunk failed, this batch
                // is discarded and never added.
                var services = discoveryServiceCommand.Deserialize();
                // A failed chunk ends the fetch and its error code is returned with the services
                // collected so far.
                if ((discoveryServiceCommand.ErrorCode ?? FapiErrorCodes.FapiNoError) != FapiErrorCodes.FapiNoError)
                {
                    // fapiServices holds only the earlier chunks that succeeded, so a non-empty
                    // list can come back together with a failure code.
                    return new FapiCommandExecutionResult<IEnumerable<FapiServiceDto>>(discoveryServiceCommand.ErrorCode, fapiServices);
                }
                foreach (var service in services)
                {
                    // Each entry is converted before the duplicate check, so deduplication
                    // compares FapiServiceDto values rather than the raw decoded items.
                    var fapiServiceDto = service.ToFapiServiceDto();
                    // Equality is decided by FapiServiceDto; repeated entries across chunks are
                    // kept once, and this check is linear per item.
                    if (!fapiServices.Contains(fapiServiceDto))
                    {
                        fapiServices.Add(fapiServiceDto);
                    }
                }
            }
            // Success is reported with FapiNoError even if every chunk came back with a null code.
            return new FapiCommandExecutionResult<IEnumerable<FapiServiceDto>>(FapiErrorCodes.FapiNoError, fapiServices);
        }

        /// <summary>
        /// The decoded System.Version is returned next to the command's code as is. Like every
        /// getter here, nothing checks the code before handing back the value.
        /// </summary>
        public async Task<FapiCommandExecutionResult<System.Version>> GetFirmwareVersion(IDevice device, FapiSession fapiSession)
        {
            var firmwareCommand = new FirmwareVersionCommand();
            await _fapiRequestManager.SendFapiRequest(device, firmwareCommand, fapiSession);
            var version = firmwareCommand.Deserialize();
            return new FapiCommandExecutionResult<System.Version>(firmwareCommand.ErrorCode, version);
        }

        /// <summary>
        /// Same send-then-decode order as GetFirmwareVersion, but it uses its own command type, so
        /// the two versions come from separate requests.
        /// </summary>
        public async Task<FapiCommandExecutionResult<System.Version>> GetRfFirmwareVersion(IDevice device, FapiSession fapiSession)
        {
            var rfFirmwareCommand = new RfFirmwareCommand();
            await _fapiRequestManager.SendFapiRequest(device, rfFirmwareCommand, fapiSession);
            var version = rfFirmwareCommand.Deserialize();
            return new FapiCommandExecutionResult<System.Version>(rfFirmwareCommand.ErrorCode, version);
        }

        /// <summary>
        /// Uses its own command and returns the decoded Version with that command's code.
        /// </summary>
        public async Task<FapiCommandExecutionResult<System.Version>> GetFapiRulesetVersion(IDevice device, FapiSession fapiSession)
        {
            var fapiRulesetCommand = new FapiRuleSetCommand();
            await _fapiRequestManager.SendFapiRequest(device, fapiRulesetCommand, fapiSession);
            var version = fapiRulesetCommand.Deserialize();
            return new FapiCommandExecutionResult<System.Version>(fapiRulesetCommand.ErrorCode, version);
        }

        /// <summary>
        /// The revision is decoded to a single char and is returned even when ErrorCode reports a
        /// failure.
        /// </summary>
        public async Task<FapiCommandExecutionResult<char>> GetFelixChipRevision(IDevice device, FapiSession fapiSession)
        {
            var command = new FelixChipRevisionCommand();
            await _fapiRequestManager.SendFapiRequest(device, command, fapiSession);
            var revision = command.Deserialize();
            return new FapiCommandExecutionResult<char>(command.ErrorCode, revision);
        }

        /// <summary>
        /// Mirrors GetFelixChipRevision, but with its own command, so the two revisions are read by
        /// separate requests.
        /// </summary>
        public async Task<FapiCommandExecutionResult<char>> GetDianaChipRevision(IDevice device, FapiSession fapiSession)
        {
            var command = new DianaChipRevisionCommand();
            await _fapiRequestManager.SendFapiRequest(device, command, fapiSession);
            var revision = command.Deserialize();
            return new FapiCommandExecutionResult<char>(command.ErrorCode, revision);
        }

        /// <summary>
        /// The decoded int goes back with the code unchecked, so a failed read still yields some
        /// int value.
        /// </summary>
        public async Task<FapiCommandExecutionResult<int>> GetHiDbVersion(IDevice device, FapiSession fapiSession)
        {
            var hidbVersionCommand = new HiDbVersionCommand();
            await _fapiRequestManager.SendFapiRequest(device, hidbVersionCommand, fapiSession);
            var hidbVersion = hidbVersionCommand.Deserialize();
            return new FapiCommandExecutionResult<int>(hidbVersionCommand.ErrorCode, hidbVersion);
        }

        /// <summary>
        /// A false here can come from either a decoded false or a failed read, so only ErrorCode
        /// tells the two apart.
        /// </summary>
        public async Task<FapiCommandExecutionResult<bool>> GetNeleAvailable(IDevice device, FapiSession fapiSession)
        {
            var neleCommand = new NearEndListeningEnhancementStateCommand();
            await _fapiRequestManager.SendFapiRequest(device, neleCommand, fapiSession);
            var neleAvailable = neleCommand.Deserialize();
            return new FapiCommandExecutionResult<bool>(neleCommand.ErrorCode, neleAvailable);
        }

        /// <summary>
        /// The decoded enum value is passed through unchanged, whatever ErrorCode says.
        /// </summary>
        public async Task<FapiCommandExecutionResult<BatteryType>> GetBatteryType(IDevice device, FapiSession fapiSession)
        {
            var command = new BatteryTypeCommand();
            await _fapiRequestManager.SendFapiRequest(device, command, fapiSession);
            var type = command.Deserialize();
            return new FapiCommandExecutionResult<BatteryType>(command.ErrorCode, type);
        }

        /// <summary>
        /// The returned bool is whatever Deserialize produced. Callers must check ErrorCode before
        /// treating it as the real coupled state.
        /// </summary>
        public async Task<FapiCommandExecutionResult<bool>> GetVolumeControlCoupledState(IDevice device, FapiSession fapiSession)
        {
            var command = new VcSynchronizationStateCommand();
            await _fapiRequestManager.SendFapiRequest(device, command, fapiSession);
            var vcSynchonizationState = command.Deserialize();
            return new FapiCommandExecutionResult<bool>(command.ErrorCode, vcSynchonizationState);
        }

        /// <summary>
        /// Same pattern as GetVolumeControlCoupledState, but it uses its own command.
        /// </summary>
        public async Task<FapiCommandExecutionResult<bool>> GetTinnitusVolumeControlCoupledState(IDevice device, FapiSession fapiSession)
        {
            var command = new TinVcSynchronizationStateCommand();
            await _fapiRequestManager.SendFapiRequest(device, command, fapiSession);
            var tinVcSynchonizationState = command.Deserialize();
            return new FapiCommandExecutionResult<bool>(command.ErrorCode, tinVcSynchonizationState);
        }

        /// <summary>
        /// The brand comes back as an EnumBrand decoded by the command, paired with its code.
        /// </summary>
        public async Task<FapiCommandExecutionResult<EnumBrand>> GetBrandIdentifier(IDevice device, FapiSession fapiSession)
        {
            var command = new BrandIdentifierCommand();
            await _fapiRequestManager.SendFapiRequest(device, command, fapiSession);
            var brand = command.Deserialize();
            return new FapiCommandExecutionResult<EnumBrand>(command.ErrorCode, brand);
        }

        /// <summary>
        /// The fitting type is returned as a bool decoded by the command, so false and a failed
        /// read look alike without the code.
        /// </summary>
        public async Task<FapiCommandExecutionResult<bool>> GetFittingType(IDevice device, FapiSession fapiSession)
        {
            var command = new FittingTypeCommand();
            await _fapiRequestManager.SendFapiRequest(device, command, fapiSession);
            var fittingType = command.Deserialize();
            return new FapiCommandExecutionResult<bool>(command.ErrorCode, fittingType);
        }

        /// <summary>
        /// The decoded ShellType is returned with the command's code and is not checked here.
        /// </summary>
        public async Task<FapiCommandExecutionResult<ShellType>> GetShellType(IDevice device, FapiSession fapiSession)
        {
            var command = new ShellTypeCommand();
            await _fapiRequestManager.SendFapiRequest(device, command, fapiSession);
            var shellType = command.Deserialize();
            return new FapiCommandExecutionResult<ShellType>(command.ErrorCode, shellType);
        }

        /// <summary>
        /// HiSideCommand supplies the value, which is returned as an EnumEarSide with the command's
        /// code.
        /// </summary>
        public async Task<FapiCommandExecutionResult<EnumEarSide>> GetEarSide(IDevice device, FapiSession fapiSession)
        {
            var command = new HiSideCommand();
            await _fapiRequestManager.SendFapiRequest(device, command, fapiSession);
            var earSide = command.Deserialize();
            return new FapiCommandExecutionResult<EnumEarSide>(command.ErrorCode, earSide);
        }

        /// <summary>
        /// The availability flag is decoded by the command. A false result needs the code to tell a
        /// real false from a failure.
        /// </summary>
        public async Task<FapiCommandExecutionResult<bool>> IsCrosAvailable(IDevice device, FapiSession fapiSession)
        {
            var command = new CrosAvailabilityCommand();
            await _fapiRequestManager.SendFapiRequest(device, command, fapiSession);
            var crosAvailable = command.Deserialize();
            return new FapiCommandExecutionResult<bool>(command.ErrorCode, crosAvailable);
        }

        /// <summary>
        /// The decoded string is returned as is, together with the code, with no check made here.
        /// </summary>
        public async Task<FapiCommandExecutionResult<string>> GetDeviceName(IDevice device, FapiSession fapiSession)
        {
            var command = new GetDeviceNameCommand();
            await _fapiRequestManager.SendFapiRequest(device, command, fapiSession);
            var deviceName = command.Deserialize();
            return new FapiCommandExecutionResult<string>(command.ErrorCode, deviceName);
        }

        /// <summary>
        /// Deserialize is called only so the answer is processed; only the error code is returned.
        /// </summary>
        public async Task<FapiCommandExecutionResult> SetDeviceName(IDevice device, FapiSession fapiSession, string deviceName)
        {
            // The new name is handed to the command when it is built, so it becomes part of the
            // request sent on the next line.
            var command = new SetDeviceNameCommand(deviceName);
            await _fapiRequestManager.SendFapiRequest(device, command, fapiSession);
            command.Deserialize();
            return new FapiCommandExecutionResult(command.ErrorCode);
        }
        public async Task<FapiCommandExecutionResult<int>> GetGattConfigurationVersion(IDevice device, FapiSession fapiSession)
        {
            // Same send-then-decode order as the other getters. The decoded int is paired with the
            // command's error code.
            var command = new GetGattConfigurationVersionCommand();
            await _fapiRequestManager.SendFapiRequest(device, command, fapiSession);
            var result = command.Deserialize();
            return new FapiCommandExecutionResult<int>(command.ErrorCode, result);
        }
    }
}
