/*
 * Import error that records the object type, the row and the action that failed. The real cause is
 * the inner exception.
 */
using System.Runtime.Serialization;

namespace SELRANO.CLI.Application.Exceptions;
[Serializable]
public class ImportException : Exception
{
  public int LineNumber { get; set; }

  public string ObjectType { get; set; }

  public ImportAction Action { get; set; }

  protected ImportException(SerializationInfo info, StreamingContext context) : base(info, context)
  {
  }
  /// <summary>
  /// The message is always "Import Error", so the detail comes only from the inner exception.
  /// </summary>
  public ImportException(string objetType, int lineNumber, ImportAction action, Exception exception) : base("Import Error", exception)
  {
    ObjectType = objetType;
    LineNumber = lineNumber;
    Action = action;
  }

  /// <summary>
  /// Prints the fixed message, object type, line number and action on separate lines, without the
  /// inner exception.
  /// </summary>
  public override string ToString()
  {
    return $"{Message}\nObject Type: {ObjectType.ToString()}\nLine Number: {LineNumber}\nAction: {Action}";
  }
}
