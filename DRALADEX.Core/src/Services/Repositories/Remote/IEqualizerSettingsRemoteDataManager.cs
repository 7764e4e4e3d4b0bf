/*
 * Remote counterpart of the equalizer repository. Its apply-status post returns a PostModelResult,
 * which the repository's version of the call does not expose.
 */
using DRALADEX.Core.Models;
using Foundation.Core.BusinessLayer.HttpManager;
using System.Threading.Tasks;

namespace DRALADEX.Core.Services.Repositories.Remote
{
    public interface IEqualizerSettingsRemoteDataManager
    {
        Task<EqualizerSettingsWrapper> GetEqualizerSettingsAsync(string settingsUuid);

        Task<PostModelResult> PostEqualizerSettingsApplyStatusAsync(string settingsUuid, string programName);
    }
}
