/*
 * Builds the byte frames of the FAPI session protocol plus a few canned program requests. Every
 * command frame starts with a 4-byte header: the command byte, the session token and two zero
 * bytes. GetSessionInitialization appends a 4-byte random value, BuildRequest appends a program
 * payload, and GetCloseSession is the header alone. LogResponse names the response type from the
 * first byte of a received frame.
 */
using System;
using DORVINIX.ZENLANIA.Fitting.DeviceAccess.FapiFramework.Contracts;
using Foundation.Core.BusinessLayer.Logger;

namespace BluetoothLe.Fapi.Ui.FAPICommandPrototype.FapiAccess
{
    public class FapiUtils
    {
        #region Constants

        // message
        public const byte FapiResponseSession_Started = 0;
        public const byte FapiResponseSession_Closed = 1;
        public const byte FapiResponseFapi_Prog_Resp = 2;
        public const byte FapiResponseError_Invalid_Token = 3;

        // command
        public const byte CreateSession = 0;
        public const byte CloseSession = 1;
        public const byte ProgramRequest = 2;

        // command 1 has length 4, command 2 the length of the data + 4
        public const int HeaderLength = 4;


        // placeholders for the values in the BLE interface
        private const int ovdServiceId = 0x00;

        private const int ovdDetectionEnableInputId = 0x00;
        private const int ovdDetectionEnableInputBits = 0x02;
        private const int ovdApplicationEnableInputId = 0x03;
        private const int ovdApplicationEnableInputBits = 0x02;

        private const int ovdStrenghInputId = 0x03;
        private const int ovdStrenghInputBits = 0x04;

        #endregion


        #region Program Packages

        public static FapiData GetDetectionEnableRequest()
        {
            // A Read-mode request for the detection-enable input, carrying scalar value 0 with
            // that input's Bits constant; both 4-byte arrays are passed zero-filled.
            return new FapiRequestData(new FapiId(ovdServiceId, ovdDetectionEnableInputId, FapiRequestMode.Read), new FapiScalarValue(0x00, ovdDetectionEnableInputBits), new byte[4], new byte[4]);
        }

        public static FapiRequestData GetApplicationEnableRequest()
        {
            return new FapiRequestData(new FapiId(ovdServiceId, ovdApplicationEnableInputId, FapiRequestMode.Read), new FapiScalarValue(0x00, ovdApplicationEnableInputBits), new byte[4], new byte[4]);
        }

        public static FapiRequestData GetStrengthRequest()
        {
            return new FapiRequestData(new FapiId(ovdServiceId, ovdStrenghInputId, FapiRequestMode.Read), new FapiScalarValue(0x00, ovdStrenghInputBits), new byte[4], new byte[4]);
        }

        public static FapiRequestData SetDetectionEnableRequest()
        {
            // The Alter-mode requests send fixed values, 0x02 here and 0x01 in SetStrengthRequest,
            // each paired with the same Bits constant as its Get counterpart.
            return new FapiRequestData(new FapiId(ovdServiceId, ovdDetectionEnableInputId, FapiRequestMode.Alter), new FapiScalarValue(0x02, ovdDetectionEnableInputBits), new byte[4], new byte[4]);
        }

        public static FapiRequestData SetStrengthRequest()
        {
            return new FapiRequestData(new FapiId(ovdServiceId, ovdStrenghInputId, FapiRequestMode.Alter), new FapiScalarValue(0x01, ovdStrenghInputBits), new byte[4], new byte[4]);
        }

        #endregion

        #region Commands

        public static byte[] GetSessionInitialization(uint rnd)
        {
            // Eight bytes: a CreateSession header with token 0, then rnd in bytes 4 to 7.
            // BitConverter uses the machine's byte order, so on little-endian hardware rnd =
            // 0x01020304 is stored as 04 03 02 01.
            var data = new byte[8];

            data[0] = CreateSession;
            data[1] = 0;
            data[2] = 0;
            data[3] = 0;

            // add random value
            BitConverter.GetBytes(rnd).CopyTo(data, 4);
            return data;
        }


        public static byte[] GetCloseSession(byte token)
        {
            // Four bytes only, with CloseSession followed by the session token.
            return new byte[] { CloseSession, token, 0, 0 };
        }

        public static byte[] BuildRequest(byte[] data, byte token)
        {
            // Example: a 3-byte payload with token 7 gives a 7-byte frame, 02 07 00 00, followed
            // by the payload. A null data throws at data.Length.
            var request = new byte[data.Length + HeaderLength];
            request[0] = ProgramRequest;
            request[1] = token;
            request[2] = 0;
            request[3] = 0;

            data.CopyTo(request, HeaderLength);

            return request;
        }

        #endregion

        #region debug

        public static void LogResponse(byte[] data)
        {
            string msg;
            // An empty array throws IndexOutOfRangeException here; codes not listed below are
            // logged as their decimal value.
            switch (data[0])
            {
                case FapiResponseSession_Started:
                    msg = "FapiResponseSession_Started";
                    break;
                case FapiResponseSession_Closed:
                    msg = "FapiResponseSession_Closed";
                    break;
                case FapiResponseFapi_Prog_Resp:
                    msg = "FapiResponseFapi_Prog_Resp";
                    break;
                case FapiResponseError_Invalid_Token:
                    msg = "FapiResponseError_Invalid_Token";
                    break;
                default:
                    msg = string.Format("{0}", data[0]);
                    break;
            }

            Log.Message(msg);
        }

        #endregion
    }
}
