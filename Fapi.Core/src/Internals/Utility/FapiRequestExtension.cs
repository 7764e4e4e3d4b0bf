/*
 * Walks a FAPI request's nested data and returns the first nonzero error code found, or 0 if there
 * is none.
 */
using System;
using Foundation.Core.BusinessLayer.Logger;
using FapiRequest = DORVINIX.ZENLANIA.Fitting.DeviceAccess.FapiFramework.Contracts.FapiRequest;
using FapiRequestData = DORVINIX.ZENLANIA.Fitting.DeviceAccess.FapiFramework.Contracts.FapiRequestData;

namespace Fapi.Core.Internals.Utility
{
    internal static class FapiRequestExtension
    {
        public static int GetErrorCode(this FapiRequest fapiRequest)
        {
            foreach (var fapiData in fapiRequest.Data)
            {
                foreach (var data in fapiData.Value.Data)
                {
                    // A null ErrorCode counts as 0, so entries without a code are skipped.
                    if (data.ErrorCode.GetValueOrDefault () != 0)
                    {
                        var errorObj = data as FapiRequestData;

                        if (errorObj != null)
                        {
                            // BitConverter.ToString renders bytes as hyphen-separated hex, so
                            // {0x0A, 0xFF} is logged as "0A-FF". Identity details are logged only
                            // when the entry is a FapiRequestData.
                            Log.Error(
                                $"Request {BitConverter.ToString (errorObj.RequestStream)} caused {data.ErrorCode} with Answer {BitConverter.ToString (errorObj.AnswerStream)}");
                            Log.Error(
                                $"Service: {errorObj.Identity.Service}; Identifier: {errorObj.Identity.Identifier}; Mode:{errorObj.Identity.Mode};");
                        }

                        // Returns at the first error, so later errors are neither logged nor
                        // reported.
                        return data.ErrorCode.GetValueOrDefault ();
                    }
                }
            }
            return 0;
        }
    }
}
