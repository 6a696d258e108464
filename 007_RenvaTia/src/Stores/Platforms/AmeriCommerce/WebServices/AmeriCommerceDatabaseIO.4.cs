/*
 * Declares twenty-four completion events on this SOAP client proxy, each with hand-written add and
 * remove accessors in place of the compiler's default ones. Each event stores its subscribers as
 * one multicast delegate in its own private field, and no two events share a field. Every accessor
 * updates that field with a lock-free compare-and-swap loop. It takes a snapshot of the field,
 * builds a new delegate from the snapshot, and publishes it with Interlocked.CompareExchange only
 * if the field still holds that snapshot. If another thread changed the field in the meantime, the
 * loop retries from the value it found, so concurrent adds and removes never lose each other's
 * changes.
 */
namespace RenvaTia.Stores.Platforms.AmeriCommerce.WebServices {
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System;
    using System.Xml.Serialization;
    
    
    public partial class AmeriCommerceDatabaseIO : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <summary>
        /// Completion handlers for GetLastOrderID are stored as one multicast delegate in kvw; a
        /// null kvw means nobody is subscribed.
        /// </summary>
        public event Order_GetLastOrderIDCompletedEventHandler Order_GetLastOrderIDCompleted {
            // Runs on every += against this event, and returns only after this thread's own
            // CompareExchange has stored a list that includes value.
            add {
                // First snapshot of kvw. After a failed attempt this local holds the value
                // CompareExchange found instead, so the field is never re-read inside the loop.
                Order_GetLastOrderIDCompletedEventHandler Order_GetLastOrderIDCompletedEventHandler2 = kvw;
                Order_GetLastOrderIDCompletedEventHandler Order_GetLastOrderIDCompletedEventHandler3;
                do {
                    // Keep the snapshot the new list is built from, because it is also the
                    // comparand: the write below lands only if kvw is still that exact instance.
                    Order_GetLastOrderIDCompletedEventHandler3 = Order_GetLastOrderIDCompletedEventHandler2;
                    // Delegate.Combine never edits a delegate in place; it returns a new one, so
                    // code already invoking the old list is unaffected. Example: kvw holds A and
                    // value is B, so the result is [A, B], invoked in that order. If kvw was null,
                    // the result is B itself.
                    Order_GetLastOrderIDCompletedEventHandler2 = System.Threading.Interlocked.CompareExchange(ref kvw, ((Order_GetLastOrderIDCompletedEventHandler)(System.Delegate.Combine(Order_GetLastOrderIDCompletedEventHandler3, value))), Order_GetLastOrderIDCompletedEventHandler3);
                } while ((object)Order_GetLastOrderIDCompletedEventHandler2 != Order_GetLastOrderIDCompletedEventHandler3);
            }
            // Runs on every -= against this event, using the same snapshot, build and publish
            // retry loop as add, but shrinking the list instead of growing it.
            remove {
                Order_GetLastOrderIDCompletedEventHandler Order_GetLastOrderIDCompletedEventHandler2 = kvw;
                Order_GetLastOrderIDCompletedEventHandler Order_GetLastOrderIDCompletedEventHandler3;
                do {
                    Order_GetLastOrderIDCompletedEventHandler3 = Order_GetLastOrderIDCompletedEventHandler2;
                    // Delegate.Remove drops the last occurrence of value. With kvw holding [A, B,
                    // A], removing A gives [A, B], and removing the only handler gives null.
                    // Removing a handler that was never added returns the snapshot itself, which
                    // is stored back unchanged, so the loop ends on its first pass.
                    Order_GetLastOrderIDCompletedEventHandler2 = System.Threading.Interlocked.CompareExchange(ref kvw, ((Order_GetLastOrderIDCompletedEventHandler)(System.Delegate.Remove(Order_GetLastOrderIDCompletedEventHandler3, value))), Order_GetLastOrderIDCompletedEventHandler3);
                } while ((object)Order_GetLastOrderIDCompletedEventHandler2 != Order_GetLastOrderIDCompletedEventHandler3);
            }
        }
        
        /// <summary>
        /// Completion handlers for GetRecentlyChangedOrders, kept in kvx. Updates here never
        /// contend with the other events, since each has its own field.
        /// </summary>
        public event Order_GetRecentlyChangedOrdersCompletedEventHandler Order_GetRecentlyChangedOrdersCompleted {
            add {
                Order_GetRecentlyChangedOrdersCompletedEventHandler Order_GetRecentlyChangedOrdersCompletedEventHandler2 = kvx;
                Order_GetRecentlyChangedOrdersCompletedEventHandler Order_GetRecentlyChangedOrdersCompletedEventHandler3;
                do {
                    // The loop condition casts to object so that it compares references, as
                    // CompareExchange does. The delegate == operator compares invocation lists by
                    // content and could not tell whether this thread's write is the one that
                    // landed.
                    Order_GetRecentlyChangedOrdersCompletedEventHandler3 = Order_GetRecentlyChangedOrdersCompletedEventHandler2;
                    // Race traced: thread 1 snapshots [A] and builds [A, B], but thread 2 stores
                    // [A, C] first. Thread 1's exchange finds [A, C], writes nothing and returns
                    // it. The next pass builds [A, C, B] from that value and succeeds, so neither
                    // subscriber is lost.
                    Order_GetRecentlyChangedOrdersCompletedEventHandler2 = System.Threading.Interlocked.CompareExchange(ref kvx, ((Order_GetRecentlyChangedOrdersCompletedEventHandler)(System.Delegate.Combine(Order_GetRecentlyChangedOrdersCompletedEventHandler3, value))), Order_GetRecentlyChangedOrdersCompletedEventHandler3);
                } while ((object)Order_GetRecentlyChangedOrdersCompletedEventHandler2 != Order_GetRecentlyChangedOrdersCompletedEventHandler3);
            }
            // A remove racing with an add on kvx is retried the same way, so whichever publishes
            // second rebuilds its result from the list the first one stored.
            remove {
                Order_GetRecentlyChangedOrdersCompletedEventHandler Order_GetRecentlyChangedOrdersCompletedEventHandler2 = kvx;
                Order_GetRecentlyChangedOrdersCompletedEventHandler Order_GetRecentlyChangedOrdersCompletedEventHandler3;
                do {
                    Order_GetRecentlyChangedOrdersCompletedEventHandler3 = Order_GetRecentlyChangedOrdersCompletedEventHandler2;
                    // The cast back to the handler type is needed because Delegate.Remove returns
                    // plain Delegate, while the generic CompareExchange works on the field's own
                    // delegate type.
                    Order_GetRecentlyChangedOrdersCompletedEventHandler2 = System.Threading.Interlocked.CompareExchange(ref kvx, ((Order_GetRecentlyChangedOrdersCompletedEventHandler)(System.Delegate.Remove(Order_GetRecentlyChangedOrdersCompletedEventHandler3, value))), Order_GetRecentlyChangedOrdersCompletedEventHandler3);
                } while ((object)Order_GetRecentlyChangedOrdersCompletedEventHandler2 != Order_GetRecentlyChangedOrdersCompletedEventHandler3);
            }
        }
        
        /// <summary>
        /// Completion handlers for GetByCustomerIDPreFilled, kept in kvy.
        /// </summary>
        public event Order_GetByCustomerIDPreFilledCompletedEventHandler Order_GetByCustomerIDPreFilledCompleted {
            // Adding the same handler twice is accepted. Combine appends a second copy, so the
            // handler runs twice per invocation, and a single remove takes away only one of the
            // copies.
            add {
                Order_GetByCustomerIDPreFilledCompletedEventHandler Order_GetByCustomerIDPreFilledCompletedEventHandler2 = kvy;
                Order_GetByCustomerIDPreFilledCompletedEventHandler Order_GetByCustomerIDPreFilledCompletedEventHandler3;
                do {
                    Order_GetByCustomerIDPreFilledCompletedEventHandler3 = Order_GetByCustomerIDPreFilledCompletedEventHandler2;
                    // A null value makes Combine return the snapshot itself, so the exchange
                    // stores the same instance, succeeds at once, and leaves kvy as it was.
                    Order_GetByCustomerIDPreFilledCompletedEventHandler2 = System.Threading.Interlocked.CompareExchange(ref kvy, ((Order_GetByCustomerIDPreFilledCompletedEventHandler)(System.Delegate.Combine(Order_GetByCustomerIDPreFilledCompletedEventHandler3, value))), Order_GetByCustomerIDPreFilledCompletedEventHandler3);
                } while ((object)Order_GetByCustomerIDPreFilledCompletedEventHandler2 != Order_GetByCustomerIDPreFilledCompletedEventHandler3);
            }
            // Unsubscribing while kvy is null is harmless, as traced at the next step.
            remove {
                Order_GetByCustomerIDPreFilledCompletedEventHandler Order_GetByCustomerIDPreFilledCompletedEventHandler2 = kvy;
                Order_GetByCustomerIDPreFilledCompletedEventHandler Order_GetByCustomerIDPreFilledCompletedEventHandler3;
                do {
                    Order_GetByCustomerIDPreFilledCompletedEventHandler3 = Order_GetByCustomerIDPreFilledCompletedEventHandler2;
                    // With kvy null, Remove returns null and CompareExchange with a null comparand
                    // finds null. The loop then ends with the field still null.
                    Order_GetByCustomerIDPreFilledCompletedEventHandler2 = System.Threading.Interlocked.CompareExchange(ref kvy, ((Order_GetByCustomerIDPreFilledCompletedEventHandler)(System.Delegate.Remove(Order_GetByCustomerIDPreFilledCompletedEventHandler3, value))), Order_GetByCustomerIDPreFilledCompletedEventHandler3);
                } while ((object)Order_GetByCustomerIDPreFilledCompletedEventHandler2 != Order_GetByCustomerIDPreFilledCompletedEventHandler3);
            }
        }
        
        /// <summary>
        /// AddShipment completion event; its subscriber list is whatever delegate kvz holds.
        /// </summary>
        public event Order_AddShipmentCompletedEventHandler Order_AddShipmentCompleted {
            // No lock statement is taken, so subscribing cannot block or deadlock against code
            // holding other locks. A thread retries only when another thread has just changed kvz.
            add {
                Order_AddShipmentCompletedEventHandler Order_AddShipmentCompletedEventHandler2 = kvz;
                Order_AddShipmentCompletedEventHandler Order_AddShipmentCompletedEventHandler3;
                do {
                    Order_AddShipmentCompletedEventHandler3 = Order_AddShipmentCompletedEventHandler2;
                    // The comparand is the local snapshot rather than a fresh read of kvz.
                    // Re-reading here would reopen the gap in which another thread's update could
                    // be overwritten.
                    Order_AddShipmentCompletedEventHandler2 = System.Threading.Interlocked.CompareExchange(ref kvz, ((Order_AddShipmentCompletedEventHandler)(System.Delegate.Combine(Order_AddShipmentCompletedEventHandler3, value))), Order_AddShipmentCompletedEventHandler3);
                } while ((object)Order_AddShipmentCompletedEventHandler2 != Order_AddShipmentCompletedEventHandler3);
            }
            // Unsubscribes by swapping in a version of kvz that no longer contains value.
            remove {
                Order_AddShipmentCompletedEventHandler Order_AddShipmentCompletedEventHandler2 = kvz;
                Order_AddShipmentCompletedEventHandler Order_AddShipmentCompletedEventHandler3;
                do {
                    Order_AddShipmentCompletedEventHandler3 = Order_AddShipmentCompletedEventHandler2;
                    // Remove matches entries by method and target, so a new delegate instance
                    // built over the same method and target removes the earlier subscription,
                    // while a different lambda does not.
                    Order_AddShipmentCompletedEventHandler2 = System.Threading.Interlocked.CompareExchange(ref kvz, ((Order_AddShipmentCompletedEventHandler)(System.Delegate.Remove(Order_AddShipmentCompletedEventHandler3, value))), Order_AddShipmentCompletedEventHandler3);
                } while ((object)Order_AddShipmentCompletedEventHandler2 != Order_AddShipmentCompletedEventHandler3);
            }
        }
        
        /// <summary>
        /// Completion handlers for AddShipmentAndChangeStatus, kept in kwa.
        /// </summary>
        public event Order_AddShipmentAndChangeStatusCompletedEventHandler Order_AddShipmentAndChangeStatusCompleted {
            // Every failed attempt here means another thread's update to kwa succeeded. The class
            // as a whole keeps making progress, even though one thread may spin a few times under
            // contention.
            add {
                Order_AddShipmentAndChangeStatusCompletedEventHandler Order_AddShipmentAndChangeStatusCompletedEventHandler2 = kwa;
                Order_AddShipmentAndChangeStatusCompletedEventHandler Order_AddShipmentAndChangeStatusCompletedEventHandler3;
                do {
                    Order_AddShipmentAndChangeStatusCompletedEventHandler3 = Order_AddShipmentAndChangeStatusCompletedEventHandler2;
                    // A multicast value appends its whole list: kwa holding [A] plus value [B, C]
                    // becomes [A, B, C].
                    Order_AddShipmentAndChangeStatusCompletedEventHandler2 = System.Threading.Interlocked.CompareExchange(ref kwa, ((Order_AddShipmentAndChangeStatusCompletedEventHandler)(System.Delegate.Combine(Order_AddShipmentAndChangeStatusCompletedEventHandler3, value))), Order_AddShipmentAndChangeStatusCompletedEventHandler3);
                } while ((object)Order_AddShipmentAndChangeStatusCompletedEventHandler2 != Order_AddShipmentAndChangeStatusCompletedEventHandler3);
            }
            // Because of the do-while, the body runs at least once, so even an uncontended removal
            // from kwa makes exactly one exchange.
            remove {
                Order_AddShipmentAndChangeStatusCompletedEventHandler Order_AddShipmentAndChangeStatusCompletedEventHandler2 = kwa;
                Order_AddShipmentAndChangeStatusCompletedEventHandler Order_AddShipmentAndChangeStatusCompletedEventHandler3;
                do {
                    Order_AddShipmentAndChangeStatusCompletedEventHandler3 = Order_AddShipmentAndChangeStatusCompletedEventHandler2;
                    // A multicast value is removed only as a contiguous run. From [A, B, C],
                    // removing [B, C] leaves [A], while removing [A, C] leaves the list unchanged.
                    Order_AddShipmentAndChangeStatusCompletedEventHandler2 = System.Threading.Interlocked.CompareExchange(ref kwa, ((Order_AddShipmentAndChangeStatusCompletedEventHandler)(System.Delegate.Remove(Order_AddShipmentAndChangeStatusCompletedEventHandler3, value))), Order_AddShipmentAndChangeStatusCompletedEventHandler3);
                } while ((object)Order_AddShipmentAndChangeStatusCompletedEventHandler2 != Order_AddShipmentAndChangeStatusCompletedEventHandler3);
            }
        }
        
        /// <summary>
        /// Completion event for OrderPayment_SetCC, backed by kwb.
        /// </summary>
        public event OrderPayment_SetCCCompletedEventHandler OrderPayment_SetCCCompleted {
            // Handlers in kwb end up in the order in which their adds succeeded, not the order in
            // which those adds started.
            add {
                OrderPayment_SetCCCompletedEventHandler OrderPayment_SetCCCompletedEventHandler2 = kwb;
                OrderPayment_SetCCCompletedEventHandler OrderPayment_SetCCCompletedEventHandler3;
                do {
                    OrderPayment_SetCCCompletedEventHandler3 = OrderPayment_SetCCCompletedEventHandler2;
                    // Interlocked.CompareExchange acts as a full memory barrier, so the new list
                    // is completely built before any thread can read it from kwb.
                    OrderPayment_SetCCCompletedEventHandler2 = System.Threading.Interlocked.CompareExchange(ref kwb, ((OrderPayment_SetCCCompletedEventHandler)(System.Delegate.Combine(OrderPayment_SetCCCompletedEventHandler3, value))), OrderPayment_SetCCCompletedEventHandler3);
                } while ((object)OrderPayment_SetCCCompletedEventHandler2 != OrderPayment_SetCCCompletedEventHandler3);
            }
            // Unsubscribe path for kwb, with the same retry shape as the add above.
            remove {
                OrderPayment_SetCCCompletedEventHandler OrderPayment_SetCCCompletedEventHandler2 = kwb;
                OrderPayment_SetCCCompletedEventHandler OrderPayment_SetCCCompletedEventHandler3;
                do {
                    OrderPayment_SetCCCompletedEventHandler3 = OrderPayment_SetCCCompletedEventHandler2;
                    // If kwb changes from X to Y and back to X between the snapshot and the
                    // exchange, the exchange still succeeds. That outcome is correct, because
                    // delegates are immutable and the result was built from X, the value the field
                    // holds at that moment.
                    OrderPayment_SetCCCompletedEventHandler2 = System.Threading.Interlocked.CompareExchange(ref kwb, ((OrderPayment_SetCCCompletedEventHandler)(System.Delegate.Remove(OrderPayment_SetCCCompletedEventHandler3, value))), OrderPayment_SetCCCompletedEventHandler3);
                } while ((object)OrderPayment_SetCCCompletedEventHandler2 != OrderPayment_SetCCCompletedEventHandler3);
            }
        }
        
        /// <summary>
        /// Completion event for OrderPayment_GetCC, backed by kwc.
        /// </summary>
        public event OrderPayment_GetCCCompletedEventHandler OrderPayment_GetCCCompleted {
            // The loop exits as soon as the exchange returns the snapshot, which means this
            // thread's write replaced exactly that value in kwc.
            add {
                OrderPayment_GetCCCompletedEventHandler OrderPayment_GetCCCompletedEventHandler2 = kwc;
                OrderPayment_GetCCCompletedEventHandler OrderPayment_GetCCCompletedEventHandler3;
                do {
                    OrderPayment_GetCCCompletedEventHandler3 = OrderPayment_GetCCCompletedEventHandler2;
                    // Combine with both arguments null yields null, so adding null to an empty kwc
                    // leaves it empty.
                    OrderPayment_GetCCCompletedEventHandler2 = System.Threading.Interlocked.CompareExchange(ref kwc, ((OrderPayment_GetCCCompletedEventHandler)(System.Delegate.Combine(OrderPayment_GetCCCompletedEventHandler3, value))), OrderPayment_GetCCCompletedEventHandler3);
                } while ((object)OrderPayment_GetCCCompletedEventHandler2 != OrderPayment_GetCCCompletedEventHandler3);
            }
            // Removes a handler from kwc under the same compare-and-swap rule.
            remove {
                OrderPayment_GetCCCompletedEventHandler OrderPayment_GetCCCompletedEventHandler2 = kwc;
                OrderPayment_GetCCCompletedEventHandler OrderPayment_GetCCCompletedEventHandler3;
                do {
                    OrderPayment_GetCCCompletedEventHandler3 = OrderPayment_GetCCCompletedEventHandler2;
                    // Delegate.Remove with a null value returns the snapshot, so removing null
                    // never changes kwc.
                    OrderPayment_GetCCCompletedEventHandler2 = System.Threading.Interlocked.CompareExchange(ref kwc, ((OrderPayment_GetCCCompletedEventHandler)(System.Delegate.Remove(OrderPayment_GetCCCompletedEventHandler3, value))), OrderPayment_GetCCCompletedEventHandler3);
                } while ((object)OrderPayment_GetCCCompletedEventHandler2 != OrderPayment_GetCCCompletedEventHandler3);
            }
        }
        
        /// <summary>
        /// Completion event for OrderPayment_GetCVV, backed by kwd.
        /// </summary>
        public event OrderPayment_GetCVVCompletedEventHandler OrderPayment_GetCVVCompleted {
            // Each attempt allocates at most one new combined delegate for kwd; a failed attempt's
            // delegate is simply dropped.
            add {
                OrderPayment_GetCVVCompletedEventHandler OrderPayment_GetCVVCompletedEventHandler2 = kwd;
                OrderPayment_GetCVVCompletedEventHandler OrderPayment_GetCVVCompletedEventHandler3;
                do {
                    OrderPayment_GetCVVCompletedEventHandler3 = OrderPayment_GetCVVCompletedEventHandler2;
                    // A failed pass discards the delegate it just built, because that delegate
                    // lacks the other thread's change, and rebuilds from the newer list.
                    OrderPayment_GetCVVCompletedEventHandler2 = System.Threading.Interlocked.CompareExchange(ref kwd, ((OrderPayment_GetCVVCompletedEventHandler)(System.Delegate.Combine(OrderPayment_GetCVVCompletedEventHandler3, value))), OrderPayment_GetCVVCompletedEventHandler3);
                } while ((object)OrderPayment_GetCVVCompletedEventHandler2 != OrderPayment_GetCVVCompletedEventHandler3);
            }
            // Unsubscribe path for kwd.
            remove {
                OrderPayment_GetCVVCompletedEventHandler OrderPayment_GetCVVCompletedEventHandler2 = kwd;
                OrderPayment_GetCVVCompletedEventHandler OrderPayment_GetCVVCompletedEventHandler3;
                do {
                    OrderPayment_GetCVVCompletedEventHandler3 = OrderPayment_GetCVVCompletedEventHandler2;
                    // When Remove empties the list, null is stored. A later add to kwd then starts
                    // again from Combine(null, value), which is value itself.
                    OrderPayment_GetCVVCompletedEventHandler2 = System.Threading.Interlocked.CompareExchange(ref kwd, ((OrderPayment_GetCVVCompletedEventHandler)(System.Delegate.Remove(OrderPayment_GetCVVCompletedEventHandler3, value))), OrderPayment_GetCVVCompletedEventHandler3);
                } while ((object)OrderPayment_GetCVVCompletedEventHandler2 != OrderPayment_GetCVVCompletedEventHandler3);
            }
        }
        
        /// <summary>
        /// Completion event for Order_SetShippingTrackingNumberAndSettleAuthsIfComplete, backed by
        /// kwe.
        /// </summary>
        public event Order_SetShippingTrackingNumberAndSettleAuthsIfCompleteCompletedEventHandler Order_SetShippingTrackingNumberAndSettleAuthsIfCompleteCompleted {
            // value is not checked for null or duplicates here; Combine handles both cases as
            // traced for the earlier events.
            add {
                Order_SetShippingTrackingNumberAndSettleAuthsIfCompleteCompletedEventHandler Order_SetShippingTrackingNumberAndSettleAuthsIfCompleteCompletedEventHandler2 = kwe;
                Order_SetShippingTrackingNumberAndSettleAuthsIfCompleteCompletedEventHandler Order_SetShippingTrackingNumberAndSettleAuthsIfCompleteCompletedEventHandler3;
                do {
                    Order_SetShippingTrackingNumberAndSettleAuthsIfCompleteCompletedEventHandler3 = Order_SetShippingTrackingNumberAndSettleAuthsIfCompleteCompletedEventHandler2;
                    // Only the generic CompareExchange overload fits this field's type, so the
                    // combined Delegate is cast back to the handler type first.
                    Order_SetShippingTrackingNumberAndSettleAuthsIfCompleteCompletedEventHandler2 = System.Threading.Interlocked.CompareExchange(ref kwe, ((Order_SetShippingTrackingNumberAndSettleAuthsIfCompleteCompletedEventHandler)(System.Delegate.Combine(Order_SetShippingTrackingNumberAndSettleAuthsIfCompleteCompletedEventHandler3, value))), Order_SetShippingTrackingNumberAndSettleAuthsIfCompleteCompletedEventHandler3);
                } while ((object)Order_SetShippingTrackingNumberAndSettleAuthsIfCompleteCompletedEventHandler2 != Order_SetShippingTrackingNumberAndSettleAuthsIfCompleteCompletedEventHandler3);
            }
            // Removes a handler from kwe.
            remove {
                Order_SetShippingTrackingNumberAndSettleAuthsIfCompleteCompletedEventHandler Order_SetShippingTrackingNumberAndSettleAuthsIfCompleteCompletedEventHandler2 = kwe;
                Order_SetShippingTrackingNumberAndSettleAuthsIfCompleteCompletedEventHandler Order_SetShippingTrackingNumberAndSettleAuthsIfCompleteCompletedEventHandler3;
                do {
                    Order_SetShippingTrackingNumberAndSettleAuthsIfCompleteCompletedEventHandler3 = Order_SetShippingTrackingNumberAndSettleAuthsIfCompleteCompletedEventHandler2;
                    // Removing a handler that appears twice in kwe takes away only the later copy;
                    // the earlier one stays and is still invoked.
                    Order_SetShippingTrackingNumberAndSettleAuthsIfCompleteCompletedEventHandler2 = System.Threading.Interlocked.CompareExchange(ref kwe, ((Order_SetShippingTrackingNumberAndSettleAuthsIfCompleteCompletedEventHandler)(System.Delegate.Remove(Order_SetShippingTrackingNumberAndSettleAuthsIfCompleteCompletedEventHandler3, value))), Order_SetShippingTrackingNumberAndSettleAuthsIfCompleteCompletedEventHandler3);
                } while ((object)Order_SetShippingTrackingNumberAndSettleAuthsIfCompleteCompletedEventHandler2 != Order_SetShippingTrackingNumberAndSettleAuthsIfCompleteCompletedEventHandler3);
            }
        }
        
        /// <summary>
        /// Completion event for Order_SetShippingTrackingNumber, backed by kwf.
        /// </summary>
        public event Order_SetShippingTrackingNumberCompletedEventHandler Order_SetShippingTrackingNumberCompleted {
            // Subscribe path for kwf.
            add {
                Order_SetShippingTrackingNumberCompletedEventHandler Order_SetShippingTrackingNumberCompletedEventHandler2 = kwf;
                Order_SetShippingTrackingNumberCompletedEventHandler Order_SetShippingTrackingNumberCompletedEventHandler3;
                do {
                    Order_SetShippingTrackingNumberCompletedEventHandler3 = Order_SetShippingTrackingNumberCompletedEventHandler2;
                    // Example: three threads add A, B and C to an empty kwf at once. In each round
                    // exactly one exchange wins and the losers rebuild, so the final list holds
                    // all three in the order their exchanges won.
                    Order_SetShippingTrackingNumberCompletedEventHandler2 = System.Threading.Interlocked.CompareExchange(ref kwf, ((Order_SetShippingTrackingNumberCompletedEventHandler)(System.Delegate.Combine(Order_SetShippingTrackingNumberCompletedEventHandler3, value))), Order_SetShippingTrackingNumberCompletedEventHandler3);
                } while ((object)Order_SetShippingTrackingNumberCompletedEventHandler2 != Order_SetShippingTrackingNumberCompletedEventHandler3);
            }
            // Unsubscribe path for kwf.
            remove {
                Order_SetShippingTrackingNumberCompletedEventHandler Order_SetShippingTrackingNumberCompletedEventHandler2 = kwf;
                Order_SetShippingTrackingNumberCompletedEventHandler Order_SetShippingTrackingNumberCompletedEventHandler3;
                do {
                    Order_SetShippingTrackingNumberCompletedEventHandler3 = Order_SetShippingTrackingNumberCompletedEventHandler2;
                    // A remove that loses a race to an add rebuilds from the list containing the
                    // new handler, so the freshly added handler survives the removal.
                    Order_SetShippingTrackingNumberCompletedEventHandler2 = System.Threading.Interlocked.CompareExchange(ref kwf, ((Order_SetShippingTrackingNumberCompletedEventHandler)(System.Delegate.Remove(Order_SetShippingTrackingNumberCompletedEventHandler3, value))), Order_SetShippingTrackingNumberCompletedEventHandler3);
                } while ((object)Order_SetShippingTrackingNumberCompletedEventHandler2 != Order_SetShippingTrackingNumberCompletedEventHandler3);
            }
        }
        
        /// <summary>
        /// Completion event for OrderStatus_GetByName, backed by kwg.
        /// </summary>
        public event OrderStatus_GetByNameCompletedEventHandler OrderStatus_GetByNameCompleted {
            // Subscribe path for kwg.
            add {
                OrderStatus_GetByNameCompletedEventHandler OrderStatus_GetByNameCompletedEventHandler2 = kwg;
                OrderStatus_GetByNameCompletedEventHandler OrderStatus_GetByNameCompletedEventHandler3;
                do {
                    OrderStatus_GetByNameCompletedEventHandler3 = OrderStatus_GetByNameCompletedEventHandler2;
                    // kwg is passed by ref so that CompareExchange reads and conditionally writes
                    // the field itself in one atomic step, rather than working on a copy.
                    OrderStatus_GetByNameCompletedEventHandler2 = System.Threading.Interlocked.CompareExchange(ref kwg, ((OrderStatus_GetByNameCompletedEventHandler)(System.Delegate.Combine(OrderStatus_GetByNameCompletedEventHandler3, value))), OrderStatus_GetByNameCompletedEventHandler3);
                } while ((object)OrderStatus_GetByNameCompletedEventHandler2 != OrderStatus_GetByNameCompletedEventHandler3);
            }
            // Unsubscribe path for kwg.
            remove {
                OrderStatus_GetByNameCompletedEventHandler OrderStatus_GetByNameCompletedEventHandler2 = kwg;
                OrderStatus_GetByNameCompletedEventHandler OrderStatus_GetByNameCompletedEventHandler3;
                do {
                    OrderStatus_GetByNameCompletedEventHandler3 = OrderStatus_GetByNameCompletedEventHandler2;
                    // The loop condition checks the value CompareExchange returned, not kwg. That
                    // value is the field's content at the instant of the exchange.
                    OrderStatus_GetByNameCompletedEventHandler2 = System.Threading.Interlocked.CompareExchange(ref kwg, ((OrderStatus_GetByNameCompletedEventHandler)(System.Delegate.Remove(OrderStatus_GetByNameCompletedEventHandler3, value))), OrderStatus_GetByNameCompletedEventHandler3);
                } while ((object)OrderStatus_GetByNameCompletedEventHandler2 != OrderStatus_GetByNameCompletedEventHandler3);
            }
        }
        
        /// <summary>
        /// Completion event for OrderStatus_GetAll, backed by kwh.
        /// </summary>
        public event OrderStatus_GetAllCompletedEventHandler OrderStatus_GetAllCompleted {
            // Subscribe path for kwh.
            add {
                OrderStatus_GetAllCompletedEventHandler OrderStatus_GetAllCompletedEventHandler2 = kwh;
                OrderStatus_GetAllCompletedEventHandler OrderStatus_GetAllCompletedEventHandler3;
                do {
                    OrderStatus_GetAllCompletedEventHandler3 = OrderStatus_GetAllCompletedEventHandler2;
                    // When the list is invoked, handlers added to kwh run synchronously in list
                    // order, and an exception thrown by one stops the ones after it.
                    OrderStatus_GetAllCompletedEventHandler2 = System.Threading.Interlocked.CompareExchange(ref kwh, ((OrderStatus_GetAllCompletedEventHandler)(System.Delegate.Combine(OrderStatus_GetAllCompletedEventHandler3, value))), OrderStatus_GetAllCompletedEventHandler3);
                } while ((object)OrderStatus_GetAllCompletedEventHandler2 != OrderStatus_GetAllCompletedEventHandler3);
            }
            // Unsubscribe path for kwh.
            remove {
                OrderStatus_GetAllCompletedEventHandler OrderStatus_GetAllCompletedEventHandler2 = kwh;
                OrderStatus_GetAllCompletedEventHandler OrderStatus_GetAllCompletedEventHandler3;
                do {
                    OrderStatus_GetAllCompletedEventHandler3 = OrderStatus_GetAllCompletedEventHandler2;
                    // Removing from kwh leaves the remaining handlers in their original relative
                    // order.
                    OrderStatus_GetAllCompletedEventHandler2 = System.Threading.Interlocked.CompareExchange(ref kwh, ((OrderStatus_GetAllCompletedEventHandler)(System.Delegate.Remove(OrderStatus_GetAllCompletedEventHandler3, value))), OrderStatus_GetAllCompletedEventHandler3);
                } while ((object)OrderStatus_GetAllCompletedEventHandler2 != OrderStatus_GetAllCompletedEventHandler3);
            }
        }
        
        /// <summary>
        /// Completion event for PageRedirect_GetByFromUrl, backed by kwi.
        /// </summary>
        public event PageRedirect_GetByFromUrlCompletedEventHandler PageRedirect_GetByFromUrlCompleted {
            // Subscribe path for kwi.
            add {
                PageRedirect_GetByFromUrlCompletedEventHandler PageRedirect_GetByFromUrlCompletedEventHandler2 = kwi;
                PageRedirect_GetByFromUrlCompletedEventHandler PageRedirect_GetByFromUrlCompletedEventHandler3;
                do {
                    PageRedirect_GetByFromUrlCompletedEventHandler3 = PageRedirect_GetByFromUrlCompletedEventHandler2;
                    // Combine puts value last, so the newest subscriber to kwi runs after all
                    // existing ones.
                    PageRedirect_GetByFromUrlCompletedEventHandler2 = System.Threading.Interlocked.CompareExchange(ref kwi, ((PageRedirect_GetByFromUrlCompletedEventHandler)(System.Delegate.Combine(PageRedirect_GetByFromUrlCompletedEventHandler3, value))), PageRedirect_GetByFromUrlCompletedEventHandler3);
                } while ((object)PageRedirect_GetByFromUrlCompletedEventHandler2 != PageRedirect_GetByFromUrlCompletedEventHandler3);
            }
            // Unsubscribe path for kwi.
            remove {
                PageRedirect_GetByFromUrlCompletedEventHandler PageRedirect_GetByFromUrlCompletedEventHandler2 = kwi;
                PageRedirect_GetByFromUrlCompletedEventHandler PageRedirect_GetByFromUrlCompletedEventHandler3;
                do {
                    PageRedirect_GetByFromUrlCompletedEventHandler3 = PageRedirect_GetByFromUrlCompletedEventHandler2;
                    // When value equals the entire current list, for example removing [A, B] from
                    // [A, B], the result is null.
                    PageRedirect_GetByFromUrlCompletedEventHandler2 = System.Threading.Interlocked.CompareExchange(ref kwi, ((PageRedirect_GetByFromUrlCompletedEventHandler)(System.Delegate.Remove(PageRedirect_GetByFromUrlCompletedEventHandler3, value))), PageRedirect_GetByFromUrlCompletedEventHandler3);
                } while ((object)PageRedirect_GetByFromUrlCompletedEventHandler2 != PageRedirect_GetByFromUrlCompletedEventHandler3);
            }
        }
        
        /// <summary>
        /// Completion event for Product_FillCustomFields, backed by kwj.
        /// </summary>
        public event Product_FillCustomFieldsCompletedEventHandler Product_FillCustomFieldsCompleted {
            // Subscribe path for kwj.
            add {
                Product_FillCustomFieldsCompletedEventHandler Product_FillCustomFieldsCompletedEventHandler2 = kwj;
                Product_FillCustomFieldsCompletedEventHandler Product_FillCustomFieldsCompletedEventHandler3;
                do {
                    Product_FillCustomFieldsCompletedEventHandler3 = Product_FillCustomFieldsCompletedEventHandler2;
                    // The list is only ever replaced whole. A thread that read kwj just before
                    // this write keeps invoking the old list, so a handler added now can miss an
                    // invocation already under way.
                    Product_FillCustomFieldsCompletedEventHandler2 = System.Threading.Interlocked.CompareExchange(ref kwj, ((Product_FillCustomFieldsCompletedEventHandler)(System.Delegate.Combine(Product_FillCustomFieldsCompletedEventHandler3, value))), Product_FillCustomFieldsCompletedEventHandler3);
                } while ((object)Product_FillCustomFieldsCompletedEventHandler2 != Product_FillCustomFieldsCompletedEventHandler3);
            }
            // Unsubscribe path for kwj.
            remove {
                Product_FillCustomFieldsCompletedEventHandler Product_FillCustomFieldsCompletedEventHandler2 = kwj;
                Product_FillCustomFieldsCompletedEventHandler Product_FillCustomFieldsCompletedEventHandler3;
                do {
                    Product_FillCustomFieldsCompletedEventHandler3 = Product_FillCustomFieldsCompletedEventHandler2;
                    // Likewise, a thread that captured the older list can still call a handler
                    // once after its removal from kwj has returned.
                    Product_FillCustomFieldsCompletedEventHandler2 = System.Threading.Interlocked.CompareExchange(ref kwj, ((Product_FillCustomFieldsCompletedEventHandler)(System.Delegate.Remove(Product_FillCustomFieldsCompletedEventHandler3, value))), Product_FillCustomFieldsCompletedEventHandler3);
                } while ((object)Product_FillCustomFieldsCompletedEventHandler2 != Product_FillCustomFieldsCompletedEventHandler3);
            }
        }
        
        /// <summary>
        /// Completion event for Product_ApplyCustomFieldValues, backed by kwk.
        /// </summary>
        public event Product_ApplyCustomFieldValuesCompletedEventHandler Product_ApplyCustomFieldValuesCompleted {
            // Subscribe path for kwk.
            add {
                Product_ApplyCustomFieldValuesCompletedEventHandler Product_ApplyCustomFieldValuesCompletedEventHandler2 = kwk;
                Product_ApplyCustomFieldValuesCompletedEventHandler Product_ApplyCustomFieldValuesCompletedEventHandler3;
                do {
                    Product_ApplyCustomFieldValuesCompletedEventHandler3 = Product_ApplyCustomFieldValuesCompletedEventHandler2;
                    // Combine and the cast depend only on their arguments, with no side effects on
                    // shared state. That is what lets a failed pass be repeated safely.
                    Product_ApplyCustomFieldValuesCompletedEventHandler2 = System.Threading.Interlocked.CompareExchange(ref kwk, ((Product_ApplyCustomFieldValuesCompletedEventHandler)(System.Delegate.Combine(Product_ApplyCustomFieldValuesCompletedEventHandler3, value))), Product_ApplyCustomFieldValuesCompletedEventHandler3);
                } while ((object)Product_ApplyCustomFieldValuesCompletedEventHandler2 != Product_ApplyCustomFieldValuesCompletedEventHandler3);
            }
            // Unsubscribe path for kwk.
            remove {
                Product_ApplyCustomFieldValuesCompletedEventHandler Product_ApplyCustomFieldValuesCompletedEventHandler2 = kwk;
                Product_ApplyCustomFieldValuesCompletedEventHandler Product_ApplyCustomFieldValuesCompletedEventHandler3;
                do {
                    Product_ApplyCustomFieldValuesCompletedEventHandler3 = Product_ApplyCustomFieldValuesCompletedEventHandler2;
                    // The same handler removed by two threads at once: the first exchange wins,
                    // and the second rebuilds from the shortened list, finds no match, and stores
                    // that list unchanged.
                    Product_ApplyCustomFieldValuesCompletedEventHandler2 = System.Threading.Interlocked.CompareExchange(ref kwk, ((Product_ApplyCustomFieldValuesCompletedEventHandler)(System.Delegate.Remove(Product_ApplyCustomFieldValuesCompletedEventHandler3, value))), Product_ApplyCustomFieldValuesCompletedEventHandler3);
                } while ((object)Product_ApplyCustomFieldValuesCompletedEventHandler2 != Product_ApplyCustomFieldValuesCompletedEventHandler3);
            }
        }
        
        /// <summary>
        /// Completion event for Product_ParseCustomFieldValues, backed by kwl.
        /// </summary>
        public event Product_ParseCustomFieldValuesCompletedEventHandler Product_ParseCustomFieldValuesCompleted {
            // Subscribe path for kwl.
            add {
                Product_ParseCustomFieldValuesCompletedEventHandler Product_ParseCustomFieldValuesCompletedEventHandler2 = kwl;
                Product_ParseCustomFieldValuesCompletedEventHandler Product_ParseCustomFieldValuesCompletedEventHandler3;
                do {
                    Product_ParseCustomFieldValuesCompletedEventHandler3 = Product_ParseCustomFieldValuesCompletedEventHandler2;
                    // With n threads each adding once and nothing else touching kwl, a thread
                    // fails only when another succeeds, so none needs more than n passes.
                    Product_ParseCustomFieldValuesCompletedEventHandler2 = System.Threading.Interlocked.CompareExchange(ref kwl, ((Product_ParseCustomFieldValuesCompletedEventHandler)(System.Delegate.Combine(Product_ParseCustomFieldValuesCompletedEventHandler3, value))), Product_ParseCustomFieldValuesCompletedEventHandler3);
                } while ((object)Product_ParseCustomFieldValuesCompletedEventHandler2 != Product_ParseCustomFieldValuesCompletedEventHandler3);
            }
            // Unsubscribe path for kwl.
            remove {
                Product_ParseCustomFieldValuesCompletedEventHandler Product_ParseCustomFieldValuesCompletedEventHandler2 = kwl;
                Product_ParseCustomFieldValuesCompletedEventHandler Product_ParseCustomFieldValuesCompletedEventHandler3;
                do {
                    Product_ParseCustomFieldValuesCompletedEventHandler3 = Product_ParseCustomFieldValuesCompletedEventHandler2;
                    // Remove searches from the end of the list: from [A, B, A, B], removing B
                    // gives [A, B, A].
                    Product_ParseCustomFieldValuesCompletedEventHandler2 = System.Threading.Interlocked.CompareExchange(ref kwl, ((Product_ParseCustomFieldValuesCompletedEventHandler)(System.Delegate.Remove(Product_ParseCustomFieldValuesCompletedEventHandler3, value))), Product_ParseCustomFieldValuesCompletedEventHandler3);
                } while ((object)Product_ParseCustomFieldValuesCompletedEventHandler2 != Product_ParseCustomFieldValuesCompletedEventHandler3);
            }
        }
        
        /// <summary>
        /// Completion event for Product_FillListedCollections, backed by kwm.
        /// </summary>
        public event Product_FillListedCollectionsCompletedEventHandler Product_FillListedCollectionsCompleted {
            // Subscribe path for kwm.
            add {
                Product_FillListedCollectionsCompletedEventHandler Product_FillListedCollectionsCompletedEventHandler2 = kwm;
                Product_FillListedCollectionsCompletedEventHandler Product_FillListedCollectionsCompletedEventHandler3;
                do {
                    Product_FillListedCollectionsCompletedEventHandler3 = Product_FillListedCollectionsCompletedEventHandler2;
                    // CompareExchange returns the field's old content whether or not it wrote. One
                    // call therefore both attempts the update and reports whether it succeeded.
                    Product_FillListedCollectionsCompletedEventHandler2 = System.Threading.Interlocked.CompareExchange(ref kwm, ((Product_FillListedCollectionsCompletedEventHandler)(System.Delegate.Combine(Product_FillListedCollectionsCompletedEventHandler3, value))), Product_FillListedCollectionsCompletedEventHandler3);
                } while ((object)Product_FillListedCollectionsCompletedEventHandler2 != Product_FillListedCollectionsCompletedEventHandler3);
            }
            // Unsubscribe path for kwm.
            remove {
                Product_FillListedCollectionsCompletedEventHandler Product_FillListedCollectionsCompletedEventHandler2 = kwm;
                Product_FillListedCollectionsCompletedEventHandler Product_FillListedCollectionsCompletedEventHandler3;
                do {
                    Product_FillListedCollectionsCompletedEventHandler3 = Product_FillListedCollectionsCompletedEventHandler2;
                    // Casting only the left operand to object is enough: with one side typed
                    // object, the != below is a reference comparison.
                    Product_FillListedCollectionsCompletedEventHandler2 = System.Threading.Interlocked.CompareExchange(ref kwm, ((Product_FillListedCollectionsCompletedEventHandler)(System.Delegate.Remove(Product_FillListedCollectionsCompletedEventHandler3, value))), Product_FillListedCollectionsCompletedEventHandler3);
                } while ((object)Product_FillListedCollectionsCompletedEventHandler2 != Product_FillListedCollectionsCompletedEventHandler3);
            }
        }
        
        /// <summary>
        /// Completion event for Product_GetByCustomBasicInfoOnly, backed by kwn.
        /// </summary>
        public event Product_GetByCustomBasicInfoOnlyCompletedEventHandler Product_GetByCustomBasicInfoOnlyCompleted {
            // Subscribe path for kwn.
            add {
                Product_GetByCustomBasicInfoOnlyCompletedEventHandler Product_GetByCustomBasicInfoOnlyCompletedEventHandler2 = kwn;
                Product_GetByCustomBasicInfoOnlyCompletedEventHandler Product_GetByCustomBasicInfoOnlyCompletedEventHandler3;
                do {
                    Product_GetByCustomBasicInfoOnlyCompletedEventHandler3 = Product_GetByCustomBasicInfoOnlyCompletedEventHandler2;
                    // If value's delegate type differed from kwn's, Combine would throw
                    // ArgumentException; the typed value parameter rules this out at compile time.
                    Product_GetByCustomBasicInfoOnlyCompletedEventHandler2 = System.Threading.Interlocked.CompareExchange(ref kwn, ((Product_GetByCustomBasicInfoOnlyCompletedEventHandler)(System.Delegate.Combine(Product_GetByCustomBasicInfoOnlyCompletedEventHandler3, value))), Product_GetByCustomBasicInfoOnlyCompletedEventHandler3);
                } while ((object)Product_GetByCustomBasicInfoOnlyCompletedEventHandler2 != Product_GetByCustomBasicInfoOnlyCompletedEventHandler3);
            }
            // Unsubscribe path for kwn.
            remove {
                Product_GetByCustomBasicInfoOnlyCompletedEventHandler Product_GetByCustomBasicInfoOnlyCompletedEventHandler2 = kwn;
                Product_GetByCustomBasicInfoOnlyCompletedEventHandler Product_GetByCustomBasicInfoOnlyCompletedEventHandler3;
                do {
                    Product_GetByCustomBasicInfoOnlyCompletedEventHandler3 = Product_GetByCustomBasicInfoOnlyCompletedEventHandler2;
                    // Example: kwn holds [A, B], and thread 1 removes A while thread 2 removes B.
                    // The first exchange wins, the other rebuilds from the shorter list, and kwn
                    // ends as null.
                    Product_GetByCustomBasicInfoOnlyCompletedEventHandler2 = System.Threading.Interlocked.CompareExchange(ref kwn, ((Product_GetByCustomBasicInfoOnlyCompletedEventHandler)(System.Delegate.Remove(Product_GetByCustomBasicInfoOnlyCompletedEventHandler3, value))), Product_GetByCustomBasicInfoOnlyCompletedEventHandler3);
                } while ((object)Product_GetByCustomBasicInfoOnlyCompletedEventHandler2 != Product_GetByCustomBasicInfoOnlyCompletedEventHandler3);
            }
        }
        
        /// <summary>
        /// Completion event for Product_GetByItemNumber, backed by kwo.
        /// </summary>
        public event Product_GetByItemNumberCompletedEventHandler Product_GetByItemNumberCompleted {
            // Subscribe path for kwo.
            add {
                Product_GetByItemNumberCompletedEventHandler Product_GetByItemNumberCompletedEventHandler2 = kwo;
                Product_GetByItemNumberCompletedEventHandler Product_GetByItemNumberCompletedEventHandler3;
                do {
                    Product_GetByItemNumberCompletedEventHandler3 = Product_GetByItemNumberCompletedEventHandler2;
                    // If Combine or the cast threw, kwo would be left untouched, because the field
                    // is written only by the exchange.
                    Product_GetByItemNumberCompletedEventHandler2 = System.Threading.Interlocked.CompareExchange(ref kwo, ((Product_GetByItemNumberCompletedEventHandler)(System.Delegate.Combine(Product_GetByItemNumberCompletedEventHandler3, value))), Product_GetByItemNumberCompletedEventHandler3);
                } while ((object)Product_GetByItemNumberCompletedEventHandler2 != Product_GetByItemNumberCompletedEventHandler3);
            }
            // Unsubscribe path for kwo.
            remove {
                Product_GetByItemNumberCompletedEventHandler Product_GetByItemNumberCompletedEventHandler2 = kwo;
                Product_GetByItemNumberCompletedEventHandler Product_GetByItemNumberCompletedEventHandler3;
                do {
                    Product_GetByItemNumberCompletedEventHandler3 = Product_GetByItemNumberCompletedEventHandler2;
                    // Example: kwo holds [A] while one thread adds B and another removes A. If the
                    // removal lands first the steps are null then [B]; if the add lands first they
                    // are [A, B] then [B]. Either order ends as [B].
                    Product_GetByItemNumberCompletedEventHandler2 = System.Threading.Interlocked.CompareExchange(ref kwo, ((Product_GetByItemNumberCompletedEventHandler)(System.Delegate.Remove(Product_GetByItemNumberCompletedEventHandler3, value))), Product_GetByItemNumberCompletedEventHandler3);
                } while ((object)Product_GetByItemNumberCompletedEventHandler2 != Product_GetByItemNumberCompletedEventHandler3);
            }
        }
        
        /// <summary>
        /// Completion event for Product_GetCount, backed by kwp.
        /// </summary>
        public event Product_GetCountCompletedEventHandler Product_GetCountCompleted {
            // Subscribe path for kwp; this accessor only maintains the subscriber list and never
            // invokes it.
            add {
                Product_GetCountCompletedEventHandler Product_GetCountCompletedEventHandler2 = kwp;
                Product_GetCountCompletedEventHandler Product_GetCountCompletedEventHandler3;
                do {
                    Product_GetCountCompletedEventHandler3 = Product_GetCountCompletedEventHandler2;
                    // Each handler in kwp keeps a strong reference to its target object, so that
                    // target stays reachable for as long as this proxy holds the handler.
                    Product_GetCountCompletedEventHandler2 = System.Threading.Interlocked.CompareExchange(ref kwp, ((Product_GetCountCompletedEventHandler)(System.Delegate.Combine(Product_GetCountCompletedEventHandler3, value))), Product_GetCountCompletedEventHandler3);
                } while ((object)Product_GetCountCompletedEventHandler2 != Product_GetCountCompletedEventHandler3);
            }
            // Unsubscribe path for kwp.
            remove {
                Product_GetCountCompletedEventHandler Product_GetCountCompletedEventHandler2 = kwp;
                Product_GetCountCompletedEventHandler Product_GetCountCompletedEventHandler3;
                do {
                    Product_GetCountCompletedEventHandler3 = Product_GetCountCompletedEventHandler2;
                    // A handler may unsubscribe from kwp while the list is being invoked; the
                    // invocation in progress keeps using the list it already captured.
                    Product_GetCountCompletedEventHandler2 = System.Threading.Interlocked.CompareExchange(ref kwp, ((Product_GetCountCompletedEventHandler)(System.Delegate.Remove(Product_GetCountCompletedEventHandler3, value))), Product_GetCountCompletedEventHandler3);
                } while ((object)Product_GetCountCompletedEventHandler2 != Product_GetCountCompletedEventHandler3);
            }
        }
        
        /// <summary>
        /// Completion event for Product_GetPrice, backed by kwq.
        /// </summary>
        public event Product_GetPriceCompletedEventHandler Product_GetPriceCompleted {
            // Subscribe path for kwq.
            add {
                Product_GetPriceCompletedEventHandler Product_GetPriceCompletedEventHandler2 = kwq;
                Product_GetPriceCompletedEventHandler Product_GetPriceCompletedEventHandler3;
                do {
                    Product_GetPriceCompletedEventHandler3 = Product_GetPriceCompletedEventHandler2;
                    // Snapshot, build and exchange, as for every event here; a lost race on kwq
                    // only costs another Combine and exchange.
                    Product_GetPriceCompletedEventHandler2 = System.Threading.Interlocked.CompareExchange(ref kwq, ((Product_GetPriceCompletedEventHandler)(System.Delegate.Combine(Product_GetPriceCompletedEventHandler3, value))), Product_GetPriceCompletedEventHandler3);
                } while ((object)Product_GetPriceCompletedEventHandler2 != Product_GetPriceCompletedEventHandler3);
            }
            // Unsubscribe path for kwq.
            remove {
                Product_GetPriceCompletedEventHandler Product_GetPriceCompletedEventHandler2 = kwq;
                Product_GetPriceCompletedEventHandler Product_GetPriceCompletedEventHandler3;
                do {
                    Product_GetPriceCompletedEventHandler3 = Product_GetPriceCompletedEventHandler2;
                    // Removing a handler that is not in kwq leaves the field as the same instance,
                    // not a copy.
                    Product_GetPriceCompletedEventHandler2 = System.Threading.Interlocked.CompareExchange(ref kwq, ((Product_GetPriceCompletedEventHandler)(System.Delegate.Remove(Product_GetPriceCompletedEventHandler3, value))), Product_GetPriceCompletedEventHandler3);
                } while ((object)Product_GetPriceCompletedEventHandler2 != Product_GetPriceCompletedEventHandler3);
            }
        }
        
        /// <summary>
        /// Completion event for Product_GetPriceByCustomerType, backed by kwr.
        /// </summary>
        public event Product_GetPriceByCustomerTypeCompletedEventHandler Product_GetPriceByCustomerTypeCompleted {
            // Subscribe path for kwr.
            add {
                Product_GetPriceByCustomerTypeCompletedEventHandler Product_GetPriceByCustomerTypeCompletedEventHandler2 = kwr;
                Product_GetPriceByCustomerTypeCompletedEventHandler Product_GetPriceByCustomerTypeCompletedEventHandler3;
                do {
                    Product_GetPriceByCustomerTypeCompletedEventHandler3 = Product_GetPriceByCustomerTypeCompletedEventHandler2;
                    // Adding a multicast value that repeats an existing handler keeps both copies:
                    // [A] plus [A, B] gives [A, A, B].
                    Product_GetPriceByCustomerTypeCompletedEventHandler2 = System.Threading.Interlocked.CompareExchange(ref kwr, ((Product_GetPriceByCustomerTypeCompletedEventHandler)(System.Delegate.Combine(Product_GetPriceByCustomerTypeCompletedEventHandler3, value))), Product_GetPriceByCustomerTypeCompletedEventHandler3);
                } while ((object)Product_GetPriceByCustomerTypeCompletedEventHandler2 != Product_GetPriceByCustomerTypeCompletedEventHandler3);
            }
            // Unsubscribe path for kwr.
            remove {
                Product_GetPriceByCustomerTypeCompletedEventHandler Product_GetPriceByCustomerTypeCompletedEventHandler2 = kwr;
                Product_GetPriceByCustomerTypeCompletedEventHandler Product_GetPriceByCustomerTypeCompletedEventHandler3;
                do {
                    Product_GetPriceByCustomerTypeCompletedEventHandler3 = Product_GetPriceByCustomerTypeCompletedEventHandler2;
                    // Removing [A, B] from [A, A, B] takes the last contiguous match and leaves
                    // [A].
                    Product_GetPriceByCustomerTypeCompletedEventHandler2 = System.Threading.Interlocked.CompareExchange(ref kwr, ((Product_GetPriceByCustomerTypeCompletedEventHandler)(System.Delegate.Remove(Product_GetPriceByCustomerTypeCompletedEventHandler3, value))), Product_GetPriceByCustomerTypeCompletedEventHandler3);
                } while ((object)Product_GetPriceByCustomerTypeCompletedEventHandler2 != Product_GetPriceByCustomerTypeCompletedEventHandler3);
            }
        }
        
        /// <summary>
        /// Completion event for Product_GetByCustom, backed by kws.
        /// </summary>
        public event Product_GetByCustomCompletedEventHandler Product_GetByCustomCompleted {
            // Subscribe path for kws.
            add {
                Product_GetByCustomCompletedEventHandler Product_GetByCustomCompletedEventHandler2 = kws;
                Product_GetByCustomCompletedEventHandler Product_GetByCustomCompletedEventHandler3;
                do {
                    Product_GetByCustomCompletedEventHandler3 = Product_GetByCustomCompletedEventHandler2;
                    // The comparand is the same reference that was passed to Combine, so a
                    // successful exchange proves nothing was lost from kws between the two steps.
                    Product_GetByCustomCompletedEventHandler2 = System.Threading.Interlocked.CompareExchange(ref kws, ((Product_GetByCustomCompletedEventHandler)(System.Delegate.Combine(Product_GetByCustomCompletedEventHandler3, value))), Product_GetByCustomCompletedEventHandler3);
                } while ((object)Product_GetByCustomCompletedEventHandler2 != Product_GetByCustomCompletedEventHandler3);
            }
            // Unsubscribe path for kws.
            remove {
                Product_GetByCustomCompletedEventHandler Product_GetByCustomCompletedEventHandler2 = kws;
                Product_GetByCustomCompletedEventHandler Product_GetByCustomCompletedEventHandler3;
                do {
                    Product_GetByCustomCompletedEventHandler3 = Product_GetByCustomCompletedEventHandler2;
                    // Removing from an empty kws, or removing null, finishes in a single pass with
                    // the field unchanged.
                    Product_GetByCustomCompletedEventHandler2 = System.Threading.Interlocked.CompareExchange(ref kws, ((Product_GetByCustomCompletedEventHandler)(System.Delegate.Remove(Product_GetByCustomCompletedEventHandler3, value))), Product_GetByCustomCompletedEventHandler3);
                } while ((object)Product_GetByCustomCompletedEventHandler2 != Product_GetByCustomCompletedEventHandler3);
            }
        }
        
        /// <summary>
        /// Completion event for Product_GetTopByCustom, backed by kwt.
        /// </summary>
        public event Product_GetTopByCustomCompletedEventHandler Product_GetTopByCustomCompleted {
            // Subscribe path for kwt.
            add {
                Product_GetTopByCustomCompletedEventHandler Product_GetTopByCustomCompletedEventHandler2 = kwt;
                Product_GetTopByCustomCompletedEventHandler Product_GetTopByCustomCompletedEventHandler3;
                do {
                    Product_GetTopByCustomCompletedEventHandler3 = Product_GetTopByCustomCompletedEventHandler2;
                    // The handler is appended to whatever list kwt holds at the moment of the
                    // successful exchange, not to the list seen at entry.
                    Product_GetTopByCustomCompletedEventHandler2 = System.Threading.Interlocked.CompareExchange(ref kwt, ((Product_GetTopByCustomCompletedEventHandler)(System.Delegate.Combine(Product_GetTopByCustomCompletedEventHandler3, value))), Product_GetTopByCustomCompletedEventHandler3);
                } while ((object)Product_GetTopByCustomCompletedEventHandler2 != Product_GetTopByCustomCompletedEventHandler3);
            }
            // Unsubscribe path for kwt.
            remove {
                Product_GetTopByCustomCompletedEventHandler Product_GetTopByCustomCompletedEventHandler2 = kwt;
                Product_GetTopByCustomCompletedEventHandler Product_GetTopByCustomCompletedEventHandler3;
                do {
                    Product_GetTopByCustomCompletedEventHandler3 = Product_GetTopByCustomCompletedEventHandler2;
                    // A removal that retries is applied to the newer list from the failed
                    // exchange, so it still takes out the last occurrence present at that time.
                    Product_GetTopByCustomCompletedEventHandler2 = System.Threading.Interlocked.CompareExchange(ref kwt, ((Product_GetTopByCustomCompletedEventHandler)(System.Delegate.Remove(Product_GetTopByCustomCompletedEventHandler3, value))), Product_GetTopByCustomCompletedEventHandler3);
                } while ((object)Product_GetTopByCustomCompletedEventHandler2 != Product_GetTopByCustomCompletedEventHandler3);
            }
        }
    }
}
