using System;
using System.Configuration;
using System.Threading.Tasks;
using Rebex.Net;
using Selteza.Shared.ComponentRegistration;
using RenvaTia.Data.Model.EntityInterfaces;

namespace RenvaTia.Stores.Platforms.BuyDotCom
{
    /// <summary>
    /// Opens a session with Buy.com's FTP order file drop, logged in with the store's FTP account. The host is the
    /// application setting BuyDotComFtpUrl (ftp://host:port): Buy.com's host is not shipped.
    /// </summary>
    [ComponentRegistration(ComponentLifetime.ImplementedInterfaces)]
    public class BuyDotComSessionFactory : IBuyDotComSessionFactory
    {
        private readonly Func<IFtp, FtpBuyDotComClient> createClient;

        /// <summary>
        /// Buy.com's FTP host: the application setting BuyDotComFtpUrl
        /// </summary>
        public static string FtpUrl { get; set; } = ConfigurationManager.AppSettings["BuyDotComFtpUrl"];

        /// <summary>
        /// Constructor
        /// </summary>
        public BuyDotComSessionFactory(Func<IFtp, FtpBuyDotComClient> createClient)
        {
            this.createClient = createClient;
        }

        /// <summary>
        /// Connect and log in with the store's account
        /// </summary>
        public async Task<IBuyDotComSession> CreateSessionAsync(IBuyDotComStoreEntity store)
        {
            Uri url = new Uri(FtpUrl ?? throw new BuyDotComException("No Buy.com FTP host is set (BuyDotComFtpUrl).", null));

            Ftp ftp = new Ftp();
            try
            {
                await ftp.ConnectAsync(url.Host, url.IsDefaultPort ? 21 : url.Port, SslMode.None).ConfigureAwait(false);
                await ftp.LoginAsync(store.FtpUsername, store.FtpPassword).ConfigureAwait(false);
            }
            catch (NetworkSessionException ex)
            {
                ftp.Dispose();
                throw new BuyDotComException("An error occurred while connecting to BuyDotCom: " + ex.Message, ex);
            }

            return createClient(ftp);
        }
    }
}
