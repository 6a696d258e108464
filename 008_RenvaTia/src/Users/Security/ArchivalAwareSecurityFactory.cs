using System;
using System.Xml.Linq;
using Selteza.Shared.ComponentRegistration;
using RenvaTia.Data;
using RenvaTia.Data.Model.EntityClasses;

namespace RenvaTia.Users.Security
{
    /// <summary>
    /// Creates security contexts that are restricted when the desktop usage is archived
    /// </summary>
    [ComponentRegistration(ComponentLifetime.SingleInstance)]
    public class ArchivalAwareSecurityFactory : SecurityFactoryBase
    {
        private readonly SettingsProvider settingsProvider;
        private readonly Func<UserEntity, UserPermissionChecker> createSecurityContext;

        /// <summary>
        /// Ctor
        /// </summary>
        public ArchivalAwareSecurityFactory(SettingsProvider settingsProvider, Func<UserEntity, UserPermissionChecker> createSecurityContext)
        {
            this.createSecurityContext = createSecurityContext;
            this.settingsProvider = settingsProvider;
        }

        /// <summary>
        /// Create a rules based security context for the user
        /// </summary>
        public SecurityContext GetSecurityContext(UserEntity user)
        {
            SecurityContext context = createSecurityContext(user);

            if (!IsDesktopUsageArchived())
            {
                return context;
            }

            SecurityContext toReturn = new RestrictedSecurityContext(context);
            return toReturn;
        }

        /// <summary>
        /// Is this usage of RenvaTia considered archived?
        /// </summary>
        private bool IsDesktopUsageArchived()
        {
            string archiveSettings = settingsProvider.GetConfiguration().ArchivalSettingsXml;
            if (string.IsNullOrWhiteSpace(archiveSettings))
            {
                return false;
            }

            try
            {
                return XDocument.Parse(archiveSettings).Root.HasElements;
            }
            catch (System.Xml.XmlException)
            {
                return false;
            }
        }
    }
}
