namespace Foundation.Core.BusinessLayer.HttpManager
{
    /// <summary>
    /// Outcome of an HTTP operation. Values that stand for an HTTP answer carry its status code,
    /// so callers may compare them with <see cref="System.Net.HttpStatusCode"/>; the values below
    /// 100 stand for requests that got no HTTP answer. Several names share one code.
    /// </summary>
    public enum HttpOperationResultState
    {
        None = 0,
        Unset = 0,
        Unknown = 0,
        Error = 2,
        Failed = 3,
        RequestError = 4,
        HttpRequestError = 5,
        ExceptionOccured = 6,
        NetworkConnectivityError = 7,
        UNREACHABLE = 8,

        OK = 200,
        Ok = 200,
        Success = 200,
        Successful = 200,
        Created = 201,
        NoContent = 204,
        Redirection = 300,
        BadRequest = 400,
        Unauthorized = 401,
        UnauthorizedRequest = 401,
        Forbidden = 403,
        NotFound = 404,
        NotAllowed = 405,
        Conflict = 409,
        InternalServerError = 500
    }
}
