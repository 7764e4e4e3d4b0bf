/*
 * Pairs an HTTP status code with response text, which are 0 and null until set.
 */
using System;
using System.Net;

namespace DRALADEX.Core.Models.WebService
{
    public class WebServiceResponse
    {
        public HttpStatusCode HttpStatusCode { get; set; }
        public String HttpResponse { get; set; }

        public WebServiceResponse()
        {
        }
    }
}
