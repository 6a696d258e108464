namespace RenvaTia.Messaging.Messages.Dialogs
{
    /// <summary>
    /// The page a shipping dialog opens on (Lowest: the dialog's own default)
    /// </summary>
    public enum DialogMode
    {
        Normal,
        Shipping,
        Tracking,
        Insurance,
        Lowest = Normal
    }
}
