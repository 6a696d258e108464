using System;
using System.Collections.Generic;
using Selteza.Shared.Utility;
using System.Linq;
using System.Windows.Forms;
using Selteza.Shared.Collections;
using RenvaTia.Common.Threading;

namespace RenvaTia.ApplicationCore.Interaction
{
    /// <summary>
    /// Context of a command being run against a set of keys
    /// </summary>
    public class InteractionRequest : ICommandContext
    {
        private readonly InteractionEventHandler eventHandler;
        private readonly ICommand2 command;
        private readonly Control owner;
        private readonly IEnumerable<long> keys;

        /// <summary>
        /// Ctor
        /// </summary>
        public InteractionRequest(ICommand2 command, Control owner, IEnumerable<long> keys, InteractionEventHandler eventHandler)
        {
            this.command = command;
            this.owner = owner;
            this.keys = keys;
            this.eventHandler = eventHandler;
        }

        /// <summary>
        /// The command being run
        /// </summary>
        public ICommand2 Command()
        {
            return command;
        }

        /// <summary>
        /// Request owner
        /// </summary>
        public Control Owner()
        {
            return owner;
        }

        /// <summary>
        /// Keys that we're working on
        /// </summary>
        public IEnumerable<long> SelectedKeys()
        {
            return keys;
        }

        /// <summary>
        /// Inform the user of the current status
        /// </summary>
        public void Refresh()
        {
            ShowError(InteractionResult.None, string.Empty);
        }

        /// <summary>
        /// Inform the user of the current status with the given state and message
        /// </summary>
        public void ShowError(InteractionResult state, string message)
        {
            if (Owner().InvokeRequired)
            {
                // just invoke the whole thing
                Owner().Invoke(new Action(() => ShowError(state, message)));
                return;
            }

            eventHandler?.Invoke(Command(), new InteractionEventArgs(state, message));
        }

        /// <summary>
        /// Inform the user of the error that occurred while updating
        /// </summary>
        public void Report<T>(List<Result2<T>> errors, InteractionResult state)
        {
            IEnumerable<System.Exception> exceptions = errors.Select(d => d.Exception).Cast<System.Exception>();

            ReportErrors(exceptions, state);
        }

        /// <summary>
        /// Inform the user of the error that occurred while refreshing
        /// </summary>
        public void ReportErrors(IEnumerable<System.Exception> errors, InteractionResult state)
        {
            if (CollectionCopier.IsCountZero(errors))
            {
                // If there's no exceptions, nothing for us to do.
                Refresh();
                return;
            }

            List<string> messages = errors.Select(e => e.Message).Where(m => !string.IsNullOrWhiteSpace(m)).Distinct().ToList();

            // If theres only one report just that
            if (messages.Count == 1)
            {
                ShowError(state, messages[0]);
                return;
            }

            string message = "Errors occurred performing this operation:\n";

            // Turn all the errors into messages
            foreach (string errorMessage in messages.Take(5))
            {
                message += string.Format("\n - {0}", errorMessage);
            }

            if (messages.Count > 5)
            {
                message += "\n - ...";
            }

            ShowError(state, message);
        }
    }
}
