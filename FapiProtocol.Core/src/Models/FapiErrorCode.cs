/*
 * Names the FAPI error codes as single-byte values, and the zero value None is also what
 * default(FapiErrorCode) gives.
 */
using System.Diagnostics.CodeAnalysis;

#pragma warning disable 1591

namespace FapiProtocol.Core.Models
{
    /// <summary>
    /// Specifies the FAPI error codes.
    /// </summary>
    public enum FapiErrorCode : byte
    {
        None                            = 0x00,
        ErrorAccessDenied               = 0x01,
        ErrorInvalidIndex               = 0x02,
        ErrorUnknownValueId             = 0x03,
        ErrorUnknownServiceId           = 0x04,
        ErrorProtocolError              = 0x05,
        ErrorCmdDispatchFailure         = 0x06,
        ErrorInvalidModelBinary         = 0x07,
        ErrorWrongPacketLength          = 0x08,
        ErrorInvalidHp                  = 0x09,
        ErrorSequenceAborted            = 0x0A,
        /// <summary>
        /// 0x0B, 0x0C and 0x0D equal the codes 11, 12 and 13 that
        /// FapiAuthenticationFailedException, FapiAuthenticationInvalidException and
        /// FapiCertificateExpiredException pass to their base, so casting such an exception's
        /// ErrorCode gives these members.
        /// </summary>
        ErrorAuthFailed                 = 0x0B,
        ErrorAuthInvalid                = 0x0C,
        ErrorCertExpired                = 0x0D,
        ModelErrorInternalError         = 0x0E,
        ErrorInvalidUseOfHpIndependent  = 0x0F,
    }
}
