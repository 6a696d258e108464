/*
 * Exposes the completion events for a SOAP web-service client's asynchronous calls on mailing list
 * members, lookups by code or name, cache and category maintenance, product feeds and customer
 * queries. Each event has explicit add and remove accessors that keep its subscribers in one
 * private multicast delegate field, a separate field per event. The accessors only store
 * subscriber lists, so a handler is attached or detached here without starting any request.
 */
namespace RenvaTia.Stores.Platforms.AmeriCommerce.WebServices {
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    
    
    public partial class AmeriCommerceDatabaseIO : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <remarks/>
        public event MailingListMember_DeleteCompletedEventHandler MailingListMember_DeleteCompleted {
            // Adding a handler combines it onto the end of the delegate held in kzq, so handlers
            // keep their subscription order; subscribing the same handler twice makes it run
            // twice.
            add { kzq += value; }
            // Removal takes out only the last matching occurrence. A handler that was never added
            // leaves kzq unchanged, and removing the sole handler sets the field back to null.
            remove { kzq -= value; }
        }

        /// <remarks/>
        public event MailingListMember_ExistsCompletedEventHandler MailingListMember_ExistsCompleted {
            // Combining with a null value leaves the existing list in kzr intact, so adding null
            // is harmless.
            add { kzr += value; }
            remove { kzr -= value; }
        }

        /// <remarks/>
        public event MailingListMember_GetByKeyCompletedEventHandler MailingListMember_GetByKeyCompleted {
            // The GetByKey event follows the same rules on its own field, kzs. Subscribers of one
            // event are never shared with another.
            add { kzs += value; }
            remove { kzs -= value; }
        }

        /// <remarks/>
        public event MailingListMember_SaveCompletedEventHandler MailingListMember_SaveCompleted {
            add { kzt += value; }
            remove { kzt -= value; }
        }

        /// <remarks/>
        public event MailingListMember_SaveAndGetCompletedEventHandler MailingListMember_SaveAndGetCompleted {
            // The SaveAndGet event is stored in kzu, apart from the plain Save event in kzt, so a
            // save handler does not receive SaveAndGet completions.
            add { kzu += value; }
            remove { kzu -= value; }
        }

        /// <remarks/>
        public event MailingListMember_ValidateCompletedEventHandler MailingListMember_ValidateCompleted {
            add { kzv += value; }
            remove { kzv -= value; }
        }

        /// <remarks/>
        public event AdCode_GetByCodeCompletedEventHandler AdCode_GetByCodeCompleted {
            // The lookup-by-code events for ad codes and affiliates each keep their own delegate
            // field, kzw and kzx.
            add { kzw += value; }
            remove { kzw -= value; }
        }

        /// <remarks/>
        public event Affiliate_GetByCodeCompletedEventHandler Affiliate_GetByCodeCompleted {
            add { kzx += value; }
            remove { kzx -= value; }
        }

        /// <remarks/>
        public event Attribute_GetByNameCompletedEventHandler Attribute_GetByNameCompleted {
            add { kzy += value; }
            remove { kzy -= value; }
        }

        /// <remarks/>
        public event AttributeGroup_GetByNameCompletedEventHandler AttributeGroup_GetByNameCompleted {
            add { kzz += value; }
            remove { kzz -= value; }
        }

        /// <remarks/>
        public event Cache_ResetCompletedEventHandler Cache_ResetCompleted {
            // Unsubscribing a handler from laa while other handlers remain returns a new delegate
            // without it. The earlier list, if already read, is unaffected.
            add { laa += value; }
            remove { laa -= value; }
        }

        /// <remarks/>
        public event Category_GetProductsCompletedEventHandler Category_GetProductsCompleted {
            add { lab += value; }
            remove { lab -= value; }
        }

        /// <remarks/>
        public event Category_GetByNameCompletedEventHandler Category_GetByNameCompleted {
            add { lac += value; }
            remove { lac -= value; }
        }

        /// <remarks/>
        public event Category_GetByNameIncludingParentCompletedEventHandler Category_GetByNameIncludingParentCompleted {
            add { lad += value; }
            remove { lad -= value; }
        }

        /// <remarks/>
        public event Category_RebuildCategoryTreeCompletedEventHandler Category_RebuildCategoryTreeCompleted {
            add { lae += value; }
            remove { lae -= value; }
        }

        /// <remarks/>
        public event Country_GetByNameOrCountryCodeCompletedEventHandler Country_GetByNameOrCountryCodeCompleted {
            add { laf += value; }
            remove { laf -= value; }
        }

        /// <remarks/>
        public event CreateProductFeedCompletedEventHandler CreateProductFeedCompleted {
            // Product feed creation and the feed population status check use separate fields, lag
            // and lah. A caller interested in both outcomes must subscribe to each event.
            add { lag += value; }
            remove { lag -= value; }
        }

        /// <remarks/>
        public event CheckFeedPopulationStatusCompletedEventHandler CheckFeedPopulationStatusCompleted {
            add { lah += value; }
            remove { lah -= value; }
        }

        /// <remarks/>
        public event Customer_GetByEmailAndStoreCompletedEventHandler Customer_GetByEmailAndStoreCompleted {
            add { lai += value; }
            remove { lai -= value; }
        }

        /// <remarks/>
        public event Customer_GetCountCompletedEventHandler Customer_GetCountCompleted {
            add { laj += value; }
            remove { laj -= value; }
        }

        /// <remarks/>
        public event Customer_GetByCustomCompletedEventHandler Customer_GetByCustomCompleted {
            // The GetByCustom and GetTopByCustom events are backed by lak and lal respectively.
            // Subscribing to one does not register for the other.
            add { lak += value; }
            remove { lak -= value; }
        }

        /// <remarks/>
        public event Customer_GetTopByCustomCompletedEventHandler Customer_GetTopByCustomCompleted {
            add { lal += value; }
            remove { lal -= value; }
        }

        /// <remarks/>
        public event Customer_FillCustomFieldsCompletedEventHandler Customer_FillCustomFieldsCompleted {
            add { lam += value; }
            remove { lam -= value; }
        }

        /// <remarks/>
        public event Customer_ApplyCustomFieldValuesCompletedEventHandler Customer_ApplyCustomFieldValuesCompleted {
            add { lan += value; }
            remove { lan -= value; }
        }

        /// <remarks/>
        public event Customer_ParseCustomFieldValuesCompletedEventHandler Customer_ParseCustomFieldValuesCompleted {
            // This is the last event in this part of the class. Its subscriber list in lao follows
            // the same combine and remove rules as the events above.
            add { lao += value; }
            remove { lao -= value; }
        }
    }
}
