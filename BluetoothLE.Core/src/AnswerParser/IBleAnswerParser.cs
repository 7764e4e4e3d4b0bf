using System;

namespace BluetoothLE.Core.BusinessLayer.AnswerParser
{
    /// <summary>
    /// The parser is chosen by characteristic uuid, so callers must cast the returned object to the
    /// type expected for that uuid.
    /// </summary>
    [Obsolete("Not used any more", false)]
    public interface IBleAnswerParser
    {
        /// <summary>
        /// Parses the answer of a hearing aid for a specified uuid
        /// </summary>
        /// <param name="uuid">uuid of the characteristic which raised the oberservable</param>
        /// <param name="answerData">response data</param>
        /// <returns>Parsed data object. Type of object depends on the uuid.</returns>
        dynamic Parse(string uuid, byte[] answerData);
    }
}
