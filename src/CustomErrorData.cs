/*
 * Holds error details built from a message plus a Gere flag, or copied from an exception's type
 * name, message and stack trace.
 */
namespace ErrorHandler.Abstractions;

public class CustomErrorData
{
    public bool Gere { get; set; }
    public string ExceptionName { get; set; }
    public string Message { get; set; }
    public string StackTrace { get; set; }
    public CustomErrorData InnerError { get; set; }

    public CustomErrorData()
    {

    }
    public CustomErrorData(string message, bool gere = true)
    {
        Gere = gere;
        Message = message;
    }

    public CustomErrorData(Exception exception)
    {
        ExceptionName = exception.GetType().Name;
        Message = exception.Message;
        StackTrace = exception.StackTrace;
        // Recurses once per inner exception, ending at the innermost one; Gere stays false on this
        // path.
        InnerError = exception.InnerException == null ? null : new CustomErrorData(exception.InnerException);
    }
}
