/*
 * Keeps the subscriber lists for a set of completion events on a SOAP client proxy class derived
 * from SoapHttpClientProtocol, grouped by store, user role, variant inventory and warehouse
 * operations. Each event keeps its handlers in its own private delegate field, kxr through kyq,
 * and its add and remove accessors update that field with the same lock-free retry loop. The loop
 * reads the current list, builds a new one with Delegate.Combine or Delegate.Remove, and publishes
 * it with Interlocked.CompareExchange only if no other thread changed the field in the meantime.
 * No lock is taken, and the accessors never invoke the handlers they hold.
 */
namespace RenvaTia.Stores.Platforms.AmeriCommerce.WebServices {
    public partial class AmeriCommerceDatabaseIO : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <remarks/>
        public event Store_ActivateThemeCompletedEventHandler Store_ActivateThemeCompleted {
            // Subscribes value without a lock. The loop retries until it publishes a list built
            // from the list it actually replaced, so two threads adding at once both end up in the
            // field and neither addition is lost.
            add {
                // An unsynchronized first read is enough here. A reference read is atomic, so
                // comparand is always a whole delegate list or null. If that value is already
                // stale, the exchange below fails and the loop retries with the newer value.
                Store_ActivateThemeCompletedEventHandler comparand = this.kxr;
                Store_ActivateThemeCompletedEventHandler previous;
                do {
                    // previous pins the exact list this attempt is built from; the exchange
                    // succeeds only if the field still holds this same reference.
                    previous = comparand;
                    // Delegate.Combine never changes previous. It returns a new delegate whose
                    // invocation list is previous followed by value. If previous is null (no
                    // subscribers) the result is value itself, and if value is null the result is
                    // previous, so the field stays as it was.
                    Store_ActivateThemeCompletedEventHandler updated = ((Store_ActivateThemeCompletedEventHandler)(System.Delegate.Combine(previous, value)));
                    // Writes updated only if kxr still references previous, and in every case
                    // returns what kxr held before. Example: the field holds [h1] and threads A
                    // and B add h2 and h3. A swaps in [h1,h2], gets [h1] back and exits. B's
                    // exchange finds [h1,h2] and fails; B gets [h1,h2] back, loops and publishes
                    // [h1,h2,h3].
                    comparand = System.Threading.Interlocked.CompareExchange(ref this.kxr, updated, previous);
                }
                while (((object)comparand != (object)previous));
            }
            // Unsubscribes with the same retry loop as the add accessor. A removal racing with an
            // add or another removal is therefore rebuilt from the newest list instead of
            // overwriting it.
            remove {
                Store_ActivateThemeCompletedEventHandler comparand = this.kxr;
                Store_ActivateThemeCompletedEventHandler previous;
                do {
                    previous = comparand;
                    // Delegate.Remove returns previous with the last occurrence of value's
                    // invocation list taken out. If value is null or not found it returns previous
                    // itself, and if nothing remains it returns null.
                    Store_ActivateThemeCompletedEventHandler updated = ((Store_ActivateThemeCompletedEventHandler)(System.Delegate.Remove(previous, value)));
                    // When value was never subscribed, updated is the same reference as previous.
                    // The exchange then writes back what is already there, and the loop exits
                    // after one pass with no change.
                    comparand = System.Threading.Interlocked.CompareExchange(ref this.kxr, updated, previous);
                }
                while (((object)comparand != (object)previous));
            }
        }
        
        /// <remarks/>
        public event Store_GetAllCompletedEventHandler Store_GetAllCompleted {
            // Same pattern, but on kxs. Each event has its own field, so contention on one event
            // never forces a retry on another.
            add {
                Store_GetAllCompletedEventHandler comparand = this.kxs;
                Store_GetAllCompletedEventHandler previous;
                do {
                    previous = comparand;
                    // Combine does not check for duplicates. Adding the same handler twice gives a
                    // list with two entries, and two removals are needed before it is gone.
                    Store_GetAllCompletedEventHandler updated = ((Store_GetAllCompletedEventHandler)(System.Delegate.Combine(previous, value)));
                    comparand = System.Threading.Interlocked.CompareExchange(ref this.kxs, updated, previous);
                }
                while (((object)comparand != (object)previous));
            }
            // Removal matches delegates by target and method. Unsubscribing therefore needs a
            // delegate equal to the one added, such as the same method on the same object
            // instance; a delegate from a different lambda or a different instance will not match
            // and leaves the list unchanged.
            remove {
                Store_GetAllCompletedEventHandler comparand = this.kxs;
                Store_GetAllCompletedEventHandler previous;
                do {
                    previous = comparand;
                    // Example of last-occurrence removal: with [h1,h2,h1] in kxs, removing h1
                    // yields [h1,h2], not [h2,h1].
                    Store_GetAllCompletedEventHandler updated = ((Store_GetAllCompletedEventHandler)(System.Delegate.Remove(previous, value)));
                    // Both sides of the loop test are cast to object, making it a reference
                    // comparison. Delegate == compares invocation lists by content, so an equal
                    // but different list installed by another thread would wrongly end the loop
                    // even though this exchange did not happen.
                    comparand = System.Threading.Interlocked.CompareExchange(ref this.kxs, updated, previous);
                }
                while (((object)comparand != (object)previous));
            }
        }
        
        /// <remarks/>
        public event Store_GetByNameCompletedEventHandler Store_GetByNameCompleted {
            // Subscribers end up in the order their exchanges succeed, which under contention may
            // differ from the order in which add was called.
            add {
                Store_GetByNameCompletedEventHandler comparand = this.kxt;
                Store_GetByNameCompletedEventHandler previous;
                do {
                    previous = comparand;
                    // Each attempt allocates a fresh combined delegate, and a failed attempt's
                    // delegate is simply discarded. Heavy contention therefore costs allocations
                    // and retries, but never blocks a thread.
                    Store_GetByNameCompletedEventHandler updated = ((Store_GetByNameCompletedEventHandler)(System.Delegate.Combine(previous, value)));
                    // After a failed exchange, comparand already holds the current field value.
                    // The next pass starts from it without reading kxt again.
                    comparand = System.Threading.Interlocked.CompareExchange(ref this.kxt, updated, previous);
                }
                while (((object)comparand != (object)previous));
            }
            // Removing the only subscriber sets kxt back to null, the same state as before any
            // subscription. Anything reading the field must allow for null.
            remove {
                Store_GetByNameCompletedEventHandler comparand = this.kxt;
                Store_GetByNameCompletedEventHandler previous;
                do {
                    previous = comparand;
                    // If value is itself a multi-handler delegate, Remove takes it out only when
                    // its whole invocation list appears as one contiguous run in previous.
                    // Otherwise previous is returned unchanged.
                    Store_GetByNameCompletedEventHandler updated = ((Store_GetByNameCompletedEventHandler)(System.Delegate.Remove(previous, value)));
                    comparand = System.Threading.Interlocked.CompareExchange(ref this.kxt, updated, previous);
                }
                while (((object)comparand != (object)previous));
            }
        }
        
        /// <remarks/>
        public event UserRoles_CloneCompletedEventHandler UserRoles_CloneCompleted {
            // Subscribing null is a no-op. Combine returns previous, the exchange rewrites the
            // same reference, and the loop ends on its first pass.
            add {
                UserRoles_CloneCompletedEventHandler comparand = this.kxu;
                UserRoles_CloneCompletedEventHandler previous;
                do {
                    previous = comparand;
                    // The cast is needed because Delegate.Combine is typed to return Delegate. It
                    // cannot fail here, since both operands, and so the result, are
                    // UserRoles_CloneCompletedEventHandler or null.
                    UserRoles_CloneCompletedEventHandler updated = ((UserRoles_CloneCompletedEventHandler)(System.Delegate.Combine(previous, value)));
                    comparand = System.Threading.Interlocked.CompareExchange(ref this.kxu, updated, previous);
                }
                while (((object)comparand != (object)previous));
            }
            // A handler removed here is missing only from later reads of kxu. Because delegates
            // are immutable, any list read before the exchange still contains it.
            remove {
                UserRoles_CloneCompletedEventHandler comparand = this.kxu;
                UserRoles_CloneCompletedEventHandler previous;
                do {
                    previous = comparand;
                    UserRoles_CloneCompletedEventHandler updated = ((UserRoles_CloneCompletedEventHandler)(System.Delegate.Remove(previous, value)));
                    comparand = System.Threading.Interlocked.CompareExchange(ref this.kxu, updated, previous);
                }
                while (((object)comparand != (object)previous));
            }
        }
        
        /// <remarks/>
        public event UserRoles_DeleteCompletedEventHandler UserRoles_DeleteCompleted {
            add {
                UserRoles_DeleteCompletedEventHandler comparand = this.kxv;
                UserRoles_DeleteCompletedEventHandler previous;
                do {
                    previous = comparand;
                    UserRoles_DeleteCompletedEventHandler updated = ((UserRoles_DeleteCompletedEventHandler)(System.Delegate.Combine(previous, value)));
                    // Interlocked.CompareExchange also acts as a full memory fence. Once it
                    // succeeds, the new list in kxv is visible to later reads on other threads.
                    comparand = System.Threading.Interlocked.CompareExchange(ref this.kxv, updated, previous);
                }
                while (((object)comparand != (object)previous));
            }
            // Like every accessor here, this removal holds no lock. It cannot deadlock with
            // handler code that adds or removes handlers on any thread.
            remove {
                UserRoles_DeleteCompletedEventHandler comparand = this.kxv;
                UserRoles_DeleteCompletedEventHandler previous;
                do {
                    previous = comparand;
                    UserRoles_DeleteCompletedEventHandler updated = ((UserRoles_DeleteCompletedEventHandler)(System.Delegate.Remove(previous, value)));
                    comparand = System.Threading.Interlocked.CompareExchange(ref this.kxv, updated, previous);
                }
                while (((object)comparand != (object)previous));
            }
        }
        
        /// <remarks/>
        public event UserRoles_ExistsCompletedEventHandler UserRoles_ExistsCompleted {
            add {
                UserRoles_ExistsCompletedEventHandler comparand = this.kxw;
                UserRoles_ExistsCompletedEventHandler previous;
                do {
                    previous = comparand;
                    // If value holds several handlers, Combine appends all of them, in their own
                    // order, after the existing subscribers. Example: [h1] combined with [h2,h3]
                    // gives [h1,h2,h3].
                    UserRoles_ExistsCompletedEventHandler updated = ((UserRoles_ExistsCompletedEventHandler)(System.Delegate.Combine(previous, value)));
                    comparand = System.Threading.Interlocked.CompareExchange(ref this.kxw, updated, previous);
                }
                while (((object)comparand != (object)previous));
            }
            remove {
                // The remove accessor must read and exchange the same field the add accessor
                // writes, kxw. If the two named different fields, removals would act on a list
                // that subscriptions never reach.
                UserRoles_ExistsCompletedEventHandler comparand = this.kxw;
                UserRoles_ExistsCompletedEventHandler previous;
                do {
                    previous = comparand;
                    UserRoles_ExistsCompletedEventHandler updated = ((UserRoles_ExistsCompletedEventHandler)(System.Delegate.Remove(previous, value)));
                    comparand = System.Threading.Interlocked.CompareExchange(ref this.kxw, updated, previous);
                }
                while (((object)comparand != (object)previous));
            }
        }
        
        /// <remarks/>
        public event UserRoles_GetByKeyCompletedEventHandler UserRoles_GetByKeyCompleted {
            // Every accessor follows the same shape: read, build, exchange, compare. Replacing the
            // exchange with a plain assignment to kxx would let a concurrent update be overwritten
            // and a subscriber silently lost.
            add {
                UserRoles_GetByKeyCompletedEventHandler comparand = this.kxx;
                UserRoles_GetByKeyCompletedEventHandler previous;
                do {
                    previous = comparand;
                    UserRoles_GetByKeyCompletedEventHandler updated = ((UserRoles_GetByKeyCompletedEventHandler)(System.Delegate.Combine(previous, value)));
                    // Passing kxx by ref makes CompareExchange operate on the field itself rather
                    // than on a copy. That is what lets it see a change made by another thread.
                    comparand = System.Threading.Interlocked.CompareExchange(ref this.kxx, updated, previous);
                }
                while (((object)comparand != (object)previous));
            }
            remove {
                UserRoles_GetByKeyCompletedEventHandler comparand = this.kxx;
                UserRoles_GetByKeyCompletedEventHandler previous;
                do {
                    previous = comparand;
                    UserRoles_GetByKeyCompletedEventHandler updated = ((UserRoles_GetByKeyCompletedEventHandler)(System.Delegate.Remove(previous, value)));
                    comparand = System.Threading.Interlocked.CompareExchange(ref this.kxx, updated, previous);
                }
                while (((object)comparand != (object)previous));
            }
        }
        
        /// <remarks/>
        public event UserRoles_SaveCompletedEventHandler UserRoles_SaveCompleted {
            // Example with three threads each adding one handler to an empty kxy at the same
            // moment. The first wins on attempt one and the second on attempt two at the latest;
            // the third may need three attempts, and all three handlers end up in the list.
            add {
                UserRoles_SaveCompletedEventHandler comparand = this.kxy;
                UserRoles_SaveCompletedEventHandler previous;
                do {
                    previous = comparand;
                    // With kxy null, Combine(null, h) returns h itself, so after the first
                    // subscription the field refers to the very delegate passed in.
                    UserRoles_SaveCompletedEventHandler updated = ((UserRoles_SaveCompletedEventHandler)(System.Delegate.Combine(previous, value)));
                    comparand = System.Threading.Interlocked.CompareExchange(ref this.kxy, updated, previous);
                }
                while (((object)comparand != (object)previous));
            }
            remove {
                UserRoles_SaveCompletedEventHandler comparand = this.kxy;
                UserRoles_SaveCompletedEventHandler previous;
                do {
                    previous = comparand;
                    // Removing from an event with no subscribers does nothing: Remove(null, value)
                    // returns null, and the exchange replaces null with null.
                    UserRoles_SaveCompletedEventHandler updated = ((UserRoles_SaveCompletedEventHandler)(System.Delegate.Remove(previous, value)));
                    comparand = System.Threading.Interlocked.CompareExchange(ref this.kxy, updated, previous);
                }
                while (((object)comparand != (object)previous));
            }
        }
        
        /// <remarks/>
        public event UserRoles_SaveAndGetCompletedEventHandler UserRoles_SaveAndGetCompleted {
            add {
                UserRoles_SaveAndGetCompletedEventHandler comparand = this.kxz;
                UserRoles_SaveAndGetCompletedEventHandler previous;
                do {
                    previous = comparand;
                    UserRoles_SaveAndGetCompletedEventHandler updated = ((UserRoles_SaveAndGetCompletedEventHandler)(System.Delegate.Combine(previous, value)));
                    comparand = System.Threading.Interlocked.CompareExchange(ref this.kxz, updated, previous);
                }
                while (((object)comparand != (object)previous));
            }
            remove {
                UserRoles_SaveAndGetCompletedEventHandler comparand = this.kxz;
                UserRoles_SaveAndGetCompletedEventHandler previous;
                do {
                    previous = comparand;
                    // Example: with [h1,h2,h3] in kxz, removing h2 leaves [h1,h3], and the
                    // remaining handlers keep their order.
                    UserRoles_SaveAndGetCompletedEventHandler updated = ((UserRoles_SaveAndGetCompletedEventHandler)(System.Delegate.Remove(previous, value)));
                    comparand = System.Threading.Interlocked.CompareExchange(ref this.kxz, updated, previous);
                }
                while (((object)comparand != (object)previous));
            }
        }
        
        /// <remarks/>
        public event UserRoles_ValidateCompletedEventHandler UserRoles_ValidateCompleted {
            add {
                UserRoles_ValidateCompletedEventHandler comparand = this.kya;
                UserRoles_ValidateCompletedEventHandler previous;
                do {
                    previous = comparand;
                    UserRoles_ValidateCompletedEventHandler updated = ((UserRoles_ValidateCompletedEventHandler)(System.Delegate.Combine(previous, value)));
                    // In the uncontended case this is the only exchange. It finds kya still equal
                    // to previous, writes updated, and the loop body runs exactly once.
                    comparand = System.Threading.Interlocked.CompareExchange(ref this.kya, updated, previous);
                }
                while (((object)comparand != (object)previous));
            }
            remove {
                UserRoles_ValidateCompletedEventHandler comparand = this.kya;
                UserRoles_ValidateCompletedEventHandler previous;
                do {
                    previous = comparand;
                    // Example: removing the multi-handler delegate [h2,h3] from [h1,h2,h3] leaves
                    // [h1]. Removing [h3,h2] matches no contiguous run and leaves the list as it
                    // was.
                    UserRoles_ValidateCompletedEventHandler updated = ((UserRoles_ValidateCompletedEventHandler)(System.Delegate.Remove(previous, value)));
                    comparand = System.Threading.Interlocked.CompareExchange(ref this.kya, updated, previous);
                }
                while (((object)comparand != (object)previous));
            }
        }
        
        /// <remarks/>
        public event VariantInventory_CloneCompletedEventHandler VariantInventory_CloneCompleted {
            add {
                VariantInventory_CloneCompletedEventHandler comparand = this.kyb;
                VariantInventory_CloneCompletedEventHandler previous;
                do {
                    previous = comparand;
                    // Combine runs outside any lock and may run several times for one
                    // subscription. It has no side effects, so repeating it on a retry is
                    // harmless.
                    VariantInventory_CloneCompletedEventHandler updated = ((VariantInventory_CloneCompletedEventHandler)(System.Delegate.Combine(previous, value)));
                    comparand = System.Threading.Interlocked.CompareExchange(ref this.kyb, updated, previous);
                }
                while (((object)comparand != (object)previous));
            }
            remove {
                VariantInventory_CloneCompletedEventHandler comparand = this.kyb;
                VariantInventory_CloneCompletedEventHandler previous;
                do {
                    previous = comparand;
                    VariantInventory_CloneCompletedEventHandler updated = ((VariantInventory_CloneCompletedEventHandler)(System.Delegate.Remove(previous, value)));
                    comparand = System.Threading.Interlocked.CompareExchange(ref this.kyb, updated, previous);
                }
                while (((object)comparand != (object)previous));
            }
        }
        
        /// <remarks/>
        public event VariantInventory_DeleteCompletedEventHandler VariantInventory_DeleteCompleted {
            add {
                VariantInventory_DeleteCompletedEventHandler comparand = this.kyc;
                VariantInventory_DeleteCompletedEventHandler previous;
                do {
                    previous = comparand;
                    VariantInventory_DeleteCompletedEventHandler updated = ((VariantInventory_DeleteCompletedEventHandler)(System.Delegate.Combine(previous, value)));
                    // The generic CompareExchange overload is limited to reference types. The
                    // delegate type qualifies, and the whole reference is swapped atomically.
                    comparand = System.Threading.Interlocked.CompareExchange(ref this.kyc, updated, previous);
                }
                while (((object)comparand != (object)previous));
            }
            remove {
                VariantInventory_DeleteCompletedEventHandler comparand = this.kyc;
                VariantInventory_DeleteCompletedEventHandler previous;
                do {
                    previous = comparand;
                    // Delegate equality compares the target object and the method. Two delegates
                    // created separately from the same instance method of one object therefore
                    // count as the same handler, and either can remove the other.
                    VariantInventory_DeleteCompletedEventHandler updated = ((VariantInventory_DeleteCompletedEventHandler)(System.Delegate.Remove(previous, value)));
                    comparand = System.Threading.Interlocked.CompareExchange(ref this.kyc, updated, previous);
                }
                while (((object)comparand != (object)previous));
            }
        }
        
        /// <remarks/>
        public event VariantInventory_ExistsCompletedEventHandler VariantInventory_ExistsCompleted {
            add {
                VariantInventory_ExistsCompletedEventHandler comparand = this.kyd;
                VariantInventory_ExistsCompletedEventHandler previous;
                do {
                    previous = comparand;
                    VariantInventory_ExistsCompletedEventHandler updated = ((VariantInventory_ExistsCompletedEventHandler)(System.Delegate.Combine(previous, value)));
                    // Between the read at the top and this exchange, any number of other adds or
                    // removes on kyd may have happened. The exchange notices only that the
                    // reference changed, and rebuilding from the returned list takes all of those
                    // changes into account at once.
                    comparand = System.Threading.Interlocked.CompareExchange(ref this.kyd, updated, previous);
                }
                while (((object)comparand != (object)previous));
            }
            remove {
                VariantInventory_ExistsCompletedEventHandler comparand = this.kyd;
                VariantInventory_ExistsCompletedEventHandler previous;
                do {
                    previous = comparand;
                    VariantInventory_ExistsCompletedEventHandler updated = ((VariantInventory_ExistsCompletedEventHandler)(System.Delegate.Remove(previous, value)));
                    comparand = System.Threading.Interlocked.CompareExchange(ref this.kyd, updated, previous);
                }
                while (((object)comparand != (object)previous));
            }
        }
        
        /// <remarks/>
        public event VariantInventory_GetByKeyCompletedEventHandler VariantInventory_GetByKeyCompleted {
            // Two threads adding the same handler to [h1] at once both succeed, and kye ends as
            // [h1,h1]. The loser's retry combines onto the list that already holds the other
            // thread's copy.
            add {
                VariantInventory_GetByKeyCompletedEventHandler comparand = this.kye;
                VariantInventory_GetByKeyCompletedEventHandler previous;
                do {
                    previous = comparand;
                    VariantInventory_GetByKeyCompletedEventHandler updated = ((VariantInventory_GetByKeyCompletedEventHandler)(System.Delegate.Combine(previous, value)));
                    comparand = System.Threading.Interlocked.CompareExchange(ref this.kye, updated, previous);
                }
                while (((object)comparand != (object)previous));
            }
            remove {
                VariantInventory_GetByKeyCompletedEventHandler comparand = this.kye;
                VariantInventory_GetByKeyCompletedEventHandler previous;
                do {
                    previous = comparand;
                    VariantInventory_GetByKeyCompletedEventHandler updated = ((VariantInventory_GetByKeyCompletedEventHandler)(System.Delegate.Remove(previous, value)));
                    comparand = System.Threading.Interlocked.CompareExchange(ref this.kye, updated, previous);
                }
                while (((object)comparand != (object)previous));
            }
        }
        
        /// <remarks/>
        public event VariantInventory_SaveCompletedEventHandler VariantInventory_SaveCompleted {
            // The accessor returns only after its own handler is in kyf. A failed exchange leaves
            // the field untouched, so a retrying add has published nothing partial.
            add {
                VariantInventory_SaveCompletedEventHandler comparand = this.kyf;
                VariantInventory_SaveCompletedEventHandler previous;
                do {
                    previous = comparand;
                    VariantInventory_SaveCompletedEventHandler updated = ((VariantInventory_SaveCompletedEventHandler)(System.Delegate.Combine(previous, value)));
                    comparand = System.Threading.Interlocked.CompareExchange(ref this.kyf, updated, previous);
                }
                while (((object)comparand != (object)previous));
            }
            remove {
                VariantInventory_SaveCompletedEventHandler comparand = this.kyf;
                VariantInventory_SaveCompletedEventHandler previous;
                do {
                    previous = comparand;
                    VariantInventory_SaveCompletedEventHandler updated = ((VariantInventory_SaveCompletedEventHandler)(System.Delegate.Remove(previous, value)));
                    comparand = System.Threading.Interlocked.CompareExchange(ref this.kyf, updated, previous);
                }
                while (((object)comparand != (object)previous));
            }
        }
        
        /// <remarks/>
        public event VariantInventory_SaveAndGetCompletedEventHandler VariantInventory_SaveAndGetCompleted {
            add {
                VariantInventory_SaveAndGetCompletedEventHandler comparand = this.kyg;
                VariantInventory_SaveAndGetCompletedEventHandler previous;
                do {
                    previous = comparand;
                    VariantInventory_SaveAndGetCompletedEventHandler updated = ((VariantInventory_SaveAndGetCompletedEventHandler)(System.Delegate.Combine(previous, value)));
                    // Four threads each adding one handler to an empty kyg finish with four
                    // entries whatever the interleaving. Only their order depends on which
                    // exchanges win first.
                    comparand = System.Threading.Interlocked.CompareExchange(ref this.kyg, updated, previous);
                }
                while (((object)comparand != (object)previous));
            }
            remove {
                VariantInventory_SaveAndGetCompletedEventHandler comparand = this.kyg;
                VariantInventory_SaveAndGetCompletedEventHandler previous;
                do {
                    previous = comparand;
                    VariantInventory_SaveAndGetCompletedEventHandler updated = ((VariantInventory_SaveAndGetCompletedEventHandler)(System.Delegate.Remove(previous, value)));
                    comparand = System.Threading.Interlocked.CompareExchange(ref this.kyg, updated, previous);
                }
                while (((object)comparand != (object)previous));
            }
        }
        
        /// <remarks/>
        public event VariantInventory_ValidateCompletedEventHandler VariantInventory_ValidateCompleted {
            add {
                VariantInventory_ValidateCompletedEventHandler comparand = this.kyh;
                VariantInventory_ValidateCompletedEventHandler previous;
                do {
                    previous = comparand;
                    VariantInventory_ValidateCompletedEventHandler updated = ((VariantInventory_ValidateCompletedEventHandler)(System.Delegate.Combine(previous, value)));
                    comparand = System.Threading.Interlocked.CompareExchange(ref this.kyh, updated, previous);
                }
                while (((object)comparand != (object)previous));
            }
            remove {
                VariantInventory_ValidateCompletedEventHandler comparand = this.kyh;
                VariantInventory_ValidateCompletedEventHandler previous;
                do {
                    previous = comparand;
                    // Example: kyh holds [h1,h2,h1] and two threads each remove h1 at once. The
                    // winner publishes [h1,h2]; the loser's exchange fails, it rebuilds from
                    // [h1,h2] and removes the remaining h1, giving [h2].
                    VariantInventory_ValidateCompletedEventHandler updated = ((VariantInventory_ValidateCompletedEventHandler)(System.Delegate.Remove(previous, value)));
                    comparand = System.Threading.Interlocked.CompareExchange(ref this.kyh, updated, previous);
                }
                while (((object)comparand != (object)previous));
            }
        }
        
        /// <remarks/>
        public event VariantInventory_FillProductPricingCollectionCompletedEventHandler VariantInventory_FillProductPricingCollectionCompleted {
            // The loop sets no limit on how long one add can spin. The event as a whole still
            // makes progress, because a failed exchange on kyi means some other accessor's
            // exchange on kyi succeeded.
            add {
                VariantInventory_FillProductPricingCollectionCompletedEventHandler comparand = this.kyi;
                VariantInventory_FillProductPricingCollectionCompletedEventHandler previous;
                do {
                    previous = comparand;
                    VariantInventory_FillProductPricingCollectionCompletedEventHandler updated = ((VariantInventory_FillProductPricingCollectionCompletedEventHandler)(System.Delegate.Combine(previous, value)));
                    comparand = System.Threading.Interlocked.CompareExchange(ref this.kyi, updated, previous);
                }
                while (((object)comparand != (object)previous));
            }
            remove {
                VariantInventory_FillProductPricingCollectionCompletedEventHandler comparand = this.kyi;
                VariantInventory_FillProductPricingCollectionCompletedEventHandler previous;
                do {
                    previous = comparand;
                    VariantInventory_FillProductPricingCollectionCompletedEventHandler updated = ((VariantInventory_FillProductPricingCollectionCompletedEventHandler)(System.Delegate.Remove(previous, value)));
                    comparand = System.Threading.Interlocked.CompareExchange(ref this.kyi, updated, previous);
                }
                while (((object)comparand != (object)previous));
            }
        }
        
        /// <remarks/>
        public event VariantInventory_FillProductVariantCollectionCompletedEventHandler VariantInventory_FillProductVariantCollectionCompleted {
            add {
                VariantInventory_FillProductVariantCollectionCompletedEventHandler comparand = this.kyj;
                VariantInventory_FillProductVariantCollectionCompletedEventHandler previous;
                do {
                    previous = comparand;
                    VariantInventory_FillProductVariantCollectionCompletedEventHandler updated = ((VariantInventory_FillProductVariantCollectionCompletedEventHandler)(System.Delegate.Combine(previous, value)));
                    comparand = System.Threading.Interlocked.CompareExchange(ref this.kyj, updated, previous);
                }
                while (((object)comparand != (object)previous));
            }
            remove {
                VariantInventory_FillProductVariantCollectionCompletedEventHandler comparand = this.kyj;
                VariantInventory_FillProductVariantCollectionCompletedEventHandler previous;
                do {
                    previous = comparand;
                    VariantInventory_FillProductVariantCollectionCompletedEventHandler updated = ((VariantInventory_FillProductVariantCollectionCompletedEventHandler)(System.Delegate.Remove(previous, value)));
                    // Example: kyj holds [h1,h2,h3] and two threads remove h1 and h3 at once. The
                    // winner publishes [h2,h3] or [h1,h2], the loser removes its handler from that
                    // list, and the result is [h2] either way.
                    comparand = System.Threading.Interlocked.CompareExchange(ref this.kyj, updated, previous);
                }
                while (((object)comparand != (object)previous));
            }
        }
        
        /// <remarks/>
        public event Warehouses_CloneCompletedEventHandler Warehouses_CloneCompleted {
            add {
                Warehouses_CloneCompletedEventHandler comparand = this.kyk;
                Warehouses_CloneCompletedEventHandler previous;
                do {
                    previous = comparand;
                    Warehouses_CloneCompletedEventHandler updated = ((Warehouses_CloneCompletedEventHandler)(System.Delegate.Combine(previous, value)));
                    // The Warehouses events repeat the pattern on kyk to kyq. Each event needs its
                    // own field, because two events sharing one field would share one subscriber
                    // list.
                    comparand = System.Threading.Interlocked.CompareExchange(ref this.kyk, updated, previous);
                }
                while (((object)comparand != (object)previous));
            }
            remove {
                Warehouses_CloneCompletedEventHandler comparand = this.kyk;
                Warehouses_CloneCompletedEventHandler previous;
                do {
                    previous = comparand;
                    Warehouses_CloneCompletedEventHandler updated = ((Warehouses_CloneCompletedEventHandler)(System.Delegate.Remove(previous, value)));
                    comparand = System.Threading.Interlocked.CompareExchange(ref this.kyk, updated, previous);
                }
                while (((object)comparand != (object)previous));
            }
        }
        
        /// <remarks/>
        public event Warehouses_DeleteCompletedEventHandler Warehouses_DeleteCompleted {
            add {
                Warehouses_DeleteCompletedEventHandler comparand = this.kyl;
                Warehouses_DeleteCompletedEventHandler previous;
                do {
                    previous = comparand;
                    Warehouses_DeleteCompletedEventHandler updated = ((Warehouses_DeleteCompletedEventHandler)(System.Delegate.Combine(previous, value)));
                    comparand = System.Threading.Interlocked.CompareExchange(ref this.kyl, updated, previous);
                }
                while (((object)comparand != (object)previous));
            }
            remove {
                Warehouses_DeleteCompletedEventHandler comparand = this.kyl;
                Warehouses_DeleteCompletedEventHandler previous;
                do {
                    previous = comparand;
                    // Delegate.Remove throws when value's delegate type differs from previous's.
                    // Here both are Warehouses_DeleteCompletedEventHandler, so that case cannot
                    // arise.
                    Warehouses_DeleteCompletedEventHandler updated = ((Warehouses_DeleteCompletedEventHandler)(System.Delegate.Remove(previous, value)));
                    comparand = System.Threading.Interlocked.CompareExchange(ref this.kyl, updated, previous);
                }
                while (((object)comparand != (object)previous));
            }
        }
        
        /// <remarks/>
        public event Warehouses_ExistsCompletedEventHandler Warehouses_ExistsCompleted {
            add {
                Warehouses_ExistsCompletedEventHandler comparand = this.kym;
                Warehouses_ExistsCompletedEventHandler previous;
                do {
                    previous = comparand;
                    Warehouses_ExistsCompletedEventHandler updated = ((Warehouses_ExistsCompletedEventHandler)(System.Delegate.Combine(previous, value)));
                    // A stored handler holds a reference to its target object. Subscribing
                    // therefore keeps that object reachable from kym until the handler is removed.
                    comparand = System.Threading.Interlocked.CompareExchange(ref this.kym, updated, previous);
                }
                while (((object)comparand != (object)previous));
            }
            remove {
                Warehouses_ExistsCompletedEventHandler comparand = this.kym;
                Warehouses_ExistsCompletedEventHandler previous;
                do {
                    previous = comparand;
                    Warehouses_ExistsCompletedEventHandler updated = ((Warehouses_ExistsCompletedEventHandler)(System.Delegate.Remove(previous, value)));
                    comparand = System.Threading.Interlocked.CompareExchange(ref this.kym, updated, previous);
                }
                while (((object)comparand != (object)previous));
            }
        }
        
        /// <remarks/>
        public event Warehouses_GetByKeyCompletedEventHandler Warehouses_GetByKeyCompleted {
            add {
                Warehouses_GetByKeyCompletedEventHandler comparand = this.kyn;
                Warehouses_GetByKeyCompletedEventHandler previous;
                do {
                    previous = comparand;
                    Warehouses_GetByKeyCompletedEventHandler updated = ((Warehouses_GetByKeyCompletedEventHandler)(System.Delegate.Combine(previous, value)));
                    comparand = System.Threading.Interlocked.CompareExchange(ref this.kyn, updated, previous);
                }
                while (((object)comparand != (object)previous));
            }
            remove {
                Warehouses_GetByKeyCompletedEventHandler comparand = this.kyn;
                Warehouses_GetByKeyCompletedEventHandler previous;
                do {
                    previous = comparand;
                    Warehouses_GetByKeyCompletedEventHandler updated = ((Warehouses_GetByKeyCompletedEventHandler)(System.Delegate.Remove(previous, value)));
                    comparand = System.Threading.Interlocked.CompareExchange(ref this.kyn, updated, previous);
                }
                while (((object)comparand != (object)previous));
            }
        }
        
        /// <remarks/>
        public event Warehouses_SaveCompletedEventHandler Warehouses_SaveCompleted {
            add {
                Warehouses_SaveCompletedEventHandler comparand = this.kyo;
                Warehouses_SaveCompletedEventHandler previous;
                do {
                    previous = comparand;
                    Warehouses_SaveCompletedEventHandler updated = ((Warehouses_SaveCompletedEventHandler)(System.Delegate.Combine(previous, value)));
                    comparand = System.Threading.Interlocked.CompareExchange(ref this.kyo, updated, previous);
                }
                while (((object)comparand != (object)previous));
            }
            remove {
                Warehouses_SaveCompletedEventHandler comparand = this.kyo;
                Warehouses_SaveCompletedEventHandler previous;
                do {
                    previous = comparand;
                    Warehouses_SaveCompletedEventHandler updated = ((Warehouses_SaveCompletedEventHandler)(System.Delegate.Remove(previous, value)));
                    comparand = System.Threading.Interlocked.CompareExchange(ref this.kyo, updated, previous);
                }
                while (((object)comparand != (object)previous));
            }
        }
        
        /// <remarks/>
        public event Warehouses_SaveAndGetCompletedEventHandler Warehouses_SaveAndGetCompleted {
            add {
                Warehouses_SaveAndGetCompletedEventHandler comparand = this.kyp;
                Warehouses_SaveAndGetCompletedEventHandler previous;
                do {
                    previous = comparand;
                    Warehouses_SaveAndGetCompletedEventHandler updated = ((Warehouses_SaveAndGetCompletedEventHandler)(System.Delegate.Combine(previous, value)));
                    comparand = System.Threading.Interlocked.CompareExchange(ref this.kyp, updated, previous);
                }
                while (((object)comparand != (object)previous));
            }
            remove {
                Warehouses_SaveAndGetCompletedEventHandler comparand = this.kyp;
                Warehouses_SaveAndGetCompletedEventHandler previous;
                do {
                    previous = comparand;
                    Warehouses_SaveAndGetCompletedEventHandler updated = ((Warehouses_SaveAndGetCompletedEventHandler)(System.Delegate.Remove(previous, value)));
                    comparand = System.Threading.Interlocked.CompareExchange(ref this.kyp, updated, previous);
                }
                while (((object)comparand != (object)previous));
            }
        }
        
        /// <remarks/>
        public event Warehouses_ValidateCompletedEventHandler Warehouses_ValidateCompleted {
            // kyq uses the identical loop. Because every accessor repeats the same steps, a change
            // made to one should be made to all, or events would differ in behaviour.
            add {
                Warehouses_ValidateCompletedEventHandler comparand = this.kyq;
                Warehouses_ValidateCompletedEventHandler previous;
                do {
                    previous = comparand;
                    Warehouses_ValidateCompletedEventHandler updated = ((Warehouses_ValidateCompletedEventHandler)(System.Delegate.Combine(previous, value)));
                    comparand = System.Threading.Interlocked.CompareExchange(ref this.kyq, updated, previous);
                }
                while (((object)comparand != (object)previous));
            }
            remove {
                Warehouses_ValidateCompletedEventHandler comparand = this.kyq;
                Warehouses_ValidateCompletedEventHandler previous;
                do {
                    previous = comparand;
                    // Example: kyq holds [h1]; one thread removes h1 while another adds h2. If the
                    // removal wins, kyq briefly becomes null and the add retries, ending at [h2].
                    // If the add wins, the removal sees [h1,h2] and also ends at [h2].
                    Warehouses_ValidateCompletedEventHandler updated = ((Warehouses_ValidateCompletedEventHandler)(System.Delegate.Remove(previous, value)));
                    comparand = System.Threading.Interlocked.CompareExchange(ref this.kyq, updated, previous);
                }
                while (((object)comparand != (object)previous));
            }
        }
    }

}
