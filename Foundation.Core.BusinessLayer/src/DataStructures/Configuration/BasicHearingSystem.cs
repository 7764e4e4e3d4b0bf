/*
 * Groups up to two hearing aids. HearingAids builds a new sequence on every read and drops null
 * sides, so a right-only system yields one element and an empty one yields none.
 */
using System.Collections.Generic;
using System.Linq;
using Foundation.Core.BusinessLayer.DataStructures.HearingSystem;

namespace Foundation.Core.BusinessLayer.DataStructures.Configuration
{
    public class BasicHearingSystem : IBasicHearingSystem<IBasicHearingAid>
    {
        public IBasicHearingAid Left { get; set; }

        public IBasicHearingAid Right { get; set; }

        public IEnumerable<IBasicHearingAid> HearingAids => new[] { Left, Right }.Where(h => h != null);
    }
}
