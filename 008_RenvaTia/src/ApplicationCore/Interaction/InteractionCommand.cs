using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace RenvaTia.ApplicationCore.Interaction
{
    /// <summary>
    /// A command of a menu: its text, and the callback that runs it against the selected keys
    /// (none for an entry that only opens its child commands)
    /// </summary>
    public class InteractionCommand : ICommand2
    {
        private readonly InteractionCallback callback;
        private bool enabled = true;

        /// <summary>
        /// A command that only holds child commands
        /// </summary>
        public InteractionCommand(string text) : this(text, null)
        {
        }

        /// <summary>
        /// A command that runs the callback
        /// </summary>
        public InteractionCommand(string text, InteractionCallback callback)
        {
            Text = text;
            this.callback = callback;
        }

        /// <summary>
        /// Occurs when the ability to execute changes.
        /// </summary>
        public event EventHandler CanExecuteChanged;

        /// <summary>
        /// The text shown for the command
        /// </summary>
        public string Text { get; set; }

        /// <summary>
        /// Whether the command can run
        /// </summary>
        public bool Enabled
        {
            get { return enabled; }
            set
            {
                if (enabled != value)
                {
                    enabled = value;
                    CanExecuteChanged?.Invoke(this, EventArgs.Empty);
                }
            }
        }

        /// <summary>
        /// A value the callback reads (the status preset, the store...)
        /// </summary>
        public object Tag { get; set; }

        /// <summary>
        /// Whether a break is shown before the command
        /// </summary>
        public bool BreakBefore { get; set; }

        /// <summary>
        /// Whether a break is shown after the command
        /// </summary>
        public bool BreakAfter { get; set; }

        /// <summary>
        /// The commands of the command's submenu
        /// </summary>
        public List<ICommand2> ChildCommands { get; } = new List<ICommand2>();

        /// <summary>
        /// Runs the callback against the given keys; its outcome is told through the handler
        /// </summary>
        public Task ExecuteAsync(Control owner, IEnumerable<long> inputs, InteractionEventHandler actionContext)
        {
            callback?.Invoke(new InteractionRequest(this, owner, inputs, actionContext));

            return Task.CompletedTask;
        }
    }
}
