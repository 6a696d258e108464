/*
 * Supplies custom add and remove accessors for a run of completion events on the SOAP client
 * proxy, named after order-status, page-redirect, payment-method and price-calculation operations.
 * Each event keeps its subscribers in its own private delegate field, lhk through lii, so no two
 * events share state. Every accessor updates its field without a lock. It reads the current
 * delegate, builds a new combined or reduced delegate, and publishes it with
 * Interlocked.CompareExchange, retrying until no other thread has changed the field in between. No
 * order of calls is required, and subscribing and unsubscribing may happen from any thread.
 */
using System.Web.Services;
using System.Web.Services.Protocols;
namespace RenvaTia.Stores.Platforms.AmeriCommerce.WebServices {
    public partial class AmeriCommerceDatabaseIO : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <remarks/>
        public event OrderShippingOrderItems_ValidateCompletedEventHandler OrderShippingOrderItems_ValidateCompleted {
            // Subscribes value to OrderShippingOrderItems_ValidateCompleted by swapping a new
            // delegate into lhk in a compare-and-swap loop instead of taking a lock, so concurrent
            // subscribers cannot overwrite each other's additions.
            add {
                // Snapshot of the current subscriber list. It is null when nobody has subscribed,
                // and in that case Delegate.Combine below simply returns value.
                OrderShippingOrderItems_ValidateCompletedEventHandler handler = this.lhk;
                // Holds the instance that the swap expects to find in lhk on each attempt.
                OrderShippingOrderItems_ValidateCompletedEventHandler handler2;
                // The casts to object in the loop condition force a reference comparison. Delegate
                // == would compare invocation lists by value, but CompareExchange succeeds only if
                // it finds the very same instance, so only identity tells whether the swap
                // happened.
                do {
                    // Records the snapshot this attempt is based on. Delegates are immutable, so
                    // Combine never alters it and it stays a valid comparand for the swap.
                    handler2 = handler;
                    // Builds a new multicast delegate with value appended to the end of the
                    // invocation list. Subscribing the same handler twice appends it twice, so it
                    // will run twice, and a null value leaves the list unchanged.
                    OrderShippingOrderItems_ValidateCompletedEventHandler handler3 = ((OrderShippingOrderItems_ValidateCompletedEventHandler)(System.Delegate.Combine(handler2, value)));
                    // Writes handler3 into lhk only if lhk still holds handler2, and returns
                    // whatever lhk held before the call. Example: lhk holds A and B subscribes;
                    // with no other writer, CompareExchange stores A+B and returns A, which equals
                    // handler2 and ends the loop. If another thread had meanwhile stored C, it
                    // returns C, writes nothing, and the next pass rebuilds C+B from C.
                    handler = System.Threading.Interlocked.CompareExchange<OrderShippingOrderItems_ValidateCompletedEventHandler>(ref this.lhk, handler3, handler2);
                }
                while ((object)handler != (object)handler2);
            }
            // Unsubscribes value from lhk using the same read, rebuild and compare-and-swap retry
            // loop as the add accessor.
            remove {
                OrderShippingOrderItems_ValidateCompletedEventHandler handler = this.lhk;
                OrderShippingOrderItems_ValidateCompletedEventHandler handler2;
                do {
                    handler2 = handler;
                    // Delegate.Remove drops the last occurrence of value's invocation list from
                    // handler2. If value was never subscribed, it returns handler2 itself, so the
                    // swap rewrites the same instance and nothing changes. Removing the only
                    // subscriber yields null and leaves lhk empty. Example: A+B+A minus A gives
                    // A+B.
                    OrderShippingOrderItems_ValidateCompletedEventHandler handler3 = ((OrderShippingOrderItems_ValidateCompletedEventHandler)(System.Delegate.Remove(handler2, value)));
                    // Publishes the reduced list only if lhk has not changed since the snapshot.
                    // Otherwise the loop repeats against the newer list, so a concurrent add is
                    // not lost.
                    handler = System.Threading.Interlocked.CompareExchange<OrderShippingOrderItems_ValidateCompletedEventHandler>(ref this.lhk, handler3, handler2);
                }
                while ((object)handler != (object)handler2);
            }
        }
        
        /// <remarks/>
        public event OrderStatus_CloneCompletedEventHandler OrderStatus_CloneCompleted {
            // Adds a subscriber to OrderStatus_CloneCompleted. lhl is this event's own backing
            // field, so contention here never involves the other events' fields.
            add {
                OrderStatus_CloneCompletedEventHandler handler = this.lhl;
                OrderStatus_CloneCompletedEventHandler handler2;
                do {
                    handler2 = handler;
                    OrderStatus_CloneCompletedEventHandler handler3 = ((OrderStatus_CloneCompletedEventHandler)(System.Delegate.Combine(handler2, value)));
                    // A failed swap returns the newer lhl value, which becomes the base for the
                    // next attempt. The loop ends only when the returned value is the exact
                    // instance the attempt started from.
                    handler = System.Threading.Interlocked.CompareExchange<OrderStatus_CloneCompletedEventHandler>(ref this.lhl, handler3, handler2);
                }
                while ((object)handler != (object)handler2);
            }
            // Removes a subscriber from lhl. When the last handler goes, Delegate.Remove returns
            // null and the event is left with no subscribers.
            remove {
                OrderStatus_CloneCompletedEventHandler handler = this.lhl;
                OrderStatus_CloneCompletedEventHandler handler2;
                do {
                    handler2 = handler;
                    OrderStatus_CloneCompletedEventHandler handler3 = ((OrderStatus_CloneCompletedEventHandler)(System.Delegate.Remove(handler2, value)));
                    handler = System.Threading.Interlocked.CompareExchange<OrderStatus_CloneCompletedEventHandler>(ref this.lhl, handler3, handler2);
                }
                while ((object)handler != (object)handler2);
            }
        }
        
        /// <remarks/>
        public event OrderStatus_DeleteCompletedEventHandler OrderStatus_DeleteCompleted {
            // Subscribes to OrderStatus_DeleteCompleted through lhm using the same lock-free
            // pattern, so no lock or monitor is held while the delegate is rebuilt.
            add {
                OrderStatus_DeleteCompletedEventHandler handler = this.lhm;
                OrderStatus_DeleteCompletedEventHandler handler2;
                do {
                    handler2 = handler;
                    OrderStatus_DeleteCompletedEventHandler handler3 = ((OrderStatus_DeleteCompletedEventHandler)(System.Delegate.Combine(handler2, value)));
                    handler = System.Threading.Interlocked.CompareExchange<OrderStatus_DeleteCompletedEventHandler>(ref this.lhm, handler3, handler2);
                }
                while ((object)handler != (object)handler2);
            }
            // Unsubscribes from lhm. A handler subscribed twice must be removed twice, because
            // each Delegate.Remove call takes out only its last occurrence.
            remove {
                OrderStatus_DeleteCompletedEventHandler handler = this.lhm;
                OrderStatus_DeleteCompletedEventHandler handler2;
                do {
                    handler2 = handler;
                    OrderStatus_DeleteCompletedEventHandler handler3 = ((OrderStatus_DeleteCompletedEventHandler)(System.Delegate.Remove(handler2, value)));
                    handler = System.Threading.Interlocked.CompareExchange<OrderStatus_DeleteCompletedEventHandler>(ref this.lhm, handler3, handler2);
                }
                while ((object)handler != (object)handler2);
            }
        }
        
        /// <remarks/>
        public event OrderStatus_ExistsCompletedEventHandler OrderStatus_ExistsCompleted {
            // Appends value to the OrderStatus_ExistsCompleted handlers stored in lhn. The order
            // of the invocation list follows the order in which the swaps succeed.
            add {
                OrderStatus_ExistsCompletedEventHandler handler = this.lhn;
                OrderStatus_ExistsCompletedEventHandler handler2;
                do {
                    handler2 = handler;
                    OrderStatus_ExistsCompletedEventHandler handler3 = ((OrderStatus_ExistsCompletedEventHandler)(System.Delegate.Combine(handler2, value)));
                    handler = System.Threading.Interlocked.CompareExchange<OrderStatus_ExistsCompletedEventHandler>(ref this.lhn, handler3, handler2);
                }
                while ((object)handler != (object)handler2);
            }
            // Removing a handler that is not in lhn leaves the field holding the same instance, so
            // the first swap succeeds and nothing changes.
            remove {
                OrderStatus_ExistsCompletedEventHandler handler = this.lhn;
                OrderStatus_ExistsCompletedEventHandler handler2;
                do {
                    handler2 = handler;
                    OrderStatus_ExistsCompletedEventHandler handler3 = ((OrderStatus_ExistsCompletedEventHandler)(System.Delegate.Remove(handler2, value)));
                    handler = System.Threading.Interlocked.CompareExchange<OrderStatus_ExistsCompletedEventHandler>(ref this.lhn, handler3, handler2);
                }
                while ((object)handler != (object)handler2);
            }
        }
        
        /// <remarks/>
        public event OrderStatus_GetByKeyCompletedEventHandler OrderStatus_GetByKeyCompleted {
            // Adds a handler for OrderStatus_GetByKeyCompleted. Under contention the loop may run
            // several passes, each rebuilding the combined delegate from the freshest lho value.
            add {
                OrderStatus_GetByKeyCompletedEventHandler handler = this.lho;
                OrderStatus_GetByKeyCompletedEventHandler handler2;
                do {
                    handler2 = handler;
                    // The cast is needed because Delegate.Combine returns the base Delegate type.
                    // It succeeds because both inputs are either of this handler type or null.
                    OrderStatus_GetByKeyCompletedEventHandler handler3 = ((OrderStatus_GetByKeyCompletedEventHandler)(System.Delegate.Combine(handler2, value)));
                    handler = System.Threading.Interlocked.CompareExchange<OrderStatus_GetByKeyCompletedEventHandler>(ref this.lho, handler3, handler2);
                }
                while ((object)handler != (object)handler2);
            }
            // Removes from lho with compare-and-swap, so a concurrent subscription that lands
            // between the read and the swap forces a retry instead of being discarded.
            remove {
                OrderStatus_GetByKeyCompletedEventHandler handler = this.lho;
                OrderStatus_GetByKeyCompletedEventHandler handler2;
                do {
                    handler2 = handler;
                    OrderStatus_GetByKeyCompletedEventHandler handler3 = ((OrderStatus_GetByKeyCompletedEventHandler)(System.Delegate.Remove(handler2, value)));
                    handler = System.Threading.Interlocked.CompareExchange<OrderStatus_GetByKeyCompletedEventHandler>(ref this.lho, handler3, handler2);
                }
                while ((object)handler != (object)handler2);
            }
        }
        
        /// <remarks/>
        public event OrderStatus_SaveCompletedEventHandler OrderStatus_SaveCompleted {
            // Subscribes to OrderStatus_SaveCompleted by publishing a new delegate into lhp. A
            // reader of lhp sees either the old list or the new one, never a partial update.
            add {
                OrderStatus_SaveCompletedEventHandler handler = this.lhp;
                OrderStatus_SaveCompletedEventHandler handler2;
                do {
                    handler2 = handler;
                    OrderStatus_SaveCompletedEventHandler handler3 = ((OrderStatus_SaveCompletedEventHandler)(System.Delegate.Combine(handler2, value)));
                    handler = System.Threading.Interlocked.CompareExchange<OrderStatus_SaveCompletedEventHandler>(ref this.lhp, handler3, handler2);
                }
                while ((object)handler != (object)handler2);
            }
            // Unsubscribes from OrderStatus_SaveCompleted. A null value makes Delegate.Remove
            // return the current list unchanged, so the call has no effect.
            remove {
                OrderStatus_SaveCompletedEventHandler handler = this.lhp;
                OrderStatus_SaveCompletedEventHandler handler2;
                do {
                    handler2 = handler;
                    OrderStatus_SaveCompletedEventHandler handler3 = ((OrderStatus_SaveCompletedEventHandler)(System.Delegate.Remove(handler2, value)));
                    handler = System.Threading.Interlocked.CompareExchange<OrderStatus_SaveCompletedEventHandler>(ref this.lhp, handler3, handler2);
                }
                while ((object)handler != (object)handler2);
            }
        }
        
        /// <remarks/>
        public event OrderStatus_SaveAndGetCompletedEventHandler OrderStatus_SaveAndGetCompleted {
            // Adds to lhq for OrderStatus_SaveAndGetCompleted. The read before the loop supplies
            // the base for the first attempt; later attempts reuse the value CompareExchange hands
            // back instead of reading lhq again.
            add {
                OrderStatus_SaveAndGetCompletedEventHandler handler = this.lhq;
                OrderStatus_SaveAndGetCompletedEventHandler handler2;
                do {
                    handler2 = handler;
                    OrderStatus_SaveAndGetCompletedEventHandler handler3 = ((OrderStatus_SaveAndGetCompletedEventHandler)(System.Delegate.Combine(handler2, value)));
                    handler = System.Threading.Interlocked.CompareExchange<OrderStatus_SaveAndGetCompletedEventHandler>(ref this.lhq, handler3, handler2);
                }
                while ((object)handler != (object)handler2);
            }
            // Removes from lhq. Example: lhq holds A+B and A is removed, so handler3 is B, and a
            // successful swap leaves B as the only subscriber.
            remove {
                OrderStatus_SaveAndGetCompletedEventHandler handler = this.lhq;
                OrderStatus_SaveAndGetCompletedEventHandler handler2;
                do {
                    handler2 = handler;
                    OrderStatus_SaveAndGetCompletedEventHandler handler3 = ((OrderStatus_SaveAndGetCompletedEventHandler)(System.Delegate.Remove(handler2, value)));
                    handler = System.Threading.Interlocked.CompareExchange<OrderStatus_SaveAndGetCompletedEventHandler>(ref this.lhq, handler3, handler2);
                }
                while ((object)handler != (object)handler2);
            }
        }
        
        /// <remarks/>
        public event OrderStatus_ValidateCompletedEventHandler OrderStatus_ValidateCompleted {
            // Subscribes to OrderStatus_ValidateCompleted via lhr, following the read, combine,
            // compare-and-swap loop used by every accessor in this class part.
            add {
                OrderStatus_ValidateCompletedEventHandler handler = this.lhr;
                OrderStatus_ValidateCompletedEventHandler handler2;
                do {
                    handler2 = handler;
                    OrderStatus_ValidateCompletedEventHandler handler3 = ((OrderStatus_ValidateCompletedEventHandler)(System.Delegate.Combine(handler2, value)));
                    handler = System.Threading.Interlocked.CompareExchange<OrderStatus_ValidateCompletedEventHandler>(ref this.lhr, handler3, handler2);
                }
                while ((object)handler != (object)handler2);
            }
            // Unsubscribes from lhr. Delegate.Remove matches handlers by target and method, not by
            // the instance passed in, so a fresh delegate for the same method still removes the
            // subscription.
            remove {
                OrderStatus_ValidateCompletedEventHandler handler = this.lhr;
                OrderStatus_ValidateCompletedEventHandler handler2;
                do {
                    handler2 = handler;
                    OrderStatus_ValidateCompletedEventHandler handler3 = ((OrderStatus_ValidateCompletedEventHandler)(System.Delegate.Remove(handler2, value)));
                    handler = System.Threading.Interlocked.CompareExchange<OrderStatus_ValidateCompletedEventHandler>(ref this.lhr, handler3, handler2);
                }
                while ((object)handler != (object)handler2);
            }
        }
        
        /// <remarks/>
        public event PageRedirect_CloneCompletedEventHandler PageRedirect_CloneCompleted {
            // Adds a handler for PageRedirect_CloneCompleted to lhs. A null lhs before the first
            // subscription is handled by Combine, so no separate initialisation is needed.
            add {
                PageRedirect_CloneCompletedEventHandler handler = this.lhs;
                PageRedirect_CloneCompletedEventHandler handler2;
                do {
                    handler2 = handler;
                    PageRedirect_CloneCompletedEventHandler handler3 = ((PageRedirect_CloneCompletedEventHandler)(System.Delegate.Combine(handler2, value)));
                    handler = System.Threading.Interlocked.CompareExchange<PageRedirect_CloneCompletedEventHandler>(ref this.lhs, handler3, handler2);
                }
                while ((object)handler != (object)handler2);
            }
            // Removes from lhs. Unsubscribing when lhs is already null leaves it null, because
            // Delegate.Remove on a null source returns null.
            remove {
                PageRedirect_CloneCompletedEventHandler handler = this.lhs;
                PageRedirect_CloneCompletedEventHandler handler2;
                do {
                    handler2 = handler;
                    PageRedirect_CloneCompletedEventHandler handler3 = ((PageRedirect_CloneCompletedEventHandler)(System.Delegate.Remove(handler2, value)));
                    handler = System.Threading.Interlocked.CompareExchange<PageRedirect_CloneCompletedEventHandler>(ref this.lhs, handler3, handler2);
                }
                while ((object)handler != (object)handler2);
            }
        }
        
        /// <remarks/>
        public event PageRedirect_DeleteCompletedEventHandler PageRedirect_DeleteCompleted {
            // Subscribes to PageRedirect_DeleteCompleted through lht. The new delegate is built
            // before the swap, so the work done on a failed attempt is simply discarded.
            add {
                PageRedirect_DeleteCompletedEventHandler handler = this.lht;
                PageRedirect_DeleteCompletedEventHandler handler2;
                do {
                    handler2 = handler;
                    PageRedirect_DeleteCompletedEventHandler handler3 = ((PageRedirect_DeleteCompletedEventHandler)(System.Delegate.Combine(handler2, value)));
                    handler = System.Threading.Interlocked.CompareExchange<PageRedirect_DeleteCompletedEventHandler>(ref this.lht, handler3, handler2);
                }
                while ((object)handler != (object)handler2);
            }
            // Unsubscribes from lht with the same retry loop. Only the field changes; the handler
            // objects themselves are not touched.
            remove {
                PageRedirect_DeleteCompletedEventHandler handler = this.lht;
                PageRedirect_DeleteCompletedEventHandler handler2;
                do {
                    handler2 = handler;
                    PageRedirect_DeleteCompletedEventHandler handler3 = ((PageRedirect_DeleteCompletedEventHandler)(System.Delegate.Remove(handler2, value)));
                    handler = System.Threading.Interlocked.CompareExchange<PageRedirect_DeleteCompletedEventHandler>(ref this.lht, handler3, handler2);
                }
                while ((object)handler != (object)handler2);
            }
        }
        
        /// <remarks/>
        public event PageRedirect_ExistsCompletedEventHandler PageRedirect_ExistsCompleted {
            // Adds to lhu for PageRedirect_ExistsCompleted. Example with two threads adding X and
            // Y to an empty field: one swap stores X, the other fails, receives X, retries and
            // stores X+Y.
            add {
                PageRedirect_ExistsCompletedEventHandler handler = this.lhu;
                PageRedirect_ExistsCompletedEventHandler handler2;
                do {
                    handler2 = handler;
                    PageRedirect_ExistsCompletedEventHandler handler3 = ((PageRedirect_ExistsCompletedEventHandler)(System.Delegate.Combine(handler2, value)));
                    handler = System.Threading.Interlocked.CompareExchange<PageRedirect_ExistsCompletedEventHandler>(ref this.lhu, handler3, handler2);
                }
                while ((object)handler != (object)handler2);
            }
            // Removes from lhu. If a concurrent change has already left a list without value, the
            // retry finds nothing to drop and rewrites the same instance.
            remove {
                PageRedirect_ExistsCompletedEventHandler handler = this.lhu;
                PageRedirect_ExistsCompletedEventHandler handler2;
                do {
                    handler2 = handler;
                    PageRedirect_ExistsCompletedEventHandler handler3 = ((PageRedirect_ExistsCompletedEventHandler)(System.Delegate.Remove(handler2, value)));
                    handler = System.Threading.Interlocked.CompareExchange<PageRedirect_ExistsCompletedEventHandler>(ref this.lhu, handler3, handler2);
                }
                while ((object)handler != (object)handler2);
            }
        }
        
        /// <remarks/>
        public event PageRedirect_GetByKeyCompletedEventHandler PageRedirect_GetByKeyCompleted {
            // Subscribes to PageRedirect_GetByKeyCompleted. lhv is written here through
            // CompareExchange, which keeps each update a single atomic exchange.
            add {
                PageRedirect_GetByKeyCompletedEventHandler handler = this.lhv;
                PageRedirect_GetByKeyCompletedEventHandler handler2;
                do {
                    handler2 = handler;
                    PageRedirect_GetByKeyCompletedEventHandler handler3 = ((PageRedirect_GetByKeyCompletedEventHandler)(System.Delegate.Combine(handler2, value)));
                    handler = System.Threading.Interlocked.CompareExchange<PageRedirect_GetByKeyCompletedEventHandler>(ref this.lhv, handler3, handler2);
                }
                while ((object)handler != (object)handler2);
            }
            // Unsubscribes from lhv. The loop condition compares references, so two distinct
            // delegates with equal invocation lists still count as a change and trigger a retry.
            remove {
                PageRedirect_GetByKeyCompletedEventHandler handler = this.lhv;
                PageRedirect_GetByKeyCompletedEventHandler handler2;
                do {
                    handler2 = handler;
                    PageRedirect_GetByKeyCompletedEventHandler handler3 = ((PageRedirect_GetByKeyCompletedEventHandler)(System.Delegate.Remove(handler2, value)));
                    handler = System.Threading.Interlocked.CompareExchange<PageRedirect_GetByKeyCompletedEventHandler>(ref this.lhv, handler3, handler2);
                }
                while ((object)handler != (object)handler2);
            }
        }
        
        /// <remarks/>
        public event PageRedirect_SaveCompletedEventHandler PageRedirect_SaveCompleted {
            // Adds to lhw for PageRedirect_SaveCompleted. The combined list keeps earlier
            // subscribers first, so value runs after them when the delegate is invoked.
            add {
                PageRedirect_SaveCompletedEventHandler handler = this.lhw;
                PageRedirect_SaveCompletedEventHandler handler2;
                do {
                    handler2 = handler;
                    PageRedirect_SaveCompletedEventHandler handler3 = ((PageRedirect_SaveCompletedEventHandler)(System.Delegate.Combine(handler2, value)));
                    handler = System.Threading.Interlocked.CompareExchange<PageRedirect_SaveCompletedEventHandler>(ref this.lhw, handler3, handler2);
                }
                while ((object)handler != (object)handler2);
            }
            // Removes from lhw. A successful swap may publish null, which is how an event with no
            // subscribers is represented.
            remove {
                PageRedirect_SaveCompletedEventHandler handler = this.lhw;
                PageRedirect_SaveCompletedEventHandler handler2;
                do {
                    handler2 = handler;
                    PageRedirect_SaveCompletedEventHandler handler3 = ((PageRedirect_SaveCompletedEventHandler)(System.Delegate.Remove(handler2, value)));
                    handler = System.Threading.Interlocked.CompareExchange<PageRedirect_SaveCompletedEventHandler>(ref this.lhw, handler3, handler2);
                }
                while ((object)handler != (object)handler2);
            }
        }
        
        /// <remarks/>
        public event PageRedirect_SaveAndGetCompletedEventHandler PageRedirect_SaveAndGetCompleted {
            // Subscribes to PageRedirect_SaveAndGetCompleted via lhx with the compare-and-swap
            // loop. No upper bound is placed on the number of retries.
            add {
                PageRedirect_SaveAndGetCompletedEventHandler handler = this.lhx;
                PageRedirect_SaveAndGetCompletedEventHandler handler2;
                do {
                    handler2 = handler;
                    PageRedirect_SaveAndGetCompletedEventHandler handler3 = ((PageRedirect_SaveAndGetCompletedEventHandler)(System.Delegate.Combine(handler2, value)));
                    handler = System.Threading.Interlocked.CompareExchange<PageRedirect_SaveAndGetCompletedEventHandler>(ref this.lhx, handler3, handler2);
                }
                while ((object)handler != (object)handler2);
            }
            // Unsubscribes from lhx. handler2 fixes the base for each attempt, so handler3 is
            // always derived from the exact list that the swap compares against.
            remove {
                PageRedirect_SaveAndGetCompletedEventHandler handler = this.lhx;
                PageRedirect_SaveAndGetCompletedEventHandler handler2;
                do {
                    handler2 = handler;
                    PageRedirect_SaveAndGetCompletedEventHandler handler3 = ((PageRedirect_SaveAndGetCompletedEventHandler)(System.Delegate.Remove(handler2, value)));
                    handler = System.Threading.Interlocked.CompareExchange<PageRedirect_SaveAndGetCompletedEventHandler>(ref this.lhx, handler3, handler2);
                }
                while ((object)handler != (object)handler2);
            }
        }
        
        /// <remarks/>
        public event PageRedirect_ValidateCompletedEventHandler PageRedirect_ValidateCompleted {
            // Adds a handler for PageRedirect_ValidateCompleted into lhy. Delegate.Combine
            // produces a fresh multicast instance rather than changing the existing one.
            add {
                PageRedirect_ValidateCompletedEventHandler handler = this.lhy;
                PageRedirect_ValidateCompletedEventHandler handler2;
                do {
                    handler2 = handler;
                    PageRedirect_ValidateCompletedEventHandler handler3 = ((PageRedirect_ValidateCompletedEventHandler)(System.Delegate.Combine(handler2, value)));
                    handler = System.Threading.Interlocked.CompareExchange<PageRedirect_ValidateCompletedEventHandler>(ref this.lhy, handler3, handler2);
                }
                while ((object)handler != (object)handler2);
            }
            // Removes from lhy. Example: lhy holds A+B+C and B is removed, giving A+C, which
            // replaces lhy only if lhy still holds that same A+B+C instance.
            remove {
                PageRedirect_ValidateCompletedEventHandler handler = this.lhy;
                PageRedirect_ValidateCompletedEventHandler handler2;
                do {
                    handler2 = handler;
                    PageRedirect_ValidateCompletedEventHandler handler3 = ((PageRedirect_ValidateCompletedEventHandler)(System.Delegate.Remove(handler2, value)));
                    handler = System.Threading.Interlocked.CompareExchange<PageRedirect_ValidateCompletedEventHandler>(ref this.lhy, handler3, handler2);
                }
                while ((object)handler != (object)handler2);
            }
        }
        
        /// <remarks/>
        public event PaymentMethod_CloneCompletedEventHandler PaymentMethod_CloneCompleted {
            // Subscribes to PaymentMethod_CloneCompleted through lhz. The accessor returns only
            // after its own change has been stored.
            add {
                PaymentMethod_CloneCompletedEventHandler handler = this.lhz;
                PaymentMethod_CloneCompletedEventHandler handler2;
                do {
                    handler2 = handler;
                    PaymentMethod_CloneCompletedEventHandler handler3 = ((PaymentMethod_CloneCompletedEventHandler)(System.Delegate.Combine(handler2, value)));
                    handler = System.Threading.Interlocked.CompareExchange<PaymentMethod_CloneCompletedEventHandler>(ref this.lhz, handler3, handler2);
                }
                while ((object)handler != (object)handler2);
            }
            // Unsubscribes from lhz with the same loop. A retry repeats only the Remove and the
            // swap, never the first read of lhz.
            remove {
                PaymentMethod_CloneCompletedEventHandler handler = this.lhz;
                PaymentMethod_CloneCompletedEventHandler handler2;
                do {
                    handler2 = handler;
                    PaymentMethod_CloneCompletedEventHandler handler3 = ((PaymentMethod_CloneCompletedEventHandler)(System.Delegate.Remove(handler2, value)));
                    handler = System.Threading.Interlocked.CompareExchange<PaymentMethod_CloneCompletedEventHandler>(ref this.lhz, handler3, handler2);
                }
                while ((object)handler != (object)handler2);
            }
        }
        
        /// <remarks/>
        public event PaymentMethod_DeleteCompletedEventHandler PaymentMethod_DeleteCompleted {
            // Adds to lia for PaymentMethod_DeleteCompleted. As with the other events, a handler
            // added twice appears twice in the invocation list.
            add {
                PaymentMethod_DeleteCompletedEventHandler handler = this.lia;
                PaymentMethod_DeleteCompletedEventHandler handler2;
                do {
                    handler2 = handler;
                    PaymentMethod_DeleteCompletedEventHandler handler3 = ((PaymentMethod_DeleteCompletedEventHandler)(System.Delegate.Combine(handler2, value)));
                    handler = System.Threading.Interlocked.CompareExchange<PaymentMethod_DeleteCompletedEventHandler>(ref this.lia, handler3, handler2);
                }
                while ((object)handler != (object)handler2);
            }
            // Removes from lia. Delegate.Remove can also take out a whole multicast value,
            // provided its invocation list appears as a contiguous run inside handler2.
            remove {
                PaymentMethod_DeleteCompletedEventHandler handler = this.lia;
                PaymentMethod_DeleteCompletedEventHandler handler2;
                do {
                    handler2 = handler;
                    PaymentMethod_DeleteCompletedEventHandler handler3 = ((PaymentMethod_DeleteCompletedEventHandler)(System.Delegate.Remove(handler2, value)));
                    handler = System.Threading.Interlocked.CompareExchange<PaymentMethod_DeleteCompletedEventHandler>(ref this.lia, handler3, handler2);
                }
                while ((object)handler != (object)handler2);
            }
        }
        
        /// <remarks/>
        public event PaymentMethod_ExistsCompletedEventHandler PaymentMethod_ExistsCompleted {
            // Subscribes to PaymentMethod_ExistsCompleted through lib. Concurrent add and remove
            // calls on this event are ordered by the swap rather than by a lock.
            add {
                PaymentMethod_ExistsCompletedEventHandler handler = this.lib;
                PaymentMethod_ExistsCompletedEventHandler handler2;
                do {
                    handler2 = handler;
                    PaymentMethod_ExistsCompletedEventHandler handler3 = ((PaymentMethod_ExistsCompletedEventHandler)(System.Delegate.Combine(handler2, value)));
                    handler = System.Threading.Interlocked.CompareExchange<PaymentMethod_ExistsCompletedEventHandler>(ref this.lib, handler3, handler2);
                }
                while ((object)handler != (object)handler2);
            }
            // Unsubscribes from lib. If the first attempt loses to a concurrent change, the second
            // attempt works from the list that CompareExchange returned.
            remove {
                PaymentMethod_ExistsCompletedEventHandler handler = this.lib;
                PaymentMethod_ExistsCompletedEventHandler handler2;
                do {
                    handler2 = handler;
                    PaymentMethod_ExistsCompletedEventHandler handler3 = ((PaymentMethod_ExistsCompletedEventHandler)(System.Delegate.Remove(handler2, value)));
                    handler = System.Threading.Interlocked.CompareExchange<PaymentMethod_ExistsCompletedEventHandler>(ref this.lib, handler3, handler2);
                }
                while ((object)handler != (object)handler2);
            }
        }
        
        /// <remarks/>
        public event PaymentMethod_GetByKeyCompletedEventHandler PaymentMethod_GetByKeyCompleted {
            // Adds to lic for PaymentMethod_GetByKeyCompleted. The result of Combine is stored
            // only when lic still equals handler2 by reference.
            add {
                PaymentMethod_GetByKeyCompletedEventHandler handler = this.lic;
                PaymentMethod_GetByKeyCompletedEventHandler handler2;
                do {
                    handler2 = handler;
                    PaymentMethod_GetByKeyCompletedEventHandler handler3 = ((PaymentMethod_GetByKeyCompletedEventHandler)(System.Delegate.Combine(handler2, value)));
                    handler = System.Threading.Interlocked.CompareExchange<PaymentMethod_GetByKeyCompletedEventHandler>(ref this.lic, handler3, handler2);
                }
                while ((object)handler != (object)handler2);
            }
            // Removes from lic. Removing the only handler publishes null, and a later subscription
            // starts again from that null state.
            remove {
                PaymentMethod_GetByKeyCompletedEventHandler handler = this.lic;
                PaymentMethod_GetByKeyCompletedEventHandler handler2;
                do {
                    handler2 = handler;
                    PaymentMethod_GetByKeyCompletedEventHandler handler3 = ((PaymentMethod_GetByKeyCompletedEventHandler)(System.Delegate.Remove(handler2, value)));
                    handler = System.Threading.Interlocked.CompareExchange<PaymentMethod_GetByKeyCompletedEventHandler>(ref this.lic, handler3, handler2);
                }
                while ((object)handler != (object)handler2);
            }
        }
        
        /// <remarks/>
        public event PaymentMethod_SaveCompletedEventHandler PaymentMethod_SaveCompleted {
            // Subscribes to PaymentMethod_SaveCompleted via lid with the shared retry pattern.
            // Each event's field is independent, so a swap on lid cannot fail because of activity
            // on another event.
            add {
                PaymentMethod_SaveCompletedEventHandler handler = this.lid;
                PaymentMethod_SaveCompletedEventHandler handler2;
                do {
                    handler2 = handler;
                    PaymentMethod_SaveCompletedEventHandler handler3 = ((PaymentMethod_SaveCompletedEventHandler)(System.Delegate.Combine(handler2, value)));
                    handler = System.Threading.Interlocked.CompareExchange<PaymentMethod_SaveCompletedEventHandler>(ref this.lid, handler3, handler2);
                }
                while ((object)handler != (object)handler2);
            }
            // Unsubscribes from lid. Remove leaves the remaining handlers in their original
            // relative order.
            remove {
                PaymentMethod_SaveCompletedEventHandler handler = this.lid;
                PaymentMethod_SaveCompletedEventHandler handler2;
                do {
                    handler2 = handler;
                    PaymentMethod_SaveCompletedEventHandler handler3 = ((PaymentMethod_SaveCompletedEventHandler)(System.Delegate.Remove(handler2, value)));
                    handler = System.Threading.Interlocked.CompareExchange<PaymentMethod_SaveCompletedEventHandler>(ref this.lid, handler3, handler2);
                }
                while ((object)handler != (object)handler2);
            }
        }
        
        /// <remarks/>
        public event PaymentMethod_SaveAndGetCompletedEventHandler PaymentMethod_SaveAndGetCompleted {
            // Adds to lie for PaymentMethod_SaveAndGetCompleted. Example: lie holds A and A is
            // added again, giving A+A, so A runs twice until it is removed twice.
            add {
                PaymentMethod_SaveAndGetCompletedEventHandler handler = this.lie;
                PaymentMethod_SaveAndGetCompletedEventHandler handler2;
                do {
                    handler2 = handler;
                    PaymentMethod_SaveAndGetCompletedEventHandler handler3 = ((PaymentMethod_SaveAndGetCompletedEventHandler)(System.Delegate.Combine(handler2, value)));
                    handler = System.Threading.Interlocked.CompareExchange<PaymentMethod_SaveAndGetCompletedEventHandler>(ref this.lie, handler3, handler2);
                }
                while ((object)handler != (object)handler2);
            }
            // Removes from lie. With lie holding A+A, one removal leaves A and a second removal
            // leaves null.
            remove {
                PaymentMethod_SaveAndGetCompletedEventHandler handler = this.lie;
                PaymentMethod_SaveAndGetCompletedEventHandler handler2;
                do {
                    handler2 = handler;
                    PaymentMethod_SaveAndGetCompletedEventHandler handler3 = ((PaymentMethod_SaveAndGetCompletedEventHandler)(System.Delegate.Remove(handler2, value)));
                    handler = System.Threading.Interlocked.CompareExchange<PaymentMethod_SaveAndGetCompletedEventHandler>(ref this.lie, handler3, handler2);
                }
                while ((object)handler != (object)handler2);
            }
        }
        
        /// <remarks/>
        public event PaymentMethod_ValidateCompletedEventHandler PaymentMethod_ValidateCompleted {
            // Subscribes to PaymentMethod_ValidateCompleted through lif. The field is read once,
            // and every retry relies on the value returned by CompareExchange.
            add {
                PaymentMethod_ValidateCompletedEventHandler handler = this.lif;
                PaymentMethod_ValidateCompletedEventHandler handler2;
                do {
                    handler2 = handler;
                    PaymentMethod_ValidateCompletedEventHandler handler3 = ((PaymentMethod_ValidateCompletedEventHandler)(System.Delegate.Combine(handler2, value)));
                    handler = System.Threading.Interlocked.CompareExchange<PaymentMethod_ValidateCompletedEventHandler>(ref this.lif, handler3, handler2);
                }
                while ((object)handler != (object)handler2);
            }
            // Unsubscribes from lif. If value's list is absent, Remove returns the same instance,
            // so the swap rewrites lif with itself and the loop exits at once.
            remove {
                PaymentMethod_ValidateCompletedEventHandler handler = this.lif;
                PaymentMethod_ValidateCompletedEventHandler handler2;
                do {
                    handler2 = handler;
                    PaymentMethod_ValidateCompletedEventHandler handler3 = ((PaymentMethod_ValidateCompletedEventHandler)(System.Delegate.Remove(handler2, value)));
                    handler = System.Threading.Interlocked.CompareExchange<PaymentMethod_ValidateCompletedEventHandler>(ref this.lif, handler3, handler2);
                }
                while ((object)handler != (object)handler2);
            }
        }
        
        /// <remarks/>
        public event PaymentMethod_FillPaymentMethodFieldCollectionCompletedEventHandler PaymentMethod_FillPaymentMethodFieldCollectionCompleted {
            // Adds to lig for PaymentMethod_FillPaymentMethodFieldCollectionCompleted, using the
            // same compare-and-swap loop as the events with shorter names.
            add {
                PaymentMethod_FillPaymentMethodFieldCollectionCompletedEventHandler handler = this.lig;
                PaymentMethod_FillPaymentMethodFieldCollectionCompletedEventHandler handler2;
                do {
                    handler2 = handler;
                    PaymentMethod_FillPaymentMethodFieldCollectionCompletedEventHandler handler3 = ((PaymentMethod_FillPaymentMethodFieldCollectionCompletedEventHandler)(System.Delegate.Combine(handler2, value)));
                    handler = System.Threading.Interlocked.CompareExchange<PaymentMethod_FillPaymentMethodFieldCollectionCompletedEventHandler>(ref this.lig, handler3, handler2);
                }
                while ((object)handler != (object)handler2);
            }
            // Removes from lig. The generic CompareExchange overload keeps the result typed as
            // this handler, so the returned value needs no cast.
            remove {
                PaymentMethod_FillPaymentMethodFieldCollectionCompletedEventHandler handler = this.lig;
                PaymentMethod_FillPaymentMethodFieldCollectionCompletedEventHandler handler2;
                do {
                    handler2 = handler;
                    PaymentMethod_FillPaymentMethodFieldCollectionCompletedEventHandler handler3 = ((PaymentMethod_FillPaymentMethodFieldCollectionCompletedEventHandler)(System.Delegate.Remove(handler2, value)));
                    handler = System.Threading.Interlocked.CompareExchange<PaymentMethod_FillPaymentMethodFieldCollectionCompletedEventHandler>(ref this.lig, handler3, handler2);
                }
                while ((object)handler != (object)handler2);
            }
        }
        
        /// <remarks/>
        public event PaymentMethod_FillStorePaymentMethodCollectionCompletedEventHandler PaymentMethod_FillStorePaymentMethodCollectionCompleted {
            // Subscribes to PaymentMethod_FillStorePaymentMethodCollectionCompleted via lih. The
            // loop repeats only while another thread changes lih between a read and the swap.
            add {
                PaymentMethod_FillStorePaymentMethodCollectionCompletedEventHandler handler = this.lih;
                PaymentMethod_FillStorePaymentMethodCollectionCompletedEventHandler handler2;
                do {
                    handler2 = handler;
                    PaymentMethod_FillStorePaymentMethodCollectionCompletedEventHandler handler3 = ((PaymentMethod_FillStorePaymentMethodCollectionCompletedEventHandler)(System.Delegate.Combine(handler2, value)));
                    handler = System.Threading.Interlocked.CompareExchange<PaymentMethod_FillStorePaymentMethodCollectionCompletedEventHandler>(ref this.lih, handler3, handler2);
                }
                while ((object)handler != (object)handler2);
            }
            // Unsubscribes from lih. Removals and additions racing on lih are applied one after
            // another, each on the list the previous one published.
            remove {
                PaymentMethod_FillStorePaymentMethodCollectionCompletedEventHandler handler = this.lih;
                PaymentMethod_FillStorePaymentMethodCollectionCompletedEventHandler handler2;
                do {
                    handler2 = handler;
                    PaymentMethod_FillStorePaymentMethodCollectionCompletedEventHandler handler3 = ((PaymentMethod_FillStorePaymentMethodCollectionCompletedEventHandler)(System.Delegate.Remove(handler2, value)));
                    handler = System.Threading.Interlocked.CompareExchange<PaymentMethod_FillStorePaymentMethodCollectionCompletedEventHandler>(ref this.lih, handler3, handler2);
                }
                while ((object)handler != (object)handler2);
            }
        }
        
        /// <remarks/>
        public event PriceCalculation_CloneCompletedEventHandler PriceCalculation_CloneCompleted {
            // Adds to lii for PriceCalculation_CloneCompleted with the same lock-free pattern. The
            // combined delegate replaces lii in a single atomic reference write.
            add {
                PriceCalculation_CloneCompletedEventHandler handler = this.lii;
                PriceCalculation_CloneCompletedEventHandler handler2;
                do {
                    handler2 = handler;
                    PriceCalculation_CloneCompletedEventHandler handler3 = ((PriceCalculation_CloneCompletedEventHandler)(System.Delegate.Combine(handler2, value)));
                    handler = System.Threading.Interlocked.CompareExchange<PriceCalculation_CloneCompletedEventHandler>(ref this.lii, handler3, handler2);
                }
                while ((object)handler != (object)handler2);
            }
            // Removes from lii. As elsewhere, value is matched by target and method, and only its
            // last occurrence in the invocation list is dropped.
            remove {
                PriceCalculation_CloneCompletedEventHandler handler = this.lii;
                PriceCalculation_CloneCompletedEventHandler handler2;
                do {
                    handler2 = handler;
                    PriceCalculation_CloneCompletedEventHandler handler3 = ((PriceCalculation_CloneCompletedEventHandler)(System.Delegate.Remove(handler2, value)));
                    // Stores the reduced list only if lii is still handler2. The prior value that
                    // CompareExchange returns decides whether the loop must run again.
                    handler = System.Threading.Interlocked.CompareExchange<PriceCalculation_CloneCompletedEventHandler>(ref this.lii, handler3, handler2);
                }
                while ((object)handler != (object)handler2);
            }
        }
    }
}
