// Stand-in for the POS host's plugin API, which is not available here: its plugin log writes each
// entry to standard output, the level word first.
using System;

namespace Resto.Front.Api
{
    public static class PluginContext
    {
        public static PluginLog Log { get; } = new PluginLog();
    }

    public class PluginLog
    {
        public void Error(string message, Exception exception) => Console.WriteLine($"Error: {message} {exception}");

        public void Error(string message) => Console.WriteLine($"Error: {message}");

        public void Info(string message) => Console.WriteLine($"Info: {message}");

        public void Warn(string message) => Console.WriteLine($"Warn: {message}");
    }
}
