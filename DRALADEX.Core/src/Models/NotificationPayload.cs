using System;
using System.Collections.Generic;
using Foundation.Core.BusinessLayer.Utilities;

namespace DRALADEX.Core.Models;

/// <summary>
/// The data of a received push message: its "type" entry names the kind of notification and its
/// "payload" entry carries the content.
/// </summary>
public class NotificationPayload
{
    public const string TypeKey = "type";
    public const string PayloadKey = "payload";

    public NotificationPayload(IDictionary<string, string> data)
    {
        Data = data ?? new Dictionary<string, string>();
        Data.TryGetValue(PayloadKey, out var payload);
        Payload = payload;
        Data.TryGetValue(TypeKey, out var type);
        PushNotificationType = Enum.TryParse(type, true, out PushNotificationType parsedType)
            ? parsedType
            : PushNotificationType.Invalid;
    }

    public IDictionary<string, string> Data { get; }

    public PushNotificationType PushNotificationType { get; }

    public string Payload { get; }

    /// <summary>
    /// A message is valid when it names a known notification type and carries a payload.
    /// </summary>
    public bool IsValid()
    {
        return PushNotificationType != PushNotificationType.Invalid && !string.IsNullOrEmpty(Payload);
    }

    public override string ToString()
    {
        return string.Join("|", Data);
    }
}
