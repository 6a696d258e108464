namespace RenvaTia.ApplicationCore.Licensing.Warehouse
{
    /// <summary>
    /// The ways a call to the warehouse API is authenticated; a member's name is the header that carries it
    /// </summary>
    public enum AuthenticationType
    {
        TangoWarehouse
    }
}
