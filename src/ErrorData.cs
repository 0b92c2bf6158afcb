/*
 * Holds error details built either from a message, where Gere defaults to true, or copied from an
 * exception, which leaves Gere false.
 */
using System;

namespace ErrorHandler.Abstractions
{
    public class ErrorData
    {
        public bool Gere { get; set; }

        public string ExceptionName { get; set; }

        public string Message { get; set; }

        public string StackTrace { get; set; }

        public ErrorData InnerError { get; set; }

        public ErrorData() { }

        public ErrorData(string message, bool gere = true)
        {
            this.Gere = gere;
            this.Message = message;
        }

        public ErrorData(Exception exception)
        {
            this.ExceptionName = exception.GetType().Name;
            this.Message = exception.Message;
            this.StackTrace = exception.StackTrace;
            // Recursion walks InnerException until it is null, giving one nested ErrorData per
            // inner exception.
            this.InnerError = exception.InnerException == null ? null : new ErrorData(exception.InnerException);
        }
    }
}
