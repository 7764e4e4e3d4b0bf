// Stand-in for the telecare backend (see TelecareBackendServer): one patient of the practice, the app installation linked to
// them by their web code, and what the backend keeps for them.
using System;
using System.Collections.Generic;
using Newtonsoft.Json.Linq;

namespace TelecareBackend
{
    public class Patient
    {
        internal Patient(string webCode)
        {
            WebCode = webCode;
        }

        /// <summary>The six-digit code the practice hands to the patient to link the app.</summary>
        public string WebCode { get; }

        /// <summary>Set when an app has linked with the web code.</summary>
        public string GeneratedUsername { get; internal set; }

        internal string Password { get; set; }

        public string InstallationId { get; internal set; }

        public string AuthToken { get; internal set; }

        public string RefreshToken { get; internal set; }

        public DateTime AuthTokenExpiry { get; internal set; }

        public DateTime RefreshTokenExpiry { get; internal set; }

        /// <summary>The app's last installation update (PATCH), as sent.</summary>
        public JObject Installation { get; internal set; }

        /// <summary>Chat between the professional and the app, oldest first.</summary>
        public List<ChatMessage> Chat { get; } = new List<ChatMessage>();

        /// <summary>Daily satisfaction ratings the app posted, as sent.</summary>
        public List<JObject> SatisfactionRatings { get; } = new List<JObject>();

        /// <summary>Hearing lesson ratings the app posted, as sent.</summary>
        public List<JObject> LessonRatings { get; } = new List<JObject>();

        /// <summary>Set when the app asked for the patient's telecare data to be deleted.</summary>
        public bool DataDeleted { get; internal set; }

        /// <summary>The professional writes to the patient.</summary>
        public ChatMessage Send(string text)
        {
            lock (Chat)
            {
                var message = new ChatMessage(Guid.NewGuid().ToString("N"), text, "ZENTANIX", DateTime.UtcNow);
                Chat.Add(message);
                return message;
            }
        }
    }

    public class ChatMessage
    {
        public ChatMessage(string id, string message, string messageOrigin, DateTime createDate)
        {
            Id = id;
            Message = message;
            MessageOrigin = messageOrigin;
            CreateDate = createDate;
        }

        public string Id { get; }
        public string Message { get; }
        public string MessageOrigin { get; }
        public DateTime CreateDate { get; }
        public DateTime? ReadOnDate { get; set; }
        public string MessageType { get; set; } = "Text";
    }
}
