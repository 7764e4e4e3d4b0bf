namespace Acoustic.Core.Models
{
    /// <summary> Defines the output streams supported by the tone generator </summary>
    public enum OutputStream
    {
        /// <summary> Default is Media </summary>
        Default,

        /// <summary> Media volume is used. Please note that other Android apps can set a different part of the speaker output. </summary>
        Media = 1,

        /// <summary> Ring volume is used </summary>
        Ring = 2
    }
}
