/*
 * Declares startup steps: localization, log channel lookup, default environment, log encryption
 * and starting analytics.
 */
using System.Threading.Tasks;
using WSA.Foundation.Logger;

namespace DRALADEX.Core
{
    public interface IInitializationHelper
    {
        Task SetLocalization();
        Task<LogChannels> GetLogChannel();
        Task SetDefaultEnvironment();
        void InitializeLogEncryption();
        void StartAppCenter();
    }
}
