namespace RenvaTia.Stores
{
    /// <summary>
    /// A store type's online updater (what sends order status and shipment details back to the store), the service the
    /// updaters register under by store type code
    /// </summary>
    public interface IOnlineUpdater
    {
    }
}
