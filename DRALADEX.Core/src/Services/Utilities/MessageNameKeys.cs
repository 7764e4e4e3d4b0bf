/*
 * Holds a string constant used as a message name.
 */
namespace DRALADEX.Core.Services.Utilities;

public static class MessageNameKeys
{
    public static readonly string InitNativeFont = "InitNativeFont";
}
