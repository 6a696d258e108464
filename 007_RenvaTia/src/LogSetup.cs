/*
 * Holds a log4net logger for LogSetup and an initialized flag that starts false.
 */
using log4net;

public static class LogSetup
{
    static ILog log = LogManager.GetLogger(typeof(LogSetup));

    static bool initialized = false;
}
