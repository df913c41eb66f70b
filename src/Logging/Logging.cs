using System;

namespace CSNetwork.Logging
{
    /// <summary>
    /// A logger whose every line carries its prefix and its level.
    /// </summary>
    public interface IPrefixedLogger
    {
        void Debug(string message);
        void Info(string message);
        void Warning(string message);
        void Error(string message);
    }

    public static class LoggerFactory
    {
        public static IPrefixedLogger GetLogger(string prefix) => new PrefixedLogger(prefix);

        /// <summary>
        /// Info, Warning and Error go to the standard error stream. Debug lines, which Protocol
        /// writes for every frame, go to System.Diagnostics.Debug, so only a debugger or a trace
        /// listener sees them.
        /// </summary>
        private sealed class PrefixedLogger : IPrefixedLogger
        {
            private readonly string _prefix;

            public PrefixedLogger(string prefix) { _prefix = prefix; }

            public void Debug(string message) => System.Diagnostics.Debug.WriteLine(Line("DEBUG", message));
            public void Info(string message) => Console.Error.WriteLine(Line("INFO", message));
            public void Warning(string message) => Console.Error.WriteLine(Line("WARNING", message));
            public void Error(string message) => Console.Error.WriteLine(Line("ERROR", message));

            private string Line(string level, string message) => $"[{_prefix}] {level}: {message}";
        }
    }
}
