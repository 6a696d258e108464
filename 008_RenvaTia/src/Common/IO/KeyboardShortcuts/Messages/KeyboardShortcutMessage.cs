using System;
using Selteza.Shared.Messaging;
using RenvaTia.Data.Model.EntityInterfaces;
using RenvaTia.IO.KeyboardShortcuts;

namespace RenvaTia.Common.IO.KeyboardShortcuts.Messages
{
    /// <summary>
    /// A keyboard shortcut was used (its keys pressed or its barcode scanned)
    /// </summary>
    public class KeyboardShortcutMessage : IMessage
    {
        readonly object sender;
        readonly IShortcutEntity shortcut;
        readonly Guid id = Guid.NewGuid();

        /// <summary>
        /// Constructor
        /// </summary>
        public KeyboardShortcutMessage(object sender, IShortcutEntity shortcut, ShortcutTriggerType trigger, string triggerText)
        {
            this.sender = sender;
            this.shortcut = shortcut;
            Trigger = trigger;
            TriggerText = triggerText;
        }

        /// <summary>
        /// How the shortcut was used
        /// </summary>
        public ShortcutTriggerType Trigger { get; }

        /// <summary>
        /// The keys pressed (as the shortcut's text) or the barcode scanned
        /// </summary>
        public string TriggerText { get; }

        /// <summary>
        /// The shortcut used
        /// </summary>
        public IShortcutEntity GetContext() => shortcut;

        /// <summary>
        /// Whether the shortcut used does the given command
        /// </summary>
        public bool Matches(KeyboardShortcutCommand command) => shortcut != null && shortcut.Action == command;

        Guid IMessage.MessageId => id;

        object IMessage.Body => sender;
    }
}
