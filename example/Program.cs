// Drives the host's document through IMelreren and subscribes to its script events.
// A Windows program creates the document with `new CMach4Doc()`; here the stand-in takes its place.
using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Runtime.InteropServices;
using Melreren;
using Melreren.Stubs;

if (args.Length != 1)
{
    return Usage();
}

IMelreren document = new HostDocument();

// The runtime creates the event provider from this attribute, with the document as its container.
ComEventInterfaceAttribute attribute = typeof(IMyScriptObject_Event).GetCustomAttribute<ComEventInterfaceAttribute>();
IMyScriptObject_Event events = (IMyScriptObject_Event)Activator.CreateInstance(attribute.EventProvider, document);

IMyScriptObject_CodeEventHandler printLine = line => Console.WriteLine("Code: " + line);
Dictionary<short, double> dros = new Dictionary<short, double> { [0] = 20.0, [1] = 10.0, [2] = 5.0 };
events.add_Code(printLine);
events.add_GetDRO(dro => dros.TryGetValue(dro, out double value) ? value : 0);

try
{
    document.LoadGCodeFile(args[0]);
}
catch (Exception e) when (e is IOException || e is UnauthorizedAccessException)
{
    return Usage();
}

Console.WriteLine("Revision: " + document.GetRev());
document.CycleStart();
Console.WriteLine("Line number: " + document.GetLineNumber());

IMyScriptObject script = (IMyScriptObject)document.GetScriptDispatch();
for (short dro = 0; dro < 3; dro++)
{
    Console.WriteLine("GetDRO(" + dro + ") = " + script.GetDRO(dro));
}

events.remove_Code(line => { });
events.remove_Code(printLine);
document.RewindGcode();
document.CycleStart();
Console.WriteLine("Ran again without the Code handler to line " + document.GetLineNumber());

((IDisposable)events).Dispose();
return 0;

static int Usage()
{
    Console.Error.WriteLine("usage: dotnet run --project example -- <G-code file>");
    return 1;
}
