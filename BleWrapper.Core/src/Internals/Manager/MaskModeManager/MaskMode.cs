/*
 * Mask mode as On, Off or Unknown; On is zero, so a default value reads as On.
 */
using BleWrapper.Core.Contracts;

namespace BleWrapper.Core.Internals.Manager.MaskModeManager
{
	public enum MaskMode
	{
        On,
        Off,
		Unknown
	}
}
