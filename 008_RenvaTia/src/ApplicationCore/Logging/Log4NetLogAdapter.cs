/*
 * Bridges Common.Logging to log4net: for each logger name, the factory creates a Logger that wraps
 * the log4net logger of that name. The level checks ask log4net whether a level is enabled, and
 * writes are forwarded with the matching log4net level. As a result, the log4net configuration
 * alone decides what is recorded.
 */
using System;
using Common.Logging;
using Common.Logging.Factory;
using log4net.Core;

namespace RenvaTia.ApplicationCore.Logging
{
    /// <summary>
    /// Writes what the classes that log through Common.Logging log into the program's log4net log
    /// </summary>
    public class Log4NetLogAdapter : AbstractCachingLoggerFactoryAdapter
    {
        /// <summary>
        /// Constructor
        /// </summary>
        public Log4NetLogAdapter() : base(true)
        {
        }

        /// <summary>
        /// The log4net logger of the given name
        /// </summary>
        protected override ILog CreateLogger(string name) => new Logger(log4net.LogManager.GetLogger(name).Logger);

        /// <summary>
        /// A Common.Logging log over a log4net logger
        /// </summary>
        private class Logger : AbstractLogger
        {
            readonly ILogger logger;

            public Logger(ILogger logger)
            {
                this.logger = logger;
            }

            public override bool IsTraceEnabled => logger.IsEnabledFor(Level.Trace);

            public override bool IsDebugEnabled => logger.IsEnabledFor(Level.Debug);

            public override bool IsInfoEnabled => logger.IsEnabledFor(Level.Info);

            public override bool IsWarnEnabled => logger.IsEnabledFor(Level.Warn);

            public override bool IsErrorEnabled => logger.IsEnabledFor(Level.Error);

            public override bool IsFatalEnabled => logger.IsEnabledFor(Level.Fatal);

            /// <summary>
            /// Passing typeof(Logger) as the stack boundary lets log4net skip this wrapper's frames
            /// when it records the calling location.
            /// </summary>
            protected override void WriteInternal(LogLevel level, object message, Exception exception) =>
                logger.Log(typeof(Logger), ToLevel(level), message, exception);

            static Level ToLevel(LogLevel level)
            {
                switch (level)
                {
                    case LogLevel.Trace: return Level.Trace;
                    case LogLevel.Debug: return Level.Debug;
                    case LogLevel.Info: return Level.Info;
                    case LogLevel.Warn: return Level.Warn;
                    case LogLevel.Error: return Level.Error;
                    // Fatal and any other LogLevel value fall through to Level.Fatal, so an
                    // unexpected level is still written rather than dropped.
                    default: return Level.Fatal;
                }
            }
        }
    }
}
