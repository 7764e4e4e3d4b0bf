/*
 * Builds log message strings prefixed with a code: "E" for errors, "W" for warnings, the number
 * left-padded with zeros to three digits, and then the HTTP status of a response if one is given.
 * It also sets a UTF-8 JSON string body on a response. The enum overloads cast to int and delegate
 * to the int overloads.
 */
using System.Net.Http;
using System.Text;
using DRALADEX.Core.DataSender.Contracts;

namespace DRALADEX.Core.DataSender;

internal static class ExtensionMethods
{
    public static string AsError(this string @this, ErrorCode code, HttpResponseMessage response = null)
    {
        return AsError(@this, (int) code, response);
    }

    public static string AsError(this string @this, int code, HttpResponseMessage response = null)
    {
        // PadLeft only adds digits, so 7 becomes "007" while 1234 stays "1234".
        var codeString = code.ToString();
        var stringBuilder = new StringBuilder("E" + codeString.PadLeft(3, '0') + ": ");

        if (response != null)
        {
            // Writes the numeric status and its enum name, for example 404 becomes "(404|NotFound)
            // ".
            stringBuilder.Append($"({(int)response.StatusCode}|{response.StatusCode.ToString()}) ");
        }

        stringBuilder.Append(@this);

        return stringBuilder.ToString();
    }

    public static string AsWarning(this string @this, WarningCode code, HttpResponseMessage response = null)
    {
        return AsWarning(@this, (int) code, response);
    }

    public static string AsWarning(this string @this, int code, HttpResponseMessage response = null)
    {
        // Example: "text".AsWarning(7, a 404 response) returns "W007: (404|NotFound) text".
        // Without a response it returns "W007: text".
        var codeString = code.ToString();
        var stringBuilder = new StringBuilder("W" + codeString.PadLeft(3, '0') + ": ");

        if (response != null)
        {
            stringBuilder.Append($"({(int)response.StatusCode}|{response.StatusCode.ToString()}) ");
        }

        stringBuilder.Append(@this);

        return stringBuilder.ToString();
    }

    public static void SetStringContent(this HttpResponseMessage @this, string message)
    {
        // Replaces any existing Content. The message is labelled application/json without being
        // checked as JSON.
        @this.Content = new StringContent(message, Encoding.UTF8, "application/json");
    }
}
