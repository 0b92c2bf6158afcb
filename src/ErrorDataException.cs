/*
 * Wraps an ErrorData so it can be thrown; the base Exception message is not taken from it.
 */
using System;

namespace ErrorHandler.Abstractions
{
    public class ErrorDataException : Exception
    {
        public ErrorData CustomErrorData { get; set; }

        public ErrorDataException(ErrorData customErrorData)
        {
            this.CustomErrorData = customErrorData;
        }
    }
}
