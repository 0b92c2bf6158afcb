/*
 * Tests that CustomErrorData and ErrorData act alike. Each is built from a message, from an
 * exception chain, carried inside its own exception type, and read back from JSON. Because
 * equality is checked through serialized JSON, the two types must expose the same serialized
 * properties.
 */
using System.Text.Json;
using ErrorHandler.Abstractions;
using Xunit;

public class ErrorRecordTests
{
    /// <summary>
    /// Default serializer options let records of different types compare equal when all their
    /// serialized properties match.
    /// </summary>
    static string Json(object record) => JsonSerializer.Serialize(record);

    [Fact]
    public void MessageRecordsAreHandledUnlessToldOtherwise()
    {
        var custom = new CustomErrorData("disk full");
        // A record built from a message alone reports Gere as true unless gere: false is passed.
        Assert.Equal(("disk full", true), (custom.Message, custom.Gere));
        Assert.Equal(Json(custom), Json(new ErrorData("disk full")));
        Assert.False(new CustomErrorData("disk full", gere: false).Gere || new ErrorData("disk full", gere: false).Gere);
    }

    [Fact]
    public void ExceptionRecordsCopyTheWholeChain()
    {
        Exception caught = null;
        try
        {
            try { throw new InvalidOperationException("inner"); }
            catch (Exception e) { throw new ArgumentException("outer", e); }
        }
        catch (Exception e) { caught = e; }

        var record = new CustomErrorData(caught);
        var inner = record.InnerError;
        // A record built from an exception takes Gere as false and copies the type's short name,
        // message and stack trace.
        Assert.Equal(("ArgumentException", "outer", caught.StackTrace, false), (record.ExceptionName, record.Message, record.StackTrace, record.Gere));
        Assert.Equal(("InvalidOperationException", "inner", caught.InnerException.StackTrace), (inner.ExceptionName, inner.Message, inner.StackTrace));
        // The nested chain ends with null where the exception had no inner exception.
        Assert.Null(inner.InnerError);
        Assert.Equal(Json(record), Json(new ErrorData(caught)));
    }

    [Fact]
    public void ExceptionsCarryTheirRecordThroughThrowAndCatch()
    {
        var custom = new CustomErrorData("disk full");
        var data = new ErrorData("disk full");
        var customException = Assert.Throws<CustomErrorException>(void () => throw new CustomErrorException(custom));
        var dataException = Assert.Throws<ErrorDataException>(void () => throw new ErrorDataException(data));
        Assert.Same(custom, customException.CustomErrorData);
        Assert.Same(data, dataException.CustomErrorData);
        // The exception's own message does not repeat the carried record's message.
        Assert.DoesNotContain("disk full", customException.Message + dataException.Message);
    }

    [Fact]
    public void RecordsBuiltEmptyAndFilledRoundTripThroughJson()
    {
        // Only some properties are set, so the round trip also covers properties left at their
        // defaults.
        var json = Json(new CustomErrorData { Message = "outer", InnerError = new CustomErrorData { ExceptionName = "IOException", Gere = true } });
        var data = JsonSerializer.Deserialize<ErrorData>(json);
        Assert.Equal(json, Json(data));
        Assert.Equal(json, Json(JsonSerializer.Deserialize<CustomErrorData>(json)));
    }
}
