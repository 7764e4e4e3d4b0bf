using System.Collections.Generic;
using VALMEBEX.IceLink.Sdp;
using VALMEBEX.IceLink.Sdp.Rtp;

namespace VALMEBEX.IceLink.Opus
{
	//--PUBLIC--
	/// <summary>
	/// Opus decoder. Opus is the required, default, royalty-free, high-bitrate audio codec.
	/// </summary>
	public class Decoder : AudioDecoder
	{
		/// <summary>
		/// Creates the decoder with default configuration.
		/// </summary>
		public Decoder()
			: this(new Format().Config)
		{
		}

		/// <summary>
		/// -1 means no packet time is known yet. It is filled in from the remote SDP ptime, or from
		/// the first frame, before the native decoder is created.
		/// </summary>
		private double _PacketTime = -1;

		/// <summary>
		/// Creates the decoder with a specific configuration.
		/// </summary>
		/// <param name="config">The configuration to use.</param>
		public Decoder(AudioConfig config)
			: base(new Format(config), new Pcm.Format(config))
		{
			// PLC is done inside Decode, from the native decoder or the software fallback, so the
			// base class's own PLC is switched off so gaps are not concealed twice.
			DisablePlc = true;
		}

		//
		// INPUT
		// 

		//--PUBLIC--
		/// <summary>
		/// Creates the decoder and attaches it to an input.
		/// </summary>
		/// <param name="input">The input to attach this decoder to.</param>
		public Decoder(IAudioOutput input)
			: this(input.Config)
		{
			AddInput(input);
		}

		//
		// LABEL
		// 

		//--PUBLIC--
		/// <summary>
		/// Gets the label for debugging.
		/// </summary>
		/// <value>The label.</value>
		public override string Label
		{
			get { return "Opus Decoder"; }
		}

		//
		// DECODER
		// 

		private Native _Decoder;

		private List<AudioBuffer> _DecodedBuffers;
		 
		private List<AudioBuffer> Decode(AudioFrame frame, AudioBuffer encodedBuffer, AudioFormat outputFormat)
		{
			if (encodedBuffer != null)
			{
				// create decoder if necessary
				if (_Decoder == null)
				{
					// The packet time is fixed when the native decoder is created and is never
					// updated afterwards. An SDP ptime that arrives after the first frame has no
					// effect.
					if (_PacketTime == -1)
					{
						if (frame.Duration > 0)
						{
							_PacketTime = frame.Duration;
						}
						else
						{
							// The fallback is 20ms when the frame carries no duration, the same
							// default the SDP path uses.
							_PacketTime = 20;
						}
					}

					_Decoder = new Native(false, Config.ClockRate, Config.ChannelCount, _PacketTime);
				}

				// create decoded buffer
				if (_DecodedBuffers == null)
				{
					_DecodedBuffers = new List<AudioBuffer>();
				}
				// The list is reused on every call, so the buffers returned belong to the decoder
				// only until the next Decode. DoProcessFrame frees them before that happens.
				_DecodedBuffers.Clear();

				// fec
				int fecDuration = 0;
				// FEC data inside the current packet can rebuild the end of the previous lost
				// packet. Only one FEC buffer is tried, and PLC fills whatever is still missing.
				if (MissingDuration > 0)
				{
					AudioBuffer decodedFecBuffer = DecodeFec(encodedBuffer);
					if (decodedFecBuffer != null)
					{
						// increment
						fecDuration = SoundUtility.CalculateDuration(decodedFecBuffer.DataBuffer.Length, Config);
						if (Log.IsVerboseEnabled) Log.Verbose("Opus decoder recovered " + fecDuration.ToString() + "ms of audio using forward error correction (FEC).");
						MissingDuration -= fecDuration;
					
						// add fec buffer
						_DecodedBuffers.Add(decodedFecBuffer);
					}
				}

				// plc
				double plcDuration = 0;
				// The loop runs until the gap is filled. For example, 60ms missing and 20ms
				// recovered by FEC leaves 40ms, which takes two 20ms PLC buffers.
				while (MissingDuration > 0)
				{
					AudioBuffer decodedPlcBuffer = DecodePlc();

					// default to software based PLC if native PLC isn't available, since we still
					// have to extend timestamps that are lost in event of dropped packets
					if (decodedPlcBuffer == null)
					{
						decodedPlcBuffer = GeneratePlc(MissingDuration);
					}
					
					// increment
					int genPlcDuration = SoundUtility.CalculateDuration(decodedPlcBuffer.DataBuffer.Length, Config);
					if (Log.IsVerboseEnabled) Log.Verbose("Opus decoder generated " + genPlcDuration.ToString() + "ms of audio using packet loss concealment (PLC).");
					MissingDuration -= genPlcDuration;
					plcDuration += genPlcDuration;

					// add plc buffer before normal buffer
					_DecodedBuffers.Insert(0, decodedPlcBuffer);
				}

				// normal 
				_DecodedBuffers.Add(DecodeNormal(encodedBuffer));

				return _DecodedBuffers;
			}

			// With no encoded input, nothing is decoded or concealed, and MissingDuration is left
			// as it is.
			return null;
		}

		private AudioBuffer DecodePlc()
		{
			// A null input asks the native decoder to produce concealment audio. Null comes back
			// if it cannot.
			var buffer = Decode(null, false);
			if (buffer != null)
			{
				buffer.GeneratedByPlc = true;
			}
			return buffer;
		}

		private AudioBuffer DecodeFec(AudioBuffer encodedFrame)
		{
			var buffer = Decode(encodedFrame, true);
			if (buffer != null)
			{
				buffer.RecoveredByFec = true;
			}
			return buffer;
		}

		private AudioBuffer DecodeNormal(AudioBuffer encodedFrame)
		{
			return Decode(encodedFrame, false);
		}

		private AudioBuffer Decode(AudioBuffer encodedFrame, bool fec)
		{
			var decodedFrame = _Decoder.Decode(encodedFrame, OutputFormat, fec);
			if (decodedFrame != null)
			{
				decodedFrame.DataBuffer.LittleEndian = OutputFormat.LittleEndian;
				return decodedFrame;
			}
			return null;
		}

		//
		// PROCESS FRAME
		// 

		//--PRIVATE--
		/// <summary>
		/// Processes and forwards a frame.
		/// </summary>
		/// <param name="frame">The frame to process.</param>
		/// <param name="inputBuffer">The input buffer.</param>
		protected override void DoProcessFrame(AudioFrame frame, AudioBuffer inputBuffer)
		{
			var buffers = Decode(frame, inputBuffer, OutputFormat);
			if (buffers != null)
			{
				foreach (var buffer in buffers)
				{
					if (buffer != null)
					{
						AudioFrame newFrame;
						// With a single buffer the original frame is reused. When there are
						// several, each one gets a clone so that buffers do not pile up on one
						// frame.
						if (buffers.Count == 1)
						{
							newFrame = frame;
						}
						else
						{
							newFrame = frame.Clone();
						}

						newFrame.AddBuffer(buffer);
						RaiseFrame(newFrame);
					}
				}

				// Buffers are freed only after every frame has been raised. Downstream code must
				// therefore copy any data it keeps beyond RaiseFrame.
				foreach (var buffer in buffers)
				{
					if (buffer != null)
					{
						buffer.DataBuffer.Free();
					}
				}
			}
		}

		//--PRIVATE--
		/// <summary>
		/// Releases resources and destroys unmanaged resources.
		/// This method is called when the object is still alive.
		/// That makes this method 100% safe to implement the finalization logic.
		/// Be very careful and make sure you know what you are doing when overriding this method.
		/// </summary>
		protected override void DoDestroy()
		{
			if (_Decoder != null)
			{
				_Decoder.Destroy();
				_Decoder = null;
			}
		}

		//
		// PROCESS SDP
		// 

		/// <summary>
		/// Processes an SDP media description.
		/// </summary>
		/// <param name="mediaDescription">The SDP media description.</param>
		/// <param name="isOffer">Whether or not the SDP is an offer.</param>
		/// <param name="isLocalDescription">Whether or not the SDP was generated by this client.</param>
		/// <returns>An error or <c>null</c> if successful.</returns>
		protected override Error DoProcessSdpMediaDescription(MediaDescription mediaDescription, bool isOffer, bool isLocalDescription)
		{
			// get rtp map
			MapAttribute rtpMap = mediaDescription.GetRtpMapAttribute(InputFormat.Name, InputFormat.ClockRate, InputFormat.Parameters);
			if (rtpMap != null)
			{
				// get fmtp
				FormatParametersAttribute fmtp = rtpMap.RelatedFormatParametersAttribute;

				// offer from local
				if (isLocalDescription)
				{
					// if no fmtp, create one
					if (fmtp == null)
					{
						fmtp = new FormatParametersAttribute(rtpMap.PayloadType);
						rtpMap.RelatedFormatParametersAttribute = fmtp;
					}

					// add config
					fmtp.SetFormatSpecificParameter("useinbandfec", "1");
				}
				// answer or offer from remote
				else
				{
					// default values
					int minimumPacketTime = 10;
					int packetTime;
					int maxPacketTime;

					// process fmtp
					if (fmtp != null)
					{
						// check for minptime
						string minPTime;
						// If minptime is present but not a number, the default of 10 is used. This
						// value and maxptime are parsed here but only ptime is stored.
						if (fmtp.TryGetFormatSpecificParameter("minptime", out minPTime) && !ParseAssistant.TryParseIntegerValue(minPTime, out minimumPacketTime))
						{
							minimumPacketTime = 10;
						}
					}

					// process packet time
					packetTime = 20;
					PacketTimeAttribute packetTimeAttribute = mediaDescription.GetPacketTimeAttribute();
					if (packetTimeAttribute != null)
					{
						packetTime = packetTimeAttribute.PacketTime;
					}

					// process maximum packet time
					maxPacketTime = 120;
					MaxPacketTimeAttribute maxPacketTimeAttribute = mediaDescription.GetMaxPacketTimeAttribute();
					if (maxPacketTimeAttribute != null)
					{
						maxPacketTime = maxPacketTimeAttribute.MaxPacketTime;
					}

					// store packet time (indicates how frequently to expect ptime)
					_PacketTime = packetTime;
				}
			}

			return null;
		}
	}
}
