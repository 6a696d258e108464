/*
 * Keeps, for each client object, the subscriber lists of twenty-four completion events on a SOAP
 * HTTP client. The events cover affiliate settings, affiliate status, analytic action and analytic
 * condition operations. Each event pairs a private delegate field with a public event whose add
 * and remove accessors rebuild the list and publish it with a compare-and-swap loop instead of a
 * lock. An accessor reads the field, builds a new combined or reduced delegate from that snapshot,
 * and writes it back only if no other thread has replaced the field in the meantime. Otherwise it
 * retries from the newer value.
 */
namespace RenvaTia.Stores.Platforms.AmeriCommerce.WebServices {
    public partial class AmeriCommerceDatabaseIO : System.Web.Services.Protocols.SoapHttpClientProtocol {
        /// <summary>
        /// Backing store for AffiliateSettings_ExistsCompleted. It is null while nobody is
        /// subscribed; otherwise it holds an immutable delegate whose invocation list keeps the
        /// subscribers in the order they were added. Like every field below, it is replaced as a
        /// whole and never edited in place.
        /// </summary>
        private AffiliateSettings_ExistsCompletedEventHandler AffiliateSettings_ExistsCompletedEvent;
        
        private AffiliateSettings_GetByKeyCompletedEventHandler AffiliateSettings_GetByKeyCompletedEvent;
        
        private AffiliateSettings_SaveCompletedEventHandler AffiliateSettings_SaveCompletedEvent;
        
        private AffiliateSettings_SaveAndGetCompletedEventHandler AffiliateSettings_SaveAndGetCompletedEvent;
        
        private AffiliateSettings_ValidateCompletedEventHandler AffiliateSettings_ValidateCompletedEvent;
        
        /// <summary>
        /// The AffiliateStatus fields follow the same rule as the ones above. The accessors below
        /// write each of them only through Interlocked.CompareExchange, so the field always holds
        /// either the old list or a complete new one.
        /// </summary>
        private AffiliateStatus_CloneCompletedEventHandler AffiliateStatus_CloneCompletedEvent;
        
        private AffiliateStatus_DeleteCompletedEventHandler AffiliateStatus_DeleteCompletedEvent;
        
        private AffiliateStatus_ExistsCompletedEventHandler AffiliateStatus_ExistsCompletedEvent;
        
        private AffiliateStatus_GetByKeyCompletedEventHandler AffiliateStatus_GetByKeyCompletedEvent;
        
        private AffiliateStatus_SaveCompletedEventHandler AffiliateStatus_SaveCompletedEvent;
        
        private AffiliateStatus_SaveAndGetCompletedEventHandler AffiliateStatus_SaveAndGetCompletedEvent;
        
        private AffiliateStatus_ValidateCompletedEventHandler AffiliateStatus_ValidateCompletedEvent;
        
        /// <summary>
        /// The AnalyticAction fields repeat the pattern. Because these are instance fields, two
        /// client objects keep separate subscriber lists even for the same event name.
        /// </summary>
        private AnalyticAction_CloneCompletedEventHandler AnalyticAction_CloneCompletedEvent;
        
        private AnalyticAction_DeleteCompletedEventHandler AnalyticAction_DeleteCompletedEvent;
        
        private AnalyticAction_ExistsCompletedEventHandler AnalyticAction_ExistsCompletedEvent;
        
        private AnalyticAction_GetByKeyCompletedEventHandler AnalyticAction_GetByKeyCompletedEvent;
        
        private AnalyticAction_SaveCompletedEventHandler AnalyticAction_SaveCompletedEvent;
        
        private AnalyticAction_SaveAndGetCompletedEventHandler AnalyticAction_SaveAndGetCompletedEvent;
        
        private AnalyticAction_ValidateCompletedEventHandler AnalyticAction_ValidateCompletedEvent;
        
        private AnalyticCondition_CloneCompletedEventHandler AnalyticCondition_CloneCompletedEvent;
        
        private AnalyticCondition_DeleteCompletedEventHandler AnalyticCondition_DeleteCompletedEvent;
        
        private AnalyticCondition_ExistsCompletedEventHandler AnalyticCondition_ExistsCompletedEvent;
        
        private AnalyticCondition_GetByKeyCompletedEventHandler AnalyticCondition_GetByKeyCompletedEvent;
        
        private AnalyticCondition_SaveCompletedEventHandler AnalyticCondition_SaveCompletedEvent;
        
        /// <summary>
        /// Subscribing and unsubscribing go through custom accessors that never take a lock. Each
        /// accessor loops until its compare-and-swap lands on an unchanged field.
        /// </summary>
        public event AffiliateSettings_ExistsCompletedEventHandler AffiliateSettings_ExistsCompleted {
            add {
                // Takes a snapshot of the current list. This plain read may already be out of
                // date, which the exchange below detects.
                AffiliateSettings_ExistsCompletedEventHandler all = this.AffiliateSettings_ExistsCompletedEvent;
                AffiliateSettings_ExistsCompletedEventHandler alt;
                do {
                    alt = all;
                    // Delegate.Combine(null, value) returns value itself, so the first subscriber
                    // becomes the whole list. Otherwise value's entries are appended after alt's.
                    AffiliateSettings_ExistsCompletedEventHandler @and = (AffiliateSettings_ExistsCompletedEventHandler)(object)System.Delegate.Combine(alt, value);
                    // CompareExchange stores the new list only if the field still holds alt, and
                    // it returns whatever the field held. If that equals alt, the write happened
                    // and the loop ends; if not, the returned list becomes the next snapshot.
                    all = System.Threading.Interlocked.CompareExchange(ref this.AffiliateSettings_ExistsCompletedEvent, and, alt);
                }
                    while ((object)all != (object)alt);
            }
            // Removal mirrors add: it applies Delegate.Remove to the snapshot and uses the same
            // retry loop.
            remove {
                AffiliateSettings_ExistsCompletedEventHandler all = this.AffiliateSettings_ExistsCompletedEvent;
                AffiliateSettings_ExistsCompletedEventHandler alt;
                do {
                    alt = all;
                    // Remove drops the last occurrence of value's invocation list and yields null
                    // when nothing is left, so a field holding only value goes back to null.
                    AffiliateSettings_ExistsCompletedEventHandler and = (AffiliateSettings_ExistsCompletedEventHandler)(object)System.Delegate.Remove(alt, value);
                    all = System.Threading.Interlocked.CompareExchange(ref this.AffiliateSettings_ExistsCompletedEvent, and, alt);
                }
                    while ((object)all != (object)alt);
            }
        }
        
        /// <summary>
        /// AffiliateSettings GetByKey completion subscribers, managed with the same lock-free
        /// scheme.
        /// </summary>
        public event AffiliateSettings_GetByKeyCompletedEventHandler AffiliateSettings_GetByKeyCompleted {
            add {
                AffiliateSettings_GetByKeyCompletedEventHandler all = this.AffiliateSettings_GetByKeyCompletedEvent;
                AffiliateSettings_GetByKeyCompletedEventHandler alt;
                do {
                    alt = all;
                    AffiliateSettings_GetByKeyCompletedEventHandler @and = (AffiliateSettings_GetByKeyCompletedEventHandler)(object)System.Delegate.Combine(alt, value);
                    // Race example: threads T1 and T2 both read null, and T2 stores B first. T1's
                    // exchange finds B rather than null and returns B. Since all (B) differs from
                    // alt (null), T1 retries with alt = B, builds B+A and stores it, so neither
                    // subscription is lost.
                    all = System.Threading.Interlocked.CompareExchange(ref this.AffiliateSettings_GetByKeyCompletedEvent, and, alt);
                }
                    while ((object)all != (object)alt);
            }
            remove {
                AffiliateSettings_GetByKeyCompletedEventHandler all = this.AffiliateSettings_GetByKeyCompletedEvent;
                AffiliateSettings_GetByKeyCompletedEventHandler alt;
                do {
                    alt = all;
                    // If value is not in the list, Remove hands back alt itself. The exchange then
                    // rewrites the same reference, and the loop exits after one pass with no
                    // change.
                    AffiliateSettings_GetByKeyCompletedEventHandler and = (AffiliateSettings_GetByKeyCompletedEventHandler)(object)System.Delegate.Remove(alt, value);
                    all = System.Threading.Interlocked.CompareExchange(ref this.AffiliateSettings_GetByKeyCompletedEvent, and, alt);
                }
                    while ((object)all != (object)alt);
            }
        }
        
        /// <summary>
        /// AffiliateSettings Save completion subscribers, managed the same way.
        /// </summary>
        public event AffiliateSettings_SaveCompletedEventHandler AffiliateSettings_SaveCompleted {
            add {
                AffiliateSettings_SaveCompletedEventHandler all = this.AffiliateSettings_SaveCompletedEvent;
                AffiliateSettings_SaveCompletedEventHandler alt;
                do {
                    alt = all;
                    // Combine returns Delegate, so the result is cast back. The cast succeeds
                    // because both operands have this handler type, and a null result casts to
                    // null.
                    AffiliateSettings_SaveCompletedEventHandler @and = (AffiliateSettings_SaveCompletedEventHandler)(object)System.Delegate.Combine(alt, value);
                    // alt, not all, is passed as the comparand because alt is the exact reference
                    // the new list was built from. A successful exchange therefore proves nothing
                    // was inserted in between.
                    all = System.Threading.Interlocked.CompareExchange(ref this.AffiliateSettings_SaveCompletedEvent, and, alt);
                }
                    while ((object)all != (object)alt);
            }
            remove {
                AffiliateSettings_SaveCompletedEventHandler all = this.AffiliateSettings_SaveCompletedEvent;
                AffiliateSettings_SaveCompletedEventHandler alt;
                do {
                    alt = all;
                    // Matching is by target object and method, not by delegate instance. A newly
                    // created delegate for the same method on the same object therefore removes an
                    // earlier subscription.
                    AffiliateSettings_SaveCompletedEventHandler and = (AffiliateSettings_SaveCompletedEventHandler)(object)System.Delegate.Remove(alt, value);
                    all = System.Threading.Interlocked.CompareExchange(ref this.AffiliateSettings_SaveCompletedEvent, and, alt);
                }
                    while ((object)all != (object)alt);
            }
        }
        
        /// <summary>
        /// AffiliateSettings SaveAndGet completion subscribers, using the same accessors.
        /// </summary>
        public event AffiliateSettings_SaveAndGetCompletedEventHandler AffiliateSettings_SaveAndGetCompleted {
            add {
                AffiliateSettings_SaveAndGetCompletedEventHandler all = this.AffiliateSettings_SaveAndGetCompletedEvent;
                AffiliateSettings_SaveAndGetCompletedEventHandler alt;
                do {
                    alt = all;
                    // Duplicate handlers are not filtered. Combine appends a second entry, so
                    // adding A and then A again gives A+A, and A is invoked twice.
                    AffiliateSettings_SaveAndGetCompletedEventHandler @and = (AffiliateSettings_SaveAndGetCompletedEventHandler)(object)System.Delegate.Combine(alt, value);
                    all = System.Threading.Interlocked.CompareExchange(ref this.AffiliateSettings_SaveAndGetCompletedEvent, and, alt);
                }
                    while ((object)all != (object)alt);
            }
            remove {
                AffiliateSettings_SaveAndGetCompletedEventHandler all = this.AffiliateSettings_SaveAndGetCompletedEvent;
                AffiliateSettings_SaveAndGetCompletedEventHandler alt;
                do {
                    alt = all;
                    // From A+A, one removal of A leaves A. A second removal is needed to reach
                    // null, since each call drops only one occurrence.
                    AffiliateSettings_SaveAndGetCompletedEventHandler and = (AffiliateSettings_SaveAndGetCompletedEventHandler)(object)System.Delegate.Remove(alt, value);
                    all = System.Threading.Interlocked.CompareExchange(ref this.AffiliateSettings_SaveAndGetCompletedEvent, and, alt);
                }
                    while ((object)all != (object)alt);
            }
        }
        
        /// <summary>
        /// AffiliateSettings Validate completion subscribers, following the same pattern.
        /// </summary>
        public event AffiliateSettings_ValidateCompletedEventHandler AffiliateSettings_ValidateCompleted {
            add {
                AffiliateSettings_ValidateCompletedEventHandler all = this.AffiliateSettings_ValidateCompletedEvent;
                AffiliateSettings_ValidateCompletedEventHandler alt;
                do {
                    alt = all;
                    // Adding null leaves the list as it is. Combine(alt, null) returns alt, the
                    // exchange writes back the same reference, and the loop ends on its first
                    // pass.
                    AffiliateSettings_ValidateCompletedEventHandler @and = (AffiliateSettings_ValidateCompletedEventHandler)(object)System.Delegate.Combine(alt, value);
                    all = System.Threading.Interlocked.CompareExchange(ref this.AffiliateSettings_ValidateCompletedEvent, and, alt);
                }
                    while ((object)all != (object)alt);
            }
            remove {
                AffiliateSettings_ValidateCompletedEventHandler all = this.AffiliateSettings_ValidateCompletedEvent;
                AffiliateSettings_ValidateCompletedEventHandler alt;
                do {
                    alt = all;
                    // Removing null likewise returns alt unchanged, so unsubscribing a null
                    // handler changes nothing.
                    AffiliateSettings_ValidateCompletedEventHandler and = (AffiliateSettings_ValidateCompletedEventHandler)(object)System.Delegate.Remove(alt, value);
                    all = System.Threading.Interlocked.CompareExchange(ref this.AffiliateSettings_ValidateCompletedEvent, and, alt);
                }
                    while ((object)all != (object)alt);
            }
        }
        
        /// <summary>
        /// AffiliateStatus Clone completion subscribers, handled with the same loop.
        /// </summary>
        public event AffiliateStatus_CloneCompletedEventHandler AffiliateStatus_CloneCompleted {
            add {
                AffiliateStatus_CloneCompletedEventHandler all = this.AffiliateStatus_CloneCompletedEvent;
                AffiliateStatus_CloneCompletedEventHandler alt;
                do {
                    alt = all;
                    // A multicast value is appended as a block: list A plus value B+C yields
                    // A+B+C.
                    AffiliateStatus_CloneCompletedEventHandler @and = (AffiliateStatus_CloneCompletedEventHandler)(object)System.Delegate.Combine(alt, value);
                    all = System.Threading.Interlocked.CompareExchange(ref this.AffiliateStatus_CloneCompletedEvent, and, alt);
                }
                    while ((object)all != (object)alt);
            }
            remove {
                AffiliateStatus_CloneCompletedEventHandler all = this.AffiliateStatus_CloneCompletedEvent;
                AffiliateStatus_CloneCompletedEventHandler alt;
                do {
                    alt = all;
                    // Removing a multicast value matches only when its entries appear contiguously
                    // and in the same order. From A+B+C, removing B+C leaves A, but removing A+C
                    // leaves the list unchanged.
                    AffiliateStatus_CloneCompletedEventHandler and = (AffiliateStatus_CloneCompletedEventHandler)(object)System.Delegate.Remove(alt, value);
                    all = System.Threading.Interlocked.CompareExchange(ref this.AffiliateStatus_CloneCompletedEvent, and, alt);
                }
                    while ((object)all != (object)alt);
            }
        }
        
        /// <summary>
        /// AffiliateStatus Delete completion subscribers.
        /// </summary>
        public event AffiliateStatus_DeleteCompletedEventHandler AffiliateStatus_DeleteCompleted {
            add {
                AffiliateStatus_DeleteCompletedEventHandler all = this.AffiliateStatus_DeleteCompletedEvent;
                AffiliateStatus_DeleteCompletedEventHandler alt;
                do {
                    // alt is refreshed from all on every pass. After a failed exchange, the next
                    // attempt therefore starts from the list another thread just published rather
                    // than from the stale first read.
                    alt = all;
                    AffiliateStatus_DeleteCompletedEventHandler @and = (AffiliateStatus_DeleteCompletedEventHandler)(object)System.Delegate.Combine(alt, value);
                    all = System.Threading.Interlocked.CompareExchange(ref this.AffiliateStatus_DeleteCompletedEvent, and, alt);
                }
                    while ((object)all != (object)alt);
            }
            remove {
                AffiliateStatus_DeleteCompletedEventHandler all = this.AffiliateStatus_DeleteCompletedEvent;
                AffiliateStatus_DeleteCompletedEventHandler alt;
                do {
                    alt = all;
                    AffiliateStatus_DeleteCompletedEventHandler and = (AffiliateStatus_DeleteCompletedEventHandler)(object)System.Delegate.Remove(alt, value);
                    // The loop has no retry limit. An exchange fails only when the field has
                    // changed since the snapshot, so this thread keeps trying for as long as
                    // others keep replacing the list.
                    all = System.Threading.Interlocked.CompareExchange(ref this.AffiliateStatus_DeleteCompletedEvent, and, alt);
                }
                    while ((object)all != (object)alt);
            }
        }
        
        /// <summary>
        /// AffiliateStatus Exists completion subscribers.
        /// </summary>
        public event AffiliateStatus_ExistsCompletedEventHandler AffiliateStatus_ExistsCompleted {
            add {
                // The value read here is only a starting guess. CompareExchange, which acts as a
                // full fence, compares against the live field, so a stale read costs at most an
                // extra pass.
                AffiliateStatus_ExistsCompletedEventHandler all = this.AffiliateStatus_ExistsCompletedEvent;
                AffiliateStatus_ExistsCompletedEventHandler alt;
                do {
                    alt = all;
                    AffiliateStatus_ExistsCompletedEventHandler @and = (AffiliateStatus_ExistsCompletedEventHandler)(object)System.Delegate.Combine(alt, value);
                    all = System.Threading.Interlocked.CompareExchange(ref this.AffiliateStatus_ExistsCompletedEvent, and, alt);
                }
                    while ((object)all != (object)alt);
            }
            remove {
                AffiliateStatus_ExistsCompletedEventHandler all = this.AffiliateStatus_ExistsCompletedEvent;
                AffiliateStatus_ExistsCompletedEventHandler alt;
                do {
                    alt = all;
                    // Example: with the field at A+B+A, removing A yields A+B, because Remove
                    // searches from the end of the list.
                    AffiliateStatus_ExistsCompletedEventHandler and = (AffiliateStatus_ExistsCompletedEventHandler)(object)System.Delegate.Remove(alt, value);
                    all = System.Threading.Interlocked.CompareExchange(ref this.AffiliateStatus_ExistsCompletedEvent, and, alt);
                }
                    while ((object)all != (object)alt);
            }
        }
        
        /// <summary>
        /// AffiliateStatus GetByKey completion subscribers.
        /// </summary>
        public event AffiliateStatus_GetByKeyCompletedEventHandler AffiliateStatus_GetByKeyCompleted {
            add {
                AffiliateStatus_GetByKeyCompletedEventHandler all = this.AffiliateStatus_GetByKeyCompletedEvent;
                AffiliateStatus_GetByKeyCompletedEventHandler alt;
                do {
                    alt = all;
                    AffiliateStatus_GetByKeyCompletedEventHandler @and = (AffiliateStatus_GetByKeyCompletedEventHandler)(object)System.Delegate.Combine(alt, value);
                    // Example of a clean pass: with the field at A, adding B builds A+B.
                    // CompareExchange finds A still there, stores A+B and returns A, which equals
                    // alt, so the loop stops.
                    all = System.Threading.Interlocked.CompareExchange(ref this.AffiliateStatus_GetByKeyCompletedEvent, and, alt);
                }
                    while ((object)all != (object)alt);
            }
            remove {
                AffiliateStatus_GetByKeyCompletedEventHandler all = this.AffiliateStatus_GetByKeyCompletedEvent;
                AffiliateStatus_GetByKeyCompletedEventHandler alt;
                do {
                    alt = all;
                    // Delegates are immutable, so Remove builds a fresh delegate and leaves alt
                    // intact. A failed exchange can therefore discard the result and start over.
                    AffiliateStatus_GetByKeyCompletedEventHandler and = (AffiliateStatus_GetByKeyCompletedEventHandler)(object)System.Delegate.Remove(alt, value);
                    all = System.Threading.Interlocked.CompareExchange(ref this.AffiliateStatus_GetByKeyCompletedEvent, and, alt);
                }
                    while ((object)all != (object)alt);
            }
        }
        
        /// <summary>
        /// AffiliateStatus Save completion subscribers.
        /// </summary>
        public event AffiliateStatus_SaveCompletedEventHandler AffiliateStatus_SaveCompleted {
            add {
                AffiliateStatus_SaveCompletedEventHandler all = this.AffiliateStatus_SaveCompletedEvent;
                AffiliateStatus_SaveCompletedEventHandler alt;
                do {
                    // alt is kept separate from all because all is overwritten by the exchange
                    // result. The loop condition needs both: the snapshot the new list was built
                    // from and what the field actually held.
                    alt = all;
                    AffiliateStatus_SaveCompletedEventHandler @and = (AffiliateStatus_SaveCompletedEventHandler)(object)System.Delegate.Combine(alt, value);
                    all = System.Threading.Interlocked.CompareExchange(ref this.AffiliateStatus_SaveCompletedEvent, and, alt);
                }
                    while ((object)all != (object)alt);
            }
            remove {
                AffiliateStatus_SaveCompletedEventHandler all = this.AffiliateStatus_SaveCompletedEvent;
                AffiliateStatus_SaveCompletedEventHandler alt;
                do {
                    alt = all;
                    AffiliateStatus_SaveCompletedEventHandler and = (AffiliateStatus_SaveCompletedEventHandler)(object)System.Delegate.Remove(alt, value);
                    // Example of a retried removal: the snapshot is A+B, then another thread adds
                    // C, making the field A+B+C. Removing A from the snapshot gives B, but the
                    // exchange sees A+B+C and returns it. The retry removes A from A+B+C and
                    // stores B+C.
                    all = System.Threading.Interlocked.CompareExchange(ref this.AffiliateStatus_SaveCompletedEvent, and, alt);
                }
                    while ((object)all != (object)alt);
            }
        }
        
        /// <summary>
        /// AffiliateStatus SaveAndGet completion subscribers.
        /// </summary>
        public event AffiliateStatus_SaveAndGetCompletedEventHandler AffiliateStatus_SaveAndGetCompleted {
            add {
                AffiliateStatus_SaveAndGetCompletedEventHandler all = this.AffiliateStatus_SaveAndGetCompletedEvent;
                AffiliateStatus_SaveAndGetCompletedEventHandler alt;
                do {
                    alt = all;
                    // Combining never touches the field itself. Only the exchange on the next line
                    // publishes, so until then other threads still see the old list.
                    AffiliateStatus_SaveAndGetCompletedEventHandler @and = (AffiliateStatus_SaveAndGetCompletedEventHandler)(object)System.Delegate.Combine(alt, value);
                    all = System.Threading.Interlocked.CompareExchange(ref this.AffiliateStatus_SaveAndGetCompletedEvent, and, alt);
                }
                    while ((object)all != (object)alt);
            }
            remove {
                AffiliateStatus_SaveAndGetCompletedEventHandler all = this.AffiliateStatus_SaveAndGetCompletedEvent;
                AffiliateStatus_SaveAndGetCompletedEventHandler alt;
                do {
                    alt = all;
                    // Unsubscribing a handler that was never added raises no exception, and the
                    // field keeps the same reference.
                    AffiliateStatus_SaveAndGetCompletedEventHandler and = (AffiliateStatus_SaveAndGetCompletedEventHandler)(object)System.Delegate.Remove(alt, value);
                    all = System.Threading.Interlocked.CompareExchange(ref this.AffiliateStatus_SaveAndGetCompletedEvent, and, alt);
                }
                    while ((object)all != (object)alt);
            }
        }
        
        /// <summary>
        /// AffiliateStatus Validate completion subscribers.
        /// </summary>
        public event AffiliateStatus_ValidateCompletedEventHandler AffiliateStatus_ValidateCompleted {
            add {
                AffiliateStatus_ValidateCompletedEventHandler all = this.AffiliateStatus_ValidateCompletedEvent;
                AffiliateStatus_ValidateCompletedEventHandler alt;
                do {
                    alt = all;
                    AffiliateStatus_ValidateCompletedEventHandler @and = (AffiliateStatus_ValidateCompletedEventHandler)(object)System.Delegate.Combine(alt, value);
                    // The comparison that ends the loop casts both sides to object so it checks
                    // reference identity, matching how CompareExchange decided. Delegate equality
                    // could treat two distinct lists with equal entries as the same.
                    all = System.Threading.Interlocked.CompareExchange(ref this.AffiliateStatus_ValidateCompletedEvent, and, alt);
                }
                    while ((object)all != (object)alt);
            }
            remove {
                AffiliateStatus_ValidateCompletedEventHandler all = this.AffiliateStatus_ValidateCompletedEvent;
                AffiliateStatus_ValidateCompletedEventHandler alt;
                do {
                    alt = all;
                    // Every removal pass recomputes from the snapshot in alt, so handlers added by
                    // other threads between passes are kept.
                    AffiliateStatus_ValidateCompletedEventHandler and = (AffiliateStatus_ValidateCompletedEventHandler)(object)System.Delegate.Remove(alt, value);
                    all = System.Threading.Interlocked.CompareExchange(ref this.AffiliateStatus_ValidateCompletedEvent, and, alt);
                }
                    while ((object)all != (object)alt);
            }
        }
        
        /// <summary>
        /// AnalyticAction Clone completion subscribers, with the same accessor code as the
        /// affiliate events.
        /// </summary>
        public event AnalyticAction_CloneCompletedEventHandler AnalyticAction_CloneCompleted {
            add {
                AnalyticAction_CloneCompletedEventHandler all = this.AnalyticAction_CloneCompletedEvent;
                AnalyticAction_CloneCompletedEventHandler alt;
                do {
                    alt = all;
                    // A multicast delegate invokes its entries in list order, so a subscriber
                    // added later comes after those already present.
                    AnalyticAction_CloneCompletedEventHandler @and = (AnalyticAction_CloneCompletedEventHandler)(object)System.Delegate.Combine(alt, value);
                    all = System.Threading.Interlocked.CompareExchange(ref this.AnalyticAction_CloneCompletedEvent, and, alt);
                }
                    while ((object)all != (object)alt);
            }
            remove {
                AnalyticAction_CloneCompletedEventHandler all = this.AnalyticAction_CloneCompletedEvent;
                AnalyticAction_CloneCompletedEventHandler alt;
                do {
                    alt = all;
                    // If two threads remove different handlers at once, the thread whose exchange
                    // fails reapplies its Remove to the other thread's result, so both removals
                    // take effect.
                    AnalyticAction_CloneCompletedEventHandler and = (AnalyticAction_CloneCompletedEventHandler)(object)System.Delegate.Remove(alt, value);
                    all = System.Threading.Interlocked.CompareExchange(ref this.AnalyticAction_CloneCompletedEvent, and, alt);
                }
                    while ((object)all != (object)alt);
            }
        }
        
        /// <summary>
        /// AnalyticAction Delete completion subscribers.
        /// </summary>
        public event AnalyticAction_DeleteCompletedEventHandler AnalyticAction_DeleteCompleted {
            add {
                AnalyticAction_DeleteCompletedEventHandler all = this.AnalyticAction_DeleteCompletedEvent;
                AnalyticAction_DeleteCompletedEventHandler alt;
                do {
                    alt = all;
                    // When alt and value are both null, Combine returns null and the exchange
                    // writes null over null, leaving the event unsubscribed.
                    AnalyticAction_DeleteCompletedEventHandler @and = (AnalyticAction_DeleteCompletedEventHandler)(object)System.Delegate.Combine(alt, value);
                    all = System.Threading.Interlocked.CompareExchange(ref this.AnalyticAction_DeleteCompletedEvent, and, alt);
                }
                    while ((object)all != (object)alt);
            }
            remove {
                AnalyticAction_DeleteCompletedEventHandler all = this.AnalyticAction_DeleteCompletedEvent;
                AnalyticAction_DeleteCompletedEventHandler alt;
                do {
                    alt = all;
                    // Removing from an empty list returns null, so the exchange rewrites null and
                    // the loop ends at once.
                    AnalyticAction_DeleteCompletedEventHandler and = (AnalyticAction_DeleteCompletedEventHandler)(object)System.Delegate.Remove(alt, value);
                    all = System.Threading.Interlocked.CompareExchange(ref this.AnalyticAction_DeleteCompletedEvent, and, alt);
                }
                    while ((object)all != (object)alt);
            }
        }
        
        /// <summary>
        /// AnalyticAction Exists completion subscribers.
        /// </summary>
        public event AnalyticAction_ExistsCompletedEventHandler AnalyticAction_ExistsCompleted {
            add {
                // Example of the first subscriber: all and alt start as null and the new list is
                // A. The exchange stores A and returns null, and the loop ends because null
                // matches alt.
                AnalyticAction_ExistsCompletedEventHandler all = this.AnalyticAction_ExistsCompletedEvent;
                AnalyticAction_ExistsCompletedEventHandler alt;
                do {
                    alt = all;
                    AnalyticAction_ExistsCompletedEventHandler @and = (AnalyticAction_ExistsCompletedEventHandler)(object)System.Delegate.Combine(alt, value);
                    all = System.Threading.Interlocked.CompareExchange(ref this.AnalyticAction_ExistsCompletedEvent, and, alt);
                }
                    while ((object)all != (object)alt);
            }
            remove {
                AnalyticAction_ExistsCompletedEventHandler all = this.AnalyticAction_ExistsCompletedEvent;
                AnalyticAction_ExistsCompletedEventHandler alt;
                do {
                    alt = all;
                    // Example: with the field at A+B, removing B leaves A. That list is stored
                    // only if the field still holds A+B.
                    AnalyticAction_ExistsCompletedEventHandler and = (AnalyticAction_ExistsCompletedEventHandler)(object)System.Delegate.Remove(alt, value);
                    all = System.Threading.Interlocked.CompareExchange(ref this.AnalyticAction_ExistsCompletedEvent, and, alt);
                }
                    while ((object)all != (object)alt);
            }
        }
        
        /// <summary>
        /// AnalyticAction GetByKey completion subscribers.
        /// </summary>
        public event AnalyticAction_GetByKeyCompletedEventHandler AnalyticAction_GetByKeyCompleted {
            add {
                AnalyticAction_GetByKeyCompletedEventHandler all = this.AnalyticAction_GetByKeyCompletedEvent;
                AnalyticAction_GetByKeyCompletedEventHandler alt;
                do {
                    alt = all;
                    // Adding a handler bound to an object keeps that object reachable from this
                    // client until the handler is removed.
                    AnalyticAction_GetByKeyCompletedEventHandler @and = (AnalyticAction_GetByKeyCompletedEventHandler)(object)System.Delegate.Combine(alt, value);
                    all = System.Threading.Interlocked.CompareExchange(ref this.AnalyticAction_GetByKeyCompletedEvent, and, alt);
                }
                    while ((object)all != (object)alt);
            }
            remove {
                AnalyticAction_GetByKeyCompletedEventHandler all = this.AnalyticAction_GetByKeyCompletedEvent;
                AnalyticAction_GetByKeyCompletedEventHandler alt;
                do {
                    alt = all;
                    // A separately written lambda, even with the same body, is a different method
                    // and will not match an earlier subscription. To remove a handler, keep the
                    // delegate that was added and pass that.
                    AnalyticAction_GetByKeyCompletedEventHandler and = (AnalyticAction_GetByKeyCompletedEventHandler)(object)System.Delegate.Remove(alt, value);
                    all = System.Threading.Interlocked.CompareExchange(ref this.AnalyticAction_GetByKeyCompletedEvent, and, alt);
                }
                    while ((object)all != (object)alt);
            }
        }
        
        /// <summary>
        /// AnalyticAction Save completion subscribers.
        /// </summary>
        public event AnalyticAction_SaveCompletedEventHandler AnalyticAction_SaveCompleted {
            add {
                AnalyticAction_SaveCompletedEventHandler all = this.AnalyticAction_SaveCompletedEvent;
                AnalyticAction_SaveCompletedEventHandler alt;
                do {
                    alt = all;
                    // The @ prefix only marks and as a plain identifier; it is the same variable
                    // that the exchange on the next line uses.
                    AnalyticAction_SaveCompletedEventHandler @and = (AnalyticAction_SaveCompletedEventHandler)(object)System.Delegate.Combine(alt, value);
                    all = System.Threading.Interlocked.CompareExchange(ref this.AnalyticAction_SaveCompletedEvent, and, alt);
                }
                    while ((object)all != (object)alt);
            }
            remove {
                AnalyticAction_SaveCompletedEventHandler all = this.AnalyticAction_SaveCompletedEvent;
                AnalyticAction_SaveCompletedEventHandler alt;
                do {
                    alt = all;
                    // Example: with the field at B, removing B gives null. The exchange stores
                    // null only if the field still holds B.
                    AnalyticAction_SaveCompletedEventHandler and = (AnalyticAction_SaveCompletedEventHandler)(object)System.Delegate.Remove(alt, value);
                    all = System.Threading.Interlocked.CompareExchange(ref this.AnalyticAction_SaveCompletedEvent, and, alt);
                }
                    while ((object)all != (object)alt);
            }
        }
        
        /// <summary>
        /// AnalyticAction SaveAndGet completion subscribers.
        /// </summary>
        public event AnalyticAction_SaveAndGetCompletedEventHandler AnalyticAction_SaveAndGetCompleted {
            add {
                AnalyticAction_SaveAndGetCompletedEventHandler all = this.AnalyticAction_SaveAndGetCompletedEvent;
                AnalyticAction_SaveAndGetCompletedEventHandler alt;
                do {
                    alt = all;
                    // Each retry rebuilds the new list from scratch. A loop that runs three passes
                    // can create up to three new delegates, of which only the stored one is kept.
                    AnalyticAction_SaveAndGetCompletedEventHandler @and = (AnalyticAction_SaveAndGetCompletedEventHandler)(object)System.Delegate.Combine(alt, value);
                    all = System.Threading.Interlocked.CompareExchange(ref this.AnalyticAction_SaveAndGetCompletedEvent, and, alt);
                }
                    while ((object)all != (object)alt);
            }
            remove {
                AnalyticAction_SaveAndGetCompletedEventHandler all = this.AnalyticAction_SaveAndGetCompletedEvent;
                AnalyticAction_SaveAndGetCompletedEventHandler alt;
                do {
                    alt = all;
                    // A handler subscribed to several events must be removed from each one
                    // separately; this accessor edits only the AnalyticAction SaveAndGet list.
                    AnalyticAction_SaveAndGetCompletedEventHandler and = (AnalyticAction_SaveAndGetCompletedEventHandler)(object)System.Delegate.Remove(alt, value);
                    all = System.Threading.Interlocked.CompareExchange(ref this.AnalyticAction_SaveAndGetCompletedEvent, and, alt);
                }
                    while ((object)all != (object)alt);
            }
        }
        
        /// <summary>
        /// AnalyticAction Validate completion subscribers.
        /// </summary>
        public event AnalyticAction_ValidateCompletedEventHandler AnalyticAction_ValidateCompleted {
            add {
                AnalyticAction_ValidateCompletedEventHandler all = this.AnalyticAction_ValidateCompletedEvent;
                AnalyticAction_ValidateCompletedEventHandler alt;
                do {
                    alt = all;
                    // Example under contention: this thread's snapshot is A and it builds A+B,
                    // while another thread stores A+C. The exchange returns A+C, and the retry
                    // builds A+C+B, so this handler lands after C.
                    AnalyticAction_ValidateCompletedEventHandler @and = (AnalyticAction_ValidateCompletedEventHandler)(object)System.Delegate.Combine(alt, value);
                    all = System.Threading.Interlocked.CompareExchange(ref this.AnalyticAction_ValidateCompletedEvent, and, alt);
                }
                    while ((object)all != (object)alt);
            }
            remove {
                AnalyticAction_ValidateCompletedEventHandler all = this.AnalyticAction_ValidateCompletedEvent;
                AnalyticAction_ValidateCompletedEventHandler alt;
                do {
                    alt = all;
                    // Every effective removal stores a new reference. Any copy taken earlier still
                    // holds the old list, including the removed handler.
                    AnalyticAction_ValidateCompletedEventHandler and = (AnalyticAction_ValidateCompletedEventHandler)(object)System.Delegate.Remove(alt, value);
                    all = System.Threading.Interlocked.CompareExchange(ref this.AnalyticAction_ValidateCompletedEvent, and, alt);
                }
                    while ((object)all != (object)alt);
            }
        }
        
        /// <summary>
        /// AnalyticCondition Clone completion subscribers, with the same accessors.
        /// </summary>
        public event AnalyticCondition_CloneCompletedEventHandler AnalyticCondition_CloneCompleted {
            add {
                AnalyticCondition_CloneCompletedEventHandler all = this.AnalyticCondition_CloneCompletedEvent;
                AnalyticCondition_CloneCompletedEventHandler alt;
                do {
                    alt = all;
                    // This resolves to the generic reference overload of
                    // Interlocked.CompareExchange, so its internal comparison is by reference, not
                    // by delegate value.
                    AnalyticCondition_CloneCompletedEventHandler @and = (AnalyticCondition_CloneCompletedEventHandler)(object)System.Delegate.Combine(alt, value);
                    all = System.Threading.Interlocked.CompareExchange(ref this.AnalyticCondition_CloneCompletedEvent, and, alt);
                }
                    while ((object)all != (object)alt);
            }
            remove {
                AnalyticCondition_CloneCompletedEventHandler all = this.AnalyticCondition_CloneCompletedEvent;
                AnalyticCondition_CloneCompletedEventHandler alt;
                do {
                    alt = all;
                    // Removing a value equal to the whole list, for example value A+B from field
                    // A+B, returns null and empties the event.
                    AnalyticCondition_CloneCompletedEventHandler and = (AnalyticCondition_CloneCompletedEventHandler)(object)System.Delegate.Remove(alt, value);
                    all = System.Threading.Interlocked.CompareExchange(ref this.AnalyticCondition_CloneCompletedEvent, and, alt);
                }
                    while ((object)all != (object)alt);
            }
        }
        
        /// <summary>
        /// AnalyticCondition Delete completion subscribers.
        /// </summary>
        public event AnalyticCondition_DeleteCompletedEventHandler AnalyticCondition_DeleteCompleted {
            add {
                AnalyticCondition_DeleteCompletedEventHandler all = this.AnalyticCondition_DeleteCompletedEvent;
                AnalyticCondition_DeleteCompletedEventHandler alt;
                do {
                    alt = all;
                    // The new list is built outside any lock, so a handler that subscribes from
                    // inside another callback never blocks on this field.
                    AnalyticCondition_DeleteCompletedEventHandler @and = (AnalyticCondition_DeleteCompletedEventHandler)(object)System.Delegate.Combine(alt, value);
                    all = System.Threading.Interlocked.CompareExchange(ref this.AnalyticCondition_DeleteCompletedEvent, and, alt);
                }
                    while ((object)all != (object)alt);
            }
            remove {
                AnalyticCondition_DeleteCompletedEventHandler all = this.AnalyticCondition_DeleteCompletedEvent;
                AnalyticCondition_DeleteCompletedEventHandler alt;
                do {
                    alt = all;
                    // Under contention, a removal may land before or after another thread's add.
                    // Either way, the final list reflects both changes.
                    AnalyticCondition_DeleteCompletedEventHandler and = (AnalyticCondition_DeleteCompletedEventHandler)(object)System.Delegate.Remove(alt, value);
                    all = System.Threading.Interlocked.CompareExchange(ref this.AnalyticCondition_DeleteCompletedEvent, and, alt);
                }
                    while ((object)all != (object)alt);
            }
        }
        
        /// <summary>
        /// AnalyticCondition Exists completion subscribers.
        /// </summary>
        public event AnalyticCondition_ExistsCompletedEventHandler AnalyticCondition_ExistsCompleted {
            add {
                AnalyticCondition_ExistsCompletedEventHandler all = this.AnalyticCondition_ExistsCompletedEvent;
                AnalyticCondition_ExistsCompletedEventHandler alt;
                do {
                    alt = all;
                    // Both operands are statically this handler type, which satisfies Combine's
                    // requirement that the delegates share one type.
                    AnalyticCondition_ExistsCompletedEventHandler @and = (AnalyticCondition_ExistsCompletedEventHandler)(object)System.Delegate.Combine(alt, value);
                    all = System.Threading.Interlocked.CompareExchange(ref this.AnalyticCondition_ExistsCompletedEvent, and, alt);
                }
                    while ((object)all != (object)alt);
            }
            remove {
                AnalyticCondition_ExistsCompletedEventHandler all = this.AnalyticCondition_ExistsCompletedEvent;
                AnalyticCondition_ExistsCompletedEventHandler alt;
                do {
                    alt = all;
                    // Example: with the field at A+B+C, removing B leaves A+C, keeping the order
                    // of the remaining handlers.
                    AnalyticCondition_ExistsCompletedEventHandler and = (AnalyticCondition_ExistsCompletedEventHandler)(object)System.Delegate.Remove(alt, value);
                    all = System.Threading.Interlocked.CompareExchange(ref this.AnalyticCondition_ExistsCompletedEvent, and, alt);
                }
                    while ((object)all != (object)alt);
            }
        }
        
        /// <summary>
        /// AnalyticCondition GetByKey completion subscribers.
        /// </summary>
        public event AnalyticCondition_GetByKeyCompletedEventHandler AnalyticCondition_GetByKeyCompleted {
            add {
                AnalyticCondition_GetByKeyCompletedEventHandler all = this.AnalyticCondition_GetByKeyCompletedEvent;
                AnalyticCondition_GetByKeyCompletedEventHandler alt;
                do {
                    alt = all;
                    AnalyticCondition_GetByKeyCompletedEventHandler @and = (AnalyticCondition_GetByKeyCompletedEventHandler)(object)System.Delegate.Combine(alt, value);
                    // If two threads add the same handler at once, both succeed in turn and the
                    // handler ends up twice in the list.
                    all = System.Threading.Interlocked.CompareExchange(ref this.AnalyticCondition_GetByKeyCompletedEvent, and, alt);
                }
                    while ((object)all != (object)alt);
            }
            remove {
                AnalyticCondition_GetByKeyCompletedEventHandler all = this.AnalyticCondition_GetByKeyCompletedEvent;
                AnalyticCondition_GetByKeyCompletedEventHandler alt;
                do {
                    alt = all;
                    // Removal does not throw for an absent or null value. The worst case is extra
                    // passes while other threads keep changing the field.
                    AnalyticCondition_GetByKeyCompletedEventHandler and = (AnalyticCondition_GetByKeyCompletedEventHandler)(object)System.Delegate.Remove(alt, value);
                    all = System.Threading.Interlocked.CompareExchange(ref this.AnalyticCondition_GetByKeyCompletedEvent, and, alt);
                }
                    while ((object)all != (object)alt);
            }
        }
        
        /// <summary>
        /// AnalyticCondition Save completion subscribers, the last event declared here, managed
        /// like the others.
        /// </summary>
        public event AnalyticCondition_SaveCompletedEventHandler AnalyticCondition_SaveCompleted {
            add {
                AnalyticCondition_SaveCompletedEventHandler all = this.AnalyticCondition_SaveCompletedEvent;
                AnalyticCondition_SaveCompletedEventHandler alt;
                do {
                    alt = all;
                    // Example: three adds of A, B and C from one thread give A+B+C, each taking
                    // one pass when no other thread intervenes.
                    AnalyticCondition_SaveCompletedEventHandler @and = (AnalyticCondition_SaveCompletedEventHandler)(object)System.Delegate.Combine(alt, value);
                    all = System.Threading.Interlocked.CompareExchange(ref this.AnalyticCondition_SaveCompletedEvent, and, alt);
                }
                    while ((object)all != (object)alt);
            }
            remove {
                AnalyticCondition_SaveCompletedEventHandler all = this.AnalyticCondition_SaveCompletedEvent;
                AnalyticCondition_SaveCompletedEventHandler alt;
                do {
                    alt = all;
                    // The removal loop succeeds only when the field still holds the snapshot its
                    // result was built from.
                    AnalyticCondition_SaveCompletedEventHandler and = (AnalyticCondition_SaveCompletedEventHandler)(object)System.Delegate.Remove(alt, value);
                    all = System.Threading.Interlocked.CompareExchange(ref this.AnalyticCondition_SaveCompletedEvent, and, alt);
                }
                    while ((object)all != (object)alt);
            }
        }
    }
}
