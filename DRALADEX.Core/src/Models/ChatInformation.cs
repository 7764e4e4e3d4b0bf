/*
 * Chat message row stored with SQLite, where Index is an auto-incremented primary key kept
 * separate from the string Id.
 */
using System;
using SQLite;
using DRALADEX.Core.Chat.Enums;
using DRALADEX.Core.Models.Chat;

namespace DRALADEX.Core.Models
{
    public class ChatInformation
    {
        [PrimaryKey, AutoIncrement]
        public int Index { get; set; }
        
        public string Id { get; set; }

        public string Message { get; set; }

        public DateTime CreateDate { get; set; }

        public DateTime? UpdateDate { get; set; }

        public DateTime? ReadOnDate { get; set; }

        public string MessageOrigin { get; set; }

        public string MessageTypeJson { get; set; }

        /// <summary>
        /// Not stored in the table; only MessageTypeJson is persisted, so the two have to be kept
        /// in step.
        /// </summary>
        [Ignore]
        public ChatElementType MessageType { get; set; }

        public string PayloadJson { get; set; }

        /// <summary>
        /// Not stored in the table; only PayloadJson reaches it.
        /// </summary>
        [Ignore]
        public ChatPayload Payload { get; set; }
    }
}
