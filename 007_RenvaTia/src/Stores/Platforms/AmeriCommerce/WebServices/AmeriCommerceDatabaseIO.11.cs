/*
 * Holds the subscription side of 26 completion events that this partial SOAP client class exposes
 * for Theme, User and UserGroup operations. Each event is backed by its own delegate field, named
 * from lcp through ldo, and no two events share a field. Every add and remove accessor uses the
 * same lock-free pattern. It reads the field, builds a new combined or reduced delegate with
 * Delegate.Combine or Delegate.Remove, and publishes it with Interlocked.CompareExchange. If
 * another thread changed the field in between, it retries. Subscribing and unsubscribing can
 * therefore run on any thread at the same time without a lock, and no update is lost.
 */
namespace RenvaTia.Stores.Platforms.AmeriCommerce.WebServices {
    public partial class AmeriCommerceDatabaseIO : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <summary>
        /// The subscriber list for this event lives only in lcp. Both accessors below replace that
        /// field with a new delegate instance and never change an existing one. A caller that has
        /// already copied lcp keeps a stable list while another thread subscribes.
        /// </summary>
        public event Theme_DeleteCompletedEventHandler Theme_DeleteCompleted {
            add {
                Theme_DeleteCompletedEventHandler Theme_DeleteCompletedEvent2;
                // Takes one snapshot of lcp before the loop. Later passes reuse the value that
                // CompareExchange returns, so the loop reads the field only once outside the swap
                // itself.
                Theme_DeleteCompletedEventHandler Theme_DeleteCompletedEvent3 = this.lcp;
                do {
                    Theme_DeleteCompletedEvent2 = Theme_DeleteCompletedEvent3;
                    // CompareExchange stores the combined delegate only if lcp still holds the
                    // exact reference in Theme_DeleteCompletedEvent2, and it always returns what
                    // lcp held just before. If that returned value is the snapshot, the store
                    // happened and the loop ends. If not, the returned value becomes the next
                    // snapshot, and value is combined onto it.
                    Theme_DeleteCompletedEvent3 = System.Threading.Interlocked.CompareExchange<Theme_DeleteCompletedEventHandler>(ref this.lcp, ((Theme_DeleteCompletedEventHandler)(global::System.Delegate.Combine(Theme_DeleteCompletedEvent2, value))), Theme_DeleteCompletedEvent2);
                } while ((object)Theme_DeleteCompletedEvent3 != Theme_DeleteCompletedEvent2);
            }
            remove {
                Theme_DeleteCompletedEventHandler Theme_DeleteCompletedEvent2;
                Theme_DeleteCompletedEventHandler Theme_DeleteCompletedEvent3 = this.lcp;
                do {
                    Theme_DeleteCompletedEvent2 = Theme_DeleteCompletedEvent3;
                    // Delegate.Remove takes out the last occurrence of value from the snapshot's
                    // invocation list. If value is not in the list, the same instance comes back.
                    // The swap then writes the same reference back, and the loop ends on the first
                    // pass without an error.
                    Theme_DeleteCompletedEvent3 = System.Threading.Interlocked.CompareExchange<Theme_DeleteCompletedEventHandler>(ref this.lcp, ((Theme_DeleteCompletedEventHandler)(global::System.Delegate.Remove(Theme_DeleteCompletedEvent2, value))), Theme_DeleteCompletedEvent2);
                } while ((object)Theme_DeleteCompletedEvent3 != Theme_DeleteCompletedEvent2);
            }
        }
        
        /// <summary>
        /// Subscriptions for Theme_ExistsCompleted are kept in lcq. That field is touched only by
        /// these two accessors in this file, each through a compare-and-swap retry loop.
        /// </summary>
        public event Theme_ExistsCompletedEventHandler Theme_ExistsCompleted {
            add {
                Theme_ExistsCompletedEventHandler Theme_ExistsCompletedEvent2;
                Theme_ExistsCompletedEventHandler Theme_ExistsCompletedEvent3 = this.lcq;
                do {
                    Theme_ExistsCompletedEvent2 = Theme_ExistsCompletedEvent3;
                    // Worked race: lcq holds handler A. This thread snapshots A and builds A+B.
                    // Before the swap, another thread installs A+C. CompareExchange sees A+C,
                    // which is not A, so it stores nothing and returns A+C. The while test then
                    // fails, and the next pass snapshots A+C, builds A+C+B, and succeeds. Without
                    // the retry, B or C would be silently lost.
                    Theme_ExistsCompletedEvent3 = System.Threading.Interlocked.CompareExchange<Theme_ExistsCompletedEventHandler>(ref this.lcq, ((Theme_ExistsCompletedEventHandler)(global::System.Delegate.Combine(Theme_ExistsCompletedEvent2, value))), Theme_ExistsCompletedEvent2);
                } while ((object)Theme_ExistsCompletedEvent3 != Theme_ExistsCompletedEvent2);
            }
            remove {
                Theme_ExistsCompletedEventHandler Theme_ExistsCompletedEvent2;
                Theme_ExistsCompletedEventHandler Theme_ExistsCompletedEvent3 = this.lcq;
                do {
                    Theme_ExistsCompletedEvent2 = Theme_ExistsCompletedEvent3;
                    // Removal races resolve the same way. If another thread adds or removes a
                    // handler between the snapshot and the swap, this pass stores nothing. The
                    // handler is then removed again from the fresh list returned by
                    // CompareExchange.
                    Theme_ExistsCompletedEvent3 = System.Threading.Interlocked.CompareExchange<Theme_ExistsCompletedEventHandler>(ref this.lcq, ((Theme_ExistsCompletedEventHandler)(global::System.Delegate.Remove(Theme_ExistsCompletedEvent2, value))), Theme_ExistsCompletedEvent2);
                } while ((object)Theme_ExistsCompletedEvent3 != Theme_ExistsCompletedEvent2);
            }
        }
        
        /// <summary>
        /// lcr backs Theme_GetByKeyCompleted. A null field means there are no subscribers, and the
        /// first add turns null into a single-handler delegate.
        /// </summary>
        public event Theme_GetByKeyCompletedEventHandler Theme_GetByKeyCompleted {
            add {
                Theme_GetByKeyCompletedEventHandler Theme_GetByKeyCompletedEvent2;
                Theme_GetByKeyCompletedEventHandler Theme_GetByKeyCompletedEvent3 = this.lcr;
                do {
                    Theme_GetByKeyCompletedEvent2 = Theme_GetByKeyCompletedEvent3;
                    // Delegate.Combine(null, value) returns value itself, so on the first
                    // subscription lcr goes from null to exactly the passed handler. In the loop
                    // test below, the cast to object forces a reference comparison. That matches
                    // the reference check inside CompareExchange, whereas the delegate == operator
                    // would compare invocation lists by content.
                    Theme_GetByKeyCompletedEvent3 = System.Threading.Interlocked.CompareExchange<Theme_GetByKeyCompletedEventHandler>(ref this.lcr, ((Theme_GetByKeyCompletedEventHandler)(global::System.Delegate.Combine(Theme_GetByKeyCompletedEvent2, value))), Theme_GetByKeyCompletedEvent2);
                } while ((object)Theme_GetByKeyCompletedEvent3 != Theme_GetByKeyCompletedEvent2);
            }
            remove {
                Theme_GetByKeyCompletedEventHandler Theme_GetByKeyCompletedEvent2;
                Theme_GetByKeyCompletedEventHandler Theme_GetByKeyCompletedEvent3 = this.lcr;
                do {
                    Theme_GetByKeyCompletedEvent2 = Theme_GetByKeyCompletedEvent3;
                    // When lcr is null, Delegate.Remove(null, value) returns null. The swap
                    // replaces null with null and succeeds at once, so unsubscribing from an event
                    // with no subscribers is a no-op.
                    Theme_GetByKeyCompletedEvent3 = System.Threading.Interlocked.CompareExchange<Theme_GetByKeyCompletedEventHandler>(ref this.lcr, ((Theme_GetByKeyCompletedEventHandler)(global::System.Delegate.Remove(Theme_GetByKeyCompletedEvent2, value))), Theme_GetByKeyCompletedEvent2);
                } while ((object)Theme_GetByKeyCompletedEvent3 != Theme_GetByKeyCompletedEvent2);
            }
        }
        
        /// <summary>
        /// lcs holds the Theme_SaveCompleted subscribers. Neither accessor checks value for null;
        /// the behaviour on null comes from the Delegate helpers.
        /// </summary>
        public event Theme_SaveCompletedEventHandler Theme_SaveCompleted {
            add {
                Theme_SaveCompletedEventHandler Theme_SaveCompletedEvent2;
                Theme_SaveCompletedEventHandler Theme_SaveCompletedEvent3 = this.lcs;
                do {
                    Theme_SaveCompletedEvent2 = Theme_SaveCompletedEvent3;
                    // Combine(current, null) returns current unchanged. Adding a null handler
                    // therefore writes the same reference back into lcs, and the loop exits after
                    // one pass. The cast back to the handler type is needed because Combine is
                    // declared to return the base Delegate type.
                    Theme_SaveCompletedEvent3 = System.Threading.Interlocked.CompareExchange<Theme_SaveCompletedEventHandler>(ref this.lcs, ((Theme_SaveCompletedEventHandler)(global::System.Delegate.Combine(Theme_SaveCompletedEvent2, value))), Theme_SaveCompletedEvent2);
                } while ((object)Theme_SaveCompletedEvent3 != Theme_SaveCompletedEvent2);
            }
            remove {
                Theme_SaveCompletedEventHandler Theme_SaveCompletedEvent2;
                Theme_SaveCompletedEventHandler Theme_SaveCompletedEvent3 = this.lcs;
                do {
                    Theme_SaveCompletedEvent2 = Theme_SaveCompletedEvent3;
                    // Remove(current, null) likewise returns current, so removing a null handler
                    // leaves lcs as it was.
                    Theme_SaveCompletedEvent3 = System.Threading.Interlocked.CompareExchange<Theme_SaveCompletedEventHandler>(ref this.lcs, ((Theme_SaveCompletedEventHandler)(global::System.Delegate.Remove(Theme_SaveCompletedEvent2, value))), Theme_SaveCompletedEvent2);
                } while ((object)Theme_SaveCompletedEvent3 != Theme_SaveCompletedEvent2);
            }
        }
        
        /// <summary>
        /// lct backs Theme_SaveAndGetCompleted. Adding the same handler twice is not guarded
        /// against, and each add appends another entry.
        /// </summary>
        public event Theme_SaveAndGetCompletedEventHandler Theme_SaveAndGetCompleted {
            add {
                Theme_SaveAndGetCompletedEventHandler Theme_SaveAndGetCompletedEvent2;
                Theme_SaveAndGetCompletedEventHandler Theme_SaveAndGetCompletedEvent3 = this.lct;
                do {
                    Theme_SaveAndGetCompletedEvent2 = Theme_SaveAndGetCompletedEvent3;
                    // Duplicate example: lct holds A. Adding A again yields the list A, A, and
                    // both entries are invoked when the list is called. Combine appends value's
                    // invocation list after the current one, so the order of calls follows the
                    // order of subscription.
                    Theme_SaveAndGetCompletedEvent3 = System.Threading.Interlocked.CompareExchange<Theme_SaveAndGetCompletedEventHandler>(ref this.lct, ((Theme_SaveAndGetCompletedEventHandler)(global::System.Delegate.Combine(Theme_SaveAndGetCompletedEvent2, value))), Theme_SaveAndGetCompletedEvent2);
                } while ((object)Theme_SaveAndGetCompletedEvent3 != Theme_SaveAndGetCompletedEvent2);
            }
            remove {
                Theme_SaveAndGetCompletedEventHandler Theme_SaveAndGetCompletedEvent2;
                Theme_SaveAndGetCompletedEventHandler Theme_SaveAndGetCompletedEvent3 = this.lct;
                do {
                    Theme_SaveAndGetCompletedEvent2 = Theme_SaveAndGetCompletedEvent3;
                    // With the list A, B, A, removing A takes out only the last A and leaves A, B.
                    // Each remove undoes one add, so a handler added twice must be removed twice
                    // before it stops being called.
                    Theme_SaveAndGetCompletedEvent3 = System.Threading.Interlocked.CompareExchange<Theme_SaveAndGetCompletedEventHandler>(ref this.lct, ((Theme_SaveAndGetCompletedEventHandler)(global::System.Delegate.Remove(Theme_SaveAndGetCompletedEvent2, value))), Theme_SaveAndGetCompletedEvent2);
                } while ((object)Theme_SaveAndGetCompletedEvent3 != Theme_SaveAndGetCompletedEvent2);
            }
        }
        
        /// <summary>
        /// lcu is the backing field for Theme_ValidateCompleted. Its add and remove keep the same
        /// swap-and-retry rules as the events above.
        /// </summary>
        public event Theme_ValidateCompletedEventHandler Theme_ValidateCompleted {
            add {
                Theme_ValidateCompletedEventHandler Theme_ValidateCompletedEvent2;
                Theme_ValidateCompletedEventHandler Theme_ValidateCompletedEvent3 = this.lcu;
                do {
                    Theme_ValidateCompletedEvent2 = Theme_ValidateCompletedEvent3;
                    // Each successful pass stores a brand-new delegate built from the snapshot.
                    // The snapshot itself is never modified, which is what makes the
                    // CompareExchange comparison meaningful.
                    Theme_ValidateCompletedEvent3 = System.Threading.Interlocked.CompareExchange<Theme_ValidateCompletedEventHandler>(ref this.lcu, ((Theme_ValidateCompletedEventHandler)(global::System.Delegate.Combine(Theme_ValidateCompletedEvent2, value))), Theme_ValidateCompletedEvent2);
                } while ((object)Theme_ValidateCompletedEvent3 != Theme_ValidateCompletedEvent2);
            }
            remove {
                Theme_ValidateCompletedEventHandler Theme_ValidateCompletedEvent2;
                Theme_ValidateCompletedEventHandler Theme_ValidateCompletedEvent3 = this.lcu;
                do {
                    Theme_ValidateCompletedEvent2 = Theme_ValidateCompletedEvent3;
                    // Removing a handler that was never added returns the snapshot unchanged.
                    // CompareExchange then compares equal and writes the same object back, so the
                    // call ends quietly with nothing thrown.
                    Theme_ValidateCompletedEvent3 = System.Threading.Interlocked.CompareExchange<Theme_ValidateCompletedEventHandler>(ref this.lcu, ((Theme_ValidateCompletedEventHandler)(global::System.Delegate.Remove(Theme_ValidateCompletedEvent2, value))), Theme_ValidateCompletedEvent2);
                } while ((object)Theme_ValidateCompletedEvent3 != Theme_ValidateCompletedEvent2);
            }
        }
        
        /// <summary>
        /// lcv stores the Theme_FillThemeStyleCollectionCompleted subscribers. Like every other
        /// field here, it is null until the first successful add.
        /// </summary>
        public event Theme_FillThemeStyleCollectionCompletedEventHandler Theme_FillThemeStyleCollectionCompleted {
            add {
                Theme_FillThemeStyleCollectionCompletedEventHandler Theme_FillThemeStyleCollectionCompletedEvent2;
                Theme_FillThemeStyleCollectionCompletedEventHandler Theme_FillThemeStyleCollectionCompletedEvent3 = this.lcv;
                do {
                    Theme_FillThemeStyleCollectionCompletedEvent2 = Theme_FillThemeStyleCollectionCompletedEvent3;
                    // The combined delegate is built before the swap. If the swap fails, that
                    // delegate is discarded, and a new one is built on the next pass from the
                    // value CompareExchange returned.
                    Theme_FillThemeStyleCollectionCompletedEvent3 = System.Threading.Interlocked.CompareExchange<Theme_FillThemeStyleCollectionCompletedEventHandler>(ref this.lcv, ((Theme_FillThemeStyleCollectionCompletedEventHandler)(global::System.Delegate.Combine(Theme_FillThemeStyleCollectionCompletedEvent2, value))), Theme_FillThemeStyleCollectionCompletedEvent2);
                } while ((object)Theme_FillThemeStyleCollectionCompletedEvent3 != Theme_FillThemeStyleCollectionCompletedEvent2);
            }
            remove {
                Theme_FillThemeStyleCollectionCompletedEventHandler Theme_FillThemeStyleCollectionCompletedEvent2;
                Theme_FillThemeStyleCollectionCompletedEventHandler Theme_FillThemeStyleCollectionCompletedEvent3 = this.lcv;
                do {
                    Theme_FillThemeStyleCollectionCompletedEvent2 = Theme_FillThemeStyleCollectionCompletedEvent3;
                    // Removing the only remaining handler makes Delegate.Remove return null rather
                    // than an empty delegate. lcv goes back to null, which is the same state as an
                    // event that was never subscribed.
                    Theme_FillThemeStyleCollectionCompletedEvent3 = System.Threading.Interlocked.CompareExchange<Theme_FillThemeStyleCollectionCompletedEventHandler>(ref this.lcv, ((Theme_FillThemeStyleCollectionCompletedEventHandler)(global::System.Delegate.Remove(Theme_FillThemeStyleCollectionCompletedEvent2, value))), Theme_FillThemeStyleCollectionCompletedEvent2);
                } while ((object)Theme_FillThemeStyleCollectionCompletedEvent3 != Theme_FillThemeStyleCollectionCompletedEvent2);
            }
        }
        
        /// <summary>
        /// lcw holds Theme_FillThemeLayoutControlCollectionCompleted handlers and is replaced as a
        /// whole on every change.
        /// </summary>
        public event Theme_FillThemeLayoutControlCollectionCompletedEventHandler Theme_FillThemeLayoutControlCollectionCompleted {
            add {
                Theme_FillThemeLayoutControlCollectionCompletedEventHandler Theme_FillThemeLayoutControlCollectionCompletedEvent2;
                Theme_FillThemeLayoutControlCollectionCompletedEventHandler Theme_FillThemeLayoutControlCollectionCompletedEvent3 = this.lcw;
                do {
                    Theme_FillThemeLayoutControlCollectionCompletedEvent2 = Theme_FillThemeLayoutControlCollectionCompletedEvent3;
                    // value may itself be a multicast delegate. Combining X+Y onto A gives A, X,
                    // Y, so all of value's entries are appended in their own order within a single
                    // atomic swap.
                    Theme_FillThemeLayoutControlCollectionCompletedEvent3 = System.Threading.Interlocked.CompareExchange<Theme_FillThemeLayoutControlCollectionCompletedEventHandler>(ref this.lcw, ((Theme_FillThemeLayoutControlCollectionCompletedEventHandler)(global::System.Delegate.Combine(Theme_FillThemeLayoutControlCollectionCompletedEvent2, value))), Theme_FillThemeLayoutControlCollectionCompletedEvent2);
                } while ((object)Theme_FillThemeLayoutControlCollectionCompletedEvent3 != Theme_FillThemeLayoutControlCollectionCompletedEvent2);
            }
            remove {
                Theme_FillThemeLayoutControlCollectionCompletedEventHandler Theme_FillThemeLayoutControlCollectionCompletedEvent2;
                Theme_FillThemeLayoutControlCollectionCompletedEventHandler Theme_FillThemeLayoutControlCollectionCompletedEvent3 = this.lcw;
                do {
                    Theme_FillThemeLayoutControlCollectionCompletedEvent2 = Theme_FillThemeLayoutControlCollectionCompletedEvent3;
                    // If value is a multicast X+Y, Remove takes out the last place where X then Y
                    // appear next to each other. If they are not adjacent in lcw, for example A,
                    // X, B, Y, nothing is removed and the snapshot is written back as it was.
                    Theme_FillThemeLayoutControlCollectionCompletedEvent3 = System.Threading.Interlocked.CompareExchange<Theme_FillThemeLayoutControlCollectionCompletedEventHandler>(ref this.lcw, ((Theme_FillThemeLayoutControlCollectionCompletedEventHandler)(global::System.Delegate.Remove(Theme_FillThemeLayoutControlCollectionCompletedEvent2, value))), Theme_FillThemeLayoutControlCollectionCompletedEvent2);
                } while ((object)Theme_FillThemeLayoutControlCollectionCompletedEvent3 != Theme_FillThemeLayoutControlCollectionCompletedEvent2);
            }
        }
        
        /// <summary>
        /// lcx backs Theme_FillThemePageCollectionCompleted. A thread that copied lcx before a
        /// change keeps iterating its own copy, because changes never alter an existing delegate.
        /// </summary>
        public event Theme_FillThemePageCollectionCompletedEventHandler Theme_FillThemePageCollectionCompleted {
            add {
                Theme_FillThemePageCollectionCompletedEventHandler Theme_FillThemePageCollectionCompletedEvent2;
                Theme_FillThemePageCollectionCompletedEventHandler Theme_FillThemePageCollectionCompletedEvent3 = this.lcx;
                do {
                    Theme_FillThemePageCollectionCompletedEvent2 = Theme_FillThemePageCollectionCompletedEvent3;
                    // The loop only retries while the field moves underneath it. Each failed pass
                    // means some other thread did succeed, so overall progress is guaranteed even
                    // though this thread may spin more than once.
                    Theme_FillThemePageCollectionCompletedEvent3 = System.Threading.Interlocked.CompareExchange<Theme_FillThemePageCollectionCompletedEventHandler>(ref this.lcx, ((Theme_FillThemePageCollectionCompletedEventHandler)(global::System.Delegate.Combine(Theme_FillThemePageCollectionCompletedEvent2, value))), Theme_FillThemePageCollectionCompletedEvent2);
                } while ((object)Theme_FillThemePageCollectionCompletedEvent3 != Theme_FillThemePageCollectionCompletedEvent2);
            }
            remove {
                Theme_FillThemePageCollectionCompletedEventHandler Theme_FillThemePageCollectionCompletedEvent2;
                Theme_FillThemePageCollectionCompletedEventHandler Theme_FillThemePageCollectionCompletedEvent3 = this.lcx;
                do {
                    Theme_FillThemePageCollectionCompletedEvent2 = Theme_FillThemePageCollectionCompletedEvent3;
                    // The result of Delegate.Remove is published only if lcx still equals the
                    // snapshot the removal was computed from. A handler added concurrently is
                    // therefore never dropped by an outdated removal.
                    Theme_FillThemePageCollectionCompletedEvent3 = System.Threading.Interlocked.CompareExchange<Theme_FillThemePageCollectionCompletedEventHandler>(ref this.lcx, ((Theme_FillThemePageCollectionCompletedEventHandler)(global::System.Delegate.Remove(Theme_FillThemePageCollectionCompletedEvent2, value))), Theme_FillThemePageCollectionCompletedEvent2);
                } while ((object)Theme_FillThemePageCollectionCompletedEvent3 != Theme_FillThemePageCollectionCompletedEvent2);
            }
        }
        
        /// <summary>
        /// lcy is the backing field for Theme_FillThemeAssetBundleCollectionCompleted.
        /// </summary>
        public event Theme_FillThemeAssetBundleCollectionCompletedEventHandler Theme_FillThemeAssetBundleCollectionCompleted {
            add {
                Theme_FillThemeAssetBundleCollectionCompletedEventHandler Theme_FillThemeAssetBundleCollectionCompletedEvent2;
                Theme_FillThemeAssetBundleCollectionCompletedEventHandler Theme_FillThemeAssetBundleCollectionCompletedEvent3 = this.lcy;
                do {
                    Theme_FillThemeAssetBundleCollectionCompletedEvent2 = Theme_FillThemeAssetBundleCollectionCompletedEvent3;
                    // Both the explicit type argument on CompareExchange and the cast keep lcy
                    // typed as this handler type. The generic overload only accepts reference
                    // types, which delegates are.
                    Theme_FillThemeAssetBundleCollectionCompletedEvent3 = System.Threading.Interlocked.CompareExchange<Theme_FillThemeAssetBundleCollectionCompletedEventHandler>(ref this.lcy, ((Theme_FillThemeAssetBundleCollectionCompletedEventHandler)(global::System.Delegate.Combine(Theme_FillThemeAssetBundleCollectionCompletedEvent2, value))), Theme_FillThemeAssetBundleCollectionCompletedEvent2);
                } while ((object)Theme_FillThemeAssetBundleCollectionCompletedEvent3 != Theme_FillThemeAssetBundleCollectionCompletedEvent2);
            }
            remove {
                Theme_FillThemeAssetBundleCollectionCompletedEventHandler Theme_FillThemeAssetBundleCollectionCompletedEvent2;
                Theme_FillThemeAssetBundleCollectionCompletedEventHandler Theme_FillThemeAssetBundleCollectionCompletedEvent3 = this.lcy;
                do {
                    Theme_FillThemeAssetBundleCollectionCompletedEvent2 = Theme_FillThemeAssetBundleCollectionCompletedEvent3;
                    // Same rules as the other removals: the last matching occurrence goes, a
                    // missing handler leaves lcy untouched, and the final handler's removal sets
                    // it to null.
                    Theme_FillThemeAssetBundleCollectionCompletedEvent3 = System.Threading.Interlocked.CompareExchange<Theme_FillThemeAssetBundleCollectionCompletedEventHandler>(ref this.lcy, ((Theme_FillThemeAssetBundleCollectionCompletedEventHandler)(global::System.Delegate.Remove(Theme_FillThemeAssetBundleCollectionCompletedEvent2, value))), Theme_FillThemeAssetBundleCollectionCompletedEvent2);
                } while ((object)Theme_FillThemeAssetBundleCollectionCompletedEvent3 != Theme_FillThemeAssetBundleCollectionCompletedEvent2);
            }
        }
        
        /// <summary>
        /// lcz holds the Theme_FillThemeSettingCollectionCompleted subscribers and changes only
        /// through these accessors.
        /// </summary>
        public event Theme_FillThemeSettingCollectionCompletedEventHandler Theme_FillThemeSettingCollectionCompleted {
            add {
                Theme_FillThemeSettingCollectionCompletedEventHandler Theme_FillThemeSettingCollectionCompletedEvent2;
                Theme_FillThemeSettingCollectionCompletedEventHandler Theme_FillThemeSettingCollectionCompletedEvent3 = this.lcz;
                do {
                    Theme_FillThemeSettingCollectionCompletedEvent2 = Theme_FillThemeSettingCollectionCompletedEvent3;
                    // Trace with no contention: lcz is null, and B is added. The snapshot is null,
                    // Combine gives B, and CompareExchange finds null, stores B and returns null.
                    // Null equals the snapshot, so the loop exits after one pass.
                    Theme_FillThemeSettingCollectionCompletedEvent3 = System.Threading.Interlocked.CompareExchange<Theme_FillThemeSettingCollectionCompletedEventHandler>(ref this.lcz, ((Theme_FillThemeSettingCollectionCompletedEventHandler)(global::System.Delegate.Combine(Theme_FillThemeSettingCollectionCompletedEvent2, value))), Theme_FillThemeSettingCollectionCompletedEvent2);
                } while ((object)Theme_FillThemeSettingCollectionCompletedEvent3 != Theme_FillThemeSettingCollectionCompletedEvent2);
            }
            remove {
                Theme_FillThemeSettingCollectionCompletedEventHandler Theme_FillThemeSettingCollectionCompletedEvent2;
                Theme_FillThemeSettingCollectionCompletedEventHandler Theme_FillThemeSettingCollectionCompletedEvent3 = this.lcz;
                do {
                    Theme_FillThemeSettingCollectionCompletedEvent2 = Theme_FillThemeSettingCollectionCompletedEvent3;
                    // Trace: lcz holds A, B and A is removed. The snapshot is A, B and Remove
                    // yields B. The swap returns A, B, which is the same reference as the
                    // snapshot, so lcz is now B and the loop ends.
                    Theme_FillThemeSettingCollectionCompletedEvent3 = System.Threading.Interlocked.CompareExchange<Theme_FillThemeSettingCollectionCompletedEventHandler>(ref this.lcz, ((Theme_FillThemeSettingCollectionCompletedEventHandler)(global::System.Delegate.Remove(Theme_FillThemeSettingCollectionCompletedEvent2, value))), Theme_FillThemeSettingCollectionCompletedEvent2);
                } while ((object)Theme_FillThemeSettingCollectionCompletedEvent3 != Theme_FillThemeSettingCollectionCompletedEvent2);
            }
        }
        
        /// <summary>
        /// lda backs Theme_FillThemeTemplateCollectionCompleted. It is a different field from lcz,
        /// so updates to the two events never collide or retry because of each other.
        /// </summary>
        public event Theme_FillThemeTemplateCollectionCompletedEventHandler Theme_FillThemeTemplateCollectionCompleted {
            add {
                Theme_FillThemeTemplateCollectionCompletedEventHandler Theme_FillThemeTemplateCollectionCompletedEvent2;
                Theme_FillThemeTemplateCollectionCompletedEventHandler Theme_FillThemeTemplateCollectionCompletedEvent3 = this.lda;
                do {
                    Theme_FillThemeTemplateCollectionCompletedEvent2 = Theme_FillThemeTemplateCollectionCompletedEvent3;
                    // Contention on lda only comes from other add or remove calls for this same
                    // event, because no other accessor in this file swaps lda.
                    Theme_FillThemeTemplateCollectionCompletedEvent3 = System.Threading.Interlocked.CompareExchange<Theme_FillThemeTemplateCollectionCompletedEventHandler>(ref this.lda, ((Theme_FillThemeTemplateCollectionCompletedEventHandler)(global::System.Delegate.Combine(Theme_FillThemeTemplateCollectionCompletedEvent2, value))), Theme_FillThemeTemplateCollectionCompletedEvent2);
                } while ((object)Theme_FillThemeTemplateCollectionCompletedEvent3 != Theme_FillThemeTemplateCollectionCompletedEvent2);
            }
            remove {
                Theme_FillThemeTemplateCollectionCompletedEventHandler Theme_FillThemeTemplateCollectionCompletedEvent2;
                Theme_FillThemeTemplateCollectionCompletedEventHandler Theme_FillThemeTemplateCollectionCompletedEvent3 = this.lda;
                do {
                    Theme_FillThemeTemplateCollectionCompletedEvent2 = Theme_FillThemeTemplateCollectionCompletedEvent3;
                    // A removal that loses a race recomputes Remove against the newer list. The
                    // handler still comes out even if other handlers were added meanwhile.
                    Theme_FillThemeTemplateCollectionCompletedEvent3 = System.Threading.Interlocked.CompareExchange<Theme_FillThemeTemplateCollectionCompletedEventHandler>(ref this.lda, ((Theme_FillThemeTemplateCollectionCompletedEventHandler)(global::System.Delegate.Remove(Theme_FillThemeTemplateCollectionCompletedEvent2, value))), Theme_FillThemeTemplateCollectionCompletedEvent2);
                } while ((object)Theme_FillThemeTemplateCollectionCompletedEvent3 != Theme_FillThemeTemplateCollectionCompletedEvent2);
            }
        }
        
        /// <summary>
        /// User_CloneCompleted keeps its subscribers in ldb, starting the group of User events
        /// whose accessors repeat the Theme pattern with their own fields.
        /// </summary>
        public event User_CloneCompletedEventHandler User_CloneCompleted {
            add {
                User_CloneCompletedEventHandler User_CloneCompletedEvent2;
                User_CloneCompletedEventHandler User_CloneCompletedEvent3 = this.ldb;
                do {
                    User_CloneCompletedEvent2 = User_CloneCompletedEvent3;
                    // The swap succeeds only when ldb is still the exact instance captured in
                    // User_CloneCompletedEvent2. Equal content is not enough, because
                    // CompareExchange compares references.
                    User_CloneCompletedEvent3 = System.Threading.Interlocked.CompareExchange<User_CloneCompletedEventHandler>(ref this.ldb, ((User_CloneCompletedEventHandler)(global::System.Delegate.Combine(User_CloneCompletedEvent2, value))), User_CloneCompletedEvent2);
                } while ((object)User_CloneCompletedEvent3 != User_CloneCompletedEvent2);
            }
            remove {
                User_CloneCompletedEventHandler User_CloneCompletedEvent2;
                User_CloneCompletedEventHandler User_CloneCompletedEvent3 = this.ldb;
                do {
                    User_CloneCompletedEvent2 = User_CloneCompletedEvent3;
                    // Unsubscribing a handler absent from ldb writes the same delegate back and
                    // returns normally.
                    User_CloneCompletedEvent3 = System.Threading.Interlocked.CompareExchange<User_CloneCompletedEventHandler>(ref this.ldb, ((User_CloneCompletedEventHandler)(global::System.Delegate.Remove(User_CloneCompletedEvent2, value))), User_CloneCompletedEvent2);
                } while ((object)User_CloneCompletedEvent3 != User_CloneCompletedEvent2);
            }
        }
        
        /// <summary>
        /// ldc holds the User_DeleteCompleted handlers.
        /// </summary>
        public event User_DeleteCompletedEventHandler User_DeleteCompleted {
            add {
                User_DeleteCompletedEventHandler User_DeleteCompletedEvent2;
                User_DeleteCompletedEventHandler User_DeleteCompletedEvent3 = this.ldc;
                do {
                    User_DeleteCompletedEvent2 = User_DeleteCompletedEvent3;
                    // If several threads subscribe at once, each eventually wins one swap. Every
                    // handler ends up in ldc, in the order of the successful swaps rather than the
                    // order of the calls.
                    User_DeleteCompletedEvent3 = System.Threading.Interlocked.CompareExchange<User_DeleteCompletedEventHandler>(ref this.ldc, ((User_DeleteCompletedEventHandler)(global::System.Delegate.Combine(User_DeleteCompletedEvent2, value))), User_DeleteCompletedEvent2);
                } while ((object)User_DeleteCompletedEvent3 != User_DeleteCompletedEvent2);
            }
            remove {
                User_DeleteCompletedEventHandler User_DeleteCompletedEvent2;
                User_DeleteCompletedEventHandler User_DeleteCompletedEvent3 = this.ldc;
                do {
                    User_DeleteCompletedEvent2 = User_DeleteCompletedEvent3;
                    // Remove runs against the latest snapshot on every pass, so the handler is
                    // found even if it was added by a thread whose swap landed after this accessor
                    // began.
                    User_DeleteCompletedEvent3 = System.Threading.Interlocked.CompareExchange<User_DeleteCompletedEventHandler>(ref this.ldc, ((User_DeleteCompletedEventHandler)(global::System.Delegate.Remove(User_DeleteCompletedEvent2, value))), User_DeleteCompletedEvent2);
                } while ((object)User_DeleteCompletedEvent3 != User_DeleteCompletedEvent2);
            }
        }
        
        /// <summary>
        /// ldd backs User_ExistsCompleted and is null while there are no subscribers.
        /// </summary>
        public event User_ExistsCompletedEventHandler User_ExistsCompleted {
            add {
                User_ExistsCompletedEventHandler User_ExistsCompletedEvent2;
                User_ExistsCompletedEventHandler User_ExistsCompletedEvent3 = this.ldd;
                do {
                    User_ExistsCompletedEvent2 = User_ExistsCompletedEvent3;
                    // A failed compare hands back the current ldd, which becomes the next snapshot
                    // directly. No separate re-read of the field is needed before retrying.
                    User_ExistsCompletedEvent3 = System.Threading.Interlocked.CompareExchange<User_ExistsCompletedEventHandler>(ref this.ldd, ((User_ExistsCompletedEventHandler)(global::System.Delegate.Combine(User_ExistsCompletedEvent2, value))), User_ExistsCompletedEvent2);
                } while ((object)User_ExistsCompletedEvent3 != User_ExistsCompletedEvent2);
            }
            remove {
                User_ExistsCompletedEventHandler User_ExistsCompletedEvent2;
                User_ExistsCompletedEventHandler User_ExistsCompletedEvent3 = this.ldd;
                do {
                    User_ExistsCompletedEvent2 = User_ExistsCompletedEvent3;
                    // Removing the sole handler leaves ldd null, the same as before any
                    // subscription.
                    User_ExistsCompletedEvent3 = System.Threading.Interlocked.CompareExchange<User_ExistsCompletedEventHandler>(ref this.ldd, ((User_ExistsCompletedEventHandler)(global::System.Delegate.Remove(User_ExistsCompletedEvent2, value))), User_ExistsCompletedEvent2);
                } while ((object)User_ExistsCompletedEvent3 != User_ExistsCompletedEvent2);
            }
        }
        
        /// <summary>
        /// lde stores the User_GetByKeyCompleted subscribers.
        /// </summary>
        public event User_GetByKeyCompletedEventHandler User_GetByKeyCompleted {
            add {
                User_GetByKeyCompletedEventHandler User_GetByKeyCompletedEvent2;
                User_GetByKeyCompletedEventHandler User_GetByKeyCompletedEvent3 = this.lde;
                do {
                    User_GetByKeyCompletedEvent2 = User_GetByKeyCompletedEvent3;
                    // Subscribing a null handler leaves lde as it is, because Combine ignores a
                    // null second argument.
                    User_GetByKeyCompletedEvent3 = System.Threading.Interlocked.CompareExchange<User_GetByKeyCompletedEventHandler>(ref this.lde, ((User_GetByKeyCompletedEventHandler)(global::System.Delegate.Combine(User_GetByKeyCompletedEvent2, value))), User_GetByKeyCompletedEvent2);
                } while ((object)User_GetByKeyCompletedEvent3 != User_GetByKeyCompletedEvent2);
            }
            remove {
                User_GetByKeyCompletedEventHandler User_GetByKeyCompletedEvent2;
                User_GetByKeyCompletedEventHandler User_GetByKeyCompletedEvent3 = this.lde;
                do {
                    User_GetByKeyCompletedEvent2 = User_GetByKeyCompletedEvent3;
                    // Removing a null handler or one never added also leaves lde unchanged, and no
                    // exception is raised.
                    User_GetByKeyCompletedEvent3 = System.Threading.Interlocked.CompareExchange<User_GetByKeyCompletedEventHandler>(ref this.lde, ((User_GetByKeyCompletedEventHandler)(global::System.Delegate.Remove(User_GetByKeyCompletedEvent2, value))), User_GetByKeyCompletedEvent2);
                } while ((object)User_GetByKeyCompletedEvent3 != User_GetByKeyCompletedEvent2);
            }
        }
        
        /// <summary>
        /// ldf is the backing field for User_SaveCompleted.
        /// </summary>
        public event User_SaveCompletedEventHandler User_SaveCompleted {
            add {
                User_SaveCompletedEventHandler User_SaveCompletedEvent2;
                User_SaveCompletedEventHandler User_SaveCompletedEvent3 = this.ldf;
                do {
                    User_SaveCompletedEvent2 = User_SaveCompletedEvent3;
                    // Adding the same handler twice puts two entries in ldf, and it will be called
                    // twice.
                    User_SaveCompletedEvent3 = System.Threading.Interlocked.CompareExchange<User_SaveCompletedEventHandler>(ref this.ldf, ((User_SaveCompletedEventHandler)(global::System.Delegate.Combine(User_SaveCompletedEvent2, value))), User_SaveCompletedEvent2);
                } while ((object)User_SaveCompletedEvent3 != User_SaveCompletedEvent2);
            }
            remove {
                User_SaveCompletedEventHandler User_SaveCompletedEvent2;
                User_SaveCompletedEventHandler User_SaveCompletedEvent3 = this.ldf;
                do {
                    User_SaveCompletedEvent2 = User_SaveCompletedEvent3;
                    // One remove takes out only the last of those duplicate entries, so the
                    // handler stays subscribed once.
                    User_SaveCompletedEvent3 = System.Threading.Interlocked.CompareExchange<User_SaveCompletedEventHandler>(ref this.ldf, ((User_SaveCompletedEventHandler)(global::System.Delegate.Remove(User_SaveCompletedEvent2, value))), User_SaveCompletedEvent2);
                } while ((object)User_SaveCompletedEvent3 != User_SaveCompletedEvent2);
            }
        }
        
        /// <summary>
        /// ldg holds the User_SaveAndGetCompleted handlers and is replaced, never mutated, on each
        /// change.
        /// </summary>
        public event User_SaveAndGetCompletedEventHandler User_SaveAndGetCompleted {
            add {
                User_SaveAndGetCompletedEventHandler User_SaveAndGetCompletedEvent2;
                User_SaveAndGetCompletedEventHandler User_SaveAndGetCompletedEvent3 = this.ldg;
                do {
                    User_SaveAndGetCompletedEvent2 = User_SaveAndGetCompletedEvent3;
                    // Trace: ldg holds A, and B and C are added by two threads at once. One swap
                    // succeeds first, giving A, B. The other thread's compare fails and retries on
                    // A, B, giving A, B, C.
                    User_SaveAndGetCompletedEvent3 = System.Threading.Interlocked.CompareExchange<User_SaveAndGetCompletedEventHandler>(ref this.ldg, ((User_SaveAndGetCompletedEventHandler)(global::System.Delegate.Combine(User_SaveAndGetCompletedEvent2, value))), User_SaveAndGetCompletedEvent2);
                } while ((object)User_SaveAndGetCompletedEvent3 != User_SaveAndGetCompletedEvent2);
            }
            remove {
                User_SaveAndGetCompletedEventHandler User_SaveAndGetCompletedEvent2;
                User_SaveAndGetCompletedEventHandler User_SaveAndGetCompletedEvent3 = this.ldg;
                do {
                    User_SaveAndGetCompletedEvent2 = User_SaveAndGetCompletedEvent3;
                    // After a failed compare, the retry computes Remove on whatever ldg holds now.
                    // That keeps any handlers other threads added in the meantime.
                    User_SaveAndGetCompletedEvent3 = System.Threading.Interlocked.CompareExchange<User_SaveAndGetCompletedEventHandler>(ref this.ldg, ((User_SaveAndGetCompletedEventHandler)(global::System.Delegate.Remove(User_SaveAndGetCompletedEvent2, value))), User_SaveAndGetCompletedEvent2);
                } while ((object)User_SaveAndGetCompletedEvent3 != User_SaveAndGetCompletedEvent2);
            }
        }
        
        /// <summary>
        /// ldh backs User_ValidateCompleted.
        /// </summary>
        public event User_ValidateCompletedEventHandler User_ValidateCompleted {
            add {
                User_ValidateCompletedEventHandler User_ValidateCompletedEvent2;
                User_ValidateCompletedEventHandler User_ValidateCompletedEvent3 = this.ldh;
                do {
                    User_ValidateCompletedEvent2 = User_ValidateCompletedEvent3;
                    // On the first subscription, the swap turns ldh from null into the handler
                    // itself, because Combine with a null first argument returns value.
                    User_ValidateCompletedEvent3 = System.Threading.Interlocked.CompareExchange<User_ValidateCompletedEventHandler>(ref this.ldh, ((User_ValidateCompletedEventHandler)(global::System.Delegate.Combine(User_ValidateCompletedEvent2, value))), User_ValidateCompletedEvent2);
                } while ((object)User_ValidateCompletedEvent3 != User_ValidateCompletedEvent2);
            }
            remove {
                User_ValidateCompletedEventHandler User_ValidateCompletedEvent2;
                User_ValidateCompletedEventHandler User_ValidateCompletedEvent3 = this.ldh;
                do {
                    User_ValidateCompletedEvent2 = User_ValidateCompletedEvent3;
                    // Remove on a null ldh returns null, so unsubscribing before anything was
                    // added changes nothing.
                    User_ValidateCompletedEvent3 = System.Threading.Interlocked.CompareExchange<User_ValidateCompletedEventHandler>(ref this.ldh, ((User_ValidateCompletedEventHandler)(global::System.Delegate.Remove(User_ValidateCompletedEvent2, value))), User_ValidateCompletedEvent2);
                } while ((object)User_ValidateCompletedEvent3 != User_ValidateCompletedEvent2);
            }
        }
        
        /// <summary>
        /// ldi holds User_FillUserGroupCollectionCompleted subscribers.
        /// </summary>
        public event User_FillUserGroupCollectionCompletedEventHandler User_FillUserGroupCollectionCompleted {
            add {
                User_FillUserGroupCollectionCompletedEventHandler User_FillUserGroupCollectionCompletedEvent2;
                User_FillUserGroupCollectionCompletedEventHandler User_FillUserGroupCollectionCompletedEvent3 = this.ldi;
                do {
                    User_FillUserGroupCollectionCompletedEvent2 = User_FillUserGroupCollectionCompletedEvent3;
                    // A multicast value is appended as a block. Its handlers stay together and in
                    // their original order at the end of ldi's list.
                    User_FillUserGroupCollectionCompletedEvent3 = System.Threading.Interlocked.CompareExchange<User_FillUserGroupCollectionCompletedEventHandler>(ref this.ldi, ((User_FillUserGroupCollectionCompletedEventHandler)(global::System.Delegate.Combine(User_FillUserGroupCollectionCompletedEvent2, value))), User_FillUserGroupCollectionCompletedEvent2);
                } while ((object)User_FillUserGroupCollectionCompletedEvent3 != User_FillUserGroupCollectionCompletedEvent2);
            }
            remove {
                User_FillUserGroupCollectionCompletedEventHandler User_FillUserGroupCollectionCompletedEvent2;
                User_FillUserGroupCollectionCompletedEventHandler User_FillUserGroupCollectionCompletedEvent3 = this.ldi;
                do {
                    User_FillUserGroupCollectionCompletedEvent2 = User_FillUserGroupCollectionCompletedEvent3;
                    // A multicast value is removed only where its handlers appear consecutively in
                    // ldi. Otherwise ldi is written back unchanged.
                    User_FillUserGroupCollectionCompletedEvent3 = System.Threading.Interlocked.CompareExchange<User_FillUserGroupCollectionCompletedEventHandler>(ref this.ldi, ((User_FillUserGroupCollectionCompletedEventHandler)(global::System.Delegate.Remove(User_FillUserGroupCollectionCompletedEvent2, value))), User_FillUserGroupCollectionCompletedEvent2);
                } while ((object)User_FillUserGroupCollectionCompletedEvent3 != User_FillUserGroupCollectionCompletedEvent2);
            }
        }
        
        /// <summary>
        /// ldj backs User_FillUserSettingCollectionCompleted and is reached only through these two
        /// accessors here.
        /// </summary>
        public event User_FillUserSettingCollectionCompletedEventHandler User_FillUserSettingCollectionCompleted {
            add {
                User_FillUserSettingCollectionCompletedEventHandler User_FillUserSettingCollectionCompletedEvent2;
                User_FillUserSettingCollectionCompletedEventHandler User_FillUserSettingCollectionCompletedEvent3 = this.ldj;
                do {
                    User_FillUserSettingCollectionCompletedEvent2 = User_FillUserSettingCollectionCompletedEvent3;
                    // Repeated failed compares are possible under heavy contention, but each
                    // failure means another thread's change to ldj succeeded.
                    User_FillUserSettingCollectionCompletedEvent3 = System.Threading.Interlocked.CompareExchange<User_FillUserSettingCollectionCompletedEventHandler>(ref this.ldj, ((User_FillUserSettingCollectionCompletedEventHandler)(global::System.Delegate.Combine(User_FillUserSettingCollectionCompletedEvent2, value))), User_FillUserSettingCollectionCompletedEvent2);
                } while ((object)User_FillUserSettingCollectionCompletedEvent3 != User_FillUserSettingCollectionCompletedEvent2);
            }
            remove {
                User_FillUserSettingCollectionCompletedEventHandler User_FillUserSettingCollectionCompletedEvent2;
                User_FillUserSettingCollectionCompletedEventHandler User_FillUserSettingCollectionCompletedEvent3 = this.ldj;
                do {
                    User_FillUserSettingCollectionCompletedEvent2 = User_FillUserSettingCollectionCompletedEvent3;
                    // The removal result is stored only if ldj is unchanged since the snapshot.
                    // Otherwise the removal is redone on the newer list.
                    User_FillUserSettingCollectionCompletedEvent3 = System.Threading.Interlocked.CompareExchange<User_FillUserSettingCollectionCompletedEventHandler>(ref this.ldj, ((User_FillUserSettingCollectionCompletedEventHandler)(global::System.Delegate.Remove(User_FillUserSettingCollectionCompletedEvent2, value))), User_FillUserSettingCollectionCompletedEvent2);
                } while ((object)User_FillUserSettingCollectionCompletedEvent3 != User_FillUserSettingCollectionCompletedEvent2);
            }
        }
        
        /// <summary>
        /// ldk holds User_FillStoreCollectionCompleted subscribers.
        /// </summary>
        public event User_FillStoreCollectionCompletedEventHandler User_FillStoreCollectionCompleted {
            add {
                User_FillStoreCollectionCompletedEventHandler User_FillStoreCollectionCompletedEvent2;
                User_FillStoreCollectionCompletedEventHandler User_FillStoreCollectionCompletedEvent3 = this.ldk;
                do {
                    User_FillStoreCollectionCompletedEvent2 = User_FillStoreCollectionCompletedEvent3;
                    // The cast back to this handler type is needed because Combine is declared to
                    // return the base Delegate type. value's static type already matches the
                    // event's handler type.
                    User_FillStoreCollectionCompletedEvent3 = System.Threading.Interlocked.CompareExchange<User_FillStoreCollectionCompletedEventHandler>(ref this.ldk, ((User_FillStoreCollectionCompletedEventHandler)(global::System.Delegate.Combine(User_FillStoreCollectionCompletedEvent2, value))), User_FillStoreCollectionCompletedEvent2);
                } while ((object)User_FillStoreCollectionCompletedEvent3 != User_FillStoreCollectionCompletedEvent2);
            }
            remove {
                User_FillStoreCollectionCompletedEventHandler User_FillStoreCollectionCompletedEvent2;
                User_FillStoreCollectionCompletedEventHandler User_FillStoreCollectionCompletedEvent3 = this.ldk;
                do {
                    User_FillStoreCollectionCompletedEvent2 = User_FillStoreCollectionCompletedEvent3;
                    // Removing the last handler sets ldk to null. Removing an unknown one leaves
                    // it as it was.
                    User_FillStoreCollectionCompletedEvent3 = System.Threading.Interlocked.CompareExchange<User_FillStoreCollectionCompletedEventHandler>(ref this.ldk, ((User_FillStoreCollectionCompletedEventHandler)(global::System.Delegate.Remove(User_FillStoreCollectionCompletedEvent2, value))), User_FillStoreCollectionCompletedEvent2);
                } while ((object)User_FillStoreCollectionCompletedEvent3 != User_FillStoreCollectionCompletedEvent2);
            }
        }
        
        /// <summary>
        /// UserGroup_CloneCompleted starts the UserGroup events, and its subscribers live in ldl.
        /// </summary>
        public event UserGroup_CloneCompletedEventHandler UserGroup_CloneCompleted {
            add {
                UserGroup_CloneCompletedEventHandler UserGroup_CloneCompletedEvent2;
                UserGroup_CloneCompletedEventHandler UserGroup_CloneCompletedEvent3 = this.ldl;
                do {
                    UserGroup_CloneCompletedEvent2 = UserGroup_CloneCompletedEvent3;
                    // When ldl is null, Combine gives value itself. When it is non-null, Combine
                    // gives a new list with value added at the end. Either way the result is
                    // published only if ldl has not moved.
                    UserGroup_CloneCompletedEvent3 = System.Threading.Interlocked.CompareExchange<UserGroup_CloneCompletedEventHandler>(ref this.ldl, ((UserGroup_CloneCompletedEventHandler)(global::System.Delegate.Combine(UserGroup_CloneCompletedEvent2, value))), UserGroup_CloneCompletedEvent2);
                } while ((object)UserGroup_CloneCompletedEvent3 != UserGroup_CloneCompletedEvent2);
            }
            remove {
                UserGroup_CloneCompletedEventHandler UserGroup_CloneCompletedEvent2;
                UserGroup_CloneCompletedEventHandler UserGroup_CloneCompletedEvent3 = this.ldl;
                do {
                    UserGroup_CloneCompletedEvent2 = UserGroup_CloneCompletedEvent3;
                    // The loop ends when CompareExchange returns the snapshot, meaning the reduced
                    // list is now in ldl, or the unchanged list if the handler was absent.
                    UserGroup_CloneCompletedEvent3 = System.Threading.Interlocked.CompareExchange<UserGroup_CloneCompletedEventHandler>(ref this.ldl, ((UserGroup_CloneCompletedEventHandler)(global::System.Delegate.Remove(UserGroup_CloneCompletedEvent2, value))), UserGroup_CloneCompletedEvent2);
                } while ((object)UserGroup_CloneCompletedEvent3 != UserGroup_CloneCompletedEvent2);
            }
        }
        
        /// <summary>
        /// ldm backs UserGroup_DeleteCompleted.
        /// </summary>
        public event UserGroup_DeleteCompletedEventHandler UserGroup_DeleteCompleted {
            add {
                UserGroup_DeleteCompletedEventHandler UserGroup_DeleteCompletedEvent2;
                UserGroup_DeleteCompletedEventHandler UserGroup_DeleteCompletedEvent3 = this.ldm;
                do {
                    UserGroup_DeleteCompletedEvent2 = UserGroup_DeleteCompletedEvent3;
                    // Two adds racing on ldm both survive: the loser rebuilds its combined list
                    // from the winner's result and swaps again.
                    UserGroup_DeleteCompletedEvent3 = System.Threading.Interlocked.CompareExchange<UserGroup_DeleteCompletedEventHandler>(ref this.ldm, ((UserGroup_DeleteCompletedEventHandler)(global::System.Delegate.Combine(UserGroup_DeleteCompletedEvent2, value))), UserGroup_DeleteCompletedEvent2);
                } while ((object)UserGroup_DeleteCompletedEvent3 != UserGroup_DeleteCompletedEvent2);
            }
            remove {
                UserGroup_DeleteCompletedEventHandler UserGroup_DeleteCompletedEvent2;
                UserGroup_DeleteCompletedEventHandler UserGroup_DeleteCompletedEvent3 = this.ldm;
                do {
                    UserGroup_DeleteCompletedEvent2 = UserGroup_DeleteCompletedEvent3;
                    // A remove racing an add on ldm retries on the newer list, so neither the
                    // addition nor the removal is lost.
                    UserGroup_DeleteCompletedEvent3 = System.Threading.Interlocked.CompareExchange<UserGroup_DeleteCompletedEventHandler>(ref this.ldm, ((UserGroup_DeleteCompletedEventHandler)(global::System.Delegate.Remove(UserGroup_DeleteCompletedEvent2, value))), UserGroup_DeleteCompletedEvent2);
                } while ((object)UserGroup_DeleteCompletedEvent3 != UserGroup_DeleteCompletedEvent2);
            }
        }
        
        /// <summary>
        /// ldn stores UserGroup_ExistsCompleted subscribers.
        /// </summary>
        public event UserGroup_ExistsCompletedEventHandler UserGroup_ExistsCompleted {
            add {
                UserGroup_ExistsCompletedEventHandler UserGroup_ExistsCompletedEvent2;
                UserGroup_ExistsCompletedEventHandler UserGroup_ExistsCompletedEvent3 = this.ldn;
                do {
                    UserGroup_ExistsCompletedEvent2 = UserGroup_ExistsCompletedEvent3;
                    // The cast to object in the loop test keeps the exit check a reference
                    // comparison, the same comparison CompareExchange used to decide whether it
                    // stored the new list.
                    UserGroup_ExistsCompletedEvent3 = System.Threading.Interlocked.CompareExchange<UserGroup_ExistsCompletedEventHandler>(ref this.ldn, ((UserGroup_ExistsCompletedEventHandler)(global::System.Delegate.Combine(UserGroup_ExistsCompletedEvent2, value))), UserGroup_ExistsCompletedEvent2);
                } while ((object)UserGroup_ExistsCompletedEvent3 != UserGroup_ExistsCompletedEvent2);
            }
            remove {
                UserGroup_ExistsCompletedEventHandler UserGroup_ExistsCompletedEvent2;
                UserGroup_ExistsCompletedEventHandler UserGroup_ExistsCompletedEvent3 = this.ldn;
                do {
                    UserGroup_ExistsCompletedEvent2 = UserGroup_ExistsCompletedEvent3;
                    // If ldn holds A, A, B and A is removed, the result is A, B, because only the
                    // last matching A is taken out.
                    UserGroup_ExistsCompletedEvent3 = System.Threading.Interlocked.CompareExchange<UserGroup_ExistsCompletedEventHandler>(ref this.ldn, ((UserGroup_ExistsCompletedEventHandler)(global::System.Delegate.Remove(UserGroup_ExistsCompletedEvent2, value))), UserGroup_ExistsCompletedEvent2);
                } while ((object)UserGroup_ExistsCompletedEvent3 != UserGroup_ExistsCompletedEvent2);
            }
        }
        
        /// <summary>
        /// ldo backs UserGroup_GetByKeyCompleted, the last of the 26 events.
        /// </summary>
        public event UserGroup_GetByKeyCompletedEventHandler UserGroup_GetByKeyCompleted {
            add {
                UserGroup_GetByKeyCompletedEventHandler UserGroup_GetByKeyCompletedEvent2;
                UserGroup_GetByKeyCompletedEventHandler UserGroup_GetByKeyCompletedEvent3 = this.ldo;
                do {
                    UserGroup_GetByKeyCompletedEvent2 = UserGroup_GetByKeyCompletedEvent3;
                    // Trace: ldo holds A and B is added. The snapshot is A, Combine gives A, B,
                    // and the swap returns A, so the loop ends with ldo holding A, B.
                    UserGroup_GetByKeyCompletedEvent3 = System.Threading.Interlocked.CompareExchange<UserGroup_GetByKeyCompletedEventHandler>(ref this.ldo, ((UserGroup_GetByKeyCompletedEventHandler)(global::System.Delegate.Combine(UserGroup_GetByKeyCompletedEvent2, value))), UserGroup_GetByKeyCompletedEvent2);
                } while ((object)UserGroup_GetByKeyCompletedEvent3 != UserGroup_GetByKeyCompletedEvent2);
            }
            remove {
                UserGroup_GetByKeyCompletedEventHandler UserGroup_GetByKeyCompletedEvent2;
                UserGroup_GetByKeyCompletedEventHandler UserGroup_GetByKeyCompletedEvent3 = this.ldo;
                do {
                    UserGroup_GetByKeyCompletedEvent2 = UserGroup_GetByKeyCompletedEvent3;
                    // Trace: ldo holds A, B and B is removed. Remove yields A, and if the swap
                    // returns the A, B snapshot, ldo is now A. If another thread changed ldo
                    // first, the removal is computed again on its new value.
                    UserGroup_GetByKeyCompletedEvent3 = System.Threading.Interlocked.CompareExchange<UserGroup_GetByKeyCompletedEventHandler>(ref this.ldo, ((UserGroup_GetByKeyCompletedEventHandler)(global::System.Delegate.Remove(UserGroup_GetByKeyCompletedEvent2, value))), UserGroup_GetByKeyCompletedEvent2);
                } while ((object)UserGroup_GetByKeyCompletedEvent3 != UserGroup_GetByKeyCompletedEvent2);
            }
        }
    }
}
