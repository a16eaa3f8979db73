/*
 * Returns true for twelve specific status codes (301, 302, 400, 401, 403, 404 and 500 to 505) and
 * false for every other code, including all 2xx ones.
 */
using System.Net;

namespace pridetro
{
    public class HttpStatusCodeChecker
    {
        public static bool VerifyStatusCode(HttpStatusCode errorCode)
        {
            switch (errorCode)
            {
                case HttpStatusCode.Moved:
                case HttpStatusCode.Found:
                case HttpStatusCode.BadRequest:
                case HttpStatusCode.Unauthorized:
                case HttpStatusCode.Forbidden:
                case HttpStatusCode.NotFound:
                case HttpStatusCode.InternalServerError:
                case HttpStatusCode.NotImplemented:
                case HttpStatusCode.BadGateway:
                case HttpStatusCode.ServiceUnavailable:
                case HttpStatusCode.GatewayTimeout:
                case HttpStatusCode.HttpVersionNotSupported:
                    return true;
                default:
                    return false;
            }
        }
    }
}
