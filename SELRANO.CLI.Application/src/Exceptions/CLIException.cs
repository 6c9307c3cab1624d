/*
 * General error for the command line whose text is only its message.
 */
using System.Runtime.Serialization;
using System.Text;

namespace SELRANO.CLI.Application.Exceptions;
[Serializable]
public class CLIException : Exception
{
    protected CLIException(
        SerializationInfo info,
        StreamingContext context) : base(info, context) { }

    public CLIException(string message, Exception exception = null)
    : base(message, exception)
    {
    }

    /// <summary>
    /// Returns the message plus a newline, leaving out the type name, stack trace and any inner
    /// exception.
    /// </summary>
    public override string ToString()
    {
        StringBuilder sb = new();
        sb.AppendLine(Message);

        return sb.ToString();
    }
}
