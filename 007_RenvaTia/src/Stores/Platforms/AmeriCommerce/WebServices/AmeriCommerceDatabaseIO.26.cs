/*
 * Exposes public events for the SOAP client's Country, Customer, CustomerAssociation and
 * CustomerPaymentField operations whose names end in Completed. Each event stores its subscribers
 * in its own private delegate field through explicit add and remove accessors. The accessors only
 * change which handlers a field holds. A handler is in the field only between its add and its
 * remove.
 */
using Microsoft.Web.Services3;
using System.CodeDom.Compiler;
using System.Web.Services;
using System.Web.Services.Protocols;
using System.Xml.Serialization;

namespace RenvaTia.Stores.Platforms.AmeriCommerce.WebServices {
    public partial class AmeriCommerceDatabaseIO : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <summary>
        /// Adding with += uses delegate combination, so subscribing the same handler twice puts it
        /// in the invocation list twice, and it runs twice each time the field is invoked.
        /// </summary>
        public event Country_SaveAndGetCompletedEventHandler Country_SaveAndGetCompleted {
            add { lsw += value; }
            remove { lsw -= value; }
        }
        
        /// <summary>
        /// Each event has a separate backing field, so handlers added here are never affected by
        /// subscriptions to Country_SaveAndGetCompleted or any other event in the class.
        /// </summary>
        public event Country_ValidateCompletedEventHandler Country_ValidateCompleted {
            add { lsx += value; }
            remove { lsx -= value; }
        }
        
        public event Customer_CloneCompletedEventHandler Customer_CloneCompleted {
            add { lsy += value; }
            remove { lsy -= value; }
        }
        
        /// <summary>
        /// Removing with -= takes out the last matching entry in the list. For example, if handler
        /// A is added twice and removed once, the list still holds one A. Removing a handler that
        /// was never added leaves the field unchanged and does not throw.
        /// </summary>
        public event Customer_DeleteCompletedEventHandler Customer_DeleteCompleted {
            add { lsz += value; }
            remove { lsz -= value; }
        }
        
        public event Customer_ExistsCompletedEventHandler Customer_ExistsCompleted {
            add { lta += value; }
            remove { lta -= value; }
        }
        
        /// <summary>
        /// Once the final handler is removed, the field goes back to null, the same value it has
        /// before the first subscription.
        /// </summary>
        public event Customer_GetByKeyCompletedEventHandler Customer_GetByKeyCompleted {
            add { ltb += value; }
            remove { ltb -= value; }
        }
        
        public event Customer_SaveCompletedEventHandler Customer_SaveCompleted {
            add { ltc += value; }
            remove { ltc -= value; }
        }
        
        public event Customer_SaveAndGetCompletedEventHandler Customer_SaveAndGetCompleted {
            add { ltd += value; }
            remove { ltd -= value; }
        }
        
        public event Customer_ValidateCompletedEventHandler Customer_ValidateCompleted {
            add { lte += value; }
            remove { lte -= value; }
        }
        
        /// <summary>
        /// Several different handlers can share this field. They run in the order they were
        /// subscribed when the combined delegate is invoked.
        /// </summary>
        public event Customer_FillCustomerPaymentMethodCollectionCompletedEventHandler Customer_FillCustomerPaymentMethodCollectionCompleted {
            add { ltf += value; }
            remove { ltf -= value; }
        }
        
        public event Customer_FillAddressCollectionCompletedEventHandler Customer_FillAddressCollectionCompleted {
            add { ltg += value; }
            remove { ltg -= value; }
        }
        
        public event Customer_FillEmailLogCollectionCompletedEventHandler Customer_FillEmailLogCollectionCompleted {
            add { lth += value; }
            remove { lth -= value; }
        }
        
        public event Customer_FillDripSeriesWhoToContactCollectionCompletedEventHandler Customer_FillDripSeriesWhoToContactCollectionCompleted {
            add { lti += value; }
            remove { lti -= value; }
        }
        
        public event Customer_FillGiftCertificateCollectionCompletedEventHandler Customer_FillGiftCertificateCollectionCompleted {
            add { ltj += value; }
            remove { ltj -= value; }
        }
        
        public event Customer_FillCustomerChildCollectionCompletedEventHandler Customer_FillCustomerChildCollectionCompleted {
            add { ltk += value; }
            remove { ltk -= value; }
        }
        
        public event Customer_FillCustomerParentCollectionCompletedEventHandler Customer_FillCustomerParentCollectionCompleted {
            add { ltl += value; }
            remove { ltl -= value; }
        }
        
        /// <summary>
        /// Subscribing a null handler leaves the field as it was, because combining a delegate with
        /// null returns the other delegate.
        /// </summary>
        public event CustomerAssociation_CloneCompletedEventHandler CustomerAssociation_CloneCompleted {
            add { ltm += value; }
            remove { ltm -= value; }
        }
        
        public event CustomerAssociation_DeleteCompletedEventHandler CustomerAssociation_DeleteCompleted {
            add { ltn += value; }
            remove { ltn -= value; }
        }
        
        public event CustomerAssociation_ExistsCompletedEventHandler CustomerAssociation_ExistsCompleted {
            add { lto += value; }
            remove { lto -= value; }
        }
        
        public event CustomerAssociation_GetByKeyCompletedEventHandler CustomerAssociation_GetByKeyCompleted {
            add { ltp += value; }
            remove { ltp -= value; }
        }
        
        public event CustomerAssociation_SaveCompletedEventHandler CustomerAssociation_SaveCompleted {
            add { ltq += value; }
            remove { ltq -= value; }
        }
        
        public event CustomerAssociation_SaveAndGetCompletedEventHandler CustomerAssociation_SaveAndGetCompleted {
            add { ltr += value; }
            remove { ltr -= value; }
        }
        
        public event CustomerAssociation_ValidateCompletedEventHandler CustomerAssociation_ValidateCompleted {
            add { lts += value; }
            remove { lts -= value; }
        }
        
        /// <summary>
        /// The same combine and remove rules apply here. Only the backing field differs.
        /// </summary>
        public event CustomerPaymentField_CloneCompletedEventHandler CustomerPaymentField_CloneCompleted {
            add { ltt += value; }
            remove { ltt -= value; }
        }
        
        /// <summary>
        /// Like every other accessor in the class, this one changes only its own field. It does not
        /// touch the SOAP connection or any other event.
        /// </summary>
        public event CustomerPaymentField_DeleteCompletedEventHandler CustomerPaymentField_DeleteCompleted {
            add { ltu += value; }
            remove { ltu -= value; }
        }
    }
}
