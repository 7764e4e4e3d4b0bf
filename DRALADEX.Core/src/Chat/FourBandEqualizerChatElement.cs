/*
 * A chat element carrying a message, header text and a setting identifier, plus an ICommand stored
 * as the base InteractionCommand, which only subclasses can set. Read state lives in plain
 * auto-properties. CreatedDate starts equal to the base CreationDate from the same argument, but
 * the two can be changed independently.
 */
using System;
using System.Windows.Input;
using DRALADEX.Core.Chat.Enums;

namespace DRALADEX.Core.Chat
{
    public class FourBandEqualizerChatElement : ChatElement
    {
        public override ReadStatus ReadStatus { get; set; }
        public override DateTime ReadDate { get; set; }

        public DateTime CreatedDate { get; set; }
        public string Message { get; set; }
        public string SettingUuid { get; }
        public string HeaderText { get; }

        public FourBandEqualizerChatElement(ChatElementSource source,
            SessionType sessionType,
            DateTime createdDate,
            ChatElementType type,
            string message,
            string settingUuid,
            string headerText,
            ICommand interactionCommand) : base(source, sessionType, createdDate, type)
        {
            Message = message;
            CreatedDate = createdDate;
            SettingUuid = settingUuid;
            HeaderText = headerText;
            InteractionCommand = interactionCommand;
        }
    }
}
