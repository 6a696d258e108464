using System.Diagnostics;
using System.Runtime.CompilerServices;
using log4net;
using Newtonsoft.Json;

namespace Selteza.Shared.Utility
{
    /// <summary>
    /// Gives loggers
    /// </summary>
    public static class LogHelper
    {
        /// <summary>
        /// The logger of the calling method's class
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static ILog GetLogger() =>
            LogManager.GetLogger(new StackFrame(1, false).GetMethod()?.DeclaringType ?? typeof(LogHelper));
    }

    /// <summary>
    /// JSON (de)serialization of values
    /// </summary>
    public static class Serialization
    {
        public static string Serialize(object value) => JsonConvert.SerializeObject(value);

        public static T Deserialize<T>(string text) => JsonConvert.DeserializeObject<T>(text);
    }
}
