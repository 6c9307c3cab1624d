/*
 * Error for a failed server call that carries the HTTP status code and, where given, the response
 * body as a dictionary whose "errors" and "message" entries are printed.
 */
using System.Runtime.Serialization;
using System.Text;
using Newtonsoft.Json;

namespace SELRANO.CLI.Application.Exceptions;
[Serializable]
public class ServerException : Exception
{
    public readonly int StatusCode;
    private readonly IDictionary<string, object>? AdditionalProperties;
    public readonly string? Title;
    protected ServerException(
        SerializationInfo info,
        StreamingContext context) : base(info, context) { }

    public ServerException(
        int statusCode,
        string message,
        Exception exception) : base(message, exception)
    {
        StatusCode = statusCode;
    }

    /// <summary>
    /// The base call reads additionalProperties["message"] before the body runs, so the dictionary
    /// must be non-null and hold a non-null "message" entry.
    /// </summary>
    public ServerException(
        int statusCode,
        Exception exception,
        IDictionary<string, object>? additionalProperties) : base(additionalProperties["message"].ToString(), exception)
    {
        StatusCode = statusCode;
        AdditionalProperties = additionalProperties;
    }

    /// <summary>
    /// Prints the message and status, then the "errors" and "message" entries serialized as JSON; a
    /// string message therefore appears quoted, e.g. Bad input prints as "Bad input".
    /// </summary>
    public override string ToString()
    {
        StringBuilder sb = new();
        sb.AppendLine($"Message: {Message}");
        sb.AppendLine($"Status code: {StatusCode}");

        if (AdditionalProperties != null && AdditionalProperties.ContainsKey("errors"))
        {
            var additionalInfo = JsonConvert.SerializeObject(AdditionalProperties["errors"]) ?? "";
            sb.AppendLine($"Addtional Info: {additionalInfo}");
        }

        if (AdditionalProperties != null && AdditionalProperties.ContainsKey("message"))
        {
            var Msg = JsonConvert.SerializeObject(AdditionalProperties["message"]) ?? "";
            sb.AppendLine($"Message Info: {Msg}");
        }

        return sb.ToString();
    }
}
