using System;

namespace RenvaTia.IO.KeyboardShortcuts
{
    /// <summary>
    /// What a keyboard shortcut does (ShortcutEntity.Action)
    /// </summary>
    public enum KeyboardShortcutCommand
    {
        Help = 0,
        ApplyProfile = 1,
        ShippingProfilePaste = 2,
        ProcessShipments = 3,
        Measure = 4
    }

    /// <summary>
    /// The modifier keys held with a shortcut's key (ShortcutEntity.ModifierKeys)
    /// </summary>
    [Flags]
    public enum KeyboardShortcutModifiers
    {
        None = 0,
        Control = 1,
        Shift = 2,
        Alt = 4
    }
}
