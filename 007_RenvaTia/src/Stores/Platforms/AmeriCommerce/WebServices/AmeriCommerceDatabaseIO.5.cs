/*
 * Stores the subscriber lists for twenty-three events on a SOAP HTTP client class, each list in
 * its own delegate field of the matching handler type. Every add and remove accessor uses the same
 * lock-free pattern. It reads the field, builds a new combined or reduced delegate, and publishes
 * it with Interlocked.CompareExchange, retrying if another thread changed the field in between.
 * Delegates are immutable, so each change creates a new instance and a list someone already read
 * stays intact. No accessor touches another event's field, no call order is required, and nothing
 * here invokes the stored delegates.
 */
namespace RenvaTia.Stores.Platforms.AmeriCommerce.WebServices {
    public partial class AmeriCommerceDatabaseIO : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <remarks/>
        public event Product_GetCurrentURLCompletedEventHandler Product_GetCurrentURLCompleted {
            // Subscribes value by appending it to the delegate in kwu. Starting from null,
            // Delegate.Combine(null, h1) returns h1 itself, and a later add of h2 produces a new
            // two-entry list [h1, h2].
            add {
                // Reads kwu once as a first guess. If another thread has changed the field by the
                // time of the exchange, this guess is replaced by what CompareExchange reports.
                Product_GetCurrentURLCompletedEventHandler Product_GetCurrentURLCompleted2 = this.kwu;
                Product_GetCurrentURLCompletedEventHandler Product_GetCurrentURLCompleted3;
                do {
                    Product_GetCurrentURLCompleted3 = Product_GetCurrentURLCompleted2;
                    // Stores the combined list only if kwu still holds the snapshot, and returns
                    // what kwu held at that moment. Example: this thread reads [h1], another
                    // thread stores [h1, h3], so the exchange returns [h1, h3] and writes nothing,
                    // and the next pass combines onto [h1, h3].
                    Product_GetCurrentURLCompleted2 = System.Threading.Interlocked.CompareExchange(ref this.kwu, ((Product_GetCurrentURLCompletedEventHandler)(System.Delegate.Combine(Product_GetCurrentURLCompleted3, value))), Product_GetCurrentURLCompleted3);
                }
                while ((object)Product_GetCurrentURLCompleted2 != (object)Product_GetCurrentURLCompleted3);
            }
            // Unsubscribes value with the same retry loop. Delegate.Remove drops the last
            // occurrence of value, so after h1 is added twice, one remove leaves a single h1 in
            // the list.
            remove {
                Product_GetCurrentURLCompletedEventHandler Product_GetCurrentURLCompleted2 = this.kwu;
                Product_GetCurrentURLCompletedEventHandler Product_GetCurrentURLCompleted3;
                do {
                    Product_GetCurrentURLCompleted3 = Product_GetCurrentURLCompleted2;
                    // If value is not in the list, Remove returns the snapshot unchanged, the
                    // exchange writes that same instance back, and the loop ends after one pass
                    // with kwu as it was.
                    Product_GetCurrentURLCompleted2 = System.Threading.Interlocked.CompareExchange(ref this.kwu, ((Product_GetCurrentURLCompletedEventHandler)(System.Delegate.Remove(Product_GetCurrentURLCompleted3, value))), Product_GetCurrentURLCompleted3);
                }
                while ((object)Product_GetCurrentURLCompleted2 != (object)Product_GetCurrentURLCompleted3);
            }
        }
        
        /// <remarks/>
        public event Product_ImportCompletedEventHandler Product_ImportCompleted {
            // Appends value to kwv. A null value leaves the list as it was, because Combine with
            // one null argument returns the other argument.
            add {
                // The loop works on this local copy, so each pass builds its new delegate from one
                // consistent value of kwv rather than rereading the field.
                Product_ImportCompletedEventHandler Product_ImportCompleted2 = this.kwv;
                Product_ImportCompletedEventHandler Product_ImportCompleted3;
                // The loop exit compares references through object casts, because the delegate ==
                // operator compares invocation lists by content. The exchange succeeded exactly
                // when it returned the very instance used as the comparand.
                do {
                    Product_ImportCompleted3 = Product_ImportCompleted2;
                    // The cast is needed because Delegate.Combine returns the base Delegate type,
                    // while kwv and the exchange are typed as the specific handler.
                    Product_ImportCompleted2 = System.Threading.Interlocked.CompareExchange(ref this.kwv, ((Product_ImportCompletedEventHandler)(System.Delegate.Combine(Product_ImportCompleted3, value))), Product_ImportCompleted3);
                }
                while ((object)Product_ImportCompleted2 != (object)Product_ImportCompleted3);
            }
            // Removing the only subscriber makes Remove return null, so kwv goes back to null
            // rather than holding an empty list.
            remove {
                Product_ImportCompletedEventHandler Product_ImportCompleted2 = this.kwv;
                Product_ImportCompletedEventHandler Product_ImportCompleted3;
                do {
                    Product_ImportCompleted3 = Product_ImportCompleted2;
                    // Under contention this pass may repeat several times, each time removing
                    // value from the latest list, so a concurrent add of another handler is kept.
                    Product_ImportCompleted2 = System.Threading.Interlocked.CompareExchange(ref this.kwv, ((Product_ImportCompletedEventHandler)(System.Delegate.Remove(Product_ImportCompleted3, value))), Product_ImportCompleted3);
                }
                while ((object)Product_ImportCompleted2 != (object)Product_ImportCompleted3);
            }
        }
        
        /// <remarks/>
        public event Product_DeleteProductsViaLookupCompletedEventHandler Product_DeleteProductsViaLookupCompleted {
            // Appends value to kww. Combine puts new handlers at the end, so handlers run in
            // subscription order when the list is invoked: adding h1 then h2 runs h1 first.
            add {
                // Taking the snapshot before the loop lets the first pass avoid a second field
                // read, and every later pass starts from the value the failed exchange returned.
                Product_DeleteProductsViaLookupCompletedEventHandler Product_DeleteProductsViaLookupCompleted2 = this.kww;
                Product_DeleteProductsViaLookupCompletedEventHandler Product_DeleteProductsViaLookupCompleted3;
                do {
                    Product_DeleteProductsViaLookupCompleted3 = Product_DeleteProductsViaLookupCompleted2;
                    // Each attempt builds a fresh delegate. A reader that copied kww earlier keeps
                    // its old list, because the old instance is never modified.
                    Product_DeleteProductsViaLookupCompleted2 = System.Threading.Interlocked.CompareExchange(ref this.kww, ((Product_DeleteProductsViaLookupCompletedEventHandler)(System.Delegate.Combine(Product_DeleteProductsViaLookupCompleted3, value))), Product_DeleteProductsViaLookupCompleted3);
                }
                while ((object)Product_DeleteProductsViaLookupCompleted2 != (object)Product_DeleteProductsViaLookupCompleted3);
            }
            // Removes value from kww. If value is itself a multicast list such as [h1, h2], it is
            // removed only as a contiguous run: [h1, h2, h3] becomes [h3], while [h2, h1] stays
            // unchanged.
            remove {
                Product_DeleteProductsViaLookupCompletedEventHandler Product_DeleteProductsViaLookupCompleted2 = this.kww;
                Product_DeleteProductsViaLookupCompletedEventHandler Product_DeleteProductsViaLookupCompleted3;
                do {
                    Product_DeleteProductsViaLookupCompleted3 = Product_DeleteProductsViaLookupCompleted2;
                    // The exchange writes only when kww still equals the snapshot. Otherwise it
                    // returns the newer list, and the do-while compares the two references to
                    // decide whether to rebuild.
                    Product_DeleteProductsViaLookupCompleted2 = System.Threading.Interlocked.CompareExchange(ref this.kww, ((Product_DeleteProductsViaLookupCompletedEventHandler)(System.Delegate.Remove(Product_DeleteProductsViaLookupCompleted3, value))), Product_DeleteProductsViaLookupCompleted3);
                }
                while ((object)Product_DeleteProductsViaLookupCompleted2 != (object)Product_DeleteProductsViaLookupCompleted3);
            }
        }
        
        /// <remarks/>
        public event Product_DeleteProductsNotInListViaLookupCompletedEventHandler Product_DeleteProductsNotInListViaLookupCompleted {
            // Appends value to kwx without taking a lock, so adding never blocks. A thread that
            // keeps losing the race simply loops again.
            add {
                // First read of kwx. It may already be outdated when the exchange runs, which the
                // loop handles.
                Product_DeleteProductsNotInListViaLookupCompletedEventHandler Product_DeleteProductsNotInListViaLookupCompleted2 = this.kwx;
                Product_DeleteProductsNotInListViaLookupCompletedEventHandler Product_DeleteProductsNotInListViaLookupCompleted3;
                do {
                    Product_DeleteProductsNotInListViaLookupCompleted3 = Product_DeleteProductsNotInListViaLookupCompleted2;
                    // Example with duplicates: kwx holds [h1], and adding h1 again yields [h1,
                    // h1], so h1 would run twice per invocation until it is removed twice.
                    Product_DeleteProductsNotInListViaLookupCompleted2 = System.Threading.Interlocked.CompareExchange(ref this.kwx, ((Product_DeleteProductsNotInListViaLookupCompletedEventHandler)(System.Delegate.Combine(Product_DeleteProductsNotInListViaLookupCompleted3, value))), Product_DeleteProductsNotInListViaLookupCompleted3);
                }
                while ((object)Product_DeleteProductsNotInListViaLookupCompleted2 != (object)Product_DeleteProductsNotInListViaLookupCompleted3);
            }
            // Removes value from kwx. The result is computed from the snapshot and published only
            // if no other thread has changed kwx in the meantime.
            remove {
                // The local named with suffix 2 carries the value most recently seen in kwx. The
                // one with suffix 3 is the comparand for the current attempt.
                Product_DeleteProductsNotInListViaLookupCompletedEventHandler Product_DeleteProductsNotInListViaLookupCompleted2 = this.kwx;
                Product_DeleteProductsNotInListViaLookupCompletedEventHandler Product_DeleteProductsNotInListViaLookupCompleted3;
                do {
                    Product_DeleteProductsNotInListViaLookupCompleted3 = Product_DeleteProductsNotInListViaLookupCompleted2;
                    // Example: kwx holds [h1, h2] and value is h1. Remove yields [h2]; if the
                    // exchange returns [h1, h2], the write happened and the loop stops.
                    Product_DeleteProductsNotInListViaLookupCompleted2 = System.Threading.Interlocked.CompareExchange(ref this.kwx, ((Product_DeleteProductsNotInListViaLookupCompletedEventHandler)(System.Delegate.Remove(Product_DeleteProductsNotInListViaLookupCompleted3, value))), Product_DeleteProductsNotInListViaLookupCompleted3);
                }
                while ((object)Product_DeleteProductsNotInListViaLookupCompleted2 != (object)Product_DeleteProductsNotInListViaLookupCompleted3);
            }
        }
        
        /// <remarks/>
        public event Product_UpdateBasicInventoryViaDataSetInternalBatchingBackgroundCompletedEventHandler Product_UpdateBasicInventoryViaDataSetInternalBatchingBackgroundCompleted {
            // Appends value to kwy. Contention on this field only makes this loop retry; the other
            // events' fields are separate and unaffected.
            add {
                // Snapshot of kwy that the first Combine call builds on.
                Product_UpdateBasicInventoryViaDataSetInternalBatchingBackgroundCompletedEventHandler Product_UpdateBasicInventoryViaDataSetInternalBatchingBackgroundCompleted2 = this.kwy;
                Product_UpdateBasicInventoryViaDataSetInternalBatchingBackgroundCompletedEventHandler Product_UpdateBasicInventoryViaDataSetInternalBatchingBackgroundCompleted3;
                do {
                    Product_UpdateBasicInventoryViaDataSetInternalBatchingBackgroundCompleted3 = Product_UpdateBasicInventoryViaDataSetInternalBatchingBackgroundCompleted2;
                    // The exchange is atomic, so two threads adding h1 and h2 at the same time end
                    // with both in the list, in whichever order their exchanges succeeded.
                    Product_UpdateBasicInventoryViaDataSetInternalBatchingBackgroundCompleted2 = System.Threading.Interlocked.CompareExchange(ref this.kwy, ((Product_UpdateBasicInventoryViaDataSetInternalBatchingBackgroundCompletedEventHandler)(System.Delegate.Combine(Product_UpdateBasicInventoryViaDataSetInternalBatchingBackgroundCompleted3, value))), Product_UpdateBasicInventoryViaDataSetInternalBatchingBackgroundCompleted3);
                }
                while ((object)Product_UpdateBasicInventoryViaDataSetInternalBatchingBackgroundCompleted2 != (object)Product_UpdateBasicInventoryViaDataSetInternalBatchingBackgroundCompleted3);
            }
            // Removes value from kwy. A null value leaves the list unchanged, since removing null
            // from a delegate returns the source.
            remove {
                Product_UpdateBasicInventoryViaDataSetInternalBatchingBackgroundCompletedEventHandler Product_UpdateBasicInventoryViaDataSetInternalBatchingBackgroundCompleted2 = this.kwy;
                Product_UpdateBasicInventoryViaDataSetInternalBatchingBackgroundCompletedEventHandler Product_UpdateBasicInventoryViaDataSetInternalBatchingBackgroundCompleted3;
                do {
                    Product_UpdateBasicInventoryViaDataSetInternalBatchingBackgroundCompleted3 = Product_UpdateBasicInventoryViaDataSetInternalBatchingBackgroundCompleted2;
                    // If the list has become null because every handler was removed, Remove on
                    // null returns null, the exchange writes null over null, and the loop ends.
                    Product_UpdateBasicInventoryViaDataSetInternalBatchingBackgroundCompleted2 = System.Threading.Interlocked.CompareExchange(ref this.kwy, ((Product_UpdateBasicInventoryViaDataSetInternalBatchingBackgroundCompletedEventHandler)(System.Delegate.Remove(Product_UpdateBasicInventoryViaDataSetInternalBatchingBackgroundCompleted3, value))), Product_UpdateBasicInventoryViaDataSetInternalBatchingBackgroundCompleted3);
                }
                while ((object)Product_UpdateBasicInventoryViaDataSetInternalBatchingBackgroundCompleted2 != (object)Product_UpdateBasicInventoryViaDataSetInternalBatchingBackgroundCompleted3);
            }
        }
        
        /// <remarks/>
        public event CheckUpdateInventoryStatusCompletedEventHandler CheckUpdateInventoryStatusCompleted {
            // Appends value to kwz. The new delegate is built outside any lock and is published
            // only when the field has not moved since it was read.
            add {
                // Snapshot of kwz. The loop's first assignment copies it into the comparand.
                CheckUpdateInventoryStatusCompletedEventHandler CheckUpdateInventoryStatusCompleted2 = this.kwz;
                CheckUpdateInventoryStatusCompletedEventHandler CheckUpdateInventoryStatusCompleted3;
                // Each pass sets the comparand to the latest known value, tries the exchange, then
                // loops if the field had changed. A pass that loses to another thread repeats all
                // of its work on the newer list.
                do {
                    CheckUpdateInventoryStatusCompleted3 = CheckUpdateInventoryStatusCompleted2;
                    // Example: kwz is null and two threads add h1 and h2. One exchange wins,
                    // storing h1 alone; the loser sees h1 returned, recombines to [h1, h2], and
                    // stores that on its next pass.
                    CheckUpdateInventoryStatusCompleted2 = System.Threading.Interlocked.CompareExchange(ref this.kwz, ((CheckUpdateInventoryStatusCompletedEventHandler)(System.Delegate.Combine(CheckUpdateInventoryStatusCompleted3, value))), CheckUpdateInventoryStatusCompleted3);
                }
                while ((object)CheckUpdateInventoryStatusCompleted2 != (object)CheckUpdateInventoryStatusCompleted3);
            }
            // Removes value from kwz using the same compare-and-retry loop as the add accessor,
            // with Delegate.Remove in place of Combine.
            remove {
                CheckUpdateInventoryStatusCompletedEventHandler CheckUpdateInventoryStatusCompleted2 = this.kwz;
                CheckUpdateInventoryStatusCompletedEventHandler CheckUpdateInventoryStatusCompleted3;
                do {
                    CheckUpdateInventoryStatusCompleted3 = CheckUpdateInventoryStatusCompleted2;
                    // The result of Remove may be null when value was the only entry. The cast to
                    // the handler type passes that null through unchanged.
                    CheckUpdateInventoryStatusCompleted2 = System.Threading.Interlocked.CompareExchange(ref this.kwz, ((CheckUpdateInventoryStatusCompletedEventHandler)(System.Delegate.Remove(CheckUpdateInventoryStatusCompleted3, value))), CheckUpdateInventoryStatusCompleted3);
                }
                while ((object)CheckUpdateInventoryStatusCompleted2 != (object)CheckUpdateInventoryStatusCompleted3);
            }
        }
        
        /// <remarks/>
        public event Product_UpdateBasicInventoryViaDataSetInternalBatchingCompletedEventHandler Product_UpdateBasicInventoryViaDataSetInternalBatchingCompleted {
            // Appends value to kxa, publishing a new combined delegate and never modifying the
            // existing one.
            add {
                // Reads kxa once outside the loop. After that, only the exchange result refreshes
                // the local.
                Product_UpdateBasicInventoryViaDataSetInternalBatchingCompletedEventHandler Product_UpdateBasicInventoryViaDataSetInternalBatchingCompleted2 = this.kxa;
                Product_UpdateBasicInventoryViaDataSetInternalBatchingCompletedEventHandler Product_UpdateBasicInventoryViaDataSetInternalBatchingCompleted3;
                do {
                    Product_UpdateBasicInventoryViaDataSetInternalBatchingCompleted3 = Product_UpdateBasicInventoryViaDataSetInternalBatchingCompleted2;
                    // Reference comparison in the loop condition matters here: Combine always
                    // creates a new instance, so success is recognised only when the exchange
                    // hands back the exact snapshot.
                    Product_UpdateBasicInventoryViaDataSetInternalBatchingCompleted2 = System.Threading.Interlocked.CompareExchange(ref this.kxa, ((Product_UpdateBasicInventoryViaDataSetInternalBatchingCompletedEventHandler)(System.Delegate.Combine(Product_UpdateBasicInventoryViaDataSetInternalBatchingCompleted3, value))), Product_UpdateBasicInventoryViaDataSetInternalBatchingCompleted3);
                }
                while ((object)Product_UpdateBasicInventoryViaDataSetInternalBatchingCompleted2 != (object)Product_UpdateBasicInventoryViaDataSetInternalBatchingCompleted3);
            }
            // Removes value from kxa. Removing a handler that was added twice takes out only the
            // later copy, so one subscription remains.
            remove {
                Product_UpdateBasicInventoryViaDataSetInternalBatchingCompletedEventHandler Product_UpdateBasicInventoryViaDataSetInternalBatchingCompleted2 = this.kxa;
                Product_UpdateBasicInventoryViaDataSetInternalBatchingCompletedEventHandler Product_UpdateBasicInventoryViaDataSetInternalBatchingCompleted3;
                do {
                    Product_UpdateBasicInventoryViaDataSetInternalBatchingCompleted3 = Product_UpdateBasicInventoryViaDataSetInternalBatchingCompleted2;
                    // Example: kxa holds [h1, h2, h1] and value is h1. Remove takes the last match
                    // and yields [h1, h2].
                    Product_UpdateBasicInventoryViaDataSetInternalBatchingCompleted2 = System.Threading.Interlocked.CompareExchange(ref this.kxa, ((Product_UpdateBasicInventoryViaDataSetInternalBatchingCompletedEventHandler)(System.Delegate.Remove(Product_UpdateBasicInventoryViaDataSetInternalBatchingCompleted3, value))), Product_UpdateBasicInventoryViaDataSetInternalBatchingCompleted3);
                }
                while ((object)Product_UpdateBasicInventoryViaDataSetInternalBatchingCompleted2 != (object)Product_UpdateBasicInventoryViaDataSetInternalBatchingCompleted3);
            }
        }
        
        /// <remarks/>
        public event Product_UpdateBasicInventoryViaDataSetCompletedEventHandler Product_UpdateBasicInventoryViaDataSetCompleted {
            // Appends value to kxb with the lock-free loop. The only state touched is kxb itself.
            add {
                // Snapshot of kxb used as both the base list and the comparand on the first pass.
                Product_UpdateBasicInventoryViaDataSetCompletedEventHandler Product_UpdateBasicInventoryViaDataSetCompleted2 = this.kxb;
                Product_UpdateBasicInventoryViaDataSetCompletedEventHandler Product_UpdateBasicInventoryViaDataSetCompleted3;
                do {
                    Product_UpdateBasicInventoryViaDataSetCompleted3 = Product_UpdateBasicInventoryViaDataSetCompleted2;
                    // If another thread removed a handler between the read and this exchange, the
                    // exchange fails and returns the shorter list. The next pass adds value to
                    // that list, so the removal is not undone.
                    Product_UpdateBasicInventoryViaDataSetCompleted2 = System.Threading.Interlocked.CompareExchange(ref this.kxb, ((Product_UpdateBasicInventoryViaDataSetCompletedEventHandler)(System.Delegate.Combine(Product_UpdateBasicInventoryViaDataSetCompleted3, value))), Product_UpdateBasicInventoryViaDataSetCompleted3);
                }
                while ((object)Product_UpdateBasicInventoryViaDataSetCompleted2 != (object)Product_UpdateBasicInventoryViaDataSetCompleted3);
            }
            // Removes value from kxb. Removing a handler that was never added, or was already
            // removed, leaves kxb unchanged and is not an error.
            remove {
                Product_UpdateBasicInventoryViaDataSetCompletedEventHandler Product_UpdateBasicInventoryViaDataSetCompleted2 = this.kxb;
                Product_UpdateBasicInventoryViaDataSetCompletedEventHandler Product_UpdateBasicInventoryViaDataSetCompleted3;
                do {
                    Product_UpdateBasicInventoryViaDataSetCompleted3 = Product_UpdateBasicInventoryViaDataSetCompleted2;
                    // The exchange publishes the reduced list only if kxb still holds the snapshot
                    // the list was computed from.
                    Product_UpdateBasicInventoryViaDataSetCompleted2 = System.Threading.Interlocked.CompareExchange(ref this.kxb, ((Product_UpdateBasicInventoryViaDataSetCompletedEventHandler)(System.Delegate.Remove(Product_UpdateBasicInventoryViaDataSetCompleted3, value))), Product_UpdateBasicInventoryViaDataSetCompleted3);
                }
                while ((object)Product_UpdateBasicInventoryViaDataSetCompleted2 != (object)Product_UpdateBasicInventoryViaDataSetCompleted3);
            }
        }
        
        /// <remarks/>
        public event ProductList_GetAllCompletedEventHandler ProductList_GetAllCompleted {
            // Appends value to kxc. Combining onto null returns value itself rather than a
            // one-entry wrapper.
            add {
                // Initial read of kxc. Any later change by another thread is caught by the
                // exchange below.
                ProductList_GetAllCompletedEventHandler ProductList_GetAllCompleted2 = this.kxc;
                ProductList_GetAllCompletedEventHandler ProductList_GetAllCompleted3;
                do {
                    ProductList_GetAllCompleted3 = ProductList_GetAllCompleted2;
                    // Example: kxc holds [h1] and value is h2. Combine builds [h1, h2]; the
                    // exchange returns [h1], which equals the comparand by reference, so the loop
                    // ends.
                    ProductList_GetAllCompleted2 = System.Threading.Interlocked.CompareExchange(ref this.kxc, ((ProductList_GetAllCompletedEventHandler)(System.Delegate.Combine(ProductList_GetAllCompleted3, value))), ProductList_GetAllCompleted3);
                }
                while ((object)ProductList_GetAllCompleted2 != (object)ProductList_GetAllCompleted3);
            }
            // Removes value from kxc. The invocation list keeps the relative order of the
            // remaining handlers: removing h2 from [h1, h2, h3] gives [h1, h3].
            remove {
                ProductList_GetAllCompletedEventHandler ProductList_GetAllCompleted2 = this.kxc;
                ProductList_GetAllCompletedEventHandler ProductList_GetAllCompleted3;
                do {
                    ProductList_GetAllCompleted3 = ProductList_GetAllCompleted2;
                    // A failed exchange returns the current kxc, which becomes the comparand for
                    // the next attempt.
                    ProductList_GetAllCompleted2 = System.Threading.Interlocked.CompareExchange(ref this.kxc, ((ProductList_GetAllCompletedEventHandler)(System.Delegate.Remove(ProductList_GetAllCompleted3, value))), ProductList_GetAllCompleted3);
                }
                while ((object)ProductList_GetAllCompleted2 != (object)ProductList_GetAllCompleted3);
            }
        }
        
        /// <remarks/>
        public event ProductList_GetByNameCompletedEventHandler ProductList_GetByNameCompleted {
            // Appends value to kxd through the compare-and-retry loop. Without the loop, two
            // concurrent adds could both build from the same old list, and one subscription would
            // be lost.
            add {
                // First view of kxd for this add.
                ProductList_GetByNameCompletedEventHandler ProductList_GetByNameCompleted2 = this.kxd;
                ProductList_GetByNameCompletedEventHandler ProductList_GetByNameCompleted3;
                do {
                    ProductList_GetByNameCompleted3 = ProductList_GetByNameCompleted2;
                    // The cast turns Combine's base Delegate result back into the handler type
                    // stored in kxd.
                    ProductList_GetByNameCompleted2 = System.Threading.Interlocked.CompareExchange(ref this.kxd, ((ProductList_GetByNameCompletedEventHandler)(System.Delegate.Combine(ProductList_GetByNameCompleted3, value))), ProductList_GetByNameCompleted3);
                }
                while ((object)ProductList_GetByNameCompleted2 != (object)ProductList_GetByNameCompleted3);
            }
            // Removes value from kxd. Without the retry loop, a remove racing an add could
            // overwrite the add's result.
            remove {
                ProductList_GetByNameCompletedEventHandler ProductList_GetByNameCompleted2 = this.kxd;
                ProductList_GetByNameCompletedEventHandler ProductList_GetByNameCompleted3;
                do {
                    ProductList_GetByNameCompleted3 = ProductList_GetByNameCompleted2;
                    // Example: kxd holds [h1, h2] and two threads remove h1 and h2 at once. One
                    // succeeds first, the other retries on the shorter list, and kxd ends as null.
                    ProductList_GetByNameCompleted2 = System.Threading.Interlocked.CompareExchange(ref this.kxd, ((ProductList_GetByNameCompletedEventHandler)(System.Delegate.Remove(ProductList_GetByNameCompleted3, value))), ProductList_GetByNameCompleted3);
                }
                while ((object)ProductList_GetByNameCompleted2 != (object)ProductList_GetByNameCompleted3);
            }
        }
        
        /// <remarks/>
        public event ProductPicture_GetVariantImageListCompletedEventHandler ProductPicture_GetVariantImageListCompleted {
            // Appends value to kxe, replacing the field's delegate with a new longer one.
            add {
                // Snapshot of kxe. The loop never rereads the field directly; each refresh comes
                // from the exchange.
                ProductPicture_GetVariantImageListCompletedEventHandler ProductPicture_GetVariantImageListCompleted2 = this.kxe;
                ProductPicture_GetVariantImageListCompletedEventHandler ProductPicture_GetVariantImageListCompleted3;
                // The body runs at least once, so the first attempt always happens even with no
                // contention.
                do {
                    ProductPicture_GetVariantImageListCompleted3 = ProductPicture_GetVariantImageListCompleted2;
                    // The exchange returns the prior value of kxe whether or not it wrote, which
                    // is what allows one call to both test and update the field.
                    ProductPicture_GetVariantImageListCompleted2 = System.Threading.Interlocked.CompareExchange(ref this.kxe, ((ProductPicture_GetVariantImageListCompletedEventHandler)(System.Delegate.Combine(ProductPicture_GetVariantImageListCompleted3, value))), ProductPicture_GetVariantImageListCompleted3);
                }
                while ((object)ProductPicture_GetVariantImageListCompleted2 != (object)ProductPicture_GetVariantImageListCompleted3);
            }
            // Removes value from kxe. An invocation already under way on a previously read copy
            // still runs the removed handler, because that copy is not altered.
            remove {
                ProductPicture_GetVariantImageListCompletedEventHandler ProductPicture_GetVariantImageListCompleted2 = this.kxe;
                ProductPicture_GetVariantImageListCompletedEventHandler ProductPicture_GetVariantImageListCompleted3;
                do {
                    ProductPicture_GetVariantImageListCompleted3 = ProductPicture_GetVariantImageListCompleted2;
                    // When value is absent the exchange writes the identical instance back, so the
                    // field's reference does not change.
                    ProductPicture_GetVariantImageListCompleted2 = System.Threading.Interlocked.CompareExchange(ref this.kxe, ((ProductPicture_GetVariantImageListCompletedEventHandler)(System.Delegate.Remove(ProductPicture_GetVariantImageListCompleted3, value))), ProductPicture_GetVariantImageListCompleted3);
                }
                while ((object)ProductPicture_GetVariantImageListCompleted2 != (object)ProductPicture_GetVariantImageListCompleted3);
            }
        }
        
        /// <remarks/>
        public event ProductReviews_GetByItemIDCompletedEventHandler ProductReviews_GetByItemIDCompleted {
            // Appends value to kxf. The same handler may be added many times; each add lengthens
            // the list by one entry.
            add {
                // Snapshot of kxf that the Combine call below starts from.
                ProductReviews_GetByItemIDCompletedEventHandler ProductReviews_GetByItemIDCompleted2 = this.kxf;
                ProductReviews_GetByItemIDCompletedEventHandler ProductReviews_GetByItemIDCompleted3;
                do {
                    ProductReviews_GetByItemIDCompleted3 = ProductReviews_GetByItemIDCompleted2;
                    // Example: kxf holds [h1, h1] and value is h1. Combine gives [h1, h1, h1], so
                    // three removes are needed to return kxf to null.
                    ProductReviews_GetByItemIDCompleted2 = System.Threading.Interlocked.CompareExchange(ref this.kxf, ((ProductReviews_GetByItemIDCompletedEventHandler)(System.Delegate.Combine(ProductReviews_GetByItemIDCompleted3, value))), ProductReviews_GetByItemIDCompleted3);
                }
                while ((object)ProductReviews_GetByItemIDCompleted2 != (object)ProductReviews_GetByItemIDCompleted3);
            }
            // Removes one occurrence of value from kxf, starting from the end of the invocation
            // list.
            remove {
                ProductReviews_GetByItemIDCompletedEventHandler ProductReviews_GetByItemIDCompleted2 = this.kxf;
                ProductReviews_GetByItemIDCompletedEventHandler ProductReviews_GetByItemIDCompleted3;
                do {
                    ProductReviews_GetByItemIDCompleted3 = ProductReviews_GetByItemIDCompleted2;
                    // The loop stops once the exchange reports the same instance used as the
                    // comparand, meaning the reduced list is now stored in kxf.
                    ProductReviews_GetByItemIDCompleted2 = System.Threading.Interlocked.CompareExchange(ref this.kxf, ((ProductReviews_GetByItemIDCompletedEventHandler)(System.Delegate.Remove(ProductReviews_GetByItemIDCompleted3, value))), ProductReviews_GetByItemIDCompleted3);
                }
                while ((object)ProductReviews_GetByItemIDCompleted2 != (object)ProductReviews_GetByItemIDCompleted3);
            }
        }
        
        /// <remarks/>
        public event ProductStatus_GetByProductStatusNameCompletedEventHandler ProductStatus_GetByProductStatusNameCompleted {
            // Appends value to kxg with the same read, combine and exchange sequence used by every
            // event here.
            add {
                // Read of kxg that seeds the first attempt.
                ProductStatus_GetByProductStatusNameCompletedEventHandler ProductStatus_GetByProductStatusNameCompleted2 = this.kxg;
                ProductStatus_GetByProductStatusNameCompletedEventHandler ProductStatus_GetByProductStatusNameCompleted3;
                do {
                    ProductStatus_GetByProductStatusNameCompleted3 = ProductStatus_GetByProductStatusNameCompleted2;
                    // If kxg changed after the read, nothing is written and the newer list comes
                    // back for another pass. No partially built list is ever stored.
                    ProductStatus_GetByProductStatusNameCompleted2 = System.Threading.Interlocked.CompareExchange(ref this.kxg, ((ProductStatus_GetByProductStatusNameCompletedEventHandler)(System.Delegate.Combine(ProductStatus_GetByProductStatusNameCompleted3, value))), ProductStatus_GetByProductStatusNameCompleted3);
                }
                while ((object)ProductStatus_GetByProductStatusNameCompleted2 != (object)ProductStatus_GetByProductStatusNameCompleted3);
            }
            // Removes value from kxg. When the list empties, kxg becomes null rather than holding
            // an empty delegate.
            remove {
                ProductStatus_GetByProductStatusNameCompletedEventHandler ProductStatus_GetByProductStatusNameCompleted2 = this.kxg;
                ProductStatus_GetByProductStatusNameCompletedEventHandler ProductStatus_GetByProductStatusNameCompleted3;
                do {
                    ProductStatus_GetByProductStatusNameCompleted3 = ProductStatus_GetByProductStatusNameCompleted2;
                    // Example: kxg holds [h1] and value is h1. Remove returns null, the exchange
                    // stores null, and the loop ends because the returned [h1] is the comparand.
                    ProductStatus_GetByProductStatusNameCompleted2 = System.Threading.Interlocked.CompareExchange(ref this.kxg, ((ProductStatus_GetByProductStatusNameCompletedEventHandler)(System.Delegate.Remove(ProductStatus_GetByProductStatusNameCompleted3, value))), ProductStatus_GetByProductStatusNameCompleted3);
                }
                while ((object)ProductStatus_GetByProductStatusNameCompleted2 != (object)ProductStatus_GetByProductStatusNameCompleted3);
            }
        }
        
        /// <remarks/>
        public event ProductStatus_GetAllCompletedEventHandler ProductStatus_GetAllCompleted {
            // Appends value to kxh. A caller adding the same handler from two threads gets two
            // entries in the list.
            add {
                // Snapshot of kxh. Reading it once keeps the combine and the comparand consistent
                // within a pass.
                ProductStatus_GetAllCompletedEventHandler ProductStatus_GetAllCompleted2 = this.kxh;
                ProductStatus_GetAllCompletedEventHandler ProductStatus_GetAllCompleted3;
                do {
                    ProductStatus_GetAllCompleted3 = ProductStatus_GetAllCompleted2;
                    // The exchange writes only when kxh still holds the comparand, so a concurrent
                    // change is never overwritten by a list built from stale data.
                    ProductStatus_GetAllCompleted2 = System.Threading.Interlocked.CompareExchange(ref this.kxh, ((ProductStatus_GetAllCompletedEventHandler)(System.Delegate.Combine(ProductStatus_GetAllCompleted3, value))), ProductStatus_GetAllCompleted3);
                }
                while ((object)ProductStatus_GetAllCompleted2 != (object)ProductStatus_GetAllCompleted3);
            }
            // Removes value from kxh. A multicast value must appear in the list as the same
            // contiguous sequence to be removed.
            remove {
                ProductStatus_GetAllCompletedEventHandler ProductStatus_GetAllCompleted2 = this.kxh;
                ProductStatus_GetAllCompletedEventHandler ProductStatus_GetAllCompleted3;
                do {
                    ProductStatus_GetAllCompleted3 = ProductStatus_GetAllCompleted2;
                    // On a failed exchange the next pass removes value from the newer list, which
                    // may no longer contain it; the loop then ends with no change.
                    ProductStatus_GetAllCompleted2 = System.Threading.Interlocked.CompareExchange(ref this.kxh, ((ProductStatus_GetAllCompletedEventHandler)(System.Delegate.Remove(ProductStatus_GetAllCompleted3, value))), ProductStatus_GetAllCompleted3);
                }
                while ((object)ProductStatus_GetAllCompleted2 != (object)ProductStatus_GetAllCompleted3);
            }
        }
        
        /// <remarks/>
        public event ProductVariant_GetByVariantNameCompletedEventHandler ProductVariant_GetByVariantNameCompleted {
            // Appends value to kxi, building a new delegate each attempt so the current list is
            // never mutated in place.
            add {
                // Starting value for the combine and for the first comparand.
                ProductVariant_GetByVariantNameCompletedEventHandler ProductVariant_GetByVariantNameCompleted2 = this.kxi;
                ProductVariant_GetByVariantNameCompletedEventHandler ProductVariant_GetByVariantNameCompleted3;
                do {
                    ProductVariant_GetByVariantNameCompleted3 = ProductVariant_GetByVariantNameCompleted2;
                    // Example: kxi is null and value is null. Combine returns null, the exchange
                    // writes null over null, and the loop ends with no subscriber.
                    ProductVariant_GetByVariantNameCompleted2 = System.Threading.Interlocked.CompareExchange(ref this.kxi, ((ProductVariant_GetByVariantNameCompletedEventHandler)(System.Delegate.Combine(ProductVariant_GetByVariantNameCompleted3, value))), ProductVariant_GetByVariantNameCompleted3);
                }
                while ((object)ProductVariant_GetByVariantNameCompleted2 != (object)ProductVariant_GetByVariantNameCompleted3);
            }
            // Removes value from kxi with the compare-and-retry loop.
            remove {
                ProductVariant_GetByVariantNameCompletedEventHandler ProductVariant_GetByVariantNameCompleted2 = this.kxi;
                ProductVariant_GetByVariantNameCompletedEventHandler ProductVariant_GetByVariantNameCompleted3;
                do {
                    ProductVariant_GetByVariantNameCompleted3 = ProductVariant_GetByVariantNameCompleted2;
                    // Removing the last remaining handler stores null, so later adds start again
                    // from the null case of Combine.
                    ProductVariant_GetByVariantNameCompleted2 = System.Threading.Interlocked.CompareExchange(ref this.kxi, ((ProductVariant_GetByVariantNameCompletedEventHandler)(System.Delegate.Remove(ProductVariant_GetByVariantNameCompleted3, value))), ProductVariant_GetByVariantNameCompleted3);
                }
                while ((object)ProductVariant_GetByVariantNameCompleted2 != (object)ProductVariant_GetByVariantNameCompleted3);
            }
        }
        
        /// <remarks/>
        public event ProductVariantGroup_GetByVariantGroupNameCompletedEventHandler ProductVariantGroup_GetByVariantGroupNameCompleted {
            // Appends value to kxj, publishing the new list with a single atomic exchange.
            add {
                // Snapshot of kxj for the first pass.
                ProductVariantGroup_GetByVariantGroupNameCompletedEventHandler ProductVariantGroup_GetByVariantGroupNameCompleted2 = this.kxj;
                ProductVariantGroup_GetByVariantGroupNameCompletedEventHandler ProductVariantGroup_GetByVariantGroupNameCompleted3;
                do {
                    ProductVariantGroup_GetByVariantGroupNameCompleted3 = ProductVariantGroup_GetByVariantGroupNameCompleted2;
                    // A thread that loses the race does not block. It reuses the value the
                    // exchange returned and tries again.
                    ProductVariantGroup_GetByVariantGroupNameCompleted2 = System.Threading.Interlocked.CompareExchange(ref this.kxj, ((ProductVariantGroup_GetByVariantGroupNameCompletedEventHandler)(System.Delegate.Combine(ProductVariantGroup_GetByVariantGroupNameCompleted3, value))), ProductVariantGroup_GetByVariantGroupNameCompleted3);
                }
                while ((object)ProductVariantGroup_GetByVariantGroupNameCompleted2 != (object)ProductVariantGroup_GetByVariantGroupNameCompleted3);
            }
            // Removes value from kxj. Removal matches delegates by target and method, so a handler
            // created from the same method and instance is recognised.
            remove {
                ProductVariantGroup_GetByVariantGroupNameCompletedEventHandler ProductVariantGroup_GetByVariantGroupNameCompleted2 = this.kxj;
                ProductVariantGroup_GetByVariantGroupNameCompletedEventHandler ProductVariantGroup_GetByVariantGroupNameCompleted3;
                do {
                    ProductVariantGroup_GetByVariantGroupNameCompleted3 = ProductVariantGroup_GetByVariantGroupNameCompleted2;
                    // Example: kxj holds [h1, h2, h3] and value is h2. Remove yields [h1, h3],
                    // stored only if kxj still holds [h1, h2, h3].
                    ProductVariantGroup_GetByVariantGroupNameCompleted2 = System.Threading.Interlocked.CompareExchange(ref this.kxj, ((ProductVariantGroup_GetByVariantGroupNameCompletedEventHandler)(System.Delegate.Remove(ProductVariantGroup_GetByVariantGroupNameCompleted3, value))), ProductVariantGroup_GetByVariantGroupNameCompleted3);
                }
                while ((object)ProductVariantGroup_GetByVariantGroupNameCompleted2 != (object)ProductVariantGroup_GetByVariantGroupNameCompleted3);
            }
        }
        
        /// <remarks/>
        public event Session_GetSessionByUIDCompletedEventHandler Session_GetSessionByUIDCompleted {
            // Appends value to kxk. Delegates are immutable, so readers holding the old list are
            // unaffected by this add.
            add {
                // First read of kxk, later refreshed only from the exchange result.
                Session_GetSessionByUIDCompletedEventHandler Session_GetSessionByUIDCompleted2 = this.kxk;
                Session_GetSessionByUIDCompletedEventHandler Session_GetSessionByUIDCompleted3;
                do {
                    Session_GetSessionByUIDCompleted3 = Session_GetSessionByUIDCompleted2;
                    // The comparand is the exact instance read, so the write succeeds only if no
                    // other add or remove on kxk came in between.
                    Session_GetSessionByUIDCompleted2 = System.Threading.Interlocked.CompareExchange(ref this.kxk, ((Session_GetSessionByUIDCompletedEventHandler)(System.Delegate.Combine(Session_GetSessionByUIDCompleted3, value))), Session_GetSessionByUIDCompleted3);
                }
                while ((object)Session_GetSessionByUIDCompleted2 != (object)Session_GetSessionByUIDCompleted3);
            }
            // Removes value from kxk. A remove for a handler that is absent makes no change and
            // raises no error.
            remove {
                Session_GetSessionByUIDCompletedEventHandler Session_GetSessionByUIDCompleted2 = this.kxk;
                Session_GetSessionByUIDCompletedEventHandler Session_GetSessionByUIDCompleted3;
                do {
                    Session_GetSessionByUIDCompleted3 = Session_GetSessionByUIDCompleted2;
                    // As in the add accessor, the loop exits only when the returned value is the
                    // comparand itself.
                    Session_GetSessionByUIDCompleted2 = System.Threading.Interlocked.CompareExchange(ref this.kxk, ((Session_GetSessionByUIDCompletedEventHandler)(System.Delegate.Remove(Session_GetSessionByUIDCompleted3, value))), Session_GetSessionByUIDCompleted3);
                }
                while ((object)Session_GetSessionByUIDCompleted2 != (object)Session_GetSessionByUIDCompleted3);
            }
        }
        
        /// <remarks/>
        public event ShippingProvider_GetByCodeCompletedEventHandler ShippingProvider_GetByCodeCompleted {
            // Appends value to kxl. Combine places it after the handlers already present.
            add {
                // Snapshot of kxl.
                ShippingProvider_GetByCodeCompletedEventHandler ShippingProvider_GetByCodeCompleted2 = this.kxl;
                ShippingProvider_GetByCodeCompletedEventHandler ShippingProvider_GetByCodeCompleted3;
                do {
                    ShippingProvider_GetByCodeCompleted3 = ShippingProvider_GetByCodeCompleted2;
                    // Example: kxl holds [h1], and thread A adds h2 while thread B adds h3. If B
                    // wins, A sees [h1, h3] returned and next builds [h1, h3, h2].
                    ShippingProvider_GetByCodeCompleted2 = System.Threading.Interlocked.CompareExchange(ref this.kxl, ((ShippingProvider_GetByCodeCompletedEventHandler)(System.Delegate.Combine(ShippingProvider_GetByCodeCompleted3, value))), ShippingProvider_GetByCodeCompleted3);
                }
                while ((object)ShippingProvider_GetByCodeCompleted2 != (object)ShippingProvider_GetByCodeCompleted3);
            }
            // Removes value from kxl via Delegate.Remove and the same exchange loop.
            remove {
                ShippingProvider_GetByCodeCompletedEventHandler ShippingProvider_GetByCodeCompleted2 = this.kxl;
                ShippingProvider_GetByCodeCompletedEventHandler ShippingProvider_GetByCodeCompleted3;
                do {
                    ShippingProvider_GetByCodeCompleted3 = ShippingProvider_GetByCodeCompleted2;
                    // A null result from Remove is valid and clears kxl of subscribers.
                    ShippingProvider_GetByCodeCompleted2 = System.Threading.Interlocked.CompareExchange(ref this.kxl, ((ShippingProvider_GetByCodeCompletedEventHandler)(System.Delegate.Remove(ShippingProvider_GetByCodeCompleted3, value))), ShippingProvider_GetByCodeCompleted3);
                }
                while ((object)ShippingProvider_GetByCodeCompleted2 != (object)ShippingProvider_GetByCodeCompleted3);
            }
        }
        
        /// <remarks/>
        public event ShippingProvider_GetByNameCompletedEventHandler ShippingProvider_GetByNameCompleted {
            // Appends value to kxm, leaving every other event's field untouched.
            add {
                // Snapshot of kxm for the combine.
                ShippingProvider_GetByNameCompletedEventHandler ShippingProvider_GetByNameCompleted2 = this.kxm;
                ShippingProvider_GetByNameCompletedEventHandler ShippingProvider_GetByNameCompleted3;
                do {
                    ShippingProvider_GetByNameCompleted3 = ShippingProvider_GetByNameCompleted2;
                    // The exchange returns the value kxm held. If it equals the snapshot by
                    // reference, the new list is in place.
                    ShippingProvider_GetByNameCompleted2 = System.Threading.Interlocked.CompareExchange(ref this.kxm, ((ShippingProvider_GetByNameCompletedEventHandler)(System.Delegate.Combine(ShippingProvider_GetByNameCompleted3, value))), ShippingProvider_GetByNameCompleted3);
                }
                while ((object)ShippingProvider_GetByNameCompleted2 != (object)ShippingProvider_GetByNameCompleted3);
            }
            // Removes value from kxm, taking out the last matching entry if the handler was added
            // more than once.
            remove {
                ShippingProvider_GetByNameCompletedEventHandler ShippingProvider_GetByNameCompleted2 = this.kxm;
                ShippingProvider_GetByNameCompletedEventHandler ShippingProvider_GetByNameCompleted3;
                do {
                    ShippingProvider_GetByNameCompleted3 = ShippingProvider_GetByNameCompleted2;
                    // Example: kxm holds [h2, h1, h2] and value is h2. Remove yields [h2, h1].
                    ShippingProvider_GetByNameCompleted2 = System.Threading.Interlocked.CompareExchange(ref this.kxm, ((ShippingProvider_GetByNameCompletedEventHandler)(System.Delegate.Remove(ShippingProvider_GetByNameCompleted3, value))), ShippingProvider_GetByNameCompleted3);
                }
                while ((object)ShippingProvider_GetByNameCompleted2 != (object)ShippingProvider_GetByNameCompleted3);
            }
        }
        
        /// <remarks/>
        public event ShippingProviderService_GetByCodeCompletedEventHandler ShippingProviderService_GetByCodeCompleted {
            // Appends value to kxn without locking. Contention shows up only as extra passes
            // through the loop.
            add {
                // Read of kxn that the first attempt builds on.
                ShippingProviderService_GetByCodeCompletedEventHandler ShippingProviderService_GetByCodeCompleted2 = this.kxn;
                ShippingProviderService_GetByCodeCompletedEventHandler ShippingProviderService_GetByCodeCompleted3;
                do {
                    ShippingProviderService_GetByCodeCompleted3 = ShippingProviderService_GetByCodeCompleted2;
                    // The new list is built from the comparand, not from kxn directly, so the
                    // stored result always extends the exact list the exchange checked.
                    ShippingProviderService_GetByCodeCompleted2 = System.Threading.Interlocked.CompareExchange(ref this.kxn, ((ShippingProviderService_GetByCodeCompletedEventHandler)(System.Delegate.Combine(ShippingProviderService_GetByCodeCompleted3, value))), ShippingProviderService_GetByCodeCompleted3);
                }
                while ((object)ShippingProviderService_GetByCodeCompleted2 != (object)ShippingProviderService_GetByCodeCompleted3);
            }
            // Removes value from kxn with the compare-and-retry loop.
            remove {
                ShippingProviderService_GetByCodeCompletedEventHandler ShippingProviderService_GetByCodeCompleted2 = this.kxn;
                ShippingProviderService_GetByCodeCompletedEventHandler ShippingProviderService_GetByCodeCompleted3;
                do {
                    ShippingProviderService_GetByCodeCompleted3 = ShippingProviderService_GetByCodeCompleted2;
                    // If another thread already removed value, this pass finds it missing, writes
                    // the list back unchanged, and stops.
                    ShippingProviderService_GetByCodeCompleted2 = System.Threading.Interlocked.CompareExchange(ref this.kxn, ((ShippingProviderService_GetByCodeCompletedEventHandler)(System.Delegate.Remove(ShippingProviderService_GetByCodeCompleted3, value))), ShippingProviderService_GetByCodeCompleted3);
                }
                while ((object)ShippingProviderService_GetByCodeCompleted2 != (object)ShippingProviderService_GetByCodeCompleted3);
            }
        }
        
        /// <remarks/>
        public event ShippingProviderService_GetByDisplayNameCompletedEventHandler ShippingProviderService_GetByDisplayNameCompleted {
            // Appends value to kxo. Adding null changes nothing, because Combine returns the
            // existing list.
            add {
                // Snapshot of kxo.
                ShippingProviderService_GetByDisplayNameCompletedEventHandler ShippingProviderService_GetByDisplayNameCompleted2 = this.kxo;
                ShippingProviderService_GetByDisplayNameCompletedEventHandler ShippingProviderService_GetByDisplayNameCompleted3;
                do {
                    ShippingProviderService_GetByDisplayNameCompleted3 = ShippingProviderService_GetByDisplayNameCompleted2;
                    // Example: kxo holds [h1, h2] and value is h3. Combine builds [h1, h2, h3]; a
                    // failed exchange returns the current list, and the combine is redone on it.
                    ShippingProviderService_GetByDisplayNameCompleted2 = System.Threading.Interlocked.CompareExchange(ref this.kxo, ((ShippingProviderService_GetByDisplayNameCompletedEventHandler)(System.Delegate.Combine(ShippingProviderService_GetByDisplayNameCompleted3, value))), ShippingProviderService_GetByDisplayNameCompleted3);
                }
                while ((object)ShippingProviderService_GetByDisplayNameCompleted2 != (object)ShippingProviderService_GetByDisplayNameCompleted3);
            }
            // Removes value from kxo. The handlers left behind keep their original relative order.
            remove {
                ShippingProviderService_GetByDisplayNameCompletedEventHandler ShippingProviderService_GetByDisplayNameCompleted2 = this.kxo;
                ShippingProviderService_GetByDisplayNameCompletedEventHandler ShippingProviderService_GetByDisplayNameCompleted3;
                do {
                    ShippingProviderService_GetByDisplayNameCompleted3 = ShippingProviderService_GetByDisplayNameCompleted2;
                    // The exchange publishes the reduced list only if kxo was not changed since
                    // the snapshot.
                    ShippingProviderService_GetByDisplayNameCompleted2 = System.Threading.Interlocked.CompareExchange(ref this.kxo, ((ShippingProviderService_GetByDisplayNameCompletedEventHandler)(System.Delegate.Remove(ShippingProviderService_GetByDisplayNameCompleted3, value))), ShippingProviderService_GetByDisplayNameCompleted3);
                }
                while ((object)ShippingProviderService_GetByDisplayNameCompleted2 != (object)ShippingProviderService_GetByDisplayNameCompleted3);
            }
        }
        
        /// <remarks/>
        public event ShippingProviderService_GetByIdentifierNameCompletedEventHandler ShippingProviderService_GetByIdentifierNameCompleted {
            // Appends value to kxp using the same lock-free add loop.
            add {
                // Snapshot of kxp, used as the first comparand.
                ShippingProviderService_GetByIdentifierNameCompletedEventHandler ShippingProviderService_GetByIdentifierNameCompleted2 = this.kxp;
                ShippingProviderService_GetByIdentifierNameCompletedEventHandler ShippingProviderService_GetByIdentifierNameCompleted3;
                do {
                    ShippingProviderService_GetByIdentifierNameCompleted3 = ShippingProviderService_GetByIdentifierNameCompleted2;
                    // Success is checked by reference, since a different but equal-content list
                    // stored by another thread must still force a retry.
                    ShippingProviderService_GetByIdentifierNameCompleted2 = System.Threading.Interlocked.CompareExchange(ref this.kxp, ((ShippingProviderService_GetByIdentifierNameCompletedEventHandler)(System.Delegate.Combine(ShippingProviderService_GetByIdentifierNameCompleted3, value))), ShippingProviderService_GetByIdentifierNameCompleted3);
                }
                while ((object)ShippingProviderService_GetByIdentifierNameCompleted2 != (object)ShippingProviderService_GetByIdentifierNameCompleted3);
            }
            // Removes value from kxp. Removing the only handler resets kxp to null.
            remove {
                ShippingProviderService_GetByIdentifierNameCompletedEventHandler ShippingProviderService_GetByIdentifierNameCompleted2 = this.kxp;
                ShippingProviderService_GetByIdentifierNameCompletedEventHandler ShippingProviderService_GetByIdentifierNameCompleted3;
                do {
                    ShippingProviderService_GetByIdentifierNameCompleted3 = ShippingProviderService_GetByIdentifierNameCompleted2;
                    // Example: kxp holds [h1, h2] and value is [h1, h2] as one multicast delegate.
                    // Remove matches the whole run and returns null.
                    ShippingProviderService_GetByIdentifierNameCompleted2 = System.Threading.Interlocked.CompareExchange(ref this.kxp, ((ShippingProviderService_GetByIdentifierNameCompletedEventHandler)(System.Delegate.Remove(ShippingProviderService_GetByIdentifierNameCompleted3, value))), ShippingProviderService_GetByIdentifierNameCompleted3);
                }
                while ((object)ShippingProviderService_GetByIdentifierNameCompleted2 != (object)ShippingProviderService_GetByIdentifierNameCompleted3);
            }
        }
        
        /// <remarks/>
        public event State_GetByNameOrStateCodeCompletedEventHandler State_GetByNameOrStateCodeCompleted {
            // Appends value to kxq, creating a new delegate each pass and publishing it
            // atomically.
            add {
                // Snapshot of kxq for the first combine and comparand.
                State_GetByNameOrStateCodeCompletedEventHandler State_GetByNameOrStateCodeCompleted2 = this.kxq;
                State_GetByNameOrStateCodeCompletedEventHandler State_GetByNameOrStateCodeCompleted3;
                do {
                    State_GetByNameOrStateCodeCompleted3 = State_GetByNameOrStateCodeCompleted2;
                    // If kxq changed after the read, the exchange leaves it as it is and returns
                    // the newer list for the next pass.
                    State_GetByNameOrStateCodeCompleted2 = System.Threading.Interlocked.CompareExchange(ref this.kxq, ((State_GetByNameOrStateCodeCompletedEventHandler)(System.Delegate.Combine(State_GetByNameOrStateCodeCompleted3, value))), State_GetByNameOrStateCodeCompleted3);
                }
                while ((object)State_GetByNameOrStateCodeCompleted2 != (object)State_GetByNameOrStateCodeCompleted3);
            }
            // Removes value from kxq. An absent handler leaves the list unchanged after a single
            // pass.
            remove {
                State_GetByNameOrStateCodeCompletedEventHandler State_GetByNameOrStateCodeCompleted2 = this.kxq;
                State_GetByNameOrStateCodeCompletedEventHandler State_GetByNameOrStateCodeCompleted3;
                do {
                    State_GetByNameOrStateCodeCompleted3 = State_GetByNameOrStateCodeCompleted2;
                    // Example: kxq holds [h1] and value is h2. Remove returns [h1] itself, the
                    // exchange writes it back, and the loop ends at once.
                    State_GetByNameOrStateCodeCompleted2 = System.Threading.Interlocked.CompareExchange(ref this.kxq, ((State_GetByNameOrStateCodeCompletedEventHandler)(System.Delegate.Remove(State_GetByNameOrStateCodeCompleted3, value))), State_GetByNameOrStateCodeCompleted3);
                }
                while ((object)State_GetByNameOrStateCodeCompleted2 != (object)State_GetByNameOrStateCodeCompleted3);
            }
        }
    }
}
