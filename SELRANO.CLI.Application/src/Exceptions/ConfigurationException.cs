/*
 * Error for a bad or missing setting that records which parameter caused it.
 */
using System.Runtime.Serialization;
using System.Text;

namespace SELRANO.CLI.Application.Exceptions;
[Serializable]
public class ConfigurationException : Exception
{
    public string Parameter { get; }

    protected ConfigurationException(SerializationInfo info, StreamingContext context) : base(info, context)
    {
    }

    public ConfigurationException(string parameter, string message, Exception exception = null) : base(message, exception)
    {
        Parameter = parameter;
    }

    /// <summary>
    /// Prints two lines, the message and then "Parameter: " with the stored name, and leaves out
    /// the stack trace and inner exception.
    /// </summary>
    public override string ToString()
    {
        StringBuilder sb = new();
        sb.AppendLine(Message);
        sb.AppendLine($"Parameter: {Parameter}");

        return sb.ToString();
    }
}
