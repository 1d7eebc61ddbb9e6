// Stand-in for the outside AxLog logger (global namespace): a thin logger writing to stderr.
using System;

public class AxLog
{
    private readonly string name;
    private readonly bool enabled;

    private AxLog(string name, bool enabled)
    {
        this.name = name;
        this.enabled = enabled;
    }

    /// <summary>
    /// A logger whose lines carry the given name; nothing is written when enabled is false.
    /// </summary>
    public static AxLog Logger(string name, bool enabled)
    {
        return new AxLog(name, enabled);
    }

    public void Info(string message)
    {
        Write("INFO", message);
    }

    public void Exception(Exception exception)
    {
        Write("ERROR", exception?.ToString());
    }

    private void Write(string level, string message)
    {
        if (enabled)
        {
            Console.Error.WriteLine("{0:yyyy-MM-dd HH:mm:ss.fff} {1} [{2}] {3}", DateTime.Now, level, name, message);
        }
    }
}
