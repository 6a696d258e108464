using Selteza.Shared.Utility;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Data.Model.EntityInterfaces;

namespace RenvaTia.Shipping.Carriers.FedEx.Api.Fims
{
    /// <summary>
    /// Handles FedEx FIMS documents of a shipment
    /// </summary>
    public interface IFimsDocumentProcessor
    {
        /// <summary>
        /// Attach the document to the entity with the given id
        /// </summary>
        void AttachDocument(IFimsDocument document, long entityId);

        /// <summary>
        /// Process the documents of the shipment
        /// </summary>
        void ProcessShipmentDocuments(IShipmentEntity shipmentEntity);
    }

    /// <summary>
    /// A FedEx FIMS request
    /// </summary>
    public interface IFimsShipmentInfo
    {
        /// <summary>
        /// The shipment
        /// </summary>
        ShipmentEntity GetShipment();

        /// <summary>
        /// The reference number
        /// </summary>
        string GetReferenceNumber();

        /// <summary>
        /// The document name
        /// </summary>
        string GetDocumentName();
    }

    /// <summary>
    /// A FedEx FIMS document
    /// </summary>
    public interface IFimsDocument
    {
        /// <summary>
        /// The file name
        /// </summary>
        string GetFileName();

        /// <summary>
        /// The content
        /// </summary>
        byte[] GetContent();

        /// <summary>
        /// The content type
        /// </summary>
        string GetContentType();

        /// <summary>
        /// The document type
        /// </summary>
        string GetDocumentType();
    }

    /// <summary>
    /// Requests FedEx FIMS documents
    /// </summary>
    public interface IFimsDocumentRequester
    {
        /// <summary>
        /// Requests the documents for the shipment
        /// </summary>
        ServiceResult<IFimsDocument> RequestDocuments(IFimsShipmentInfo shipmentInfo);
    }
}
