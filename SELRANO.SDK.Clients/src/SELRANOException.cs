using System;
using System.Collections.Generic;

namespace SELRANO.SDK.Clients
{
    /// <summary>
    /// Thrown by the API clients for an answer they do not accept; keeps the status code, the raw
    /// body and the headers.
    /// </summary>
    public class SELRANOException : Exception
    {
        public int StatusCode { get; private set; }
        public string Response { get; private set; }
        public IReadOnlyDictionary<string, IEnumerable<string>> Headers { get; private set; }

        public SELRANOException(string message, int statusCode, string response, IReadOnlyDictionary<string, IEnumerable<string>> headers, Exception innerException)
            : base(message, innerException)
        {
            StatusCode = statusCode;
            Response = response;
            Headers = headers;
        }
    }

    /// <summary>
    /// The same, for a documented error answer whose body was read into <typeparamref name="TResult"/>.
    /// </summary>
    public class SELRANOException<TResult> : SELRANOException
    {
        public TResult Result { get; private set; }

        public SELRANOException(string message, int statusCode, string response, IReadOnlyDictionary<string, IEnumerable<string>> headers, TResult result, Exception innerException)
            : base(message, statusCode, response, headers, innerException)
        {
            Result = result;
        }
    }
}
