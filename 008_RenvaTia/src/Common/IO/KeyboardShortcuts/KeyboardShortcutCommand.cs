using System;

namespace RenvaTia.IO.KeyboardShortcuts
{
    /// <summary>
    /// What a keyboard shortcut (or a barcode standing for one) does
    /// </summary>
    public enum KeyboardShortcutCommand
    {
        ApplyProfile,
        ShippingProfilePaste,
        Measure,
        ProcessShipments,
        Help
    }

    /// <summary>
    /// The modifier keys held with a shortcut's key (the values of the Windows hotkey modifiers)
    /// </summary>
    [Flags]
    public enum KeyboardShortcutModifiers
    {
        None = 0,
        Alt = 1,
        Control = 2,
        Shift = 4
    }

    /// <summary>
    /// How a shortcut was used: its keys pressed, or its barcode scanned
    /// </summary>
    public enum ShortcutTriggerType
    {
        Hotkey,
        Barcode
    }
}
