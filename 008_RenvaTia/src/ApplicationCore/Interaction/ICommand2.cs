using System;
using System.Collections.Generic;

namespace RenvaTia.ApplicationCore.Interaction
{
    /// <summary>
    /// Interface for invoking a command
    /// </summary>
    public interface ICommand2
    {
        /// <summary>
        /// Occurs when the ability to execute changes.
        /// </summary>
        event EventHandler CanExecuteChanged;

        /// <summary>
        /// Gets or sets the text.
        /// </summary>
        string Text { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether this <see cref="ICommand2"/> is enabled.
        /// </summary>
        bool Enabled { get; set; }

        /// <summary>
        /// Gets or sets an arbitrary value that can be attached to this instance.
        /// </summary>
        /// <value>The tag.</value>
        object Tag { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether a break is needed before this <see cref="ICommand2"/>
        /// </summary>
        bool BreakBefore { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether a break is needed after this <see cref="ICommand2"/>
        /// </summary>
        /// <value><c>true</c> if [break after]; otherwise, <c>false</c>.</value>
        bool BreakAfter { get; set; }

        /// <summary>
        /// Gets a <see cref="List{T}"/> of any child <see cref="ICommand2">ICommand2</see> instances.
        /// </summary>
        List<ICommand2> ChildCommands { get; }

        /// <summary>
        /// Executes the current instance with the supplied inputs.
        /// </summary>
        /// <param name="owner">The owner.</param>
        /// <param name="inputs">The inputs.</param>
        System.Threading.Tasks.Task ExecuteAsync(System.Windows.Forms.Control owner, IEnumerable<long> inputs, InteractionEventHandler actionContext);
    }
}
