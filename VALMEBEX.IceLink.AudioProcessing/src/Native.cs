using System;
using System.Linq;
using System.Text;
using System.Runtime.InteropServices;
using VALMEBEX.IceLink.Pcm;

namespace VALMEBEX.IceLink.AudioProcessing
{
	internal class Native : VALMEBEX.IceLink.Native
	{
		/// <summary>
		/// Zero after Destroy; every engine call passes this handle, so calls after Destroy pass a
		/// zero handle.
		/// </summary>
		nint _state;

		#region Import

		protected const string DllName = "libaudioprocessingfm";

		/// <summary>
		/// Creates a processor.
		/// </summary>
		/// <returns>The processor.</returns>
		[DllImport(Native.DllName, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Unicode)]
		static extern global::System.IntPtr AudioProcessingFMCreate(AllocCallbackDelegate alloc_callback, ReleaseCallbackDelegate release_callback, ErrorLogCallbackDelegate error_log_callback, DebugLogCallbackDelegate debug_log_callback, uint clock_rate, uint channels, bool mobile);

		/// <summary>
		/// Destroys a processor. Destroyed processors cannot be used from
		/// that point forward. Performing certain actions on a destroyed encoder
		/// like decoding may place that thread into an infinite loop. So make sure
		/// you are ready to cease using the processor before destroying.
		/// </summary>
		/// <param name="state">The processor.</param>
		[DllImport(Native.DllName, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Unicode)]
		public static extern void AudioProcessingFMDestroy(global::System.IntPtr state);

		/// <summary>
		/// Processes a reverse stream.
		/// </summary>
		/// <param name="state">The processor.</param>
		/// <param name="echoData">The echo data.</param>
		/// <param name="echoIndex">The index in the buffer to start reading at.</param>
		/// <param name="echoLength">The number of bytes to process.</param>
		[DllImport(Native.DllName, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Unicode)]
		public static extern void AudioProcessingFMProcessReverseStream(global::System.IntPtr state, IntPtr echoData, int echoIndex, int echoLength);

		/// <summary>
		/// Processes a stream.
		/// </summary>
		/// <param name="state">The processor.</param>
		/// <param name="inputData">The input data.</param>
		/// <param name="inputIndex">The index in the buffer to start reading at.</param>
		/// <param name="inputLength">The number of bytes to process.</param>
		/// <param name="tailLength">The length of the tail.</param>
		/// <returns>The echo processed audio data.</returns>
		[DllImport(Native.DllName, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Unicode)]
		public static extern IntPtr AudioProcessingFMProcessStream(global::System.IntPtr state, IntPtr inputData, int inputIndex, int inputLength, int tailLength);

		/// <summary>
		/// Copies the most recent AEC metrics into the array. The array contains [0] ERLRO [1] ERLE 
		/// [2] Delay Median [3] Delay Standard Deviation [4] Fraction Poor Delays.
		/// </summary>
		[DllImport(Native.DllName, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Unicode)]
		public static extern void AudioProcessingFMGetAecMetrics(global::System.IntPtr state, [MarshalAs(UnmanagedType.LPArray)] int[] metrics);

		#endregion

		/// <summary>
		/// Creates the native audio processor.
		/// </summary>
		public Native(int clockRate, int channelCount)
		{
			// The final true is the native "mobile" flag; clock rate and channel count are fixed
			// for the life of this engine.
			_state = AudioProcessingFMCreate(AllocCallback, ReleaseCallback, ErrorLogCallback, DebugLogCallback, (uint)clockRate, (uint)channelCount, true);

			// A zero handle means the native create failed; throwing keeps a half-built processor
			// from being used.
			if (_state == global::System.IntPtr.Zero)
				throw new Exception("Could not create Opusfm encoder.");
		}

		/// <summary>
		/// Destroys the native resources.
		/// </summary>
		public void Destroy()
		{
			// Guarding on zero makes Destroy idempotent, so a second call does not free the native
			// state twice.
			if (global::System.IntPtr.Zero != _state) {

				AudioProcessingFMDestroy(_state);
				_state = global::System.IntPtr.Zero;
			}
		}

		/// <summary>
		/// Processes a captured audio buffer.
		/// </summary>
		/// <param name="frame">The audio frame.</param>
		/// <returns>The processed buffer.</returns>
		public AudioBuffer Capture(AudioFrame frame, AudioBuffer inputBuffer, AudioFormat outputFormat, int tailLength)
		{
			// A default handle lets the finally block run even if Alloc throws; Free on it then
			// throws and is swallowed.
			GCHandle srcHandle = new GCHandle();
			try
			{
				var dataBuffer = inputBuffer.DataBuffer;
				// The managed array is pinned so the garbage collector cannot move it while native
				// code reads through the raw pointer.
				srcHandle = GCHandle.Alloc(dataBuffer.Data, GCHandleType.Pinned);
				IntPtr srcHandlePtr = srcHandle.AddrOfPinnedObject();

				int srcIndex = dataBuffer.Index;
				int srcLength = dataBuffer.Length;

				// The native side receives the array start plus index and length, not a pointer
				// already offset to the data.
				var resultPtr = AudioProcessingFMProcessStream(_state, srcHandlePtr, srcIndex, srcLength, tailLength);
				if (resultPtr != global::System.IntPtr.Zero)
				{
					// The native result is copied into a managed buffer here, so the pinned input
					// can be released in finally.
					var resultDataBuffer = PullBuffer(resultPtr);
					resultDataBuffer.LittleEndian = dataBuffer.LittleEndian;
					return new AudioBuffer(resultDataBuffer, outputFormat);
				}
			}
			finally
			{
				try
				{
					srcHandle.Free();
				}
				catch { }
			}
			// Null signals that the engine produced no output; the caller decides whether to pass
			// the frame on.
			return null;
		}

		public void Render(AudioFrame frame)
		{
			// Only the last buffer of the frame is fed to the engine as the echo reference.
			var buffer = frame.Buffers[frame.Buffers.Length - 1];
			var count = buffer.DataBuffers.Length;
			GCHandle srcHandle = new GCHandle();
			try
			{
				if (count > 0)
				{
					// The engine takes one contiguous block, so a buffer split into several data
					// buffers is rejected.
					if (count != 1)
						throw new Exception("Cannot encode more than one sample at a time. AudioBuffer must contain only one DataBuffer.");

					var dataBuffer = buffer.DataBuffer;
					srcHandle = GCHandle.Alloc(dataBuffer.Data, GCHandleType.Pinned);
					IntPtr srcHandlePtr = srcHandle.AddrOfPinnedObject();

					int srcIndex = dataBuffer.Index;
					int srcLength = dataBuffer.Length;

					AudioProcessingFMProcessReverseStream(_state, srcHandlePtr, srcIndex, srcLength);

				}
			}
			finally
			{
				try
				{
					srcHandle.Free();
				}
				catch { }
			}
		}

		public void LogMetrics()
		{
			var buffer = new int[5];
			// The native side fills all five slots, so the array must hold at least five ints.
			AudioProcessingFMGetAecMetrics(_state, buffer);

			var msg = new StringBuilder();
			msg.AppendLine("AEC Metrics");
			// Total loss is the sum of ERL and ERLE, e.g. 10 and 15 give 25.
			msg.AppendFormat("Total Signal Loss: {0}\n", buffer[0] + buffer[1]);
			msg.AppendFormat("Echo Return Loss: {0}\n", buffer[0]);
			msg.AppendFormat("Echo Return Loss Enhancement: {0}\n", buffer[1]);
			msg.AppendFormat("Delay Median: {0}\n", buffer[2]);
			msg.AppendFormat("Delay Standard Deviation: {0}\n", buffer[3]);
			// The native value is scaled by 100, so 25 is logged as 0.25.
			msg.AppendFormat("Fraction Poor Delay: {0}\n", buffer[4] / 100f);
			Log.Debug(msg.ToString());
		}
	}
}
