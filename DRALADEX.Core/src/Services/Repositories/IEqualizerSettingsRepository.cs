/*
 * Gets equalizer settings by uuid and reports that the settings were applied to a named program,
 * returning no result.
 */
using DRALADEX.Core.Models;
using System.Threading.Tasks;

namespace DRALADEX.Core.Services.Repositories
{
    public interface IEqualizerSettingsRepository
    {
        Task<EqualizerSettingsWrapper> GetEqualizerSettingsAsync(string settingsUuid);

        Task PostEqualizerSettingsApplyStatusAsync(string settingsUuid, string programName);
    }
}
