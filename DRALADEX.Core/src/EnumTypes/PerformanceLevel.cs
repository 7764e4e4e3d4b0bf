using System;

namespace DRALADEX.Core.EnumTypes
{
#pragma warning disable SA1602 // Enumeration items must be documented
    [Obsolete("Do not use Performance Level. There is even a system requirement that software shall not use the price point to understand whether a feature is there or not.")]
    public enum PerformanceLevel
    {
        /// <summary>
        /// Values are positional: PerformanceLevel700 is 1 and PerformanceLevel500 is 2, so the
        /// names are not the numbers.
        /// </summary>
        PerformanceLevelOthers,
        PerformanceLevel700,
        PerformanceLevel500,
        PerformanceLevelNone,

        // Answers of the directional hearing setup question; DirectionalHearingFacade treats any
        // level other than 0 as directional hearing available.
        Directional = PerformanceLevel700,
        Omnidirectional = PerformanceLevelOthers
    }
}
