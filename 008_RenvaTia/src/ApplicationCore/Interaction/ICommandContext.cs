using RenvaTia.Data.Grid;
using System;
using System.Windows.Forms;
using RenvaTia.Common.Threading;
using System.Collections.Generic;
using Selteza.Shared.Utility;

namespace RenvaTia.ApplicationCore.Interaction
{
    /// <summary>
    /// Provides the context of operation for commands that are executed during an interaction with the UI.
    /// </summary>
    public interface ICommandContext
    {
        /// <summary>
        /// The command that is currently in context
        /// </summary>
        ICommand2 Command();

        /// <summary>
        /// Control the interaction is taking place.
        /// </summary>
        Control Owner();

        /// <summary>
        /// The list of selected item keys.
        /// </summary>
        IEnumerable<long> SelectedKeys();

        /// <summary>
        /// Refresh once it's time for the 'command context' to wrap up.
        /// </summary>
        void Refresh();

        /// <summary>
        /// Shows an error message to the end-user.
        /// </summary>
        void ShowError(InteractionResult result, string message);

        /// <summary>
        /// Reports the results of the context to the end-user.
        /// </summary>
        void Report<T>(List<Result2<T>> results, InteractionResult context);

        /// <summary>
        /// Reports the exceptions that occurred within the specified command.
        /// </summary>
        void ReportErrors(IEnumerable<Exception> exceptions, InteractionResult context);
    }
}
