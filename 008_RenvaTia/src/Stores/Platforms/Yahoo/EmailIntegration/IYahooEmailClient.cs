using System.Collections.Generic;
using System.Threading.Tasks;
using RenvaTia.Data.Model.EntityClasses;

namespace RenvaTia.Stores.Platforms.Yahoo.EmailIntegration
{
    /// <summary>
    /// Client for Yahoo outbound emails
    /// </summary>
    public interface IYahooEmailClient
    {
        /// <summary>
        /// Gets pending emails
        /// </summary>
        Task<IEnumerable<EmailOutboundEntity>> GetPendingEmailsAsync(long id);

        /// <summary>
        /// Gets sent emails
        /// </summary>
        Task<IEnumerable<EmailOutboundEntity>> GetSentEmailsAsync(long id);
    }
}
