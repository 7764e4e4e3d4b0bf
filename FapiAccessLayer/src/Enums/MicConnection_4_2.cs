/*
 * Four connection choices: NoMic is 0, FrontOnly 1, RearOnly 2 and Both 3.
 */
namespace FapiAccessLayer.Enums
{
    public enum MicConnection_4_2
    {
        NoMic,
        FrontOnly,
        RearOnly,
        Both
    }
}
