/*
 * Turns a numeric FAPI error code into "code: name" text, falling back to "code: UndefinedError".
 */
using System;
using FapiProtocol.Core.Contracts;
using FapiProtocol.Core.Models;

namespace FapiProtocol.Core.Internals
{
    internal class FapiErrorCodeParser : IFapiErrorCodeParser
    {
        public string ToErrorCodeDescription(int errorCode)
        {
            try
            {
                // Only the low byte is looked up: 300 is checked as 44, yet the text still shows
                // 300.
                return Enum.IsDefined(typeof (FapiErrorCode), (byte) errorCode)
                    ? string.Format("{0}: {1}", errorCode, (FapiErrorCode) (byte) errorCode)
                    : string.Format("{0}: UndefinedError", errorCode);
            }
            catch (Exception)
            {
                return string.Format("{0}: UndefinedError", errorCode);
            }
        }
    }
}
