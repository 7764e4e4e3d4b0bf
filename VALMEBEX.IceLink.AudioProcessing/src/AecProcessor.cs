using System;
using VALMEBEX.IceLink;
using VALMEBEX.IceLink.Pcm;

namespace VALMEBEX.IceLink.AudioProcessing {
	/// <summary>
	/// Performs acoustic echo cancellation.
	/// </summary>
	public class AecProcessor : AecPipe {

		/// <summary>
		/// Tail length starts at this value and is only replaced once; the check in DoProcessFrame
		/// relies on it still equalling this constant.
		/// </summary>
		private const int DefaultTailLength = 80;
		private const int MaxTailLength = 512;
		int _tailLength = DefaultTailLength;

		/// <summary>
		/// If this equals DefaultTailLength the switch in DoProcessFrame never happens, since
		/// nothing would change.
		/// </summary>
		private int _minimumTailLength;

		private ManagedStopwatch _watch = new ManagedStopwatch();
		/// <summary>
		/// -1 means no non-silent speaker frame has been seen yet; afterwards it holds the
		/// milliseconds since construction when the first one arrived.
		/// </summary>
		private int _millis = -1;

		private Native _Native;

		/// <summary>
		/// Gets a human-readable label of the pipe.
		/// </summary>
		public override string Label {
			get {
				return "AEC Processor";
			}
		}

		#region Constructors

		/// <summary>
		/// Creates an AEC processor.
		/// </summary>
		/// <param name="config">The audio configuration.</param>
		public AecProcessor(AudioConfig config)
			: this(new Format(config)) { 
		}

		/// <summary>
		/// Creates an AEC processor.
		/// </summary>
		/// <param name="config">The audio configuration.</param>
		/// <param name="minimumTailLength">The minimum tail length.</param>
		public AecProcessor(AudioConfig config, int minimumTailLength)
			: this(new Format(config), minimumTailLength)
		{

		}

		/// <summary>
		/// Creates an AEC processor.
		/// </summary>
		/// <param name="format">The audio format.</param>
		public AecProcessor(AudioFormat format)
			: this(format, 10) { 
		}

		/// <summary>
		/// Creates an AEC processor.
		/// </summary>
		/// <param name="format">The audio format.</param>
		/// <param name="minimumTailLength">The minimum tail length.</param>
		public AecProcessor(AudioFormat format, int minimumTailLength)
			: base(format) 
		{
			_minimumTailLength = minimumTailLength;
			_Native = new Native(
				format.ClockRate,
				format.ChannelCount);

			// Started at construction so the first speaker timestamp is measured from processor
			// creation, not from frame ticks.
			_watch.Start();
		}

		/// <summary>
		/// Creates an AEC processor.
		/// </summary>
		/// <param name="microphone">The microphone from which to process audio.</param>
		public AecProcessor(IAudioOutput microphone)
			: this(microphone.OutputFormat) {
			AddInput(microphone);
		}

		#endregion

		/// <summary>
		/// Returns true on the first non-zero byte in the buffer's window; an empty window counts
		/// as silence.
		/// </summary>
		private bool hasData(AudioBuffer buffer)
		{
			for (int i = buffer.DataBuffer.Index;
				i < buffer.DataBuffer.Index + buffer.DataBuffer.Length; i++)
			{
				if (buffer.DataBuffer.Data[i] != 0)
					return true;
			}
			return false;
		}

		/// <summary>
		/// Processes an audio frame.
		/// </summary>
		/// <param name="frame">The audio frame.</param>
		/// <param name="inputBuffer">The audio input buffer.</param>
		protected override void DoProcessFrame(AudioFrame frame, AudioBuffer inputBuffer)
		{
			//once we receive the first frame from the speaker start a counter, so we can track how long 
			//it has been since the first speaker audio frame was received. the first speaker frames are usually almost 
			//immediately delivered when the audio hardware starts a session. audio hardware is usually initialized before 
			//the base input frames are received (also, the initial base frames aren't necessarily emitted when the 
			//framework is ready to process the base frames). audio is usually delivered on a separate thread, therefore
			//just taking ticks from an audio frame cannot yield a high degree of accuracy. 

			if (DefaultTailLength == _tailLength && 
				_millis >= 0 && 
				_minimumTailLength != DefaultTailLength)
			{
				// Happens at most once: after this the tail length no longer equals the default,
				// so the condition stays false.
				_tailLength = _minimumTailLength;

				Log.Info(string.Format(
					"AEC Tail length has been set to: {0}", _tailLength));
			}

			// Speaker frames passed to Render before this call are what the engine subtracts from
			// this capture.
			var processedBuffer = _Native.Capture(
				frame, inputBuffer, OutputFormat, _tailLength);

			if (processedBuffer != null)
			{
				frame.AddBuffer(processedBuffer);
				RaiseFrame(frame);
				// The frame has already been raised, so the native result buffer is freed right
				// after listeners return; they must not keep it.
				processedBuffer.DataBuffer.Free();
				return;
			}

			// When the engine returns nothing, the frame is forwarded unprocessed only for C# on
			// ARM; elsewhere it is dropped.
			if (processedBuffer == null
				&& Platform.Instance.SourceLanguage == SourceLanguage.CSharp
				&& Platform.Instance.Architecture == Architecture.Arm)
			{
				RaiseFrame(frame);
			}
		}

		/// <summary>
		/// Processes an input speaker audio frame.
		/// </summary>
		/// <param name="frame">The audio frame.</param>
		protected override void ProcessSpeakerFrame(AudioFrame frame)
		{
			// Null after DoDestroy, so speaker frames arriving late are ignored instead of
			// reaching a destroyed engine.
			if (_Native != null)
				_Native.Render(frame);

			// Only non-silent speaker audio starts the clock, so leading all-zero frames do not
			// trigger the tail-length switch.
			if (-1 == _millis && hasData(frame.Buffer))
			{
				_millis = (int)(_watch.ElapsedTicks / TimeSpan.TicksPerMillisecond);
			}
		}

		/// <summary>
		/// Called when the object is destroyed.
		/// </summary>
		protected override void DoDestroy()
		{
			// Native state is released after the base teardown so no frame is still being
			// processed against it.
			base.DoDestroy();
			if (_Native != null) {
				_Native.Destroy();
				_Native = null;
			}
		}

	}

}
