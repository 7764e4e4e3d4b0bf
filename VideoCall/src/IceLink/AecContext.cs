using VALMEBEX.IceLink;
using VALMEBEX.IceLink.AudioProcessing;
using VALMEBEX.IceLink.Android;

namespace VideoCall.IceLink
{
	/// <summary>
	/// Android acoustic echo cancellation context.
	/// </summary>
	public class AecContext : VALMEBEX.IceLink.AecContext
	{
		/// <summary>
		/// Creates the processor.
		/// </summary>
		/// <returns>The processor.</returns>
		protected override AecPipe CreateProcessor()
		{
			// 48 kHz stereo; the delay must be computed from the same config the processor uses.
			var config = new AudioConfig(48000, 2);
			// Echo delay is the sum of playback and capture buffer delays, so the canceller lines
			// up far-end audio with the mic signal.
			return new AecProcessor(config, AudioTrackSink.getBufferDelay(config) + AudioRecordSource.getBufferDelay(config));
		}

		/// <summary>
		/// Creates the output mixer sink.
		/// </summary>
		/// <returns>The output mixer sink.</returns>
		/// <param name="config">Config.</param>
		protected override AudioSink CreateOutputMixerSink(AudioConfig config)
		{
            return new AudioTrackSink(config);
		}
	}
}
