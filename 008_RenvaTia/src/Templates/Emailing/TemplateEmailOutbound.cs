using System.Collections.Generic;
using System.Linq;
using RenvaTia.Data;
using RenvaTia.Data.Model;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Email;
using RenvaTia.Email.Accounts;
using RenvaTia.Templates.Processing;
using RenvaTia.Templates.Tokens;
using RenvaTia.Users;
using RenvaTia.Users.Security;

namespace RenvaTia.Templates.Emailing
{
    /// <summary>
    /// Outbound Email
    /// </summary>
    public class TemplateEmailOutbound : OutboundEmailFactory
    {
        TemplateEntity template;
        IList<ProcessingTemplate> results;
        long storeId;

        /// <summary>
        /// Constructor
        /// </summary>
        public TemplateEmailOutbound(TemplateEntity template, IList<ProcessingTemplate> results, long storeId)
        {
            this.template = template;
            this.results = results;
            this.storeId = storeId;

            Populate();
        }

        /// <summary>
        /// The inputted template
        /// </summary>
        public TemplateEntity Template
        {
            get { return template; }
        }

        /// <summary>
        /// The inputted Results
        /// </summary>
        public IList<ProcessingTemplate> Contexts
        {
            get { return results; }
        }

        /// <summary>
        /// Copies relevant information
        /// </summary>
        public override EmailOutboundEntity CreateOutboundEmail()
        {
            EmailOutboundEntity entity = base.CreateOutboundEmail();

            // Save the store id to the email outbound relation table
            List<long> keys = results.SelectMany(x => x.XPathSource.GetTemplateContext().ContextKeys).Distinct().ToList();

            List<long> savedKeys = new List<long>();
            foreach (long key in keys)
            {
                entity.RelatedObjects.Add(new EmailOutboundRelationEntity { EntityID = key, RelationType = (int)EmailOutboundRelationType.Filter });

                // We need to also save relations between the email outbound and any customers or related orders we are sending to
                if (EntityCollectionHelper.ResolveEntityType(key) != EntityType.CustomerEntity)
                {
                    savedKeys.AddRange(OrderLoader.GetRelatedKeys(key, EntityType.OrderEntity));
                }
                else
                {
                    savedKeys.Add(key);
                }
            }

            entity.ContextID = keys.Count == 1 ? (long?) keys[0] : null;
            entity.ContextType = keys.Count < 1 ? null : (int?) EntityCollectionHelper.GetEntityTypeCode(keys[0]);

            foreach (long key in savedKeys.Distinct())
            {
                // Validate that on the template, the user has permission to send email to the entity its working with
                UserSession2.Security.DemandPermissionForEntity(PermissionType.EntityTypeSendEmail, key);

                entity.RelatedObjects.Add(new EmailOutboundRelationEntity { EntityID = key, RelationType = (int)EmailOutboundRelationType.Recipient });
            }

            entity.TemplateID = template.TemplateID;
            entity.Encoding = template.OutputEncoding;

            return entity;
        }

        /// <summary>
        /// Populate the email information
        /// </summary>
        void Populate()
        {
            // Get the storesettings since we are past the point where we filter them
            TemplateStoreSettingsEntity settings = TemplateUtilities.GetOrCreateStoreSettings(template, storeId);

            // If we need to use one of the defaults, get the defaults
            if (settings.EmailUseDefault)
            {
                settings = TemplateUtilities.GetOrCreateStoreSettings(template, null);
            }

            // Account
            AccountId = settings.EmailAccountID;

            // If its still invalid, use the default of the store they were filtered on
            if (AccountId == -1)
            {
                EmailAccountEntity defaultAccount = EmailAccountManager.GetDefaultEmailAccount(storeId);
                if (defaultAccount != null)
                {
                    AccountId = defaultAccount.EmailAccountID;
                }
            }

            // Some outputs don't utilize token... in that case for XSLT templates since the XPath is in the To/Cc/Bcc fields
            List<long> tokenKeys = new List<long>();
            foreach (ProcessingTemplate result in results)
            {
                tokenKeys.AddRange(result.XPathSource.GetTemplateContext().ContextKeys);
            }

            ToList = TokenProcessor2.ProcessTokens(settings.EmailTo, tokenKeys, true);
            CcList = TokenProcessor2.ProcessTokens(settings.EmailCc, tokenKeys, true);
            BccList = TokenProcessor2.ProcessTokens(settings.EmailBcc, tokenKeys, true);

            Subject = TokenProcessor2.ProcessTokens(settings.EmailSubject, tokenKeys, true);
        }
    }
}
