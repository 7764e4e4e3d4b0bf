/*
 * Carries a telecare connection response as an untyped object, with the HTTP result state, a
 * message and, optionally, the response headers.
 */
using System;
using System.Net.Http.Headers;
using Foundation.Core.BusinessLayer.HttpManager;

namespace DRALADEX.Core.Models
{
    public class TelecareConnectionWrapper
	{
		/// <summary>
		/// Leaves Headers null; the four-argument overload sets them.
		/// </summary>
		public TelecareConnectionWrapper(Object connectionResponse, HttpOperationResultState state, string msg)
		{
            ConnectionResponse = connectionResponse;
            ResultState = state;
            Message = msg;
		}
		
        /// <summary>
        /// Same as the three-argument form, plus the response headers.
        /// </summary>
        public TelecareConnectionWrapper(Object connectionResponse, HttpOperationResultState state, string msg, System.Net.Http.Headers.HttpResponseHeaders headers)
        {
            ConnectionResponse = connectionResponse;
            ResultState = state;
            Message = msg;
            Headers = headers;
        }		

        public object ConnectionResponse { get; set; }

        public HttpOperationResultState ResultState { get; set; }

        public string Message { get; set; }

        public HttpResponseHeaders Headers { get; set; }
    }
}
