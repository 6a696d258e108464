using System;
using System.Text;

namespace Selteza.Shared.StackTraceHelper
{
    /// <summary>
    /// Keeps the stack of the flow that led to a crash: Tag records the calling thread's stack where an unhandled
    /// exception is caught, and the crash report adds it as the "Extended Stack" after the exception's own trace
    /// </summary>
    public static class FlowReservoir
    {
        private static readonly object sync = new object();
        private static readonly StringBuilder stacks = new StringBuilder();
        private static bool enabled = true;
        private static bool keepAll;

        /// <summary>
        /// Set whether tags are recorded, and whether each tag is kept beside the earlier ones (or replaces them)
        /// </summary>
        public static void Enroll(bool record, bool keepEveryTag)
        {
            lock (sync)
            {
                enabled = record;
                keepAll = keepEveryTag;
            }
        }

        /// <summary>
        /// Record the stack of the calling thread
        /// </summary>
        public static void Tag()
        {
            lock (sync)
            {
                if (!enabled)
                {
                    return;
                }

                if (!keepAll)
                {
                    stacks.Clear();
                }

                stacks.AppendLine(Environment.StackTrace);
            }
        }

        /// <summary>
        /// The stacks recorded by Tag
        /// </summary>
        public static string ExtendedStack
        {
            get
            {
                lock (sync)
                {
                    return stacks.ToString();
                }
            }
        }
    }
}
