/*
 * Shows how the error records capture a failure and prints each as indented JSON. A wrapped
 * file-read failure is printed as both record types, then each custom exception's carried record
 * is printed.
 */
using System.Text.Json;
using ErrorHandler.Abstractions;

var options = new JsonSerializerOptions { WriteIndented = true };
void Print(object record) => Console.WriteLine(JsonSerializer.Serialize(record, options));

try
{
    // If the file is absent, the read throws, and its exception becomes the inner exception that
    // the records nest.
    try { File.ReadAllText("missing.txt"); }
    catch (Exception e) { throw new InvalidOperationException("could not load settings", e); }
}
catch (Exception e)
{
    Print(new CustomErrorData(e));
    Print(new ErrorData(e));
}

try { throw new CustomErrorException(new CustomErrorData("disk full")); }
catch (CustomErrorException e) { Print(e.CustomErrorData); }

try { throw new ErrorDataException(new ErrorData("disk full", gere: false)); }
catch (ErrorDataException e) { Print(e.CustomErrorData); }
