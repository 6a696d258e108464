using RenvaTia.Stores.Management;

namespace RenvaTia.Stores.Platforms.BuyDotCom
{
    /// <summary>
    /// The store's download control: Buy.com downloads through the common download, with nothing of its own to show
    /// </summary>
    public class BuyDotComDownloader : StoreManagementControl
    {
    }
}
