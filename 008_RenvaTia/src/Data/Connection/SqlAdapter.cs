namespace RenvaTia.Data.Connection
{
    /// <summary>
    /// The data adapter under the name the version updates and the Endicia shipment type use (DataConnection2 elsewhere)
    /// </summary>
    public class SqlAdapter : DataConnection2
    {
    }
}
