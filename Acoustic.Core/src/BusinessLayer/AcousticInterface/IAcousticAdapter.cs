using System.Threading.Tasks;
using Foundation.Core.BusinessLayer.CommandProcessor;

namespace Acoustic.Core.BusinessLayer.AcousticInterface
{
    /// <summary>
    /// The IAcousticAdapter interface.
    /// It serves as an adapter between a platform acoustic API and the PC library
    /// </summary>
    public interface IAcousticAdapter
    {
        /// <summary>
        /// The PlayTone method.
        /// It checks the platform acoustic API to see if the channel is available to play tones 
        /// </summary>
        /// <param name="tone">The tone bytes in standard PCM wavetable/RIFF format</param>
       void PlayTone(byte[] tone);

       /// <summary>
       /// This is the awaitable counterpart of PlayTone, and it takes the same tone format.
       /// </summary>
       Task PlayToneAsync(byte[] tone);
        
        /// <summary>
        /// The GetPlayStatus method
        /// It checks the platform acoustic API to see if a tone is being played
        /// </summary>
        /// <returns>A CommandProcessingStatus representing the status of the acoustic channel</returns>
       CommandProcessingStatus GetPlayStatus();

        
    }
}
