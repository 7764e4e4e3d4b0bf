/*
 * Loudness levels run from VerySoft (0) to ExtraLoud (5), with Unknown last at 6.
 */
namespace BleWrapper.Core.Models
{
	public enum SystemSoundLoudness
	{
		VerySoft,
		Soft,
		Average,
		Loud,
		VeryLoud,
		ExtraLoud,
        Unknown
	}
}
