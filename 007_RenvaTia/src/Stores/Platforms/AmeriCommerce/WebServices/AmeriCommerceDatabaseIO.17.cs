/*
 * Exposes a run of public events on a SOAP client class. Each event declares its own add and
 * remove accessors, which pass subscriptions straight to a private delegate field with a
 * three-letter name. Subscribing adds the caller's handler to that field's invocation list, and
 * unsubscribing takes it out, so code that later invokes the field reaches every handler attached
 * at that moment. Each event has its own field, and no code here invokes any of them.
 */
namespace RenvaTia.Stores.Platforms.AmeriCommerce.WebServices {
    public partial class AmeriCommerceDatabaseIO : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        public event ProductPricing_GetByKeyCompletedEventHandler ProductPricing_GetByKeyCompleted {
            // += on a delegate field uses Delegate.Combine: adding null leaves the list as it was,
            // and adding the same handler twice makes it run twice each time the field is invoked.
            add { lki += value; }
            // -= removes only the last matching occurrence. Removing a handler that was never
            // added changes nothing, and removing the only one sets the field back to null, so
            // code that invokes the field has to allow for null.
            remove { lki -= value; }
        }
        
        public event ProductPricing_SaveCompletedEventHandler ProductPricing_SaveCompleted {
            add { lkj += value; }
            remove { lkj -= value; }
        }
        
        public event ProductPricing_SaveAndGetCompletedEventHandler ProductPricing_SaveAndGetCompleted {
            add { lkk += value; }
            remove { lkk -= value; }
        }
        
        public event ProductPricing_ValidateCompletedEventHandler ProductPricing_ValidateCompleted {
            add { lkl += value; }
            remove { lkl -= value; }
        }
        
        public event ProductStatus_CloneCompletedEventHandler ProductStatus_CloneCompleted {
            add { lkm += value; }
            remove { lkm -= value; }
        }
        
        public event ProductStatus_DeleteCompletedEventHandler ProductStatus_DeleteCompleted {
            add { lkn += value; }
            remove { lkn -= value; }
        }
        
        public event ProductStatus_ExistsCompletedEventHandler ProductStatus_ExistsCompleted {
            add { lko += value; }
            remove { lko -= value; }
        }
        
        /// <summary>
        /// Every event uses a different delegate type, so a handler method can only be attached to
        /// an event whose delegate signature it matches, even though all the accessor bodies look
        /// the same.
        /// </summary>
        public event GiftCertificateBatch_DeleteCompletedEventHandler GiftCertificateBatch_DeleteCompleted {
            add { lkp += value; }
            remove { lkp -= value; }
        }
        
        public event GiftCertificateBatch_ExistsCompletedEventHandler GiftCertificateBatch_ExistsCompleted {
            add { lkq += value; }
            remove { lkq -= value; }
        }
        
        public event GiftCertificateBatch_GetByKeyCompletedEventHandler GiftCertificateBatch_GetByKeyCompleted {
            add { lkr += value; }
            remove { lkr -= value; }
        }
        
        public event GiftCertificateBatch_SaveCompletedEventHandler GiftCertificateBatch_SaveCompleted {
            add { lks += value; }
            remove { lks -= value; }
        }
        
        public event GiftCertificateBatch_SaveAndGetCompletedEventHandler GiftCertificateBatch_SaveAndGetCompleted {
            add { lkt += value; }
            remove { lkt -= value; }
        }
        
        public event GiftCertificateBatch_ValidateCompletedEventHandler GiftCertificateBatch_ValidateCompleted {
            add { lku += value; }
            remove { lku -= value; }
        }
        
        /// <summary>
        /// Fields are assigned in declaration order, from lki through lle. A new event needs its
        /// own field: reusing another event's field compiles only if the delegate types match, and
        /// then handlers of both events would run together.
        /// </summary>
        public event GiftCertificateBatch_FillGiftCertificateCollectionCompletedEventHandler GiftCertificateBatch_FillGiftCertificateCollectionCompleted {
            add { lkv += value; }
            remove { lkv -= value; }
        }
        
        public event GiftCertificateTransactionHistory_CloneCompletedEventHandler GiftCertificateTransactionHistory_CloneCompleted {
            add { lkw += value; }
            remove { lkw -= value; }
        }
        
        public event GiftCertificateTransactionHistory_DeleteCompletedEventHandler GiftCertificateTransactionHistory_DeleteCompleted {
            add { lkx += value; }
            remove { lkx -= value; }
        }
        
        public event GiftCertificateTransactionHistory_ExistsCompletedEventHandler GiftCertificateTransactionHistory_ExistsCompleted {
            add { lky += value; }
            remove { lky -= value; }
        }
        
        public event GiftCertificateTransactionHistory_GetByKeyCompletedEventHandler GiftCertificateTransactionHistory_GetByKeyCompleted {
            add { lkz += value; }
            remove { lkz -= value; }
        }
        
        public event GiftCertificateTransactionHistory_SaveCompletedEventHandler GiftCertificateTransactionHistory_SaveCompleted {
            // The field names continue from lkz to lla. Each field still belongs to exactly one
            // event, so unsubscribing here never affects handlers attached to any other event.
            add { lla += value; }
            remove { lla -= value; }
        }
        
        public event GiftCertificateTransactionHistory_SaveAndGetCompletedEventHandler GiftCertificateTransactionHistory_SaveAndGetCompleted {
            add { llb += value; }
            remove { llb -= value; }
        }
        
        public event GiftCertificateTransactionHistory_ValidateCompletedEventHandler GiftCertificateTransactionHistory_ValidateCompleted {
            add { llc += value; }
            remove { llc -= value; }
        }
        
        public event GiftCertificateType_CloneCompletedEventHandler GiftCertificateType_CloneCompleted {
            add { lld += value; }
            remove { lld -= value; }
        }
        
        public event GiftCertificateType_DeleteCompletedEventHandler GiftCertificateType_DeleteCompleted {
            add { lle += value; }
            remove { lle -= value; }
        }
    }
}
