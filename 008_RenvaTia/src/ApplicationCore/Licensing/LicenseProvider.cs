using System;
using Selteza.Shared.Threading;
using Selteza.Shared.Utility;

namespace RenvaTia.ApplicationCore.Licensing
{
    /// <summary>
    /// Provides the license service clients, which debug builds can override through settings
    /// </summary>
    public class LicenseProvider : ILicenseProvider
    {
        private readonly Func<TangoSoapClient> tangoSoapClientFactory;

        /// <summary>
        /// Constructor
        /// </summary>
        public LicenseProvider(Func<TangoSoapClient> tangoSoapClientFactory)
        {
            this.tangoSoapClientFactory = tangoSoapClientFactory;
        }

        /// <summary>
        /// Get the customer id provider
        /// </summary>
        public CustomerIdProvider Connection()
        {
            if (AppContextAccessor.IsDebug)
            {
                string typeName = AppContextAccessor.GetSettings().GetValue(ResourceLookup.CreateTimeout("", 19), string.Empty);

                if (!string.IsNullOrWhiteSpace(typeName))
                {
                    Type type = Type.GetType(typeName);

                    if (type != null)
                    {
                        return Activator.CreateInstance(type) as CustomerIdProvider;
                    }
                }
            }

            return new LicenseServiceFacade();
        }

        /// <summary>
        /// Get the license service client
        /// </summary>
        public LicenseService2 Downloader()
        {
            Maybe<LicenseService2> overrideClient = GetOverride<LicenseService2>(ResourceLookup.CreateTimeout("", 0));
            return overrideClient.OrElse(tangoSoapClientFactory);
        }

        /// <summary>
        /// Create an instance of the type named by the given setting, when running a debug build
        /// </summary>
        private Maybe<T> GetOverride<T>(string settingName) where T : class
        {
            if (AppContextAccessor.IsDebug)
            {
                string typeName = AppContextAccessor.GetSettings().GetValue(settingName, string.Empty);

                if (!string.IsNullOrWhiteSpace(typeName))
                {
                    Type type = Type.GetType(typeName);

                    if (type != null)
                    {
                        return Maybe<T>.From(Activator.CreateInstance(type) as T);
                    }
                }
            }

            return Maybe.Empty<T>();
        }
    }
}
