/*
 * Keeps the subscriber lists for 27 completion events on a SOAP client proxy built on
 * SoapHttpClientProtocol. Each list sits in its own delegate field: iaq through iaz, then iba
 * through ibq. Every add and remove accessor runs the same optimistic loop. It reads the field,
 * builds a new combined or reduced delegate from that snapshot, and publishes it with
 * Interlocked.CompareExchange only if the field still holds the snapshot, retrying otherwise.
 * Delegates are immutable, so no list is edited in place. The accessors need no call order, and
 * different events touch disjoint fields, so they never contend.
 */
namespace RenvaTia.Stores.Platforms.Ebay.WebServices {
    
    
    public partial class eBayAPIInterfaceService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <remarks/>
        public event EndItemsCompletedEventHandler EndItemsCompleted {
            // Subscribing appends value to the end of the invocation list in iaq, and earlier
            // handlers come first in that list. Adding the same handler twice stores it twice, so
            // it would run twice per invocation. A null value leaves the list as it was, because
            // Delegate.Combine returns the other operand when one side is null.
            add {
                // Snapshot of the current list. It is null when nobody has subscribed yet, and
                // then Combine simply returns value itself.
                EndItemsCompletedEventHandler all = this.iaq;
                EndItemsCompletedEventHandler alt;
                // Each pass works from the value last seen in the field. A subscription made by
                // another thread between the read and the swap is not overwritten; it is folded
                // into the next attempt.
                do {
                    // The loop exit compares references through object casts. Delegate's own ==
                    // compares invocation lists by value, so it could report an equal but
                    // different list as a match and end the loop even though the exchange wrote
                    // nothing.
                    alt = all;
                    // Builds a fresh delegate rather than changing alt. The cast through object
                    // only narrows the Delegate that Combine returns back to the event's handler
                    // type.
                    EndItemsCompletedEventHandler @and = (EndItemsCompletedEventHandler)(object)System.Delegate.Combine(alt, value);
                    // Writes @and into iaq only if the field still references alt, and returns
                    // whatever the field held before. Example: thread A reads list L and thread B
                    // swaps in L+h2. A's exchange then finds L+h2 instead of L, writes nothing and
                    // returns L+h2, and A loops to combine its handler onto L+h2.
                    all = System.Threading.Interlocked.CompareExchange<EndItemsCompletedEventHandler>(ref this.iaq, @and, alt);
                }
                while ((object)all != (object)alt);
            }
            // Unsubscribing removes the last occurrence of value's invocation list from iaq, so a
            // handler added twice keeps one copy after one remove. Removing a handler that is not
            // subscribed leaves the list unchanged, and removing the only handler sets the field
            // back to null.
            remove {
                // Same snapshot step as in add. When the field is null, Delegate.Remove returns
                // null and the exchange just writes null back.
                EndItemsCompletedEventHandler all = this.iaq;
                EndItemsCompletedEventHandler alt;
                do {
                    alt = all;
                    // Delegate.Remove matches by delegate equality (same target and method), not
                    // by reference. A new delegate built from the same method and instance still
                    // unsubscribes the earlier one.
                    EndItemsCompletedEventHandler @and = (EndItemsCompletedEventHandler)(object)System.Delegate.Remove(alt, value);
                    // Same conditional publish as in add. If a concurrent add or remove lands
                    // first, this exchange fails and the loop recomputes the removal against the
                    // newer list.
                    all = System.Threading.Interlocked.CompareExchange<EndItemsCompletedEventHandler>(ref this.iaq, @and, alt);
                }
                while ((object)all != (object)alt);
            }
        }
        
        /// <remarks/>
        public event ExtendSiteHostedPicturesCompletedEventHandler ExtendSiteHostedPicturesCompleted {
            // Same loop as EndItemsCompleted but over field iar; subscribing here has no effect on
            // any other event's list.
            add {
                ExtendSiteHostedPicturesCompletedEventHandler all = this.iar;
                ExtendSiteHostedPicturesCompletedEventHandler alt;
                do {
                    alt = all;
                    ExtendSiteHostedPicturesCompletedEventHandler @and = (ExtendSiteHostedPicturesCompletedEventHandler)(object)System.Delegate.Combine(alt, value);
                    // With h1 and h2 already in iar, adding h3 publishes a new three-entry list
                    // h1,h2,h3. The old two-entry delegate stays intact for any code still holding
                    // it.
                    all = System.Threading.Interlocked.CompareExchange<ExtendSiteHostedPicturesCompletedEventHandler>(ref this.iar, @and, alt);
                }
                while ((object)all != (object)alt);
            }
            // Removal against iar with list h1,h2,h1: removing h1 drops the trailing copy and
            // publishes h1,h2.
            remove {
                ExtendSiteHostedPicturesCompletedEventHandler all = this.iar;
                ExtendSiteHostedPicturesCompletedEventHandler alt;
                do {
                    alt = all;
                    ExtendSiteHostedPicturesCompletedEventHandler @and = (ExtendSiteHostedPicturesCompletedEventHandler)(object)System.Delegate.Remove(alt, value);
                    all = System.Threading.Interlocked.CompareExchange<ExtendSiteHostedPicturesCompletedEventHandler>(ref this.iar, @and, alt);
                }
                while ((object)all != (object)alt);
            }
        }
        
        /// <remarks/>
        public event FetchTokenCompletedEventHandler FetchTokenCompleted {
            // Subscriptions for FetchTokenCompleted live in ias. The first successful add turns
            // the field from null into value itself, not into a one-item wrapper list.
            add {
                FetchTokenCompletedEventHandler all = this.ias;
                FetchTokenCompletedEventHandler alt;
                do {
                    alt = all;
                    FetchTokenCompletedEventHandler @and = (FetchTokenCompletedEventHandler)(object)System.Delegate.Combine(alt, value);
                    all = System.Threading.Interlocked.CompareExchange<FetchTokenCompletedEventHandler>(ref this.ias, @and, alt);
                }
                while ((object)all != (object)alt);
            }
            // Unsubscribing a multicast value from ias removes its whole invocation list only
            // where that list appears as a contiguous run in the current list; otherwise nothing
            // changes.
            remove {
                FetchTokenCompletedEventHandler all = this.ias;
                FetchTokenCompletedEventHandler alt;
                do {
                    alt = all;
                    FetchTokenCompletedEventHandler @and = (FetchTokenCompletedEventHandler)(object)System.Delegate.Remove(alt, value);
                    all = System.Threading.Interlocked.CompareExchange<FetchTokenCompletedEventHandler>(ref this.ias, @and, alt);
                }
                while ((object)all != (object)alt);
            }
        }
        
        /// <remarks/>
        public event GetAccountCompletedEventHandler GetAccountCompleted {
            // Field iat backs GetAccountCompleted. Under contention the add loop may run several
            // times, and each failed pass throws away only the delegate it built.
            add {
                GetAccountCompletedEventHandler all = this.iat;
                GetAccountCompletedEventHandler alt;
                do {
                    alt = all;
                    GetAccountCompletedEventHandler @and = (GetAccountCompletedEventHandler)(object)System.Delegate.Combine(alt, value);
                    // The exchange's return value becomes the next snapshot, so a failed attempt
                    // needs no separate re-read of iat.
                    all = System.Threading.Interlocked.CompareExchange<GetAccountCompletedEventHandler>(ref this.iat, @and, alt);
                }
                while ((object)all != (object)alt);
            }
            remove {
                GetAccountCompletedEventHandler all = this.iat;
                GetAccountCompletedEventHandler alt;
                do {
                    alt = all;
                    // Removing from a null iat gives null, so unsubscribing before any
                    // subscription leaves the field null and changes nothing.
                    GetAccountCompletedEventHandler @and = (GetAccountCompletedEventHandler)(object)System.Delegate.Remove(alt, value);
                    all = System.Threading.Interlocked.CompareExchange<GetAccountCompletedEventHandler>(ref this.iat, @and, alt);
                }
                while ((object)all != (object)alt);
            }
        }
        
        /// <remarks/>
        public event GetAdFormatLeadsCompletedEventHandler GetAdFormatLeadsCompleted {
            // Field iau. The loop exits only when the exchange reports that iau still held alt,
            // which means this thread's write took effect.
            add {
                GetAdFormatLeadsCompletedEventHandler all = this.iau;
                GetAdFormatLeadsCompletedEventHandler alt;
                do {
                    alt = all;
                    GetAdFormatLeadsCompletedEventHandler @and = (GetAdFormatLeadsCompletedEventHandler)(object)System.Delegate.Combine(alt, value);
                    all = System.Threading.Interlocked.CompareExchange<GetAdFormatLeadsCompletedEventHandler>(ref this.iau, @and, alt);
                }
                while ((object)all != (object)alt);
            }
            // A remove racing an add on iau: whichever exchange loses retries against the winner's
            // result, so both changes end up applied.
            remove {
                GetAdFormatLeadsCompletedEventHandler all = this.iau;
                GetAdFormatLeadsCompletedEventHandler alt;
                do {
                    alt = all;
                    GetAdFormatLeadsCompletedEventHandler @and = (GetAdFormatLeadsCompletedEventHandler)(object)System.Delegate.Remove(alt, value);
                    all = System.Threading.Interlocked.CompareExchange<GetAdFormatLeadsCompletedEventHandler>(ref this.iau, @and, alt);
                }
                while ((object)all != (object)alt);
            }
        }
        
        /// <remarks/>
        public event GetAllBiddersCompletedEventHandler GetAllBiddersCompleted {
            // Field iav; these accessors only maintain the list held there.
            add {
                GetAllBiddersCompletedEventHandler all = this.iav;
                GetAllBiddersCompletedEventHandler alt;
                do {
                    alt = all;
                    GetAllBiddersCompletedEventHandler @and = (GetAllBiddersCompletedEventHandler)(object)System.Delegate.Combine(alt, value);
                    // Example: iav holds h1, and two threads add h2 and h3 at once after both read
                    // h1. One writes h1,h2; the other's exchange fails and returns h1,h2, and its
                    // next pass writes h1,h2,h3.
                    all = System.Threading.Interlocked.CompareExchange<GetAllBiddersCompletedEventHandler>(ref this.iav, @and, alt);
                }
                while ((object)all != (object)alt);
            }
            // Removing a handler that was never added to iav makes Remove return alt itself. The
            // exchange writes back the same reference, and the loop ends at once if no one else
            // changed the field.
            remove {
                GetAllBiddersCompletedEventHandler all = this.iav;
                GetAllBiddersCompletedEventHandler alt;
                do {
                    alt = all;
                    GetAllBiddersCompletedEventHandler @and = (GetAllBiddersCompletedEventHandler)(object)System.Delegate.Remove(alt, value);
                    all = System.Threading.Interlocked.CompareExchange<GetAllBiddersCompletedEventHandler>(ref this.iav, @and, alt);
                }
                while ((object)all != (object)alt);
            }
        }
        
        /// <remarks/>
        public event GetApiAccessRulesCompletedEventHandler GetApiAccessRulesCompleted {
            // Field iaw. Every published delegate is a new object, so code that copied the field
            // earlier keeps seeing the old list after later adds.
            add {
                GetApiAccessRulesCompletedEventHandler all = this.iaw;
                GetApiAccessRulesCompletedEventHandler alt;
                do {
                    alt = all;
                    GetApiAccessRulesCompletedEventHandler @and = (GetApiAccessRulesCompletedEventHandler)(object)System.Delegate.Combine(alt, value);
                    all = System.Threading.Interlocked.CompareExchange<GetApiAccessRulesCompletedEventHandler>(ref this.iaw, @and, alt);
                }
                while ((object)all != (object)alt);
            }
            remove {
                GetApiAccessRulesCompletedEventHandler all = this.iaw;
                GetApiAccessRulesCompletedEventHandler alt;
                do {
                    alt = all;
                    GetApiAccessRulesCompletedEventHandler @and = (GetApiAccessRulesCompletedEventHandler)(object)System.Delegate.Remove(alt, value);
                    // The remove for iaw uses the same conditional exchange, so it never
                    // overwrites a list another thread has just written.
                    all = System.Threading.Interlocked.CompareExchange<GetApiAccessRulesCompletedEventHandler>(ref this.iaw, @and, alt);
                }
                while ((object)all != (object)alt);
            }
        }
        
        /// <remarks/>
        public event GetAttributesCSCompletedEventHandler GetAttributesCSCompleted {
            // Field iax. The event fixes the value parameter's type, so Combine here only ever
            // joins delegates of one type.
            add {
                GetAttributesCSCompletedEventHandler all = this.iax;
                GetAttributesCSCompletedEventHandler alt;
                do {
                    alt = all;
                    GetAttributesCSCompletedEventHandler @and = (GetAttributesCSCompletedEventHandler)(object)System.Delegate.Combine(alt, value);
                    all = System.Threading.Interlocked.CompareExchange<GetAttributesCSCompletedEventHandler>(ref this.iax, @and, alt);
                }
                while ((object)all != (object)alt);
            }
            // Subscribing h to iax twice and unsubscribing once leaves a single h. A second remove
            // is needed to clear it and set the field back to null.
            remove {
                GetAttributesCSCompletedEventHandler all = this.iax;
                GetAttributesCSCompletedEventHandler alt;
                do {
                    alt = all;
                    GetAttributesCSCompletedEventHandler @and = (GetAttributesCSCompletedEventHandler)(object)System.Delegate.Remove(alt, value);
                    all = System.Threading.Interlocked.CompareExchange<GetAttributesCSCompletedEventHandler>(ref this.iax, @and, alt);
                }
                while ((object)all != (object)alt);
            }
        }
        
        /// <remarks/>
        public event GetAttributesXSLCompletedEventHandler GetAttributesXSLCompleted {
            // Field iay. Both accessors must name the same field, or removals would miss what adds
            // stored.
            add {
                GetAttributesXSLCompletedEventHandler all = this.iay;
                GetAttributesXSLCompletedEventHandler alt;
                do {
                    alt = all;
                    GetAttributesXSLCompletedEventHandler @and = (GetAttributesXSLCompletedEventHandler)(object)System.Delegate.Combine(alt, value);
                    all = System.Threading.Interlocked.CompareExchange<GetAttributesXSLCompletedEventHandler>(ref this.iay, @and, alt);
                }
                while ((object)all != (object)alt);
            }
            // Removing a handler list a,b from an iay list a,c,b leaves it unchanged, because
            // Remove matches only a contiguous run.
            remove {
                GetAttributesXSLCompletedEventHandler all = this.iay;
                GetAttributesXSLCompletedEventHandler alt;
                do {
                    alt = all;
                    GetAttributesXSLCompletedEventHandler @and = (GetAttributesXSLCompletedEventHandler)(object)System.Delegate.Remove(alt, value);
                    all = System.Threading.Interlocked.CompareExchange<GetAttributesXSLCompletedEventHandler>(ref this.iay, @and, alt);
                }
                while ((object)all != (object)alt);
            }
        }
        
        /// <remarks/>
        public event GetBestOffersCompletedEventHandler GetBestOffersCompleted {
            // Field iaz backs GetBestOffersCompleted. Copying this block for another event means
            // changing the field name in all four places it appears across both accessors.
            add {
                GetBestOffersCompletedEventHandler all = this.iaz;
                GetBestOffersCompletedEventHandler alt;
                do {
                    alt = all;
                    GetBestOffersCompletedEventHandler @and = (GetBestOffersCompletedEventHandler)(object)System.Delegate.Combine(alt, value);
                    all = System.Threading.Interlocked.CompareExchange<GetBestOffersCompletedEventHandler>(ref this.iaz, @and, alt);
                }
                while ((object)all != (object)alt);
            }
            remove {
                GetBestOffersCompletedEventHandler all = this.iaz;
                GetBestOffersCompletedEventHandler alt;
                do {
                    alt = all;
                    // Remove's result may be null when the last subscriber leaves. CompareExchange
                    // accepts null as the new value, so iaz returns to the unsubscribed state.
                    GetBestOffersCompletedEventHandler @and = (GetBestOffersCompletedEventHandler)(object)System.Delegate.Remove(alt, value);
                    all = System.Threading.Interlocked.CompareExchange<GetBestOffersCompletedEventHandler>(ref this.iaz, @and, alt);
                }
                while ((object)all != (object)alt);
            }
        }
        
        /// <remarks/>
        public event GetBidderListCompletedEventHandler GetBidderListCompleted {
            // Field iba. No lock is taken, so contention costs only repeated Combine calls and
            // never blocks another subscriber.
            add {
                GetBidderListCompletedEventHandler all = this.iba;
                GetBidderListCompletedEventHandler alt;
                do {
                    alt = all;
                    GetBidderListCompletedEventHandler @and = (GetBidderListCompletedEventHandler)(object)System.Delegate.Combine(alt, value);
                    all = System.Threading.Interlocked.CompareExchange<GetBidderListCompletedEventHandler>(ref this.iba, @and, alt);
                }
                while ((object)all != (object)alt);
            }
            // For an iba list h1,h2,h3, removing h2 publishes h1,h3, and the remaining handlers
            // keep their original order.
            remove {
                GetBidderListCompletedEventHandler all = this.iba;
                GetBidderListCompletedEventHandler alt;
                do {
                    alt = all;
                    GetBidderListCompletedEventHandler @and = (GetBidderListCompletedEventHandler)(object)System.Delegate.Remove(alt, value);
                    all = System.Threading.Interlocked.CompareExchange<GetBidderListCompletedEventHandler>(ref this.iba, @and, alt);
                }
                while ((object)all != (object)alt);
            }
        }
        
        /// <remarks/>
        public event GetCategoriesCompletedEventHandler GetCategoriesCompleted {
            // Field ibb. The accessor returns only after its own combined list has been written
            // into the field.
            add {
                GetCategoriesCompletedEventHandler all = this.ibb;
                GetCategoriesCompletedEventHandler alt;
                do {
                    alt = all;
                    GetCategoriesCompletedEventHandler @and = (GetCategoriesCompletedEventHandler)(object)System.Delegate.Combine(alt, value);
                    all = System.Threading.Interlocked.CompareExchange<GetCategoriesCompletedEventHandler>(ref this.ibb, @and, alt);
                }
                while ((object)all != (object)alt);
            }
            remove {
                GetCategoriesCompletedEventHandler all = this.ibb;
                GetCategoriesCompletedEventHandler alt;
                do {
                    alt = all;
                    // Remove on ibb compares targets and methods, so a handler removed through a
                    // delegate bound to a different instance does not match.
                    GetCategoriesCompletedEventHandler @and = (GetCategoriesCompletedEventHandler)(object)System.Delegate.Remove(alt, value);
                    all = System.Threading.Interlocked.CompareExchange<GetCategoriesCompletedEventHandler>(ref this.ibb, @and, alt);
                }
                while ((object)all != (object)alt);
            }
        }
        
        /// <remarks/>
        public event GetCategory2CSCompletedEventHandler GetCategory2CSCompleted {
            // Field ibc is separate from ibb, so GetCategoriesCompleted and
            // GetCategory2CSCompleted subscribers never share a list.
            add {
                GetCategory2CSCompletedEventHandler all = this.ibc;
                GetCategory2CSCompletedEventHandler alt;
                do {
                    alt = all;
                    GetCategory2CSCompletedEventHandler @and = (GetCategory2CSCompletedEventHandler)(object)System.Delegate.Combine(alt, value);
                    all = System.Threading.Interlocked.CompareExchange<GetCategory2CSCompletedEventHandler>(ref this.ibc, @and, alt);
                }
                while ((object)all != (object)alt);
            }
            // Removal from ibc follows the same snapshot, reduce and conditional-write steps,
            // retrying until the field still holds the snapshot at write time.
            remove {
                GetCategory2CSCompletedEventHandler all = this.ibc;
                GetCategory2CSCompletedEventHandler alt;
                do {
                    alt = all;
                    GetCategory2CSCompletedEventHandler @and = (GetCategory2CSCompletedEventHandler)(object)System.Delegate.Remove(alt, value);
                    all = System.Threading.Interlocked.CompareExchange<GetCategory2CSCompletedEventHandler>(ref this.ibc, @and, alt);
                }
                while ((object)all != (object)alt);
            }
        }
        
        /// <remarks/>
        public event GetCategoryFeaturesCompletedEventHandler GetCategoryFeaturesCompleted {
            // Field ibd. An add with a null value still runs one exchange, which writes back the
            // unchanged reference.
            add {
                GetCategoryFeaturesCompletedEventHandler all = this.ibd;
                GetCategoryFeaturesCompletedEventHandler alt;
                do {
                    alt = all;
                    GetCategoryFeaturesCompletedEventHandler @and = (GetCategoryFeaturesCompletedEventHandler)(object)System.Delegate.Combine(alt, value);
                    all = System.Threading.Interlocked.CompareExchange<GetCategoryFeaturesCompletedEventHandler>(ref this.ibd, @and, alt);
                }
                while ((object)all != (object)alt);
            }
            // Unsubscribing a null value from ibd leaves the list unchanged, since Delegate.Remove
            // returns the source when value is null.
            remove {
                GetCategoryFeaturesCompletedEventHandler all = this.ibd;
                GetCategoryFeaturesCompletedEventHandler alt;
                do {
                    alt = all;
                    GetCategoryFeaturesCompletedEventHandler @and = (GetCategoryFeaturesCompletedEventHandler)(object)System.Delegate.Remove(alt, value);
                    all = System.Threading.Interlocked.CompareExchange<GetCategoryFeaturesCompletedEventHandler>(ref this.ibd, @and, alt);
                }
                while ((object)all != (object)alt);
            }
        }
        
        /// <remarks/>
        public event GetCategoryMappingsCompletedEventHandler GetCategoryMappingsCompleted {
            // Field ibe. Each pass rebuilds from the newest snapshot, so the final list equals the
            // racing changes applied in the order their exchanges succeeded.
            add {
                GetCategoryMappingsCompletedEventHandler all = this.ibe;
                GetCategoryMappingsCompletedEventHandler alt;
                do {
                    alt = all;
                    GetCategoryMappingsCompletedEventHandler @and = (GetCategoryMappingsCompletedEventHandler)(object)System.Delegate.Combine(alt, value);
                    all = System.Threading.Interlocked.CompareExchange<GetCategoryMappingsCompletedEventHandler>(ref this.ibe, @and, alt);
                }
                while ((object)all != (object)alt);
            }
            // Example on ibe with list h1,h2: thread A removes h1 while thread B adds h3. If B
            // wins, A retries on h1,h2,h3 and writes h2,h3. If A wins, B retries on h2 and writes
            // h2,h3. Either way the result is h2,h3.
            remove {
                GetCategoryMappingsCompletedEventHandler all = this.ibe;
                GetCategoryMappingsCompletedEventHandler alt;
                do {
                    alt = all;
                    GetCategoryMappingsCompletedEventHandler @and = (GetCategoryMappingsCompletedEventHandler)(object)System.Delegate.Remove(alt, value);
                    all = System.Threading.Interlocked.CompareExchange<GetCategoryMappingsCompletedEventHandler>(ref this.ibe, @and, alt);
                }
                while ((object)all != (object)alt);
            }
        }
        
        /// <remarks/>
        public event GetCategorySpecificsCompletedEventHandler GetCategorySpecificsCompleted {
            // Field ibf. The first read is a plain field read; if it is stale, the exchange fails,
            // returns the current value, and the loop continues from there.
            add {
                GetCategorySpecificsCompletedEventHandler all = this.ibf;
                GetCategorySpecificsCompletedEventHandler alt;
                do {
                    alt = all;
                    GetCategorySpecificsCompletedEventHandler @and = (GetCategorySpecificsCompletedEventHandler)(object)System.Delegate.Combine(alt, value);
                    all = System.Threading.Interlocked.CompareExchange<GetCategorySpecificsCompletedEventHandler>(ref this.ibf, @and, alt);
                }
                while ((object)all != (object)alt);
            }
            // Removal from ibf computes the reduced list from the snapshot each pass, and does not
            // reuse a result from an earlier failed pass.
            remove {
                GetCategorySpecificsCompletedEventHandler all = this.ibf;
                GetCategorySpecificsCompletedEventHandler alt;
                do {
                    alt = all;
                    GetCategorySpecificsCompletedEventHandler @and = (GetCategorySpecificsCompletedEventHandler)(object)System.Delegate.Remove(alt, value);
                    all = System.Threading.Interlocked.CompareExchange<GetCategorySpecificsCompletedEventHandler>(ref this.ibf, @and, alt);
                }
                while ((object)all != (object)alt);
            }
        }
        
        /// <remarks/>
        public event GetChallengeTokenCompletedEventHandler GetChallengeTokenCompleted {
            // Field ibg holds value itself after the first add into an empty field, and a
            // two-entry list after the next add.
            add {
                GetChallengeTokenCompletedEventHandler all = this.ibg;
                GetChallengeTokenCompletedEventHandler alt;
                do {
                    alt = all;
                    GetChallengeTokenCompletedEventHandler @and = (GetChallengeTokenCompletedEventHandler)(object)System.Delegate.Combine(alt, value);
                    all = System.Threading.Interlocked.CompareExchange<GetChallengeTokenCompletedEventHandler>(ref this.ibg, @and, alt);
                }
                while ((object)all != (object)alt);
            }
            // Remove for ibg: if the list holds only h1 and h1 is removed, Remove returns null
            // rather than an empty delegate, so the field reads as null again.
            remove {
                GetChallengeTokenCompletedEventHandler all = this.ibg;
                GetChallengeTokenCompletedEventHandler alt;
                do {
                    alt = all;
                    GetChallengeTokenCompletedEventHandler @and = (GetChallengeTokenCompletedEventHandler)(object)System.Delegate.Remove(alt, value);
                    all = System.Threading.Interlocked.CompareExchange<GetChallengeTokenCompletedEventHandler>(ref this.ibg, @and, alt);
                }
                while ((object)all != (object)alt);
            }
        }
        
        /// <remarks/>
        public event GetCharitiesCompletedEventHandler GetCharitiesCompleted {
            // Field ibh. Handlers added here from several threads end up in the order their
            // exchanges succeeded, not the order their add calls began.
            add {
                GetCharitiesCompletedEventHandler all = this.ibh;
                GetCharitiesCompletedEventHandler alt;
                do {
                    alt = all;
                    GetCharitiesCompletedEventHandler @and = (GetCharitiesCompletedEventHandler)(object)System.Delegate.Combine(alt, value);
                    all = System.Threading.Interlocked.CompareExchange<GetCharitiesCompletedEventHandler>(ref this.ibh, @and, alt);
                }
                while ((object)all != (object)alt);
            }
            remove {
                GetCharitiesCompletedEventHandler all = this.ibh;
                GetCharitiesCompletedEventHandler alt;
                do {
                    alt = all;
                    // Delegate.Remove builds a new, shorter delegate and leaves the snapshot alt
                    // unchanged, which lets the exchange compare against it.
                    GetCharitiesCompletedEventHandler @and = (GetCharitiesCompletedEventHandler)(object)System.Delegate.Remove(alt, value);
                    all = System.Threading.Interlocked.CompareExchange<GetCharitiesCompletedEventHandler>(ref this.ibh, @and, alt);
                }
                while ((object)all != (object)alt);
            }
        }
        
        /// <remarks/>
        public event GetClientAlertsAuthTokenCompletedEventHandler GetClientAlertsAuthTokenCompleted {
            // Field ibi; its list is kept apart from FetchTokenCompleted and
            // GetChallengeTokenCompleted, which use ias and ibg.
            add {
                GetClientAlertsAuthTokenCompletedEventHandler all = this.ibi;
                GetClientAlertsAuthTokenCompletedEventHandler alt;
                do {
                    alt = all;
                    GetClientAlertsAuthTokenCompletedEventHandler @and = (GetClientAlertsAuthTokenCompletedEventHandler)(object)System.Delegate.Combine(alt, value);
                    all = System.Threading.Interlocked.CompareExchange<GetClientAlertsAuthTokenCompletedEventHandler>(ref this.ibi, @and, alt);
                }
                while ((object)all != (object)alt);
            }
            // Unsubscribing from ibi returns the same way whether or not the handler was present,
            // so callers get no signal telling them which happened.
            remove {
                GetClientAlertsAuthTokenCompletedEventHandler all = this.ibi;
                GetClientAlertsAuthTokenCompletedEventHandler alt;
                do {
                    alt = all;
                    GetClientAlertsAuthTokenCompletedEventHandler @and = (GetClientAlertsAuthTokenCompletedEventHandler)(object)System.Delegate.Remove(alt, value);
                    all = System.Threading.Interlocked.CompareExchange<GetClientAlertsAuthTokenCompletedEventHandler>(ref this.ibi, @and, alt);
                }
                while ((object)all != (object)alt);
            }
        }
        
        /// <remarks/>
        public event GetContextualKeywordsCompletedEventHandler GetContextualKeywordsCompleted {
            // Field ibj. If this thread's exchange fails, the delegate it built is simply dropped,
            // and nothing partial is ever visible in the field.
            add {
                GetContextualKeywordsCompletedEventHandler all = this.ibj;
                GetContextualKeywordsCompletedEventHandler alt;
                do {
                    alt = all;
                    GetContextualKeywordsCompletedEventHandler @and = (GetContextualKeywordsCompletedEventHandler)(object)System.Delegate.Combine(alt, value);
                    all = System.Threading.Interlocked.CompareExchange<GetContextualKeywordsCompletedEventHandler>(ref this.ibj, @and, alt);
                }
                while ((object)all != (object)alt);
            }
            // Removal from ibj takes the last matching occurrence, so with list a,b,a,b removing b
            // leaves a,b,a.
            remove {
                GetContextualKeywordsCompletedEventHandler all = this.ibj;
                GetContextualKeywordsCompletedEventHandler alt;
                do {
                    alt = all;
                    GetContextualKeywordsCompletedEventHandler @and = (GetContextualKeywordsCompletedEventHandler)(object)System.Delegate.Remove(alt, value);
                    all = System.Threading.Interlocked.CompareExchange<GetContextualKeywordsCompletedEventHandler>(ref this.ibj, @and, alt);
                }
                while ((object)all != (object)alt);
            }
        }
        
        /// <remarks/>
        public event GetCrossPromotionsCompletedEventHandler GetCrossPromotionsCompleted {
            // Field ibk. The identity test after the exchange matches how CompareExchange itself
            // decided whether to write.
            add {
                GetCrossPromotionsCompletedEventHandler all = this.ibk;
                GetCrossPromotionsCompletedEventHandler alt;
                do {
                    alt = all;
                    GetCrossPromotionsCompletedEventHandler @and = (GetCrossPromotionsCompletedEventHandler)(object)System.Delegate.Combine(alt, value);
                    all = System.Threading.Interlocked.CompareExchange<GetCrossPromotionsCompletedEventHandler>(ref this.ibk, @and, alt);
                }
                while ((object)all != (object)alt);
            }
            // Each pass recomputes the reduced delegate from that pass's snapshot of ibk. Reusing
            // the result from a failed pass would drop a concurrent change.
            remove {
                GetCrossPromotionsCompletedEventHandler all = this.ibk;
                GetCrossPromotionsCompletedEventHandler alt;
                do {
                    alt = all;
                    GetCrossPromotionsCompletedEventHandler @and = (GetCrossPromotionsCompletedEventHandler)(object)System.Delegate.Remove(alt, value);
                    all = System.Threading.Interlocked.CompareExchange<GetCrossPromotionsCompletedEventHandler>(ref this.ibk, @and, alt);
                }
                while ((object)all != (object)alt);
            }
        }
        
        /// <remarks/>
        public event GetDescriptionTemplatesCompletedEventHandler GetDescriptionTemplatesCompleted {
            // Field ibl. Adding a multicast value a,b appends both entries, giving x,a,b when the
            // field held x.
            add {
                GetDescriptionTemplatesCompletedEventHandler all = this.ibl;
                GetDescriptionTemplatesCompletedEventHandler alt;
                do {
                    alt = all;
                    GetDescriptionTemplatesCompletedEventHandler @and = (GetDescriptionTemplatesCompletedEventHandler)(object)System.Delegate.Combine(alt, value);
                    all = System.Threading.Interlocked.CompareExchange<GetDescriptionTemplatesCompletedEventHandler>(ref this.ibl, @and, alt);
                }
                while ((object)all != (object)alt);
            }
            // Removing that same a,b value later takes the pair out of ibl as one unit, restoring
            // x.
            remove {
                GetDescriptionTemplatesCompletedEventHandler all = this.ibl;
                GetDescriptionTemplatesCompletedEventHandler alt;
                do {
                    alt = all;
                    GetDescriptionTemplatesCompletedEventHandler @and = (GetDescriptionTemplatesCompletedEventHandler)(object)System.Delegate.Remove(alt, value);
                    all = System.Threading.Interlocked.CompareExchange<GetDescriptionTemplatesCompletedEventHandler>(ref this.ibl, @and, alt);
                }
                while ((object)all != (object)alt);
            }
        }
        
        /// <remarks/>
        public event GetDisputeCompletedEventHandler GetDisputeCompleted {
            // Field ibm. A change published here only affects code that reads ibm afterwards; a
            // delegate already copied out keeps its old entries.
            add {
                GetDisputeCompletedEventHandler all = this.ibm;
                GetDisputeCompletedEventHandler alt;
                do {
                    alt = all;
                    GetDisputeCompletedEventHandler @and = (GetDisputeCompletedEventHandler)(object)System.Delegate.Combine(alt, value);
                    all = System.Threading.Interlocked.CompareExchange<GetDisputeCompletedEventHandler>(ref this.ibm, @and, alt);
                }
                while ((object)all != (object)alt);
            }
            // Example on ibm with list h1,h2,h3 and two threads each removing h2: the first write
            // gives h1,h3. The second thread retries, finds no h2, and writes h1,h3 back
            // unchanged.
            remove {
                GetDisputeCompletedEventHandler all = this.ibm;
                GetDisputeCompletedEventHandler alt;
                do {
                    alt = all;
                    GetDisputeCompletedEventHandler @and = (GetDisputeCompletedEventHandler)(object)System.Delegate.Remove(alt, value);
                    all = System.Threading.Interlocked.CompareExchange<GetDisputeCompletedEventHandler>(ref this.ibm, @and, alt);
                }
                while ((object)all != (object)alt);
            }
        }
        
        /// <remarks/>
        public event GetFeedbackCompletedEventHandler GetFeedbackCompleted {
            // Field ibn. The loop has no retry limit; a pass fails only when another writer
            // succeeded in between.
            add {
                GetFeedbackCompletedEventHandler all = this.ibn;
                GetFeedbackCompletedEventHandler alt;
                do {
                    alt = all;
                    GetFeedbackCompletedEventHandler @and = (GetFeedbackCompletedEventHandler)(object)System.Delegate.Combine(alt, value);
                    all = System.Threading.Interlocked.CompareExchange<GetFeedbackCompletedEventHandler>(ref this.ibn, @and, alt);
                }
                while ((object)all != (object)alt);
            }
            // Removal from ibn leaves handlers other than the removed run in place and in the same
            // relative order.
            remove {
                GetFeedbackCompletedEventHandler all = this.ibn;
                GetFeedbackCompletedEventHandler alt;
                do {
                    alt = all;
                    GetFeedbackCompletedEventHandler @and = (GetFeedbackCompletedEventHandler)(object)System.Delegate.Remove(alt, value);
                    all = System.Threading.Interlocked.CompareExchange<GetFeedbackCompletedEventHandler>(ref this.ibn, @and, alt);
                }
                while ((object)all != (object)alt);
            }
        }
        
        /// <remarks/>
        public event GetHighBiddersCompletedEventHandler GetHighBiddersCompleted {
            // Field ibo is distinct from iav and iba, which GetAllBiddersCompleted and
            // GetBidderListCompleted use.
            add {
                GetHighBiddersCompletedEventHandler all = this.ibo;
                GetHighBiddersCompletedEventHandler alt;
                do {
                    alt = all;
                    GetHighBiddersCompletedEventHandler @and = (GetHighBiddersCompletedEventHandler)(object)System.Delegate.Combine(alt, value);
                    all = System.Threading.Interlocked.CompareExchange<GetHighBiddersCompletedEventHandler>(ref this.ibo, @and, alt);
                }
                while ((object)all != (object)alt);
            }
            // Unsubscribing from ibo when it holds exactly the removed list sets the field to null
            // instead of leaving an empty delegate behind.
            remove {
                GetHighBiddersCompletedEventHandler all = this.ibo;
                GetHighBiddersCompletedEventHandler alt;
                do {
                    alt = all;
                    GetHighBiddersCompletedEventHandler @and = (GetHighBiddersCompletedEventHandler)(object)System.Delegate.Remove(alt, value);
                    all = System.Threading.Interlocked.CompareExchange<GetHighBiddersCompletedEventHandler>(ref this.ibo, @and, alt);
                }
                while ((object)all != (object)alt);
            }
        }
        
        /// <remarks/>
        public event GetItemCompletedEventHandler GetItemCompleted {
            // Field ibp backs GetItemCompleted. Subscribers here are separate from
            // GetItemRecommendationsCompleted, which uses ibq.
            add {
                GetItemCompletedEventHandler all = this.ibp;
                GetItemCompletedEventHandler alt;
                do {
                    alt = all;
                    GetItemCompletedEventHandler @and = (GetItemCompletedEventHandler)(object)System.Delegate.Combine(alt, value);
                    // The exchange either installs the combined list in ibp or hands back the
                    // newer value that made it fail, and the loop keeps going until it installs
                    // one.
                    all = System.Threading.Interlocked.CompareExchange<GetItemCompletedEventHandler>(ref this.ibp, @and, alt);
                }
                while ((object)all != (object)alt);
            }
            // Removing from ibp with list h1,h2 and value h2 publishes h1; removing h1 next
            // publishes null.
            remove {
                GetItemCompletedEventHandler all = this.ibp;
                GetItemCompletedEventHandler alt;
                do {
                    alt = all;
                    GetItemCompletedEventHandler @and = (GetItemCompletedEventHandler)(object)System.Delegate.Remove(alt, value);
                    all = System.Threading.Interlocked.CompareExchange<GetItemCompletedEventHandler>(ref this.ibp, @and, alt);
                }
                while ((object)all != (object)alt);
            }
        }
        
        /// <remarks/>
        public event GetItemRecommendationsCompletedEventHandler GetItemRecommendationsCompleted {
            // Field ibq, the last backing field used here, follows the same add pattern as every
            // other event.
            add {
                GetItemRecommendationsCompletedEventHandler all = this.ibq;
                GetItemRecommendationsCompletedEventHandler alt;
                do {
                    alt = all;
                    GetItemRecommendationsCompletedEventHandler @and = (GetItemRecommendationsCompletedEventHandler)(object)System.Delegate.Combine(alt, value);
                    all = System.Threading.Interlocked.CompareExchange<GetItemRecommendationsCompletedEventHandler>(ref this.ibq, @and, alt);
                }
                while ((object)all != (object)alt);
            }
            // Removal from ibq ends the loop only once the exchange confirms the field still held
            // the snapshot, so the reduced list is based on the latest published state.
            remove {
                GetItemRecommendationsCompletedEventHandler all = this.ibq;
                GetItemRecommendationsCompletedEventHandler alt;
                do {
                    alt = all;
                    GetItemRecommendationsCompletedEventHandler @and = (GetItemRecommendationsCompletedEventHandler)(object)System.Delegate.Remove(alt, value);
                    all = System.Threading.Interlocked.CompareExchange<GetItemRecommendationsCompletedEventHandler>(ref this.ibq, @and, alt);
                }
                while ((object)all != (object)alt);
            }
        }
    }
}
