/*
 * Holds the display strings NodeFactory puts on its nodes. Each property defaults to its own name
 * via nameof, so an unassigned text shows its key, e.g. Retry shows "Retry". NodeFactory copies
 * these values when it is constructed, so changing a property afterwards does not alter nodes
 * already built. Set them before creating the factory.
 */
using Component.DigitalAssistant.Models;

namespace Component.DigitalAssistant.Models
{
    public class StandardNodeTexts
    {
        public string NoInternet { get; set; } = nameof(NoInternet);
        public string HiNotConnected { get; set; } = nameof(HiNotConnected);
        public string InvalidFirmware { get; set; } = nameof(InvalidFirmware);
        public string TryOtherSolution { get; set; } = nameof(TryOtherSolution);
        public string ImproveFurther { get; set; } = nameof(ImproveFurther);
        public string UndoSettings { get; set; } = nameof(UndoSettings);
        public string UndoSettingsNoFurtherSolution { get; set; } = nameof(UndoSettingsNoFurtherSolution);
        public string RevertedSettings { get; set; } = nameof(RevertedSettings);
        public string BackendFailed { get; set; } = nameof(BackendFailed);
        public string KeepSettings { get; set; } = nameof(KeepSettings);
        public string EndConversation { get; set; } = nameof(EndConversation);
        public string WhatElse { get; set; } = nameof(WhatElse);
        public string Retry { get; set; } = nameof(Retry);
        public string TryLater { get; set; } = nameof(TryLater);
        public string SeeYou { get; set; } = nameof(SeeYou);
        public string LeaveChat { get; set; } = nameof(LeaveChat);
        public string RestartConversation { get; set; } = nameof(RestartConversation);
    }
}
