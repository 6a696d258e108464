/*
 * Declares part of a SOAP HTTP client proxy: a set of public events, each typed by its own
 * delegate, that callers subscribe to with handlers. Because these are field-like events, code
 * outside the class can only add or remove handlers, and only code inside the class can raise
 * them.
 */
using System.Web.Services;
using System.Web.Services.Protocols;
using System.Xml.Serialization;

namespace RenvaTia.Stores.Platforms.AmeriCommerce.WebServices
{
    public partial class AmeriCommerceDatabaseIO : System.Web.Services.Protocols.SoapHttpClientProtocol
    {
        /// <summary>
        /// A field-like event holds null until a handler is added, so any code that raises it must
        /// check for null first.
        /// </summary>
        public event OrderPayment_SaveCompletedEventHandler OrderPayment_SaveCompleted;

        public event OrderPayment_SaveAndGetCompletedEventHandler OrderPayment_SaveAndGetCompleted;

        public event OrderPayment_ValidateCompletedEventHandler OrderPayment_ValidateCompleted;

        public event OrderPayment_FillOrderPaymentFieldCollectionCompletedEventHandler OrderPayment_FillOrderPaymentFieldCollectionCompleted;

        /// <summary>
        /// Adding the same handler twice makes it run twice on each raise, because an event keeps a
        /// multicast delegate list rather than a set.
        /// </summary>
        public event OrderShipping_CloneCompletedEventHandler OrderShipping_CloneCompleted;

        public event OrderShipping_DeleteCompletedEventHandler OrderShipping_DeleteCompleted;

        public event OrderShipping_ExistsCompletedEventHandler OrderShipping_ExistsCompleted;

        public event OrderShipping_GetByKeyCompletedEventHandler OrderShipping_GetByKeyCompleted;

        public event OrderShipping_SaveCompletedEventHandler OrderShipping_SaveCompleted;

        public event OrderShipping_SaveAndGetCompletedEventHandler OrderShipping_SaveAndGetCompleted;

        public event OrderShipping_ValidateCompletedEventHandler OrderShipping_ValidateCompleted;

        public event OrderShipping_FillOrderItemCollectionCompletedEventHandler OrderShipping_FillOrderItemCollectionCompleted;

        public event OrderShippingOrderItems_CloneCompletedEventHandler OrderShippingOrderItems_CloneCompleted;

        public event OrderShippingOrderItems_DeleteCompletedEventHandler OrderShippingOrderItems_DeleteCompleted;

        public event OrderShippingOrderItems_ExistsCompletedEventHandler OrderShippingOrderItems_ExistsCompleted;

        public event OrderShippingOrderItems_GetByKeyCompletedEventHandler OrderShippingOrderItems_GetByKeyCompleted;

        /// <summary>
        /// Removing a handler that was never added does nothing and throws no error.
        /// </summary>
        public event CustomerType_CloneCompletedEventHandler CustomerType_CloneCompleted;

        public event CustomerType_DeleteCompletedEventHandler CustomerType_DeleteCompleted;

        public event CustomerType_ExistsCompletedEventHandler CustomerType_ExistsCompleted;

        public event CustomerType_GetByKeyCompletedEventHandler CustomerType_GetByKeyCompleted;

        public event CustomerType_SaveCompletedEventHandler CustomerType_SaveCompleted;

        public event CustomerType_SaveAndGetCompletedEventHandler CustomerType_SaveAndGetCompleted;

        public event CustomerType_ValidateCompletedEventHandler CustomerType_ValidateCompleted;

        /// <summary>
        /// When one of these events is raised, its handlers run synchronously on the raising
        /// thread, in the order they were added.
        /// </summary>
        public event CustomField_CloneCompletedEventHandler CustomField_CloneCompleted;

        public event CustomField_DeleteCompletedEventHandler CustomField_DeleteCompleted;
    }
}
