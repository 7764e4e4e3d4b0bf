using Foundation.Core.BusinessLayer.DataStructures.Configuration;
using BluetoothLE.Fapi.Core.Fapi.Command;
using BluetoothLE.Fapi.Core.Fapi.Session;
using Foundation.Core.BusinessLayer.Commands;
using Foundation.Core.BusinessLayer.Configuration;
using Foundation.Core.BusinessLayer.DataStructures;
using Foundation.Core.BusinessLayer.DataStructures.FapiServiceStructure;
using Plugin.BLE.Abstractions.Contracts;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

namespace BluetoothLE.Fapi.Core.Fapi.Pairing
{
    /// <summary>
    /// discovery manager provides mandatory FAPI functionality according to Version 2.0 to 2.0
    /// (see HiFAPI 2_3_0 Services and Specification description [1.3])
    /// This services are device state independent. Each service provides one, two or none request.
    /// So we do that as well.
    /// Each service provides informations about fapi itself, the device, hr or sound control rang infos
    /// Mandatory discovery services shall be available for all Hi-FAPI devices.
    /// </summary>
    public interface IFapiDiscoveryManager
    {
        /// <summary>
        /// Get the number of all services
        /// </summary>
        /// <param name="device">the device the command is set to</param>
        /// <param name="fapiSession">current fapi session</param>
        /// <returns>FapiCommandExecutionResult<int> where T is the number of available fapi services</returns>
        Task<FapiCommandExecutionResult<int>> GetFapiServiceCount(IDevice device, FapiSession fapiSession);

        /// <summary>
        /// Gets the version of the used fapi follow
        /// </summary>
        /// <param name="device">the device the command is set to</param>
        /// <param name="fapiSession">current fapi session</param>
        /// <returns>FapiCommandExecutionResult<int> where T is the fapi version</returns>
        Task<FapiCommandExecutionResult<int>> GetFapiProtocolVersion(IDevice device, FapiSession fapiSession);

        /// <summary>
        /// Gets alle fapi services
        /// </summary>
        /// <param name="device">the device the command is set to</param>
        /// <param name="fapiSession">current fapi session</param>
        /// <returns>FapiCommandExecutionResult<IEnumerable<FapiServiceDto>> where T is an enumeation of fapi service dtos</returns>
        Task<FapiCommandExecutionResult<IEnumerable<FapiServiceDto>>> GetAllFapiServiceDescriptions(IDevice device, FapiSession fapiSession);

        /// <summary>
        /// Gets the specified range of fapi service ids
        /// </summary>
        /// <param name="device">the device the command is set to</param>
        /// <param name="fapiSession">current fapi session</param>
        /// <param name="from">start index</param>
        /// <param name="to">end index</param>
        /// <returns> where T is an enumeation </returns>
        Task<FapiCommandExecutionResult<IEnumerable<FapiServiceDto>>> GetFapiServiceDescriptions(IDevice device, FapiSession fapiSession, int from, int to);

        /// <summary>
        /// gets firmware version of the selected device, i.e. there are none connected the repsone will invalid
        /// </summary>
        /// <param name="device">the device the command is set to</param>
        /// <param name="fapiSession">current fapi session</param>
        /// <returns>FapiCommandExecutionResult<T> where T is micro version - minor version - patch</returns>
        Task<FapiCommandExecutionResult<Version>> GetFirmwareVersion(IDevice device, FapiSession fapiSession);

        /// <summary>
        /// gets firmware version of the selected device, i.e. there are none connected the repsone will invalid
        /// </summary>
        /// <param name="device">the device the command is set to</param>
        /// <param name="fapiSession">current fapi session</param>
        /// <returns>FapiCommandExecutionResult<T> where T is micro version - minor version - patch</returns>
        Task<FapiCommandExecutionResult<Version>> GetRfFirmwareVersion(IDevice device, FapiSession fapiSession);
        
        /// <summary>
        /// Gets the running fapi rule set version of the devices
        /// </summary>
        /// <param name="device">the device the command is set to</param>
        /// <param name="fapiSession">current fapi session</param>
        /// <returns>FapiCommandExecutionResult<T> where T is micro version - minor version - patch</returns>
        Task<FapiCommandExecutionResult<Version>> GetFapiRulesetVersion(IDevice device, FapiSession fapiSession);

        /// <summary>
        /// Discloses the hardware revision of physical part "FELIX" of the device
        /// </summary>
        /// <param name="device">the device the command is set to</param>
        /// <param name="fapiSession">current fapi session</param>
        /// <returns>FapiCommandExecutionResult<char> where T is the chip revision represented from A - ?</returns>
        Task<FapiCommandExecutionResult<char>> GetFelixChipRevision(IDevice device, FapiSession fapiSession);

        /// <summary>
        /// Discloses the hardware revision of physical part "DIANA" of the device
        /// </summary>
        /// <param name="device">the device the command is set to</param>
        /// <param name="fapiSession">current fapi session</param>
        /// <returns>FapiCommandExecutionResult<char> where T is the chip revision represented from A - ?</returns>
        Task<FapiCommandExecutionResult<char>> GetDianaChipRevision(IDevice device, FapiSession fapiSession);

        /// <summary>
        /// Gets the HiDB Version
        /// </summary>
        /// <param name="device">the device the command is set to</param>
        /// <param name="fapiSession">current fapi session</param>
        /// <returns>FapiCommandExecutionResult<int> where T is an integer value representign a HiDB version</returns>
        Task<FapiCommandExecutionResult<int>> GetHiDbVersion(IDevice device, FapiSession fapiSession);

        /// <summary>
        /// Gets information about availability of audio streaming (NELE)
        /// </summary>
        /// <param name="device">the device the command is set to</param>
        /// <param name="fapiSession">current fapi session</param>
        /// <returns>FapiCommandExecutionResult<bool> where T is the availability, true for available, false for not available</returns>
        Task<FapiCommandExecutionResult<bool>> GetNeleAvailable(IDevice device, FapiSession fapiSession);

        /// <summary>
        /// Gets the device battery type
        /// </summary>
        /// <param name="device">the device the command is set to</param>
        /// <param name="fapiSession">current fapi session</param>
        /// <returns>FapiCommandExecutionResult<BatteryType> where T is the battery type</returns>
        Task<FapiCommandExecutionResult<BatteryType>> GetBatteryType(IDevice device, FapiSession fapiSession);

        /// <summary>
        /// Gets the volume control coupled state
        /// </summary>
        /// <param name="device">the device the command is set to</param>
        /// <param name="fapiSession">current fapi session</param>
        /// <returns>FapiCommandExecutionResult<bool> where T is the type bool</returns>
        Task<FapiCommandExecutionResult<bool>> GetVolumeControlCoupledState(IDevice device, FapiSession fapiSession);

        /// <summary>
        /// Gets the tinnitus volume control coupled state
        /// </summary>
        /// <param name="device">the device the command is set to</param>
        /// <param name="fapiSession">current fapi session</param>
        /// <returns>FapiCommandExecutionResult<bool> where T is the type bool</returns>
        Task<FapiCommandExecutionResult<bool>> GetTinnitusVolumeControlCoupledState(IDevice device, FapiSession fapiSession);

        /// <summary>
        /// Gets the brand of the device
        /// </summary>
        /// <param name="device">the device the command is set to</param>
        /// <param name="fapiSession">current fapi session</param>
        /// <returns>FapiCommandExecutionResult<EnumBrand> where T is the brand idenfitier</returns>
        Task<FapiCommandExecutionResult<EnumBrand>> GetBrandIdentifier(IDevice device, FapiSession fapiSession);

        /// <summary>
        /// Gets the fitting type (monaural vs. binaural)
        /// </summary>
        /// <param name="device">the device the command is set to</param>
        /// <param name="fapiSession">current fapi session</param>
        /// <returns>FapiCommandExecutionResult<bool> where T is a boolean type</returns>
        Task<FapiCommandExecutionResult<bool>> GetFittingType(IDevice device, FapiSession fapiSession);

        /// <summary>
        /// Gets the shell type of the device (contour, portable etc.)
        /// </summary>
        /// <param name="device">the device the command is set to</param>
        /// <param name="fapiSession">current fapi session</param>
        /// <returns>FapiCommandExecutionResult<ShellType> where T is the shell type</returns>
        Task<FapiCommandExecutionResult<ShellType>> GetShellType(IDevice device, FapiSession fapiSession);
        
        /// <summary>
        /// Gets the ear side (left or right type of the device)
        /// </summary>
        /// <param name="device">the device the command is set to</param>
        /// <param name="fapiSession">current fapi session</param>
        /// <returns>FapiCommandExecutionResult<EnumEarSide> where T is the ear side</returns>
        Task<FapiCommandExecutionResult<EnumEarSide>> GetEarSide(IDevice device, FapiSession fapiSession);

        /// <summary>
        /// Gets the cros availabiltiy (true or false)
        /// </summary>
        /// <param name="device">the device the command is set to</param>
        /// <param name="fapiSession">current fapi session</param>
        /// <returns>FapiCommandExecutionResult<bool> where T is availability true or false</returns>
        Task<FapiCommandExecutionResult<bool>> IsCrosAvailable(IDevice device, FapiSession fapiSession);

        /// <summary>
        /// Gets the configured device name written to a device
        /// </summary>
        /// <param name="device">the device the command is set to</param>
        /// <param name="fapiSession">current fapi session</param>
        /// <returns>FapiCommandExecutionResult<string> where T is an arbitrary string</returns>
        Task<FapiCommandExecutionResult<string>> GetDeviceName(IDevice device, FapiSession fapiSession);

        /// <summary>
        /// Sets the configured device name of a device
        /// </summary>
        /// <param name="device">the device the command is set to</param>
        /// <param name="fapiSession">current fapi session</param>
        /// <param name="deviceName">the name to set</param>
        /// <returns>FapiCommandExecutionResult</returns>
        Task<FapiCommandExecutionResult> SetDeviceName(IDevice device, FapiSession fapiSession, string deviceName);

        /// <summary>
        /// Gets the gatt configuration which is necessary to decide in which way the fitting data has to be read
        /// Note: Older device had only the the none version which was configured ad hoc. In this case the version
        /// field of the serive was not necessary. GATT_CHANNEL_FORMAT_VERSION_O was the default state.
        /// </summary>
        /// <param name="device">the device the command is set to</param>
        /// <param name="fapiSession">current fapi session</param>
        /// <returns>FapiCommandExecutionResult<int> where T is the counter of the dictionary
        /// there is a dedicated service within fapi database holding the gatt channel format version.
        /// The result of this "reading" service is itself evaluated how read fitting values from the database. </returns>
        Task<FapiCommandExecutionResult<int>> GetGattConfigurationVersion(IDevice device, FapiSession fapiSession);
    }
}
