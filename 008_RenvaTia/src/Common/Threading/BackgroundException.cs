using System;
using System.Diagnostics;
using Selteza.Shared.StackTraceHelper;

namespace RenvaTia.Common.Threading
{
    /// <summary>
    /// An exception thrown on a background thread, carried to the thread that started the work
    /// </summary>
    public class BackgroundException : Exception
    {
        /// <summary>
        /// Constructor
        /// </summary>
        public BackgroundException(Exception actualException) : base(actualException.Message, actualException)
        {
            ActualException = actualException;
            InvokingThreadTrace = new StackTrace(1, true);
            CausalityChain = FlowReservoir.ExtendedStack;
        }

        /// <summary>
        /// The exception thrown on the background thread
        /// </summary>
        public Exception ActualException { get; }

        /// <summary>
        /// The stack of the thread the exception was carried to, where it was wrapped
        /// </summary>
        public StackTrace InvokingThreadTrace { get; }

        /// <summary>
        /// The stacks of the flow that led here (FlowReservoir's extended stack) when the exception was wrapped
        /// </summary>
        public string CausalityChain { get; }
    }
}
