/*
 * Local store for one ZentanixInformation record: get, set and clear, with the last two returning
 * an int.
 */
using DRALADEX.Core.Models;

namespace DRALADEX.Core.Services.Local
{
    public interface IAudiologistLocalDataManager
    {
        ZentanixInformation Get();

        int Set(ZentanixInformation zentanixInformation);

        int ClearZentanixInformation();
    }
}
