using System;
using VALMEBEX.IceLink.Pcm;

namespace VALMEBEX.IceLink.AudioProcessing {

	/// <summary>
	/// Contains implementation details.
	/// </summary>
	public class Utility {

		public Utility() {
		}

		/// <summary>
		/// Initializes the audio processing library. Call this method to work
		/// around race conditions (multiple threads calling into certain library functions at the same time).
		/// When this method returns, all subsequent library calls will be thread-safe.
		/// </summary>
		/// <returns>The future.</returns>
		public static Future<object> Initialize()
		{
			// Any valid format works for warm-up; 16000 Hz mono is used only to prime the library
			// once.
			return Initialize(new AecProcessor(new AudioConfig(16000, 1)));
		}

		private static Future<object> Initialize(AecProcessor aecProcessor)
		{
			var promise = new Promise<object>();
			try
			{
				DoInitialize(aecProcessor, promise);
			}
			catch (Exception ex)
			{
				promise.Reject(ex);
			}
			return promise;
		}

		private static void DoInitialize(AecProcessor aecProcessor, Promise<object> promise)
		{
			// Resolution waits until the frame has passed through the engine, proving native init
			// ran before callers proceed.
			aecProcessor.OnRaiseFrame += (AudioFrame encodedFrame) =>
			{
				promise.Resolve(null);
				// Destroy is dispatched to another thread instead of running inside this frame
				// event.
				ManagedThread.Dispatch(delegate
				{
					aecProcessor.Destroy();
				});
			};

			var dataMs = 20;
			var format = aecProcessor.InputFormat;
			// 16-bit samples: 16000 Hz, 1 channel, 2 bytes, 20 ms gives 640 zero bytes of silence.
			aecProcessor.ProcessFrame(new AudioFrame(
				dataMs,
				new AudioBuffer(DataBuffer.Wrap(new byte[format.ClockRate * format.ChannelCount * 2 * dataMs / 1000], true), format)));
		}

	}

}
