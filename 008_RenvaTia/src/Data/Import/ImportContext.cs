/*
 * Lists what an order importer calls on its host while downloading: loading an order by its
 * content source, creating items, attributes, charges and payment details under a given parent,
 * adding notes, and reading the order count.
 */
using System;
using System.Threading.Tasks;
using Selteza.Shared.Utility;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Stores.Content;

namespace RenvaTia.Data.Import
{
    /// <summary>
    /// What an order importer needs from the download it runs in: loading orders and creating their parts
    /// (implemented by CommunicationBase)
    /// </summary>
    public interface ImportContext
    {
        Task<Result2<OrderEntity>> LoadOrderAsync(ContentSource orderIdentifier);

        /// <summary>
        /// Each create method takes the parent entity that the new part belongs to. The overloads
        /// with extra parameters let the caller supply the part's values in the same call.
        /// </summary>
        OrderItemEntity CreateOrderItem(OrderEntity order);

        OrderItemAttributeEntity CreateItemAttribute(OrderItemEntity orderItem);

        OrderItemAttributeEntity CreateItemAttribute(OrderItemEntity orderItem, string name, string description, decimal unitPrice, bool isManual);

        OrderChargeEntity CreateCharge(OrderEntity order);

        OrderChargeEntity CreateCharge(OrderEntity order, string type, string description, decimal amount);

        /// <summary>
        /// The overload with checkForDuplicates lets the caller choose whether an existing matching
        /// note is considered.
        /// </summary>
        Task<NoteEntity> AddNoteAsync(OrderEntity order, string noteText, DateTime noteDate, NoteVisibility visibility);

        Task<NoteEntity> AddNoteAsync(OrderEntity order, string noteText, DateTime noteDate, NoteVisibility visibility, bool checkForDuplicates);

        OrderPaymentDetailEntity CreatePaymentDetail(OrderEntity order);

        OrderPaymentDetailEntity CreatePaymentDetail(OrderEntity order, string label, string value);

        Task<long> GetOrderCountAsync();
    }
}
