/*
 * Exception that carries a CustomErrorData; the base message is not set from it.
 */
namespace ErrorHandler.Abstractions;

public class CustomErrorException : Exception
{
    public CustomErrorData CustomErrorData { get; set; }

    public CustomErrorException(CustomErrorData customErrorData)
    {
        CustomErrorData = customErrorData;
    }
}
