using DRALADEX.Core.Chat.Enums;
using SQLite;
using System;

namespace DRALADEX.Core.Models.Chat
{
    /// <summary>
    /// Chat row in sqlite; Index is the local primary key, while Id is the message identifier kept
    /// as text.
    /// </summary>
    public class ChatInformation
    {
        [PrimaryKey, AutoIncrement]
        public int Index { get; set; }
        /// <summary>
        /// This field contais the GUID structure that identifies the Telecare chat message.
        /// </summary>
        public string Id { get; set; }
        /// <summary>
        /// This field holds the message from the chat.
        /// </summary>
        public string Message { get; set; }
        /// <summary>
        /// This field holds the date when the message was created.
        /// </summary>
        public DateTime CreateDate { get; set; }
        /// <summary>
        /// This field holds the date when the message was updated.
        /// </summary>
        public DateTime? UpdateDate { get; set; }
        /// <summary>
        /// This field holds the date when the message was lastest read.
        /// </summary>
        public DateTime? ReadOnDate { get; set; }
        /// <summary>
        /// This field holds the origin of the message (performer or client) in JSON format.
        /// </summary>
        public string MessageOrigin { get; set; }
        /// <summary>
        /// This field holds the type of the message (text, image) in a JSON format.
        /// </summary>
        public string MessageTypeJson { get; set; }
        /// <summary>
        /// This field holds the message type.
        /// </summary>
        [Ignore]
        public ChatElementType MessageType { get; set; }
        /// <summary>
        /// This field holds the payload in JSON format.
        /// </summary>
        public string PayloadJson { get; set; }
    }
}
