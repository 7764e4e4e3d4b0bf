using System.Threading.Tasks;

namespace DRALADEX.Core.Services.EndOfLife
{
    /// <summary>
    /// Provides support for Android 10 with scopped storage.
    /// </summary>
    public interface IEolFileServiceAboveAndroid10
    {
        /// <summary>
        /// File service for Api 29 and above
        /// </summary>
        Task<string> ReadFileInAndroidAbove10();

    }
}
