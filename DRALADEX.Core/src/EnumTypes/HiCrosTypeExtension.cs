using System;

namespace DRALADEX.Core.EnumTypes
{
    /// <summary>
    /// The stored configuration file keeps the app's HiCrosType while the hearing-system
    /// configuration uses the foundation's; the two are matched by name, and a name the other
    /// enumeration lacks becomes Unknown.
    /// </summary>
    public static class HiCrosTypeExtension
    {
        public static Foundation.Core.BusinessLayer.DataStructures.Configuration.HiCrosType ToFoundationHiCrosType(this HiCrosType hiCrosType)
        {
            return Enum.TryParse(hiCrosType.ToString(), out Foundation.Core.BusinessLayer.DataStructures.Configuration.HiCrosType foundationHiCrosType)
                ? foundationHiCrosType
                : Foundation.Core.BusinessLayer.DataStructures.Configuration.HiCrosType.Unknown;
        }

        public static HiCrosType ToHiCrosType(this Foundation.Core.BusinessLayer.DataStructures.Configuration.HiCrosType foundationHiCrosType)
        {
            return Enum.TryParse(foundationHiCrosType.ToString(), out HiCrosType hiCrosType)
                ? hiCrosType
                : HiCrosType.Unknown;
        }
    }
}
