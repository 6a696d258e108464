namespace RenvaTia.Stores.Platforms.Yahoo.EmailIntegration
{
    /// <summary>
    /// A Yahoo store's integration through the order e-mails Yahoo sends to the store's mailbox
    /// </summary>
    public interface IYahooEmailIntegration
    {
    }
}
