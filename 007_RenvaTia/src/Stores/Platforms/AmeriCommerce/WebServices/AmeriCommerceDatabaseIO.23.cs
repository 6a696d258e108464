/*
 * Adds twenty-three public events to a partial SOAP HTTP client class, letting callers attach and
 * detach handlers whose delegates are kept in one field per event, named lpz and lqa through lqv.
 * Every add and remove accessor follows the same lock-free pattern: read the field, build a new
 * combined or reduced delegate, and publish it with Interlocked.CompareExchange, retrying until no
 * other thread changed the field in between. None of these accessors invokes a handler or touches
 * the SOAP transport; they only maintain the handler lists. Because delegates are immutable, code
 * that reads one of these fields sees either the whole old list or the whole new one, never a
 * half-built list.
 */
namespace RenvaTia.Stores.Platforms.AmeriCommerce.WebServices {
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System;
    using System.Xml.Serialization;
    
    
    public partial class AmeriCommerceDatabaseIO : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <summary>
        /// Subscribers to DripSeriesWhatShouldHappen_ExistsCompleted are held together as one
        /// multicast delegate in lpz; removing the last handler leaves lpz null, and adding to a
        /// null field simply stores the new handler.
        /// </summary>
        public event DripSeriesWhatShouldHappen_ExistsCompletedEventHandler DripSeriesWhatShouldHappen_ExistsCompleted {
            add {
                // A single read of lpz happens here; later passes of the loop reuse the value
                // CompareExchange hands back, so the field is never reread separately.
                DripSeriesWhatShouldHappen_ExistsCompletedEventHandler handler = this.lpz;
                DripSeriesWhatShouldHappen_ExistsCompletedEventHandler prev;
                // The loop retries when another thread wins the race, e.g. lpz holds A, this
                // thread builds A+B, but another thread stores A+C first; CompareExchange returns
                // A+C, which differs from prev A, so the next pass rebuilds A+C+B.
                do {
                    prev = handler;
                    // Delegate.Combine returns value when prev is null and prev when value is
                    // null, and it appends even a handler already present, so adding the same
                    // handler twice makes it run twice.
                    DripSeriesWhatShouldHappen_ExistsCompletedEventHandler newHandler = ((DripSeriesWhatShouldHappen_ExistsCompletedEventHandler)(System.Delegate.Combine(prev, value)));
                    // CompareExchange writes newHandler only if lpz still holds the exact
                    // reference prev, and returns whatever lpz held, which the loop test then
                    // compares by reference through the object casts.
                    handler = System.Threading.Interlocked.CompareExchange(ref this.lpz, newHandler, prev);
                }
                while ((object)handler != (object)prev);
            }
            // Removal mirrors the add path. If the handler is not subscribed, Delegate.Remove
            // returns prev unchanged and the exchange ends the loop on its first pass.
            remove {
                DripSeriesWhatShouldHappen_ExistsCompletedEventHandler handler = this.lpz;
                DripSeriesWhatShouldHappen_ExistsCompletedEventHandler prev;
                do {
                    prev = handler;
                    // Delegate.Remove drops only the last matching occurrence, e.g. A+B+A minus A
                    // gives A+B, so a handler added twice needs two removals.
                    DripSeriesWhatShouldHappen_ExistsCompletedEventHandler newHandler = ((DripSeriesWhatShouldHappen_ExistsCompletedEventHandler)(System.Delegate.Remove(prev, value)));
                    handler = System.Threading.Interlocked.CompareExchange(ref this.lpz, newHandler, prev);
                }
                while ((object)handler != (object)prev);
            }
        }
        
        /// <summary>
        /// Handlers for DripSeriesWhatShouldHappen_GetByKeyCompleted live in lqa. Several threads
        /// subscribing at once all end up in the list, because each failed exchange rebuilds from
        /// the latest value.
        /// </summary>
        public event DripSeriesWhatShouldHappen_GetByKeyCompletedEventHandler DripSeriesWhatShouldHappen_GetByKeyCompleted {
            add {
                DripSeriesWhatShouldHappen_GetByKeyCompletedEventHandler handler = this.lqa;
                DripSeriesWhatShouldHappen_GetByKeyCompletedEventHandler prev;
                do {
                    prev = handler;
                    // Combine returns the base Delegate type, so the cast back to the specific
                    // handler type is needed before it can be stored in lqa.
                    DripSeriesWhatShouldHappen_GetByKeyCompletedEventHandler newHandler = ((DripSeriesWhatShouldHappen_GetByKeyCompletedEventHandler)(System.Delegate.Combine(prev, value)));
                    handler = System.Threading.Interlocked.CompareExchange(ref this.lqa, newHandler, prev);
                }
                while ((object)handler != (object)prev);
            }
            // Unsubscribing compares delegates by target and method, so a different delegate
            // instance wrapping the same method on the same object still removes the earlier
            // subscription from lqa.
            remove {
                DripSeriesWhatShouldHappen_GetByKeyCompletedEventHandler handler = this.lqa;
                DripSeriesWhatShouldHappen_GetByKeyCompletedEventHandler prev;
                do {
                    prev = handler;
                    DripSeriesWhatShouldHappen_GetByKeyCompletedEventHandler newHandler = ((DripSeriesWhatShouldHappen_GetByKeyCompletedEventHandler)(System.Delegate.Remove(prev, value)));
                    handler = System.Threading.Interlocked.CompareExchange(ref this.lqa, newHandler, prev);
                }
                while ((object)handler != (object)prev);
            }
        }
        
        /// <summary>
        /// DripSeriesWhatShouldHappen_SaveCompleted keeps its list in lqb; since Combine appends,
        /// handlers sit in the order they were added.
        /// </summary>
        public event DripSeriesWhatShouldHappen_SaveCompletedEventHandler DripSeriesWhatShouldHappen_SaveCompleted {
            add {
                DripSeriesWhatShouldHappen_SaveCompletedEventHandler handler = this.lqb;
                DripSeriesWhatShouldHappen_SaveCompletedEventHandler prev;
                do {
                    prev = handler;
                    // Building a new delegate rather than changing the old one means a thread
                    // already holding the previous lqb value keeps a complete, unchanged list.
                    DripSeriesWhatShouldHappen_SaveCompletedEventHandler newHandler = ((DripSeriesWhatShouldHappen_SaveCompletedEventHandler)(System.Delegate.Combine(prev, value)));
                    handler = System.Threading.Interlocked.CompareExchange(ref this.lqb, newHandler, prev);
                }
                while ((object)handler != (object)prev);
            }
            // Removing from lqb keeps the order of the remaining handlers, e.g. A+B+C minus B
            // leaves A+C.
            remove {
                DripSeriesWhatShouldHappen_SaveCompletedEventHandler handler = this.lqb;
                DripSeriesWhatShouldHappen_SaveCompletedEventHandler prev;
                do {
                    prev = handler;
                    DripSeriesWhatShouldHappen_SaveCompletedEventHandler newHandler = ((DripSeriesWhatShouldHappen_SaveCompletedEventHandler)(System.Delegate.Remove(prev, value)));
                    handler = System.Threading.Interlocked.CompareExchange(ref this.lqb, newHandler, prev);
                }
                while ((object)handler != (object)prev);
            }
        }
        
        /// <summary>
        /// DripSeriesWhatShouldHappen_SaveAndGetCompleted stores its handlers in lqc using the same
        /// compare-and-swap loop.
        /// </summary>
        public event DripSeriesWhatShouldHappen_SaveAndGetCompletedEventHandler DripSeriesWhatShouldHappen_SaveAndGetCompleted {
            add {
                DripSeriesWhatShouldHappen_SaveAndGetCompletedEventHandler handler = this.lqc;
                DripSeriesWhatShouldHappen_SaveAndGetCompletedEventHandler prev;
                do {
                    prev = handler;
                    DripSeriesWhatShouldHappen_SaveAndGetCompletedEventHandler newHandler = ((DripSeriesWhatShouldHappen_SaveAndGetCompletedEventHandler)(System.Delegate.Combine(prev, value)));
                    // Nothing else guards lqc here: the loop exits only once this thread's
                    // exchange succeeds, and each failure means another thread's change went
                    // through first.
                    handler = System.Threading.Interlocked.CompareExchange(ref this.lqc, newHandler, prev);
                }
                while ((object)handler != (object)prev);
            }
            // A null value passed to remove leaves lqc as it was, since Delegate.Remove with a
            // null value returns the source.
            remove {
                DripSeriesWhatShouldHappen_SaveAndGetCompletedEventHandler handler = this.lqc;
                DripSeriesWhatShouldHappen_SaveAndGetCompletedEventHandler prev;
                do {
                    prev = handler;
                    DripSeriesWhatShouldHappen_SaveAndGetCompletedEventHandler newHandler = ((DripSeriesWhatShouldHappen_SaveAndGetCompletedEventHandler)(System.Delegate.Remove(prev, value)));
                    handler = System.Threading.Interlocked.CompareExchange(ref this.lqc, newHandler, prev);
                }
                while ((object)handler != (object)prev);
            }
        }
        
        /// <summary>
        /// DripSeriesWhatShouldHappen_ValidateCompleted is backed by lqd; like every event here,
        /// adding never blocks on a lock.
        /// </summary>
        public event DripSeriesWhatShouldHappen_ValidateCompletedEventHandler DripSeriesWhatShouldHappen_ValidateCompleted {
            add {
                DripSeriesWhatShouldHappen_ValidateCompletedEventHandler handler = this.lqd;
                DripSeriesWhatShouldHappen_ValidateCompletedEventHandler prev;
                do {
                    prev = handler;
                    DripSeriesWhatShouldHappen_ValidateCompletedEventHandler newHandler = ((DripSeriesWhatShouldHappen_ValidateCompletedEventHandler)(System.Delegate.Combine(prev, value)));
                    // The exchange compares references, not delegate equality, so a list rebuilt
                    // by another thread with the same handlers still counts as a change and forces
                    // a retry.
                    handler = System.Threading.Interlocked.CompareExchange(ref this.lqd, newHandler, prev);
                }
                while ((object)handler != (object)prev);
            }
            // Taking the last handler out of lqd sets the field to null, which is the same state
            // as before any subscription.
            remove {
                DripSeriesWhatShouldHappen_ValidateCompletedEventHandler handler = this.lqd;
                DripSeriesWhatShouldHappen_ValidateCompletedEventHandler prev;
                do {
                    prev = handler;
                    DripSeriesWhatShouldHappen_ValidateCompletedEventHandler newHandler = ((DripSeriesWhatShouldHappen_ValidateCompletedEventHandler)(System.Delegate.Remove(prev, value)));
                    handler = System.Threading.Interlocked.CompareExchange(ref this.lqd, newHandler, prev);
                }
                while ((object)handler != (object)prev);
            }
        }
        
        /// <summary>
        /// DripSeriesWhoToContact_CloneCompleted keeps its subscribers in lqe, managed by the same
        /// retry loop as the events above.
        /// </summary>
        public event DripSeriesWhoToContact_CloneCompletedEventHandler DripSeriesWhoToContact_CloneCompleted {
            add {
                DripSeriesWhoToContact_CloneCompletedEventHandler handler = this.lqe;
                DripSeriesWhoToContact_CloneCompletedEventHandler prev;
                do {
                    prev = handler;
                    // If lqe is null here, Combine yields value itself, so the first subscriber is
                    // stored without being wrapped.
                    DripSeriesWhoToContact_CloneCompletedEventHandler newHandler = ((DripSeriesWhoToContact_CloneCompletedEventHandler)(System.Delegate.Combine(prev, value)));
                    handler = System.Threading.Interlocked.CompareExchange(ref this.lqe, newHandler, prev);
                }
                while ((object)handler != (object)prev);
            }
            // Removing from lqe with a handler list as value removes that sequence only when it
            // appears contiguously in the current list; otherwise lqe stays unchanged.
            remove {
                DripSeriesWhoToContact_CloneCompletedEventHandler handler = this.lqe;
                DripSeriesWhoToContact_CloneCompletedEventHandler prev;
                do {
                    prev = handler;
                    DripSeriesWhoToContact_CloneCompletedEventHandler newHandler = ((DripSeriesWhoToContact_CloneCompletedEventHandler)(System.Delegate.Remove(prev, value)));
                    handler = System.Threading.Interlocked.CompareExchange(ref this.lqe, newHandler, prev);
                }
                while ((object)handler != (object)prev);
            }
        }
        
        /// <summary>
        /// DripSeriesWhoToContact_DeleteCompleted uses lqf as its single delegate field.
        /// </summary>
        public event DripSeriesWhoToContact_DeleteCompletedEventHandler DripSeriesWhoToContact_DeleteCompleted {
            add {
                DripSeriesWhoToContact_DeleteCompletedEventHandler handler = this.lqf;
                DripSeriesWhoToContact_DeleteCompletedEventHandler prev;
                do {
                    prev = handler;
                    DripSeriesWhoToContact_DeleteCompletedEventHandler newHandler = ((DripSeriesWhoToContact_DeleteCompletedEventHandler)(System.Delegate.Combine(prev, value)));
                    // A failed exchange discards newHandler and loops; the discarded delegate was
                    // never visible to other threads.
                    handler = System.Threading.Interlocked.CompareExchange(ref this.lqf, newHandler, prev);
                }
                while ((object)handler != (object)prev);
            }
            // Removal from lqf may also loop several times under contention, each pass starting
            // from the value the last exchange returned.
            remove {
                DripSeriesWhoToContact_DeleteCompletedEventHandler handler = this.lqf;
                DripSeriesWhoToContact_DeleteCompletedEventHandler prev;
                do {
                    prev = handler;
                    DripSeriesWhoToContact_DeleteCompletedEventHandler newHandler = ((DripSeriesWhoToContact_DeleteCompletedEventHandler)(System.Delegate.Remove(prev, value)));
                    handler = System.Threading.Interlocked.CompareExchange(ref this.lqf, newHandler, prev);
                }
                while ((object)handler != (object)prev);
            }
        }
        
        /// <summary>
        /// DripSeriesWhoToContact_ExistsCompleted stores its handlers in lqg.
        /// </summary>
        public event DripSeriesWhoToContact_ExistsCompletedEventHandler DripSeriesWhoToContact_ExistsCompleted {
            add {
                DripSeriesWhoToContact_ExistsCompletedEventHandler handler = this.lqg;
                DripSeriesWhoToContact_ExistsCompletedEventHandler prev;
                do {
                    prev = handler;
                    // Because prev is copied from handler at the top of each pass, the combination
                    // always uses the value the previous exchange observed in lqg.
                    DripSeriesWhoToContact_ExistsCompletedEventHandler newHandler = ((DripSeriesWhoToContact_ExistsCompletedEventHandler)(System.Delegate.Combine(prev, value)));
                    handler = System.Threading.Interlocked.CompareExchange(ref this.lqg, newHandler, prev);
                }
                while ((object)handler != (object)prev);
            }
            // Detaching a handler from lqg that was attached twice removes just one copy, leaving
            // the other subscribed.
            remove {
                DripSeriesWhoToContact_ExistsCompletedEventHandler handler = this.lqg;
                DripSeriesWhoToContact_ExistsCompletedEventHandler prev;
                do {
                    prev = handler;
                    DripSeriesWhoToContact_ExistsCompletedEventHandler newHandler = ((DripSeriesWhoToContact_ExistsCompletedEventHandler)(System.Delegate.Remove(prev, value)));
                    handler = System.Threading.Interlocked.CompareExchange(ref this.lqg, newHandler, prev);
                }
                while ((object)handler != (object)prev);
            }
        }
        
        /// <summary>
        /// DripSeriesWhoToContact_GetByKeyCompleted is backed by lqh with the same lock-free add
        /// and remove.
        /// </summary>
        public event DripSeriesWhoToContact_GetByKeyCompletedEventHandler DripSeriesWhoToContact_GetByKeyCompleted {
            add {
                DripSeriesWhoToContact_GetByKeyCompletedEventHandler handler = this.lqh;
                DripSeriesWhoToContact_GetByKeyCompletedEventHandler prev;
                do {
                    prev = handler;
                    // Passing null as value leaves lqh unchanged, since Combine then returns prev
                    // and the exchange succeeds at once.
                    DripSeriesWhoToContact_GetByKeyCompletedEventHandler newHandler = ((DripSeriesWhoToContact_GetByKeyCompletedEventHandler)(System.Delegate.Combine(prev, value)));
                    handler = System.Threading.Interlocked.CompareExchange(ref this.lqh, newHandler, prev);
                }
                while ((object)handler != (object)prev);
            }
            // Removal from lqh never throws for an unknown handler; Delegate.Remove just returns
            // the list unchanged.
            remove {
                DripSeriesWhoToContact_GetByKeyCompletedEventHandler handler = this.lqh;
                DripSeriesWhoToContact_GetByKeyCompletedEventHandler prev;
                do {
                    prev = handler;
                    DripSeriesWhoToContact_GetByKeyCompletedEventHandler newHandler = ((DripSeriesWhoToContact_GetByKeyCompletedEventHandler)(System.Delegate.Remove(prev, value)));
                    handler = System.Threading.Interlocked.CompareExchange(ref this.lqh, newHandler, prev);
                }
                while ((object)handler != (object)prev);
            }
        }
        
        /// <summary>
        /// DripSeriesWhoToContact_SaveCompleted keeps its subscriber list in lqi.
        /// </summary>
        public event DripSeriesWhoToContact_SaveCompletedEventHandler DripSeriesWhoToContact_SaveCompleted {
            add {
                DripSeriesWhoToContact_SaveCompletedEventHandler handler = this.lqi;
                DripSeriesWhoToContact_SaveCompletedEventHandler prev;
                do {
                    prev = handler;
                    // The combined delegate holds the existing lqi handlers first and value last,
                    // which fixes the order in which they would run.
                    DripSeriesWhoToContact_SaveCompletedEventHandler newHandler = ((DripSeriesWhoToContact_SaveCompletedEventHandler)(System.Delegate.Combine(prev, value)));
                    handler = System.Threading.Interlocked.CompareExchange(ref this.lqi, newHandler, prev);
                }
                while ((object)handler != (object)prev);
            }
            // Unsubscribing from lqi works the same way and does nothing when the handler is
            // absent.
            remove {
                DripSeriesWhoToContact_SaveCompletedEventHandler handler = this.lqi;
                DripSeriesWhoToContact_SaveCompletedEventHandler prev;
                do {
                    prev = handler;
                    DripSeriesWhoToContact_SaveCompletedEventHandler newHandler = ((DripSeriesWhoToContact_SaveCompletedEventHandler)(System.Delegate.Remove(prev, value)));
                    handler = System.Threading.Interlocked.CompareExchange(ref this.lqi, newHandler, prev);
                }
                while ((object)handler != (object)prev);
            }
        }
        
        /// <summary>
        /// DripSeriesWhoToContact_SaveAndGetCompleted uses lqj as its delegate field.
        /// </summary>
        public event DripSeriesWhoToContact_SaveAndGetCompletedEventHandler DripSeriesWhoToContact_SaveAndGetCompleted {
            add {
                DripSeriesWhoToContact_SaveAndGetCompletedEventHandler handler = this.lqj;
                DripSeriesWhoToContact_SaveAndGetCompletedEventHandler prev;
                do {
                    prev = handler;
                    DripSeriesWhoToContact_SaveAndGetCompletedEventHandler newHandler = ((DripSeriesWhoToContact_SaveAndGetCompletedEventHandler)(System.Delegate.Combine(prev, value)));
                    // A retry here only happens when lqj changed between the read and the
                    // exchange; with one thread the loop body runs once.
                    handler = System.Threading.Interlocked.CompareExchange(ref this.lqj, newHandler, prev);
                }
                while ((object)handler != (object)prev);
            }
            // The remove path for lqj rereads nothing except what CompareExchange returns, so it
            // cannot act on a stale value when it publishes.
            remove {
                DripSeriesWhoToContact_SaveAndGetCompletedEventHandler handler = this.lqj;
                DripSeriesWhoToContact_SaveAndGetCompletedEventHandler prev;
                do {
                    prev = handler;
                    DripSeriesWhoToContact_SaveAndGetCompletedEventHandler newHandler = ((DripSeriesWhoToContact_SaveAndGetCompletedEventHandler)(System.Delegate.Remove(prev, value)));
                    handler = System.Threading.Interlocked.CompareExchange(ref this.lqj, newHandler, prev);
                }
                while ((object)handler != (object)prev);
            }
        }
        
        /// <summary>
        /// DripSeriesWhoToContact_ValidateCompleted stores its handlers in lqk.
        /// </summary>
        public event DripSeriesWhoToContact_ValidateCompletedEventHandler DripSeriesWhoToContact_ValidateCompleted {
            add {
                DripSeriesWhoToContact_ValidateCompletedEventHandler handler = this.lqk;
                DripSeriesWhoToContact_ValidateCompletedEventHandler prev;
                do {
                    prev = handler;
                    // Adding to lqk creates a new multicast delegate each time, so each
                    // subscription allocates even when the list is short.
                    DripSeriesWhoToContact_ValidateCompletedEventHandler newHandler = ((DripSeriesWhoToContact_ValidateCompletedEventHandler)(System.Delegate.Combine(prev, value)));
                    handler = System.Threading.Interlocked.CompareExchange(ref this.lqk, newHandler, prev);
                }
                while ((object)handler != (object)prev);
            }
            // Removing the only handler in lqk makes Delegate.Remove return null, which the
            // exchange stores.
            remove {
                DripSeriesWhoToContact_ValidateCompletedEventHandler handler = this.lqk;
                DripSeriesWhoToContact_ValidateCompletedEventHandler prev;
                do {
                    prev = handler;
                    DripSeriesWhoToContact_ValidateCompletedEventHandler newHandler = ((DripSeriesWhoToContact_ValidateCompletedEventHandler)(System.Delegate.Remove(prev, value)));
                    handler = System.Threading.Interlocked.CompareExchange(ref this.lqk, newHandler, prev);
                }
                while ((object)handler != (object)prev);
            }
        }
        
        /// <summary>
        /// EmailLog_CloneCompleted keeps its subscriber list in lql, following the pattern used for
        /// all events here.
        /// </summary>
        public event EmailLog_CloneCompletedEventHandler EmailLog_CloneCompleted {
            add {
                EmailLog_CloneCompletedEventHandler handler = this.lql;
                EmailLog_CloneCompletedEventHandler prev;
                do {
                    prev = handler;
                    // Subscribing to lql with a handler already present adds a second copy rather
                    // than being ignored.
                    EmailLog_CloneCompletedEventHandler newHandler = ((EmailLog_CloneCompletedEventHandler)(System.Delegate.Combine(prev, value)));
                    handler = System.Threading.Interlocked.CompareExchange(ref this.lql, newHandler, prev);
                }
                while ((object)handler != (object)prev);
            }
            // Removing from lql matches the last copy first, so after A+B+A minus A the order
            // becomes A+B.
            remove {
                EmailLog_CloneCompletedEventHandler handler = this.lql;
                EmailLog_CloneCompletedEventHandler prev;
                do {
                    prev = handler;
                    EmailLog_CloneCompletedEventHandler newHandler = ((EmailLog_CloneCompletedEventHandler)(System.Delegate.Remove(prev, value)));
                    handler = System.Threading.Interlocked.CompareExchange(ref this.lql, newHandler, prev);
                }
                while ((object)handler != (object)prev);
            }
        }
        
        /// <summary>
        /// EmailLog_DeleteCompleted is backed by lqm.
        /// </summary>
        public event EmailLog_DeleteCompletedEventHandler EmailLog_DeleteCompleted {
            add {
                EmailLog_DeleteCompletedEventHandler handler = this.lqm;
                EmailLog_DeleteCompletedEventHandler prev;
                do {
                    prev = handler;
                    EmailLog_DeleteCompletedEventHandler newHandler = ((EmailLog_DeleteCompletedEventHandler)(System.Delegate.Combine(prev, value)));
                    // The exchange on lqm succeeds only if no other add or remove on this event
                    // ran since prev was taken.
                    handler = System.Threading.Interlocked.CompareExchange(ref this.lqm, newHandler, prev);
                }
                while ((object)handler != (object)prev);
            }
            // Detaching from lqm leaves the relative order of the other handlers intact.
            remove {
                EmailLog_DeleteCompletedEventHandler handler = this.lqm;
                EmailLog_DeleteCompletedEventHandler prev;
                do {
                    prev = handler;
                    EmailLog_DeleteCompletedEventHandler newHandler = ((EmailLog_DeleteCompletedEventHandler)(System.Delegate.Remove(prev, value)));
                    handler = System.Threading.Interlocked.CompareExchange(ref this.lqm, newHandler, prev);
                }
                while ((object)handler != (object)prev);
            }
        }
        
        /// <summary>
        /// EmailLog_ExistsCompleted holds its handlers in lqn.
        /// </summary>
        public event EmailLog_ExistsCompletedEventHandler EmailLog_ExistsCompleted {
            add {
                EmailLog_ExistsCompletedEventHandler handler = this.lqn;
                EmailLog_ExistsCompletedEventHandler prev;
                do {
                    prev = handler;
                    // A null lqn with a null value stays null, because Combine of two nulls
                    // returns null.
                    EmailLog_ExistsCompletedEventHandler newHandler = ((EmailLog_ExistsCompletedEventHandler)(System.Delegate.Combine(prev, value)));
                    handler = System.Threading.Interlocked.CompareExchange(ref this.lqn, newHandler, prev);
                }
                while ((object)handler != (object)prev);
            }
            // Removal from lqn compares each subscribed delegate by target and method to find the
            // one to drop.
            remove {
                EmailLog_ExistsCompletedEventHandler handler = this.lqn;
                EmailLog_ExistsCompletedEventHandler prev;
                do {
                    prev = handler;
                    EmailLog_ExistsCompletedEventHandler newHandler = ((EmailLog_ExistsCompletedEventHandler)(System.Delegate.Remove(prev, value)));
                    handler = System.Threading.Interlocked.CompareExchange(ref this.lqn, newHandler, prev);
                }
                while ((object)handler != (object)prev);
            }
        }
        
        /// <summary>
        /// EmailLog_GetByKeyCompleted stores its subscribers in lqo.
        /// </summary>
        public event EmailLog_GetByKeyCompletedEventHandler EmailLog_GetByKeyCompleted {
            add {
                EmailLog_GetByKeyCompletedEventHandler handler = this.lqo;
                EmailLog_GetByKeyCompletedEventHandler prev;
                do {
                    prev = handler;
                    EmailLog_GetByKeyCompletedEventHandler newHandler = ((EmailLog_GetByKeyCompletedEventHandler)(System.Delegate.Combine(prev, value)));
                    // Contention on lqo only costs extra passes; no handler added by another
                    // thread is lost, since each pass combines with the newest list.
                    handler = System.Threading.Interlocked.CompareExchange(ref this.lqo, newHandler, prev);
                }
                while ((object)handler != (object)prev);
            }
            // Concurrent removes from lqo are each applied in turn, because a failed exchange
            // restarts from the list that already reflects the other removal.
            remove {
                EmailLog_GetByKeyCompletedEventHandler handler = this.lqo;
                EmailLog_GetByKeyCompletedEventHandler prev;
                do {
                    prev = handler;
                    EmailLog_GetByKeyCompletedEventHandler newHandler = ((EmailLog_GetByKeyCompletedEventHandler)(System.Delegate.Remove(prev, value)));
                    handler = System.Threading.Interlocked.CompareExchange(ref this.lqo, newHandler, prev);
                }
                while ((object)handler != (object)prev);
            }
        }
        
        /// <summary>
        /// EmailLog_SaveCompleted uses lqp as its delegate field.
        /// </summary>
        public event EmailLog_SaveCompletedEventHandler EmailLog_SaveCompleted {
            add {
                EmailLog_SaveCompletedEventHandler handler = this.lqp;
                EmailLog_SaveCompletedEventHandler prev;
                do {
                    prev = handler;
                    EmailLog_SaveCompletedEventHandler newHandler = ((EmailLog_SaveCompletedEventHandler)(System.Delegate.Combine(prev, value)));
                    // The value stored in lqp is always a fully built delegate, so no reader can
                    // see a partial update.
                    handler = System.Threading.Interlocked.CompareExchange(ref this.lqp, newHandler, prev);
                }
                while ((object)handler != (object)prev);
            }
            // Removing from lqp when it is already null returns null and leaves the field null.
            remove {
                EmailLog_SaveCompletedEventHandler handler = this.lqp;
                EmailLog_SaveCompletedEventHandler prev;
                do {
                    prev = handler;
                    EmailLog_SaveCompletedEventHandler newHandler = ((EmailLog_SaveCompletedEventHandler)(System.Delegate.Remove(prev, value)));
                    handler = System.Threading.Interlocked.CompareExchange(ref this.lqp, newHandler, prev);
                }
                while ((object)handler != (object)prev);
            }
        }
        
        /// <summary>
        /// EmailLog_SaveAndGetCompleted keeps its handlers in lqq.
        /// </summary>
        public event EmailLog_SaveAndGetCompletedEventHandler EmailLog_SaveAndGetCompleted {
            add {
                EmailLog_SaveAndGetCompletedEventHandler handler = this.lqq;
                EmailLog_SaveAndGetCompletedEventHandler prev;
                do {
                    prev = handler;
                    EmailLog_SaveAndGetCompletedEventHandler newHandler = ((EmailLog_SaveAndGetCompletedEventHandler)(System.Delegate.Combine(prev, value)));
                    // Adding to lqq retries only on a reference mismatch, which the object casts
                    // in the loop test make explicit.
                    handler = System.Threading.Interlocked.CompareExchange(ref this.lqq, newHandler, prev);
                }
                while ((object)handler != (object)prev);
            }
            // The remove accessor for lqq uses the same compare-and-swap steps with
            // Delegate.Remove in place of Combine.
            remove {
                EmailLog_SaveAndGetCompletedEventHandler handler = this.lqq;
                EmailLog_SaveAndGetCompletedEventHandler prev;
                do {
                    prev = handler;
                    EmailLog_SaveAndGetCompletedEventHandler newHandler = ((EmailLog_SaveAndGetCompletedEventHandler)(System.Delegate.Remove(prev, value)));
                    handler = System.Threading.Interlocked.CompareExchange(ref this.lqq, newHandler, prev);
                }
                while ((object)handler != (object)prev);
            }
        }
        
        /// <summary>
        /// EmailLog_ValidateCompleted is backed by lqr.
        /// </summary>
        public event EmailLog_ValidateCompletedEventHandler EmailLog_ValidateCompleted {
            add {
                EmailLog_ValidateCompletedEventHandler handler = this.lqr;
                EmailLog_ValidateCompletedEventHandler prev;
                do {
                    prev = handler;
                    EmailLog_ValidateCompletedEventHandler newHandler = ((EmailLog_ValidateCompletedEventHandler)(System.Delegate.Combine(prev, value)));
                    // Each successful exchange on lqr replaces the whole list reference at once,
                    // which is what makes the update atomic.
                    handler = System.Threading.Interlocked.CompareExchange(ref this.lqr, newHandler, prev);
                }
                while ((object)handler != (object)prev);
            }
            // Unsubscribing from lqr a handler that was never added completes in one pass with no
            // change.
            remove {
                EmailLog_ValidateCompletedEventHandler handler = this.lqr;
                EmailLog_ValidateCompletedEventHandler prev;
                do {
                    prev = handler;
                    EmailLog_ValidateCompletedEventHandler newHandler = ((EmailLog_ValidateCompletedEventHandler)(System.Delegate.Remove(prev, value)));
                    handler = System.Threading.Interlocked.CompareExchange(ref this.lqr, newHandler, prev);
                }
                while ((object)handler != (object)prev);
            }
        }
        
        /// <summary>
        /// GiftCertificate_CloneCompleted stores its subscribers in lqs.
        /// </summary>
        public event GiftCertificate_CloneCompletedEventHandler GiftCertificate_CloneCompleted {
            add {
                GiftCertificate_CloneCompletedEventHandler handler = this.lqs;
                GiftCertificate_CloneCompletedEventHandler prev;
                do {
                    prev = handler;
                    GiftCertificate_CloneCompletedEventHandler newHandler = ((GiftCertificate_CloneCompletedEventHandler)(System.Delegate.Combine(prev, value)));
                    // Subscribing to lqs appends value after any existing handlers.
                    handler = System.Threading.Interlocked.CompareExchange(ref this.lqs, newHandler, prev);
                }
                while ((object)handler != (object)prev);
            }
            // Removal from lqs drops the last matching entry and keeps the rest in order.
            remove {
                GiftCertificate_CloneCompletedEventHandler handler = this.lqs;
                GiftCertificate_CloneCompletedEventHandler prev;
                do {
                    prev = handler;
                    GiftCertificate_CloneCompletedEventHandler newHandler = ((GiftCertificate_CloneCompletedEventHandler)(System.Delegate.Remove(prev, value)));
                    handler = System.Threading.Interlocked.CompareExchange(ref this.lqs, newHandler, prev);
                }
                while ((object)handler != (object)prev);
            }
        }
        
        /// <summary>
        /// GiftCertificate_DeleteCompleted keeps its handler list in lqt.
        /// </summary>
        public event GiftCertificate_DeleteCompletedEventHandler GiftCertificate_DeleteCompleted {
            add {
                GiftCertificate_DeleteCompletedEventHandler handler = this.lqt;
                GiftCertificate_DeleteCompletedEventHandler prev;
                do {
                    prev = handler;
                    GiftCertificate_DeleteCompletedEventHandler newHandler = ((GiftCertificate_DeleteCompletedEventHandler)(System.Delegate.Combine(prev, value)));
                    // Under contention on lqt the loop rebuilds from the returned value until its
                    // own exchange lands.
                    handler = System.Threading.Interlocked.CompareExchange(ref this.lqt, newHandler, prev);
                }
                while ((object)handler != (object)prev);
            }
            // Removing the only subscriber from lqt returns the field to null.
            remove {
                GiftCertificate_DeleteCompletedEventHandler handler = this.lqt;
                GiftCertificate_DeleteCompletedEventHandler prev;
                do {
                    prev = handler;
                    GiftCertificate_DeleteCompletedEventHandler newHandler = ((GiftCertificate_DeleteCompletedEventHandler)(System.Delegate.Remove(prev, value)));
                    handler = System.Threading.Interlocked.CompareExchange(ref this.lqt, newHandler, prev);
                }
                while ((object)handler != (object)prev);
            }
        }
        
        /// <summary>
        /// GiftCertificate_ExistsCompleted uses lqu as its single delegate field.
        /// </summary>
        public event GiftCertificate_ExistsCompletedEventHandler GiftCertificate_ExistsCompleted {
            add {
                GiftCertificate_ExistsCompletedEventHandler handler = this.lqu;
                GiftCertificate_ExistsCompletedEventHandler prev;
                do {
                    prev = handler;
                    GiftCertificate_ExistsCompletedEventHandler newHandler = ((GiftCertificate_ExistsCompletedEventHandler)(System.Delegate.Combine(prev, value)));
                    // A duplicate subscription to lqu is stored as a second entry and would run
                    // twice.
                    handler = System.Threading.Interlocked.CompareExchange(ref this.lqu, newHandler, prev);
                }
                while ((object)handler != (object)prev);
            }
            // Removing from lqu needs one call per copy added; each call takes out one entry.
            remove {
                GiftCertificate_ExistsCompletedEventHandler handler = this.lqu;
                GiftCertificate_ExistsCompletedEventHandler prev;
                do {
                    prev = handler;
                    GiftCertificate_ExistsCompletedEventHandler newHandler = ((GiftCertificate_ExistsCompletedEventHandler)(System.Delegate.Remove(prev, value)));
                    handler = System.Threading.Interlocked.CompareExchange(ref this.lqu, newHandler, prev);
                }
                while ((object)handler != (object)prev);
            }
        }
        
        /// <summary>
        /// GiftCertificate_GetByKeyCompleted stores its handlers in lqv, the last of the event
        /// fields handled here.
        /// </summary>
        public event GiftCertificate_GetByKeyCompletedEventHandler GiftCertificate_GetByKeyCompleted {
            add {
                GiftCertificate_GetByKeyCompletedEventHandler handler = this.lqv;
                GiftCertificate_GetByKeyCompletedEventHandler prev;
                do {
                    prev = handler;
                    GiftCertificate_GetByKeyCompletedEventHandler newHandler = ((GiftCertificate_GetByKeyCompletedEventHandler)(System.Delegate.Combine(prev, value)));
                    // As with every event above, the write to lqv takes effect only when the field
                    // still holds prev.
                    handler = System.Threading.Interlocked.CompareExchange(ref this.lqv, newHandler, prev);
                }
                while ((object)handler != (object)prev);
            }
            // Removal from lqv ends once the exchange observes prev, even when Delegate.Remove
            // found nothing to take out.
            remove {
                GiftCertificate_GetByKeyCompletedEventHandler handler = this.lqv;
                GiftCertificate_GetByKeyCompletedEventHandler prev;
                do {
                    prev = handler;
                    GiftCertificate_GetByKeyCompletedEventHandler newHandler = ((GiftCertificate_GetByKeyCompletedEventHandler)(System.Delegate.Remove(prev, value)));
                    handler = System.Threading.Interlocked.CompareExchange(ref this.lqv, newHandler, prev);
                }
                while ((object)handler != (object)prev);
            }
        }
    }
}
