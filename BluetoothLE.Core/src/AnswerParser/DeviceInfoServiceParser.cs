/*
 * Converts Device Information service answers, such as names, revisions and the serial number,
 * into strings. Every public method has the same shape: decode the bytes with
 * AnswerParserUtils.ByteArrayToString, log the value and return it as object. Returning object
 * lets each method sit in the byte array to object delegate table of BleAnswerParser. An
 * AnswerParserException from the conversion is wrapped in a new one naming the failing method,
 * while other exception types pass through unwrapped.
 */
using System;
using Foundation.Core.BusinessLayer.AnswerParser;
using Foundation.Core.BusinessLayer.Logger;

namespace BluetoothLE.Core.BusinessLayer.AnswerParser
{
    [Obsolete("Not used any more")]
    public class DeviceInfoServiceParser
    {
        private const string LogTag = "DeviceInfoServiceParser";

        /// <summary>
        /// Shared converter supplied by the caller; every parse method in this class depends on it.
        /// </summary>
        private readonly AnswerParserUtils _answerParserUtils;

        public DeviceInfoServiceParser(AnswerParserUtils answerParserUtils)
        {
            _answerParserUtils = answerParserUtils;
        }

        /// <summary>
        /// Registered in BleAnswerParser for the 2A00 characteristic; the decoded string is
        /// returned boxed as object.
        /// </summary>
        public object ParseDeviceName(byte[] answerData)
        {
            try
            {
                var result = _answerParserUtils.ByteArrayToString(answerData);
                Log.Message("DeviceInfoServiceParser deviceName " + result);
                return result;
            }
            catch (AnswerParserException ex)
            {
                // The underlying conversion exception is kept as InnerException, so callers see
                // both the method name and the cause.
                throw new AnswerParserException("ParseDeviceName() throwed an AnswerParserException", ex);
            }
        }

        /// <summary>
        /// Registered for the 2A29 characteristic; same decode, log and return steps as the other
        /// methods here.
        /// </summary>
        public object ParseManufacturerName(byte[] answerData)
        {
            try
            {
                var result = _answerParserUtils.ByteArrayToString(answerData);
                Log.Message("DeviceInfoServiceParser manufacturerName " + result);
                return result;
            }
            catch (AnswerParserException ex)
            {
                throw new AnswerParserException("ParseManufacturerName() throwed an AnswerParserException", ex);
            }
        }

        /// <summary>
        /// Registered for the 2A24 characteristic; an empty or odd payload is handled entirely by
        /// ByteArrayToString.
        /// </summary>
        public object ParseModelName(byte[] answerData)
        {
            try
            {
                var result = _answerParserUtils.ByteArrayToString(answerData);
                Log.Message("DeviceInfoServiceParser modelName " + result);
                return result;
            }
            catch (AnswerParserException ex)
            {
                throw new AnswerParserException("ParseModelName() throwed an AnswerParserException", ex);
            }
        }

        /// <summary>
        /// Registered for the 2A27 characteristic; only an AnswerParserException is wrapped, so
        /// other exceptions escape as they are.
        /// </summary>
        public object ParseHardwareRevision(byte[] answerData)
        {
            try
            {
                string result = _answerParserUtils.ByteArrayToString(answerData);
                Log.Message("DeviceInfoServiceParser hardwareRevision " + result);
                return result;
            }
            catch (AnswerParserException ex)
            {
                throw new AnswerParserException("ParseHardwareRevision() throwed an AnswerParserException", ex);
            }
        }

        /// <summary>
        /// Registered for the 2A26 characteristic; returns the revision text exactly as
        /// ByteArrayToString produces it, with no trimming or parsing.
        /// </summary>
        public object ParseFirmwareRevision(byte[] answerData)
        {
            try
            {
                string result = _answerParserUtils.ByteArrayToString(answerData);
                Log.Message("DeviceInfoServiceParser firmwareRevision " + result);
                return result;
            }
            catch (AnswerParserException ex)
            {
                throw new AnswerParserException("ParseFirmwareRevision() throwed an AnswerParserException", ex);
            }
        }

        /// <summary>
        /// Registered for the 2A28 characteristic; same pattern as the firmware revision parser.
        /// </summary>
        public object ParseSoftwareRevision(byte[] answerData)
        {
            try
            {
                string result = _answerParserUtils.ByteArrayToString(answerData);
                Log.Message("DeviceInfoServiceParser softwareRevision " + result);
                return result;
            }
            catch (AnswerParserException ex)
            {
                throw new AnswerParserException("ParseSoftwareRevision() throwed an AnswerParserException", ex);
            }
        }

        /// <summary>
        /// Registered for the 2A25 characteristic; the serial number is returned as text and also
        /// written to the log.
        /// </summary>
        public object ParseSerialNumber(byte[] answerData)
        {
            try
            {
                string result = _answerParserUtils.ByteArrayToString(answerData);
                Log.Message("DeviceInfoServiceParser serialNumber " + result);
                return result;
            }
            catch (AnswerParserException ex)
            {
                throw new AnswerParserException("ParseSerialNumber() throwed an AnswerParserException", ex);
            }
        }
    }
}
