// The start: does the host's part and no more.
// dotnet run --project example -- [--data FILE] [--company ID] NAME
using System;
using Microsoft.Dynamics.Ax.Xpp;

string data = null, company = "dat", name = null;
for (int i = 0; i < args.Length; i++)
{
    if (args[i] == "--data" && i + 1 < args.Length) data = args[++i];
    else if (args[i] == "--company" && i + 1 < args.Length) company = args[++i];
    else name = args[i];
}
if (name == null)
{
    Console.Error.WriteLine("usage: example [--data FILE] [--company ID] NAME");
    return 2;
}

var session = Session.Start(company, "Admin");
Host.LoadModel();
if (data != null) Host.ReadData(data);
int exitCode = 0;
try
{
    // A form the run opened closes at its end, as the user closes it.
    (Host.Run(name) as Dynamics.AX.Application.FormRun)?.close();
}
catch (Exception e)
{
    if (PredefinedFunctions.ttslevel() > 0) PredefinedFunctions.ttsabort();
    if (!(e is XppException)) session.Infolog.Add("Error: " + e.Message);
    exitCode = 1;
}
foreach (var line in session.Infolog) Console.WriteLine(line);
if (data != null) Host.WriteData(data);
return exitCode;
