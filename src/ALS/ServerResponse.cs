/*
 * Shape of a server reply: status, typed payload, and error flag with message.
 */
using System.Net;

namespace ALS
{
    public class ServerResponse<T>
    {
        public HttpStatusCode status;
        public T payload;
        public Error error;
    }

    public class Error
    {
        public bool has_error;
        public string payload;
    }
}
