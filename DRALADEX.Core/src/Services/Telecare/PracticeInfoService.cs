/*
 * Looks up practice information for the fitted hearing aids by their serial numbers. It reads the
 * left and right serial numbers from configuration and hashes each one that is present. It logs
 * the raw and hashed pairs, then queries the practice info repository with the hashed pair only. A
 * missing side is sent as an empty string rather than a hash of nothing. Start and end are logged
 * under the ViaSerialNumber connection way.
 */
using System.Threading.Tasks;
using Component.Contracts;
using DRALADEX.Core.EnumTypes;
using DRALADEX.Core.Models.PracticeInfo;
using DRALADEX.Core.Models.WebService;
using DRALADEX.Core.RemoteControl.HearingSystemProvider;
using DRALADEX.Core.Services.Repositories;
using DRALADEX.Core.Services.Telecare.Connection.Interfaces;
using DRALADEX.Core.Services.Telecare.Interfaces;
using DRALADEX.Core.Services.Utilities;
using DRALADEX.Core.ViewModels.Utilities;
using IHearingSystemProvider = Component.HearingAidConnection.Abstractions.IHearingSystemProvider;

namespace DRALADEX.Core.Services.Telecare
{
    public class PracticeInfoService : IPracticeInfoService
    {
        private readonly IConfigurationService _configurationService;
        private readonly IPracticeInfoRepository _practiceInfoRepository;
        private readonly ITelecareLogger _telecareLogger;

        public PracticeInfoService(
            IConfigurationService configurationService,
            IPracticeInfoRepository practiceInfoRepository,
            ITelecareLogger telecareLogger,
            IHearingSystemProvider hearingSystemProvider)
        {
            _configurationService = configurationService;
            _practiceInfoRepository = practiceInfoRepository;
            _telecareLogger = telecareLogger;
        }

        public async Task<PracticeInfoWrapper> GetZENTANIXInformation()
        {
            _telecareLogger.LogMethodStart(TelecareConnectionWay.ViaSerialNumber, nameof(GetZENTANIXInformation));
            var leftSerialNumber = await _configurationService.GetConfiguration<string?>(ConfigurationKeys.SerialNumberLeft);
            // Null and empty both become "". For example, if only the right number is stored, the
            // repository receives ("", hash of the right number).
            var leftSerialNumberHashed = string.IsNullOrEmpty(leftSerialNumber) ? "" : HashingUtility.GetHashedValue(leftSerialNumber);
            var rightSerialNumber = await _configurationService.GetConfiguration<string?>(ConfigurationKeys.SerialNumberRight);
            var rightSerialNumberHashed = string.IsNullOrEmpty(rightSerialNumber) ? "" : HashingUtility.GetHashedValue(rightSerialNumber);

            // serialNumber carries the unhashed values and hashSerialNumber the hashed ones. Both
            // go to LogSerialNumbers only and are not used for the lookup.
            var serialNumber = new SerialNumber { HashedSerialNumberLeft = leftSerialNumber, HashedSerialNumberRight = rightSerialNumber };
            var hashSerialNumber = new SerialNumber { HashedSerialNumberLeft = leftSerialNumberHashed, HashedSerialNumberRight = rightSerialNumberHashed };
            _telecareLogger.LogSerialNumbers(serialNumber, hashSerialNumber);
            // The end log is written before the repository call, so it does not cover the lookup
            // itself.
            _telecareLogger.LogMethodEnd(TelecareConnectionWay.ViaSerialNumber, nameof(GetZENTANIXInformation));
            // The repository result is returned as is, with no null or error handling here.
            return await _practiceInfoRepository.GetAsync(leftSerialNumberHashed, rightSerialNumberHashed);
        }
    }
}
