/*
 * A titled group of offline lessons; OfflineLessonsList returns this list itself.
 */
using System.Collections.Generic;
namespace DRALADEX.Core.Models.HearingLesson
{
    public class OfflineLessons : List<OfflineHearingLessonDetails>
    {
        public string GroupHeader { get; set; }

        public IList<OfflineHearingLessonDetails> OfflineLessonsList => this;
    }
}
