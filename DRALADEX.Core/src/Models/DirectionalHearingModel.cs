/*
 * Keeps one process-wide directional hearing setting.
 */
using DRALADEX.Core.EnumTypes;

namespace DRALADEX.Core.Models
{
    public class DirectionalHearingModel
    {
        public DirectionalHearingModel()
        {
        }

        /// <summary>
        /// Because this is static, every instance and caller share one value, which starts at Auto.
        /// </summary>
        public static SpatialConfigStatus DirectionalHearingState { get; set; } = SpatialConfigStatus.Auto;
    }
}
