namespace RenvaTia.IO.KeyboardShortcuts
{
    /// <summary>
    /// How a shortcut was used: its keys pressed, or its barcode scanned
    /// </summary>
    public enum ShortcutTriggerType
    {
        Hotkey,
        Barcode
    }
}
