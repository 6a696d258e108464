using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Selteza.Shared.Win32.Native;
using RenvaTia.ApplicationCore;
using RenvaTia.Core.Messaging;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Common.IO.KeyboardShortcuts.Messages;
using RenvaTia.IO.KeyboardShortcuts;
using Selteza.Shared.ComponentRegistration;

namespace RenvaTia.Common.IO.KeyboardShortcuts
{
    /// <summary>
    /// Tracks key presses and publishes a message when a keyboard shortcut is pressed
    /// </summary>
    [ComponentRegistration(ComponentLifetime.SingleInstance, RegisterAs = ComponentLifetime.Self)]
    public class KeyboardShortcutFilter : IMessageFilter
    {
        private readonly MessageBus messageBus;
        private readonly ShortcutTooltipProvider shortcutManager;
        private KeyboardShortcutModifiers pressedModifiers;

        private readonly Dictionary<VirtualKeys, KeyboardShortcutModifiers> modifierKeys = new Dictionary
            <VirtualKeys, KeyboardShortcutModifiers>
            {
                { VirtualKeys.Control, KeyboardShortcutModifiers.Control },
                { VirtualKeys.Shift, KeyboardShortcutModifiers.Shift },
                { VirtualKeys.Alt, KeyboardShortcutModifiers.Alt }
            };

        // Every time a key/modifier is released there is a 'delayed' key, so they key isn't
        // released right away. Almost like the delay keys function on a keyboard. No delay before
        // first repeat, emits automatic key presses at a rate of 30 per second, until key is released
        private readonly HashSet<VirtualKeys> repeatingKeys = new HashSet<VirtualKeys>();

        /// <summary>
        /// Constructor
        /// </summary>
        public KeyboardShortcutFilter(MessageBus messageBus, ShortcutTooltipProvider shortcutManager)
        {
            this.shortcutManager = shortcutManager;
            this.messageBus = messageBus;
        }

        /// <summary>
        /// Handles the key down events so we can mark the correct modifier(s) pressed
        /// </summary>
        public bool PreFilterMessage(ref Message message)
        {
            switch ((WindowsMessages) message.Msg)
            {
                case WindowsMessages.WM_KEYDOWN:
                case WindowsMessages.WM_SYSKEYDOWN:
                    return OnWmKeyDown((VirtualKeys) (ushort) (int) message.WParam);
                    
                case WindowsMessages.WM_KEYUP:
                case WindowsMessages.WM_SYSKEYUP:
                case WindowsMessages.WM_UNICHAR:
                    OnWmKeyUp((VirtualKeys) (ushort) (int) message.WParam);
                    break;

                case WindowsMessages.WM_CHAR:
                case WindowsMessages.WM_DEADCHAR:
                case WindowsMessages.WM_SYSCHAR:
                case WindowsMessages.WM_SYSDEADCHAR:
                    return repeatingKeys.Contains((VirtualKeys) (ushort) (int) message.WParam);
            }

            return false;
        }

        /// <summary>
        /// Handles WM_KEYDOWN
        /// </summary>
        bool OnWmKeyDown(VirtualKeys key)
        {
            if (modifierKeys.ContainsKey(key))
            {
                pressedModifiers |= modifierKeys[key];

                return false;
            }

            if (repeatingKeys.Contains(key))
            {
                return true;
            }

            return HandleShortcutActionKey(key);
        }

        /// <summary>
        /// Tries to handle the action key to see if it is a shortcut
        /// </summary>
        bool HandleShortcutActionKey(VirtualKeys key)
        {
            ShortcutEntity shortcutEntity = shortcutManager.FindShortcut(key, pressedModifiers);
            if (shortcutEntity != null)
            {
                messageBus.Publish(new KeyboardShortcutMessage(this, shortcutEntity, ShortcutTriggerType.Hotkey, new KeyboardShortcutData(shortcutEntity).ShortcutText));

                // Add it to the repeating key list so that KeyDown events for that key no nothing 
                // until the key is released (esoteric windows keyboard functionality)
                repeatingKeys.Add(key);
                
                return true;
            }

            return false;
        }

        /// <summary>
        /// Handles WM_KEYUP and WM_SYSKEYUP
        /// </summary>
        void OnWmKeyUp(VirtualKeys key)
        {
            if (modifierKeys.ContainsKey(key))
            {
                pressedModifiers &= ~modifierKeys[key];

                return;
            }

            if (repeatingKeys.Contains(key))
            {
                repeatingKeys.Remove(key);
            }
        }
    }
}
