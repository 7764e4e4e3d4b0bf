// The native decoder settings of the OpenH264 wrapper, missing from this folder: the values handed to libopenh264's decoder (SDecodingParam).
namespace VALMEBEX.IceLink.OpenH264
{
	internal class NativeDecoderConfig
	{
		public string FileNameRestructed { get; set; }
		public int CpuLoad { get; set; }
		public char TargetDqLayer { get; set; } = (char)0xff;
		public int EcActiveIdc { get; set; }
		public int ParseOnly { get; set; }
		public int VideoSize { get; set; }
		public int VideoBsType { get; set; }

		public NativeDecoderConfig DeepCopy ()
		{
			return (NativeDecoderConfig)MemberwiseClone ();
		}
	}
}
