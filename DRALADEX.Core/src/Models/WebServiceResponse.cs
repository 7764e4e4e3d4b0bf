/*
 * Pairs an HTTP status code with the response body, kept as a string.
 */
using System.Net;

namespace DRALADEX.Core.Models
{
    public class WebServiceResponse
    {
        public HttpStatusCode HttpStatusCode { get; set; }
        public string HttpResponse { get; set; }
    }
}
