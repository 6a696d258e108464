using RenvaTia.ApplicationCore.Licensing.Warehouse;

namespace RenvaTia.Shipping.Carriers.UPS.DalvaVel
{
    /// <summary>
    /// The UPS carrier's requests through the Warehouse (DalvaVelUpsWarehouseCarrier)
    /// </summary>
    public interface UpsDalvaVelClient : IWarehouseCarrierRegistration
    {
    }

    /// <summary>
    /// The other DalvaVel carriers' requests through the Warehouse (DalvaVelWarehouseLicense; not the DalvaVel
    /// shipping API client RenvaTia.Shipping.DalvaVel.DalvaVelClient)
    /// </summary>
    public interface DalvaVelClient : IWarehouseCarrierRegistration
    {
    }
}
