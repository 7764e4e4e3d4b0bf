using System.Collections.Generic;
using Foundation.Core.BusinessLayer.Utilities;

namespace Foundation.Core.BusinessLayer.Manager
{
    /// <summary>
    /// A notification the app shows itself; TimeInterval is the time shown with it.
    /// </summary>
    public class LocalNotificationArgs
    {
        public string Identifier { get; set; }

        public string Title { get; set; }

        public string BodyText { get; set; }

        public double TimeInterval { get; set; }

        public int BadgeCount { get; set; }

        public bool IsRepeating { get; set; }

        public PushNotificationType Type { get; set; }

        public Dictionary<string, string> Payload { get; set; }
    }
}
