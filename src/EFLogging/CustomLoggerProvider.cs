/*
 * Acts as both logger provider and logger, handing itself out for every category and writing each
 * message, at every level, to the console.
 */
using System;
using Microsoft.Extensions.Logging;

namespace EFLogging
{
    public class CustomLoggerProvider : ILoggerProvider, ILogger
    {
        public ILogger CreateLogger(string categoryName) => this;

        public bool IsEnabled(LogLevel logLevel) => true;

        /// <summary>
        /// Scopes are not supported, so callers receive null.
        /// </summary>
        public IDisposable BeginScope<TState>(TState state) => null;

        public void Log<TState>(LogLevel logLevel, EventId eventId, TState state, Exception exception, Func<TState, Exception, string> formatter)
        {
            Console.WriteLine(formatter(state, exception));
        }

        public void Dispose()
        {
        }
    }
}
