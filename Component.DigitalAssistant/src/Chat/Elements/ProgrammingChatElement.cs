using Component.DigitalAssistant.Chat.Enums;
using Component.DigitalAssistant.Models;

namespace Component.DigitalAssistant.Chat
{
    /// <summary>
    /// Shows that new settings are being written to the hearing aids, and the outcome text once
    /// they are.
    /// </summary>
    public class ProgrammingChatElement : ChatElement
    {
        private bool _programmingInProgress;
        private string _message;

        public ProgrammingChatElement(ChatElementSource source) : base(source)
        {
        }

        public override ChatElementType Type => ChatElementType.Programming;

        public bool ProgrammingInProgress
        {
            get => _programmingInProgress;
            set => SetProperty(ref _programmingInProgress, value);
        }

        public string Title { get; set; }

        public string Message
        {
            get => _message;
            set => SetProperty(ref _message, value);
        }

        public SolutionAction SolutionAction { get; set; }

        public string ImageSource { get; set; }
    }
}
