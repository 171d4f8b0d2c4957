// Stand-in for the host program's log, which loads the plugin and can't be had here:
// each call writes one line to standard output, the level and then the message.
using System;

namespace Resto.Front.Api
{
    public static class PluginContext
    {
        public static HostLog Log { get; } = new HostLog();
    }

    public class HostLog
    {
        public void Error(string message, Exception exception)
        {
            Console.WriteLine($"ERROR {message} {exception}");
        }

        public void Error(string message)
        {
            Console.WriteLine($"ERROR {message}");
        }

        public void Info(string message)
        {
            Console.WriteLine($"INFO {message}");
        }

        public void Warn(string message)
        {
            Console.WriteLine($"WARN {message}");
        }
    }
}
