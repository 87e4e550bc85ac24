/*
 * Wires each level of the static Console to standard output, logs once per level, then switches
 * logging off around one print.
 */
#:project ../src/Console.csproj

Console.AddLogOutput(msg => System.Console.WriteLine("log: " + msg));
Console.AddWarningOutput(msg => System.Console.WriteLine("warning: " + msg));
Console.AddErrorOutput(msg => System.Console.WriteLine("error: " + msg));
Console.print("started");
Console.warn("disk almost full");
Console.error("file not found");
Console.SetEnabled(false);
Console.print("dropped: logging is off");
Console.SetEnabled(true);
