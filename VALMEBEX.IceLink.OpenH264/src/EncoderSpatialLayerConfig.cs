// One spatial layer of the OpenH264 encoder configuration, missing from this folder. The wrapper only hands it on and copies it;
// the layer takes its size from the input frames and its bitrate from the encoder.
namespace VALMEBEX.IceLink.OpenH264
{
	public sealed class EncoderSpatialLayerConfig
	{
		private NativeEncoderSpatialLayerConfig _Config = new NativeEncoderSpatialLayerConfig ();

		internal NativeEncoderSpatialLayerConfig GetNativeConfig ()
		{
			return _Config;
		}

		public EncoderSpatialLayerConfig DeepCopy ()
		{
			return new EncoderSpatialLayerConfig { _Config = _Config.DeepCopy () };
		}
	}
}
