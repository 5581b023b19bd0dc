/*
 * Wraps a result of type T; a new instance reports IsSuccess true, status OK and an empty Message
 * until changed.
 */
using System.Net;

namespace Welvevik.MODEL.DapperDATA
{
    public class ServiceResponse<T>
    {
        public T Result { get; set; }
        public HttpStatusCode StatusCode { get; set; } = HttpStatusCode.OK;
        public bool IsSuccess { get; set; } = true;
        public string Message { get; set; } = string.Empty;
    }
}
