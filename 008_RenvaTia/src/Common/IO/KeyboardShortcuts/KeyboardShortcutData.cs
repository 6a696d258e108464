/*
 * Holds a keyboard shortcut's command, action key, modifiers and action, and turns them into
 * display text. The values come either from explicit arguments or from a shortcut entity.
 * ShortcutText writes the pressed modifiers in a fixed Ctrl, Alt, Shift order and then appends the
 * key text from TranslateActionKey.
 */
using Selteza.Shared.Win32.Native;
using RenvaTia.Data.Model.EntityInterfaces;
using RenvaTia.IO.KeyboardShortcuts;

namespace RenvaTia.Common.IO.KeyboardShortcuts
{
    /// <summary>
    /// Keyboard shortcut data
    /// </summary>
    [System.Reflection.Obfuscation(Exclude = true, StripAfterObfuscation = false, ApplyToMembers = true)]
    public class KeyboardShortcutData
    {
        public KeyboardShortcutData(KeyboardShortcutCommand? command, VirtualKeys? actionKey, KeyboardShortcutModifiers? modifiers, KeyboardShortcutCommand? action)
        {
            Command = command;
            ActionKey = actionKey;
            Modifiers = modifiers;
            Action = action;
        }

        public KeyboardShortcutData(IShortcutEntity shortcutEntity)
        {
            // Command and Action both take the entity's Action, and a null entity leaves all four
            // properties null.
            Command = shortcutEntity?.Action;
            ActionKey = shortcutEntity?.VirtualKey;
            Modifiers = shortcutEntity?.ModifierKeys;
            Action = shortcutEntity?.Action;
        }

        public KeyboardShortcutCommand? Command { get; }
        public VirtualKeys? ActionKey { get; }
        public KeyboardShortcutModifiers? Modifiers { get; }
        public KeyboardShortcutCommand? Action { get; }

        /// <summary>
        /// Gets the keyboard shortcut text
        /// </summary>
        public string ShortcutText
        {
            get
            {
                string shortcutText = string.Empty;

                // With no modifiers the text stays empty, even if ActionKey is set.
                if (Modifiers != null)
                {
                    var ctrl = Modifiers.Value.HasFlag(KeyboardShortcutModifiers.Control) ? "Ctrl+" : string.Empty;
                    var alt = Modifiers.Value.HasFlag(KeyboardShortcutModifiers.Alt) ? "Alt+" : string.Empty;
                    var shift = Modifiers.Value.HasFlag(KeyboardShortcutModifiers.Shift) ? "Shift+" : string.Empty;

                    // For example, Control|Shift with Number5 yields "Ctrl+Shift+5", and Alt with
                    // no action key yields "Alt+".
                    shortcutText = ctrl + alt + shift + TranslateActionKey(ActionKey);
                }


                return shortcutText;
            }
        }

        /// <summary>
        /// Translates the number action keys (0-9) from their enum to their numeric value,
        /// otherwise, just returns the virtual key ToString value
        /// </summary>
        private string TranslateActionKey(VirtualKeys? actionKey)
        {
            if (actionKey == null)
            {
                return string.Empty;
            }

            string keyString = actionKey.ToString();
            if (actionKey >= VirtualKeys.Number0 && actionKey <= VirtualKeys.Number9)
            {
                // Removing the six characters of the "Number" prefix from the enum name leaves
                // only the digit, so Number7 becomes "7".
                keyString = keyString.Substring(6);
            }

            return keyString;
        }
    }
}
