// Stand-in for the host terminal's plugin API, which no registry serves: only the members this
// library calls. The host sets Log; by default entries go to the console, one line each.
using System;

namespace Resto.Front.Api
{
    public interface ILog
    {
        void Info(string message);
        void Warn(string message);
        void Error(string message);
        void Error(string message, Exception exception);
    }

    public static class PluginContext
    {
        public static ILog Log { get; set; } = new ConsoleLog();

        private class ConsoleLog : ILog
        {
            public void Info(string message) => Console.WriteLine("INFO " + message);
            public void Warn(string message) => Console.WriteLine("WARN " + message);
            public void Error(string message) => Console.WriteLine("ERROR " + message);
            public void Error(string message, Exception exception) => Console.WriteLine("ERROR " + message + " " + exception);
        }
    }
}
