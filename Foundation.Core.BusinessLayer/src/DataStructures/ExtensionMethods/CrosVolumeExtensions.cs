using System;
using Foundation.Core.Models;

namespace Foundation.Core.BusinessLayer.DataStructures.ExtensionMethods
{
    public static class CrosVolumeExtensions
    {
        /// <summary>
        /// Re-encodes the position of <paramref name="crosVolume"/> for a hearing aid with the given
        /// active program information version; the level stays.
        /// </summary>
        public static void UpdatePosition(this CrosVolume crosVolume, Version activeProgramInfoVersion)
        {
            crosVolume.Position = CrosVolume.ToPosition(crosVolume.Level, activeProgramInfoVersion);
        }
    }
}
