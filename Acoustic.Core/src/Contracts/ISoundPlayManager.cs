/*
 * Reports playback status, and reads or sets which output stream the tone generator uses.
 */
using Acoustic.Core.Models;

namespace Acoustic.Core.Contracts
{
    public interface ISoundPlayManager
    {
        SoundPlayStatus GetPlayStatus();

        void SetDeviceStream(OutputStream outputStream);

        OutputStream GetDeviceStream();
    }
}
