/*
 * Exposes completion events for asynchronous cart, cart variant, category and country operations
 * on this SOAP client proxy, one event per web-service operation. Each event uses explicit add and
 * remove accessors that combine or remove the handler on its own private delegate field. Handlers
 * subscribed here stay in that field until removed. Nothing in these accessors invokes the
 * handlers; they only keep each field's invocation list current.
 */
namespace RenvaTia.Stores.Platforms.AmeriCommerce.WebServices
{
    public partial class AmeriCommerceDatabaseIO : System.Web.Services.Protocols.SoapHttpClientProtocol {

        /// <remarks/>
        public event CartInfo_ExistsCompletedEventHandler CartInfo_ExistsCompleted {
            // The += on a delegate field builds a new combined invocation list rather than
            // changing the old one. When the field is null because nobody has subscribed, it
            // simply becomes the new handler. Subscribing the same handler twice puts it in the
            // list twice, so it would be invoked twice.
            add { lrv += value; }
            // The -= removes only the last matching occurrence of the handler, and leaves the list
            // unchanged if the handler was never added. After the final handler is removed the
            // field becomes null again, so any code that reads it must handle null.
            remove { lrv -= value; }
        }

        /// <remarks/>
        public event CartInfo_GetByKeyCompletedEventHandler CartInfo_GetByKeyCompleted {
            // Each event has its own field, so a handler attached to GetByKey never hears Exists
            // or Save completions.
            add { lrw += value; }
            remove { lrw -= value; }
        }

        /// <remarks/>
        public event CartInfo_SaveCompletedEventHandler CartInfo_SaveCompleted {
            add { lrx += value; }
            remove { lrx -= value; }
        }

        /// <remarks/>
        public event CartInfo_SaveAndGetCompletedEventHandler CartInfo_SaveAndGetCompleted {
            add { lry += value; }
            remove { lry -= value; }
        }

        /// <remarks/>
        public event CartInfo_ValidateCompletedEventHandler CartInfo_ValidateCompleted {
            add { lrz += value; }
            remove { lrz -= value; }
        }

        /// <remarks/>
        public event CartInfo_FillCartCollectionCompletedEventHandler CartInfo_FillCartCollectionCompleted {
            // The add and remove accessors of an event must name the same field, otherwise
            // unsubscribing would leave the handler attached to the old list.
            add { lsa += value; }
            remove { lsa -= value; }
        }

        /// <remarks/>
        public event CartVariant_CloneCompletedEventHandler CartVariant_CloneCompleted {
            add { lsb += value; }
            remove { lsb -= value; }
        }

        /// <remarks/>
        public event CartVariant_DeleteCompletedEventHandler CartVariant_DeleteCompleted {
            add { lsc += value; }
            remove { lsc -= value; }
        }

        /// <remarks/>
        public event CartVariant_ExistsCompletedEventHandler CartVariant_ExistsCompleted {
            add { lsd += value; }
            remove { lsd -= value; }
        }

        /// <remarks/>
        public event CartVariant_GetByKeyCompletedEventHandler CartVariant_GetByKeyCompleted {
            // Handlers attached here are not affected by removing handlers from the CartInfo
            // events, since those lists live in different fields.
            add { lse += value; }
            remove { lse -= value; }
        }

        /// <remarks/>
        public event CartVariant_SaveCompletedEventHandler CartVariant_SaveCompleted {
            add { lsf += value; }
            remove { lsf -= value; }
        }

        /// <remarks/>
        public event CartVariant_SaveAndGetCompletedEventHandler CartVariant_SaveAndGetCompleted {
            add { lsg += value; }
            remove { lsg -= value; }
        }

        /// <remarks/>
        public event CartVariant_ValidateCompletedEventHandler CartVariant_ValidateCompleted {
            add { lsh += value; }
            remove { lsh -= value; }
        }

        /// <remarks/>
        public event Category_CloneCompletedEventHandler Category_CloneCompleted {
            add { lsi += value; }
            remove { lsi -= value; }
        }

        /// <remarks/>
        public event Category_DeleteCompletedEventHandler Category_DeleteCompleted {
            add { lsj += value; }
            remove { lsj -= value; }
        }

        /// <remarks/>
        public event Category_ExistsCompletedEventHandler Category_ExistsCompleted {
            add { lsk += value; }
            remove { lsk -= value; }
        }

        /// <remarks/>
        public event Category_GetByKeyCompletedEventHandler Category_GetByKeyCompleted {
            add { lsl += value; }
            remove { lsl -= value; }
        }

        /// <remarks/>
        public event Category_SaveCompletedEventHandler Category_SaveCompleted {
            add { lsm += value; }
            remove { lsm -= value; }
        }

        /// <remarks/>
        public event Category_SaveAndGetCompletedEventHandler Category_SaveAndGetCompleted {
            add { lsn += value; }
            remove { lsn -= value; }
        }

        /// <remarks/>
        public event Category_ValidateCompletedEventHandler Category_ValidateCompleted {
            add { lso += value; }
            remove { lso -= value; }
        }

        /// <remarks/>
        public event Category_FillCategoryCollectionCompletedEventHandler Category_FillCategoryCollectionCompleted {
            // Category has two Fill events, and each keeps its own field (lsp here, lsq below), so
            // a subscriber must attach to the one for the collection it waits on.
            add { lsp += value; }
            remove { lsp -= value; }
        }

        /// <remarks/>
        public event Category_FillProductCollectionCompletedEventHandler Category_FillProductCollectionCompleted {
            add { lsq += value; }
            remove { lsq -= value; }
        }

        /// <remarks/>
        public event Country_CloneCompletedEventHandler Country_CloneCompleted {
            add { lsr += value; }
            remove { lsr -= value; }
        }

        /// <remarks/>
        public event Country_DeleteCompletedEventHandler Country_DeleteCompleted {
            add { lss += value; }
            remove { lss -= value; }
        }

        /// <remarks/>
        public event Country_ExistsCompletedEventHandler Country_ExistsCompleted {
            add { lst += value; }
            remove { lst -= value; }
        }

        /// <remarks/>
        public event Country_GetByKeyCompletedEventHandler Country_GetByKeyCompleted {
            add { lsu += value; }
            remove { lsu -= value; }
        }

        /// <remarks/>
        public event Country_SaveCompletedEventHandler Country_SaveCompleted {
            // The Country Save event keeps its handlers in lsv, separate from Country SaveAndGet.
            add { lsv += value; }
            // As with the other events, removing a handler twice after a single subscription is
            // harmless, because the second removal finds no match.
            remove { lsv -= value; }
        }
    }
}
