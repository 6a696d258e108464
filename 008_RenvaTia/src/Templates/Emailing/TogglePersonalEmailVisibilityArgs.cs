/*
 * Delegate for email status events, carrying EmailBatchCompletedEventArgs.
 */
namespace RenvaTia.Templates.Emailing
{
    public delegate void EmailStatusHandler(object sender, EmailBatchCompletedEventArgs e);
}
