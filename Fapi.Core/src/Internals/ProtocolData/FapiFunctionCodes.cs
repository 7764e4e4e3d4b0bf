/*
 * Byte codes for Fapi protocol functions: version, services, input and output access, commands,
 * authorization, program selection, closing and locking.
 */
#region Includes


#endregion

namespace Fapi.Core.Internals.ProtocolData
{
    internal enum FapiFunctionCodes : byte
    {
        VERSION = 0x00,
        /// <summary>
        /// Listed out of numeric order, but together the values cover 0x00 through 0x10 with no
        /// gaps or duplicates.
        /// </summary>
        GET_SERVICES_COUNT = 0x0D,
        DISCOVER_SERVICES = 0x01,
        SET_INPUT = 0x02,
        SET_INPUT_VECTOR = 0x03,
        SET_INPUT_VECTOR_ELEMENT = 0x04,
        GET_INPUT = 0x05,
        GET_INPUT_VECTOR = 0x06,
        GET_INPUT_VECTOR_ELEMENT = 0x07,
        GET_OUTPUT = 0x08,
        GET_OUTPUT_VECTOR = 0x09,
        GET_OUTPUT_VECTOR_ELEMENT = 0x0A,
        COMMAND = 0x0B,
        AUTHORIZE = 0x0C,
        SELECT_PROGRAM = 0x0E,
        CLOSE = 0x0F,
        LOCK = 0x10
    }
}
