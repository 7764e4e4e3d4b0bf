/*
 * Plain data carrier that pairs an assistant id and a context id with a version number and an old
 * and a new hearing aid settings string; it has no behavior.
 */
using System;

namespace DRALADEX.DigitalAssistant.Bot.Models
{
    public class SituationSettingsDto
    {
        public Guid DigitalAssistantId { get; set; }
        public int ContextId { get; set; }
        public string TargetSignal { get; set; }
        public string SoundAttribute { get; set; }
        public string SolutionKey { get; set; }
        public int Version { get; set; }
        public string OldHearingAidSettings { get; set; }
        public string NewHearingAidSettings { get; set; }
    }
}
