/*
 * Sends plain, warning and error messages to three separate static handler lists that callers
 * fill, with one global switch that can mute all three.
 */
using System;

public class Console
{
    public delegate void OnLog(string msg);

    private static Console.OnLog mLog;
    private static Console.OnLog mLogWarning;
    private static Console.OnLog mLogError;
    /// <summary>
    /// Starts true, so messages reach handlers until SetEnabled(false); muted messages are dropped,
    /// not queued.
    /// </summary>
    private static bool mLogEnabled = true;

    public static void SetEnabled(bool enabled)
    {
        Console.mLogEnabled = enabled;
    }

    public static void AddLogOutput(Console.OnLog fun)
    {
        // Adding the same handler twice makes it run twice per message.
        Console.mLog += fun;
    }

    public static void AddWarningOutput(Console.OnLog fun)
    {
        Console.mLogWarning += fun;
    }

    public static void AddErrorOutput(Console.OnLog fun)
    {
        Console.mLogError += fun;
    }

    public static void print(string msg)
    {
        if (!Console.mLogEnabled)
        {
            return;
        }
        // With no handler added the delegate is null, so the message is discarded.
        Console.mLog?.Invoke(msg);
    }

    public static void warn(string msg)
    {
        if (!Console.mLogEnabled)
        {
            return;
        }
        Console.mLogWarning?.Invoke(msg);
    }

    public static void error(string msg)
    {
        if (!Console.mLogEnabled)
        {
            return;
        }
        Console.mLogError?.Invoke(msg);
    }
}
