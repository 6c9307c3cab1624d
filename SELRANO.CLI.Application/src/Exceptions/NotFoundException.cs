/*
 * Error for a missing item whose printed form is its bare message.
 */
using System.Runtime.Serialization;

namespace SELRANO.CLI.Application.Exceptions;
[Serializable]

public class NotFoundException : Exception
{
    protected NotFoundException(
        SerializationInfo info,
        StreamingContext context) : base(info, context) { }

    public NotFoundException() : base() { }

    public NotFoundException(string message) : base(message) { }

    public NotFoundException(string message, Exception inner) : base(message, inner) { }

    /// <summary>
    /// Returns only the message, with no type name or stack trace.
    /// </summary>
    public override string ToString()
    {
        return Message;
    }
}
