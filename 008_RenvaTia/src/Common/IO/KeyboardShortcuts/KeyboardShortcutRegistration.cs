using System;
using System.Windows.Forms;
using Selteza.Shared.ComponentRegistration;
using RenvaTia.ApplicationCore;
using RenvaTia.Core.Messaging;

namespace RenvaTia.Common.IO.KeyboardShortcuts
{
    /// <summary>
    /// Keyboard shortcut handler
    /// </summary>
    public class KeyboardShortcutRegistration : IRunnable, IDisposable
    {
        private readonly IMessageFilterService messageFilterService;
        private readonly Control control;
        private readonly KeyboardShortcutFilter keyboardShortcutFilter;

        /// <summary>
        /// Constructor
        /// </summary>
        public KeyboardShortcutRegistration(IMessageFilterService messageFilterService, Control control, Func<KeyboardShortcutFilter> getKeyboardShortcutFilter)
        {
            this.keyboardShortcutFilter = getKeyboardShortcutFilter();
            this.messageFilterService = messageFilterService;
            this.control = control;
        }

        /// <summary>
        /// Inits this instance.
        /// </summary>
        public void Begin()
        {
            if (control == null)
            {
                return;
            }

            if (control.InvokeRequired)
            {
                control.Invoke(new Action(Begin), null);
                return;
            }

            // Track global key strokes to trigger shortcuts irresponsible of which control has focus
            messageFilterService.AddMessageFilter(keyboardShortcutFilter);

        }

        /// <summary>
        /// Terminates this instance.
        /// </summary>
        public void End()
        {
            // Tracking of global key strokes to trigger shortcuts has ended
            messageFilterService.RemoveMessageFilter(keyboardShortcutFilter);
        }

        /// <summary>
        /// Performs application-defined tasks associated with freeing, releasing, or resetting unmanaged resources.
        /// </summary>
        public void Dispose()
        {
            End();
        }
    }
}
