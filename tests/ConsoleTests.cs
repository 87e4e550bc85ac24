/*
 * Checks the static Console's routing: a message reaches only the handlers registered for its
 * level, in the order they were added, and nothing arrives while logging is disabled.
 */
using System.Collections.Generic;
using Xunit;

// One class only: Console's state is static and xunit runs classes in parallel.
public class ConsoleTests
{
    [Fact]
    public void EachLevelReachesOnlyItsOwnOutputs()
    {
        var log = new List<string>();
        Console.AddLogOutput(msg => log.Add("log " + msg));
        // A second log handler shows that one message goes to every handler of its level.
        Console.AddLogOutput(msg => log.Add("log2 " + msg));
        Console.AddWarningOutput(msg => log.Add("warn " + msg));
        Console.AddErrorOutput(msg => log.Add("error " + msg));
        Console.print("a");
        Console.warn("b");
        Console.error("c");
        Assert.Equal(new[] { "log a", "log2 a", "warn b", "error c" }, log);
    }

    [Fact]
    public void DisabledLoggingReachesNoOutputUntilEnabled()
    {
        var log = new List<string>();
        Console.AddLogOutput(log.Add);
        Console.AddWarningOutput(log.Add);
        Console.AddErrorOutput(log.Add);
        Console.SetEnabled(false);
        Console.print("a");
        Console.warn("b");
        Console.error("c");
        // Re-enabling before the assertion keeps a failure from leaving the shared static Console
        // switched off.
        Console.SetEnabled(true);
        Assert.Empty(log);
        Console.print("d");
        Console.warn("e");
        Console.error("f");
        Assert.Equal(new[] { "d", "e", "f" }, log);
    }
}
