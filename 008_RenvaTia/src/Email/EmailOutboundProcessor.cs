using System.Collections.Generic;
using Selteza.Shared.ComponentRegistration;
using RenvaTia.Data.Model.EntityClasses;

namespace RenvaTia.Email
{
    /// <summary>
    /// Hands outbound emails to the email outbox for sending.
    /// </summary>
    [ComponentRegistration(ComponentLifetime.InstancePerLifetimeScope)]
    public class EmailOutboundProcessor : EmailClientBase
    {
        /// <summary>
        /// Send the given emails through the email outbox
        /// </summary>
        public void SendOutboundEmails(IEnumerable<EmailOutboundEntity> emails) =>
            EmailOutbox.Send(emails);
    }
}
