namespace RenvaTia.Data.Import.Xml.Schema
{
    /// <summary>
    /// File names of the schemas embedded under RenvaTia.Data.Import.Xml.Schema.
    /// The schema files were not shipped: no such resource is in the build, so validation fails on loading them.
    /// </summary>
    public static class EmbeddedResourceFullFileNames
    {
        /// <summary>
        /// Shipment schema
        /// </summary>
        public const string ShipmentModultorBase = "ShipmentModultorBase.xsd";

        /// <summary>
        /// Standard order schema
        /// </summary>
        public const string OrderModultorBase = "OrderModultorBase.xsd";

        /// <summary>
        /// Order schema of the other kinds
        /// </summary>
        public const string NotesModultorBase = "NotesModultorBase.xsd";
    }
}
