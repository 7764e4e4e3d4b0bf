// The native half of the OpenH264 wrapper, missing from this folder (the SDK ships it with the wrapper, as VALMEBEX.IceLink.AudioProcessing ships its own Native):
// binds the H.264 encoder and decoder of Debian's libopenh264 (libopenh264-7) through their C interface tables.
using System;
using System.Runtime.InteropServices;

namespace VALMEBEX.IceLink.OpenH264
{
	/// <summary>
	/// Each instance owns one OpenH264 handle, either an encoder or a decoder. _initialized and
	/// Function serve both kinds, but the meaning of each table slot depends on _isEncoder.
	/// </summary>
	internal unsafe class Native : VALMEBEX.IceLink.Native
	{
		private const string DllName = "openh264";

		// ENCODER_OPTION / DECODING_STATE values of codec_app_def.h
		private const int OptionIdrInterval = 1;
		private const int OptionBitrate = 5;
		private const int OptionRcFrameSkip = 9;
		private const int OptionComplexity = 19;
		/// <summary>
		/// Used as the layer field of the bitrate option, so the rate applies to all spatial layers
		/// at once.
		/// </summary>
		private const int SpatialLayerAll = 4;
		private const int VideoFormatI420 = 23;
		private const int FrameTypeSkip = 4;
		private const int DecodingFramePending = 1;

		// Sizes and offsets of SSourcePicture, SFrameBSInfo, SLayerBSInfo, SDecodingParam and SBufferInfo (64-bit layout).
		private const int SourcePictureSize = 72;
		/// <summary>
		/// SFrameBSInfo holds a layer count, then 128 SLayerBSInfo records of 40 bytes each
		/// starting at offset 8. That gives 8 + 128 × 40 = 5128, where the frame type sits,
		/// followed by the frame size and the time stamp.
		/// </summary>
		private const int FrameInfoSize = 5144;
		private const int LayerInfoOffset = 8;
		private const int LayerInfoSize = 40;
		private const int FrameTypeOffset = 5128;
		private const int DecodingParamSize = 32;
		private const int BufferInfoSize = 72;

		[DllImport(DllName, CallingConvention = CallingConvention.Cdecl)]
		private static extern int WelsCreateSVCEncoder(out IntPtr encoder);

		[DllImport(DllName, CallingConvention = CallingConvention.Cdecl)]
		private static extern void WelsDestroySVCEncoder(IntPtr encoder);

		[DllImport(DllName, CallingConvention = CallingConvention.Cdecl)]
		private static extern long WelsCreateDecoder(out IntPtr decoder);

		[DllImport(DllName, CallingConvention = CallingConvention.Cdecl)]
		private static extern void WelsDestroyDecoder(IntPtr decoder);

		static Native()
		{
			MapLibrary(typeof(Native).Assembly, DllName, "libopenh264.so.7", "libopenh264.so.8", "libopenh264.so");
		}

		private readonly bool _isEncoder;
		private IntPtr _codec;
		private bool _initialized;
		private int _width;
		private int _height;
		/// <summary>
		/// Kept in kbps and multiplied by 1000 wherever it reaches the library, so 500 becomes
		/// 500000 bps.
		/// </summary>
		private int _bitrate = 500;
		private NativeEncoderConfig _encoderConfig = new NativeEncoderConfig ();

		/// <param name="encoder">True for an encoder, false for a decoder.</param>
		public Native(bool encoder)
		{
			_isEncoder = encoder;
			// Both create calls return 0 on success. A zero handle is treated as failure as well.
			long result = encoder ? WelsCreateSVCEncoder(out _codec) : WelsCreateDecoder(out _codec);
			if (result != 0 || _codec == IntPtr.Zero)
			{
				throw new Exception("Could not create OpenH264 " + (encoder ? "encoder" : "decoder") + ".");
			}
		}

		/// <summary>
		/// Indexes the C interface table. For the encoder, 0 is Initialize, 3 Uninitialize, 4
		/// EncodeFrame, 6 ForceIntraFrame and 7 SetOption. For the decoder, 0 is Initialize, 1
		/// Uninitialize and 3 DecodeFrameNoDelay.
		/// </summary>
		private IntPtr Function(int index)
		{
			// The codec handle points at its interface table of function pointers.
			return ((IntPtr*)*(IntPtr*)_codec)[index];
		}

		/// <summary>Request an IDR frame with the next encode.</summary>
		public bool ForceKeyFrame { get; set; }

		/// <summary>The decoder lost its reference and needs an IDR frame.</summary>
		public bool NeedsKeyFrame { get; set; }

		/// <summary>Target bitrate in kbps.</summary>
		public int Bitrate
		{
			get { return _bitrate; }
			set
			{
				_bitrate = value;
				// Before the first encode the value is only stored. InitializeEncoder then sends
				// it as the target bitrate.
				if (_initialized)
				{
					// SBitrateInfo holds the layer first and then the bitrate in bps.
					int* info = stackalloc int[2];
					info[0] = SpatialLayerAll;
					info[1] = value * 1000;
					SetOption(OptionBitrate, info);
				}
			}
		}

		private int SetOption(int option, void* value)
		{
			var setOption = (delegate* unmanaged[Cdecl]<IntPtr, int, void*, int>)Function(7);
			return setOption(_codec, option, value);
		}

		private int SetIntOption(int option, int value)
		{
			// Before initialization nothing is sent and 0 is returned. The stored config supplies
			// the value later through ApplyEncoderConfig.
			return _initialized ? SetOption(option, &value) : 0;
		}

		public int SetComplexityMode(ComplexityMode mode)
		{
			// The mode is also stored, so a later re-initialization keeps it.
			_encoderConfig.ComplexityMode = mode.Value;
			return SetIntOption(OptionComplexity, mode.Value);
		}

		public int SetEncoderConfig(NativeEncoderConfig config)
		{
			// The config is only stored here. It takes effect through ApplyEncoderConfig or the
			// next initialization.
			_encoderConfig = config.DeepCopy ();
			return 0;
		}

		public int SetEncoderSpatialLayerConfig(NativeEncoderSpatialLayerConfig config, int index)
		{
			// Nothing reaches the library here. Indexes below 4 return 0 and any other index
			// returns -1.
			return index < SpatialLayerAll ? 0 : -1;
		}

		/// <summary>Applies the stored settings to a running encoder; a new one gets them when the first frame gives its size.</summary>
		public int ApplyEncoderConfig()
		{
			if (!_initialized)
			{
				return 0;
			}
			// Each option is sent only if the previous one succeeded, and the first non-zero code
			// is returned.
			int result = SetIntOption(OptionComplexity, _encoderConfig.ComplexityMode);
			if (result == 0) result = SetIntOption(OptionIdrInterval, _encoderConfig.IntraPeriod);
			if (result == 0) result = SetIntOption(OptionRcFrameSkip, _encoderConfig.EnableFrameSkip);
			return result;
		}

		private int InitializeEncoder(int width, int height)
		{
			// On a size change, the running encoder is uninitialized before Initialize runs again.
			if (_initialized)
			{
				((delegate* unmanaged[Cdecl]<IntPtr, int>)Function(3))(_codec);
				_initialized = false;
			}
			// SEncParamBase: usage, width, height, bitrate (bps), rate-control mode, frame rate
			int* param = stackalloc int[6];
			param[0] = _encoderConfig.UsageType;
			param[1] = width;
			param[2] = height;
			param[3] = _bitrate * 1000;
			param[4] = _encoderConfig.RcMode;
			((float*)param)[5] = _encoderConfig.MaxFrameRate;
			int result = ((delegate* unmanaged[Cdecl]<IntPtr, void*, int>)Function(0))(_codec, param);
			if (result != 0)
			{
				return result;
			}
			_initialized = true;
			_width = width;
			_height = height;
			// Complexity, IDR interval and frame skip are not part of SEncParamBase, so they are
			// sent afterwards as options.
			return ApplyEncoderConfig();
		}

		public VideoBuffer Encode(VideoBuffer buffer, VideoFormat outputFormat)
		{
			// The frames set the encoder's size. The first frame and every change of width or
			// height re-initialize it; for example, going from 640×480 to 1280×720 re-initializes
			// once, at the switch.
			if (!_initialized || buffer.Width != _width || buffer.Height != _height)
			{
				int result = InitializeEncoder(buffer.Width, buffer.Height);
				if (result != 0)
				{
					Log.Error("OpenH264 encoder initialization failed with code " + result + ".");
					return null;
				}
			}
			// Slot 6 is called with true so the next frame is an IDR. The flag clears after that
			// one request.
			if (ForceKeyFrame)
			{
				((delegate* unmanaged[Cdecl]<IntPtr, byte, int>)Function(6))(_codec, 1);
				ForceKeyFrame = false;
			}

			var planes = buffer.DataBuffers;
			var handles = new GCHandle[3];
			// SSourcePicture has the format at offset 0, strides from 4, plane pointers from 24,
			// and width and height at 56 and 60. The time stamp at 64 stays zero.
			byte* picture = stackalloc byte[SourcePictureSize];
			// Zeroed native memory, freed in the finally block on every path.
			byte* frameInfo = (byte*)NativeMemory.AllocZeroed(FrameInfoSize);
			try
			{
				new Span<byte>(picture, SourcePictureSize).Clear();
				*(int*)picture = VideoFormatI420;
				for (int i = 0; i < 3; i++)
				{
					// Each plane is pinned so its address stays valid during the call. The luma
					// stride is the width and each chroma stride is half of it (640 and 320, for
					// example), so the planes must carry no row padding.
					handles[i] = GCHandle.Alloc(planes[i].Data, GCHandleType.Pinned);
					((int*)(picture + 4))[i] = i == 0 ? buffer.Width : buffer.Width / 2;
					((IntPtr*)(picture + 24))[i] = handles[i].AddrOfPinnedObject() + planes[i].Index;
				}
				*(int*)(picture + 56) = buffer.Width;
				*(int*)(picture + 60) = buffer.Height;

				int result = ((delegate* unmanaged[Cdecl]<IntPtr, void*, void*, int>)Function(4))(_codec, picture, frameInfo);
				if (result != 0)
				{
					Log.Error("OpenH264 encode failed with code " + result + ".");
					return null;
				}
				// A frame the encoder skipped gives null, as does an empty bitstream further down.
				if (*(int*)(frameInfo + FrameTypeOffset) == FrameTypeSkip)
				{
					return null;
				}
				// Each layer's NAL units lie back to back from its bitstream pointer, so the sum
				// of their lengths is one contiguous span. Layers are appended in order.
				int layerCount = *(int*)frameInfo;
				var stream = new System.IO.MemoryStream();
				for (int layer = 0; layer < layerCount; layer++)
				{
					byte* layerInfo = frameInfo + LayerInfoOffset + layer * LayerInfoSize;
					int nalCount = *(int*)(layerInfo + 16);
					int* nalLengths = *(int**)(layerInfo + 24);
					byte* bitstream = *(byte**)(layerInfo + 32);
					int layerSize = 0;
					for (int n = 0; n < nalCount; n++)
					{
						layerSize += nalLengths[n];
					}
					stream.Write(new ReadOnlySpan<byte>(bitstream, layerSize));
				}
				if (stream.Length == 0)
				{
					return null;
				}
				return new VideoBuffer(buffer.Width, buffer.Height, DataBuffer.Wrap(stream.ToArray()), outputFormat);
			}
			finally
			{
				// IsAllocated skips any handle that was never pinned because an exception came
				// first.
				foreach (var handle in handles)
				{
					if (handle.IsAllocated) handle.Free();
				}
				NativeMemory.Free(frameInfo);
			}
		}

		public int SetDecoderConfig(NativeDecoderConfig config)
		{
			// Reconfiguring a decoder that is already running uninitializes it first.
			if (_initialized)
			{
				((delegate* unmanaged[Cdecl]<IntPtr, long>)Function(1))(_codec);
				_initialized = false;
			}
			// SDecodingParam: file name, cpu load, target layer, error concealment, parse only, video property (size, type)
			byte* param = stackalloc byte[DecodingParamSize];
			// Cleared so the file name pointer at offset 0 stays null.
			new Span<byte>(param, DecodingParamSize).Clear();
			*(uint*)(param + 8) = (uint)config.CpuLoad;
			param[12] = (byte)config.TargetDqLayer;
			*(int*)(param + 16) = config.EcActiveIdc;
			// After ParseOnly come the video property's size, 8 for its two 4-byte fields, and its
			// bitstream type.
			param[20] = (byte)config.ParseOnly;
			*(uint*)(param + 24) = 8;
			*(int*)(param + 28) = config.VideoBsType;
			long result = ((delegate* unmanaged[Cdecl]<IntPtr, void*, long>)Function(0))(_codec, param);
			// Only a zero result marks the decoder as initialized. Destroy and the next
			// SetDecoderConfig rely on this flag to uninitialize.
			_initialized = result == 0;
			return (int)result;
		}

		public VideoBuffer Decode(VideoBuffer buffer, VideoFormat outputFormat)
		{
			var input = buffer.DataBuffer;
			IntPtr* planes = stackalloc IntPtr[3];
			byte* info = stackalloc byte[BufferInfoSize];
			new Span<byte>(info, BufferInfoSize).Clear();
			int state;
			fixed (byte* source = input.Data)
			{
				// The planes array receives the Y, U and V pointers, and info receives the
				// SBufferInfo.
				state = ((delegate* unmanaged[Cdecl]<IntPtr, byte*, int, IntPtr*, void*, int>)Function(3))(_codec, source + input.Index, input.Length, planes, info);
			}
			// Any state other than success or frame pending sets NeedsKeyFrame. The flag clears
			// again when the next picture comes out.
			if (state != 0 && state != DecodingFramePending)
			{
				NeedsKeyFrame = true;
			}
			// The buffer status at offset 0 is 1 only when a picture is ready. Otherwise the
			// method returns null, for example while the decoder waits for more data.
			if (*(int*)info != 1)
			{
				return null;
			}
			NeedsKeyFrame = false;
			// Width, height and the luma and chroma strides are read from the system buffer that
			// starts at offset 24.
			int width = *(int*)(info + 24);
			int height = *(int*)(info + 28);
			int lumaStride = *(int*)(info + 36);
			int chromaStride = *(int*)(info + 40);
			// I420 size is the full luma plane plus two quarter-size chroma planes, so 640×480
			// gives 307200 + 2 × 76800 = 460800 bytes.
			var output = new byte[width * height * 3 / 2];
			int offset = 0;
			for (int plane = 0; plane < 3; plane++)
			{
				int planeWidth = plane == 0 ? width : width / 2;
				int planeHeight = plane == 0 ? height : height / 2;
				int stride = plane == 0 ? lumaStride : chromaStride;
				byte* row = (byte*)planes[plane];
				for (int y = 0; y < planeHeight; y++)
				{
					// Rows are copied one at a time because the decoder's stride can be wider than
					// the plane. The output is packed with no padding.
					new ReadOnlySpan<byte>(row + y * stride, planeWidth).CopyTo(new Span<byte>(output, offset, planeWidth));
					offset += planeWidth;
				}
			}
			return new VideoBuffer(width, height, DataBuffer.Wrap(output), outputFormat);
		}

		public void Destroy()
		{
			if (_codec == IntPtr.Zero)
			{
				return;
			}
			// Encoders and decoders use different uninitialize slots and different destroy calls.
			if (_isEncoder)
			{
				if (_initialized) ((delegate* unmanaged[Cdecl]<IntPtr, int>)Function(3))(_codec);
				WelsDestroySVCEncoder(_codec);
			}
			else
			{
				if (_initialized) ((delegate* unmanaged[Cdecl]<IntPtr, long>)Function(1))(_codec);
				WelsDestroyDecoder(_codec);
			}
			// Zeroing the handle makes a second Destroy call do nothing.
			_codec = IntPtr.Zero;
			_initialized = false;
		}
	}
}
