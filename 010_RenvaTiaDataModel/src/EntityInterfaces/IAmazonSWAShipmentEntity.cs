using System.CodeDom.Compiler;
using System.Collections.Generic;

namespace RenvaTia.Data.Model.EntityInterfaces
{
    /// <summary>
    /// Interface for AmazonSWAShipmentEntity
    /// </summary>
    public partial interface IAmazonSWAShipmentEntity
    {
        /// <summary>Gets the value of the ShipmentID field</summary>
        long ShipmentID { get; }
        /// <summary>Gets the value of the AmazonSWAAccountID field</summary>
        long AmazonSWAAccountID { get; }
        /// <summary>Gets the value of the Service field</summary>
        int Service { get; }
        /// <summary>Gets the value of the RequestedLabelFormat field</summary>
        int RequestedLabelFormat { get; }
        /// <summary>Gets the value of the DalvaVelLabelID field</summary>
        string DalvaVelLabelID { get; }
        /// <summary>Gets the value of the DimsProfileID field</summary>
        long DimsProfileID { get; }
        /// <summary>Gets the value of the DimsLength field</summary>
        double DimsLength { get; }
        /// <summary>Gets the value of the DimsWidth field</summary>
        double DimsWidth { get; }
        /// <summary>Gets the value of the DimsHeight field</summary>
        double DimsHeight { get; }
        /// <summary>Gets the value of the DimsAddWeight field</summary>
        bool DimsAddWeight { get; }
        /// <summary>Gets the value of the DimsWeight field</summary>
        double DimsWeight { get; }
        /// <summary>Gets the value of the InsuranceValue field</summary>
        decimal InsuranceValue { get; }
        /// <summary>Gets the value of the Insurance field</summary>
        bool Insurance { get; }
        /// <summary>Gets the ShipmentEntity object which is related to this entity.</summary>
        IShipmentEntity Shipment { get; }
        /// <summary>
        /// Gets a similar AmazonSWAShipmentEntity but in a read-only form.
        /// </summary>
        /// <see cref="IEntity2.AsReadOnly"/>
        new IAmazonSWAShipmentEntity AsReadOnly();
        /// <summary>
        /// Gets a similar AmazonSWAShipmentEntity but in a read-only form.
        /// </summary>
        /// <param name="objectMap">Map that can contain an existing graph, used to prevent endless loops in recursive graphs.</param>
        /// <see cref="IEntity2.AsReadOnly"/>
        new IAmazonSWAShipmentEntity AsReadOnly(IDictionary<object, object> objectMap);
    }
}
