namespace RenvaTia.Data.Import.Xml.Schema
{
    /// <summary>
    /// The order schema an imported XML document is validated against
    /// </summary>
    public enum SchemaKind
    {
        /// <summary>
        /// The standard order schema (with the shipment schema it includes)
        /// </summary>
        Standard2
    }
}
