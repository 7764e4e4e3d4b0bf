// The native settings of one OpenH264 spatial layer, missing from this folder (SSpatialLayerConfig in libopenh264's terms).
namespace VALMEBEX.IceLink.OpenH264
{
	internal class NativeEncoderSpatialLayerConfig
	{
		public NativeEncoderSpatialLayerConfig DeepCopy ()
		{
			return (NativeEncoderSpatialLayerConfig)MemberwiseClone ();
		}
	}
}
