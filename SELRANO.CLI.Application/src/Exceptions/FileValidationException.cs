/*
 * Error for an input file that failed checks, keeping the file name next to the message.
 */
using System.Runtime.Serialization;
using System.Text;

namespace SELRANO.CLI.Application.Exceptions;
[Serializable]
public class FileValidationException : Exception
{
    /// <summary>
    /// Kept in private fields so that ToString can print both values without a stack trace.
    /// </summary>
    private readonly string fileName;
    private readonly string message;

    protected FileValidationException(SerializationInfo info, StreamingContext context) : base(info, context)
    {
    }

    public FileValidationException(
        string fileName,
        string message) : base(message)
    {
        this.fileName = fileName;
        this.message = message;
    }

    /// <summary>
    /// Output has two lines, "FileName: …" and then "Message: …".
    /// </summary>
    public override string ToString()
    {
        StringBuilder builder = new();
        builder.AppendLine($"FileName: {fileName}");
        builder.AppendLine($"Message: {message}");

        return builder.ToString();
    }
}
