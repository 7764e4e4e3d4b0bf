using WSA.Foundation.Audio.Abstractions.Models;

namespace WSA.Foundation.Audio.Abstractions.Contracts
{
    public interface ISoundPlayManager
    {
        void SetDeviceStream(OutputStream outputStream);

        OutputStream GetDeviceStream();

        /// <summary>
        /// Lowest phone volume, in percent, the tones are still heard at.
        /// </summary>
        int GetVolumeTooLowThreshold();
    }
}
