using System.Text.Json;
using ErrorHandler.Abstractions;

var options = new JsonSerializerOptions { WriteIndented = true };
try
{
    try { File.ReadAllText("missing.txt"); }
    catch (Exception e) { throw new InvalidOperationException("could not load settings", e); }
}
catch (Exception e)
{
    Console.WriteLine(JsonSerializer.Serialize(new CustomErrorData(e), options));
    Console.WriteLine(JsonSerializer.Serialize(new ErrorData(e), options));
}

try { throw new CustomErrorException(new CustomErrorData("disk full")); }
catch (CustomErrorException e) { Console.WriteLine(JsonSerializer.Serialize(e.CustomErrorData, options)); }

try { throw new ErrorDataException(new ErrorData("disk full", gere: false)); }
catch (ErrorDataException e) { Console.WriteLine(JsonSerializer.Serialize(e.CustomErrorData, options)); }
