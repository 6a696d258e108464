/*
 * Adds public events to a SOAP client proxy class, one per remote operation's completion, grouped
 * by entity and action. Each event has explicit add and remove accessors that keep its subscribers
 * in its own private multicast delegate field, lut through lvs in declaration order. The accessors
 * only update that field and raise nothing. Any code that invokes a field reaches every handler
 * added to it, in the order they were added. Because no event shares a field with another,
 * subscribing to one never attaches a handler to a sibling event.
 */
namespace RenvaTia.Stores.Platforms.AmeriCommerce.WebServices {
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System;
    public partial class AmeriCommerceDatabaseIO : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <summary>
        /// Explicit accessors put the handler list in lut rather than in a compiler-generated
        /// field, so code that invokes the event must read lut directly.
        /// </summary>
        public event ActiveInStore_SaveCompletedEventHandler ActiveInStore_SaveCompleted {
            add {
                // Delegate.Combine returns value itself when lut is null, and otherwise a new
                // delegate with value appended to the invocation list. With h1 then h2 added, lut
                // holds [h1, h2]. The cast is needed because Combine returns the base Delegate
                // type, and it cannot fail because both operands share the event's delegate type.
                this.lut = ((ActiveInStore_SaveCompletedEventHandler)(global::System.Delegate.Combine(this.lut, value)));
            }
            remove {
                // Delegate.Remove drops the last matching occurrence. For lut = [h1, h2, h1],
                // removing h1 leaves [h1, h2]. Removing the only remaining handler sets lut back
                // to null, and removing a handler that was never added leaves lut unchanged.
                this.lut = ((ActiveInStore_SaveCompletedEventHandler)(global::System.Delegate.Remove(this.lut, value)));
            }
        }
        
        /// <summary>
        /// luu is kept apart from lut, so handlers for the plain save completion and the
        /// save-and-get completion stay independent.
        /// </summary>
        public event ActiveInStore_SaveAndGetCompletedEventHandler ActiveInStore_SaveAndGetCompleted {
            add {
                // Adding the same handler twice keeps two entries, so it runs twice whenever luu
                // is invoked, and one removal still leaves one entry.
                this.luu = ((ActiveInStore_SaveAndGetCompletedEventHandler)(global::System.Delegate.Combine(this.luu, value)));
            }
            remove {
                // Matching is by delegate equality, meaning the same target and method. A fresh
                // delegate built from the same method and object therefore removes an earlier
                // subscription.
                this.luu = ((ActiveInStore_SaveAndGetCompletedEventHandler)(global::System.Delegate.Remove(this.luu, value)));
            }
        }
        
        public event ActiveInStore_ValidateCompletedEventHandler ActiveInStore_ValidateCompleted {
            add {
                // Combine ignores a null operand, so adding null leaves luv as it was and adds no
                // empty entry.
                this.luv = ((ActiveInStore_ValidateCompletedEventHandler)(global::System.Delegate.Combine(this.luv, value)));
            }
            remove {
                // Remove with a null luv returns null, so unsubscribing before anything was added
                // is harmless.
                this.luv = ((ActiveInStore_ValidateCompletedEventHandler)(global::System.Delegate.Remove(this.luv, value)));
            }
        }
        
        /// <summary>
        /// The AdCode group of clone, delete, exists, get-by-key, save, save-and-get and validate
        /// maps in that order onto fields luw through lvc.
        /// </summary>
        public event AdCode_CloneCompletedEventHandler AdCode_CloneCompleted {
            add {
                // Each add builds a new delegate and assigns it back to luw, so a reader that took
                // luw earlier keeps the list as it was at that moment.
                this.luw = ((AdCode_CloneCompletedEventHandler)(global::System.Delegate.Combine(this.luw, value)));
            }
            remove {
                this.luw = ((AdCode_CloneCompletedEventHandler)(global::System.Delegate.Remove(this.luw, value)));
            }
        }
        
        /// <summary>
        /// lux stores only delete-completion handlers, so removing a handler here never affects
        /// AdCode clone subscribers in luw.
        /// </summary>
        public event AdCode_DeleteCompletedEventHandler AdCode_DeleteCompleted {
            add {
                this.lux = ((AdCode_DeleteCompletedEventHandler)(global::System.Delegate.Combine(this.lux, value)));
            }
            remove {
                this.lux = ((AdCode_DeleteCompletedEventHandler)(global::System.Delegate.Remove(this.lux, value)));
            }
        }
        
        /// <summary>
        /// Like every event in this file, luy starts out null until the first handler is added.
        /// Code that invokes it must check for null or nothing can be called.
        /// </summary>
        public event AdCode_ExistsCompletedEventHandler AdCode_ExistsCompleted {
            add {
                this.luy = ((AdCode_ExistsCompletedEventHandler)(global::System.Delegate.Combine(this.luy, value)));
            }
            remove {
                this.luy = ((AdCode_ExistsCompletedEventHandler)(global::System.Delegate.Remove(this.luy, value)));
            }
        }
        
        /// <summary>
        /// luz follows the same combine and remove rules as lut; only the delegate type and the
        /// field differ.
        /// </summary>
        public event AdCode_GetByKeyCompletedEventHandler AdCode_GetByKeyCompleted {
            add {
                this.luz = ((AdCode_GetByKeyCompletedEventHandler)(global::System.Delegate.Combine(this.luz, value)));
            }
            remove {
                this.luz = ((AdCode_GetByKeyCompletedEventHandler)(global::System.Delegate.Remove(this.luz, value)));
            }
        }
        
        /// <summary>
        /// lva is the save counterpart to lvb below, and the two fields are never merged.
        /// </summary>
        public event AdCode_SaveCompletedEventHandler AdCode_SaveCompleted {
            add {
                this.lva = ((AdCode_SaveCompletedEventHandler)(global::System.Delegate.Combine(this.lva, value)));
            }
            remove {
                this.lva = ((AdCode_SaveCompletedEventHandler)(global::System.Delegate.Remove(this.lva, value)));
            }
        }
        
        /// <summary>
        /// lvb gets a new handler only through this add accessor, which ties subscriptions to the
        /// AdCode save-and-get event alone.
        /// </summary>
        public event AdCode_SaveAndGetCompletedEventHandler AdCode_SaveAndGetCompleted {
            add {
                this.lvb = ((AdCode_SaveAndGetCompletedEventHandler)(global::System.Delegate.Combine(this.lvb, value)));
            }
            remove {
                this.lvb = ((AdCode_SaveAndGetCompletedEventHandler)(global::System.Delegate.Remove(this.lvb, value)));
            }
        }
        
        /// <summary>
        /// lvc closes the AdCode group, and the next group continues with lvd.
        /// </summary>
        public event AdCode_ValidateCompletedEventHandler AdCode_ValidateCompleted {
            add {
                this.lvc = ((AdCode_ValidateCompletedEventHandler)(global::System.Delegate.Combine(this.lvc, value)));
            }
            remove {
                this.lvc = ((AdCode_ValidateCompletedEventHandler)(global::System.Delegate.Remove(this.lvc, value)));
            }
        }
        
        /// <summary>
        /// The Address group repeats the same seven-action order, using fields lvd through lvj.
        /// </summary>
        public event Address_CloneCompletedEventHandler Address_CloneCompleted {
            add {
                this.lvd = ((Address_CloneCompletedEventHandler)(global::System.Delegate.Combine(this.lvd, value)));
            }
            remove {
                this.lvd = ((Address_CloneCompletedEventHandler)(global::System.Delegate.Remove(this.lvd, value)));
            }
        }
        
        /// <summary>
        /// Subscribing to address deletion changes lve only and leaves the AdCode delete handlers
        /// in lux untouched.
        /// </summary>
        public event Address_DeleteCompletedEventHandler Address_DeleteCompleted {
            add {
                this.lve = ((Address_DeleteCompletedEventHandler)(global::System.Delegate.Combine(this.lve, value)));
            }
            remove {
                this.lve = ((Address_DeleteCompletedEventHandler)(global::System.Delegate.Remove(this.lve, value)));
            }
        }
        
        /// <summary>
        /// For lvf = [a, b], removing a leaves [b], and removing b as well returns lvf to null.
        /// </summary>
        public event Address_ExistsCompletedEventHandler Address_ExistsCompleted {
            add {
                this.lvf = ((Address_ExistsCompletedEventHandler)(global::System.Delegate.Combine(this.lvf, value)));
            }
            remove {
                this.lvf = ((Address_ExistsCompletedEventHandler)(global::System.Delegate.Remove(this.lvf, value)));
            }
        }
        
        /// <summary>
        /// lvg keeps insertion order, so a handler added first runs first when lvg is invoked.
        /// </summary>
        public event Address_GetByKeyCompletedEventHandler Address_GetByKeyCompleted {
            add {
                this.lvg = ((Address_GetByKeyCompletedEventHandler)(global::System.Delegate.Combine(this.lvg, value)));
            }
            remove {
                this.lvg = ((Address_GetByKeyCompletedEventHandler)(global::System.Delegate.Remove(this.lvg, value)));
            }
        }
        
        /// <summary>
        /// lvh and lvi are separate lists even though the save and save-and-get actions are
        /// related.
        /// </summary>
        public event Address_SaveCompletedEventHandler Address_SaveCompleted {
            add {
                this.lvh = ((Address_SaveCompletedEventHandler)(global::System.Delegate.Combine(this.lvh, value)));
            }
            remove {
                this.lvh = ((Address_SaveCompletedEventHandler)(global::System.Delegate.Remove(this.lvh, value)));
            }
        }
        
        public event Address_SaveAndGetCompletedEventHandler Address_SaveAndGetCompleted {
            add {
                this.lvi = ((Address_SaveAndGetCompletedEventHandler)(global::System.Delegate.Combine(this.lvi, value)));
            }
            remove {
                this.lvi = ((Address_SaveAndGetCompletedEventHandler)(global::System.Delegate.Remove(this.lvi, value)));
            }
        }
        
        /// <summary>
        /// lvj ends the Address group's fields.
        /// </summary>
        public event Address_ValidateCompletedEventHandler Address_ValidateCompleted {
            add {
                this.lvj = ((Address_ValidateCompletedEventHandler)(global::System.Delegate.Combine(this.lvj, value)));
            }
            remove {
                this.lvj = ((Address_ValidateCompletedEventHandler)(global::System.Delegate.Remove(this.lvj, value)));
            }
        }
        
        /// <summary>
        /// The Affiliate group again follows clone, delete, exists, get-by-key, save, save-and-get
        /// and validate, using fields lvk through lvq.
        /// </summary>
        public event Affiliate_CloneCompletedEventHandler Affiliate_CloneCompleted {
            add {
                this.lvk = ((Affiliate_CloneCompletedEventHandler)(global::System.Delegate.Combine(this.lvk, value)));
            }
            remove {
                this.lvk = ((Affiliate_CloneCompletedEventHandler)(global::System.Delegate.Remove(this.lvk, value)));
            }
        }
        
        /// <summary>
        /// lvl handles affiliate deletion only, separate from address deletion in lve.
        /// </summary>
        public event Affiliate_DeleteCompletedEventHandler Affiliate_DeleteCompleted {
            add {
                this.lvl = ((Affiliate_DeleteCompletedEventHandler)(global::System.Delegate.Combine(this.lvl, value)));
            }
            remove {
                this.lvl = ((Affiliate_DeleteCompletedEventHandler)(global::System.Delegate.Remove(this.lvl, value)));
            }
        }
        
        /// <summary>
        /// A handler added to lvm twice and removed once stays subscribed once.
        /// </summary>
        public event Affiliate_ExistsCompletedEventHandler Affiliate_ExistsCompleted {
            add {
                this.lvm = ((Affiliate_ExistsCompletedEventHandler)(global::System.Delegate.Combine(this.lvm, value)));
            }
            remove {
                this.lvm = ((Affiliate_ExistsCompletedEventHandler)(global::System.Delegate.Remove(this.lvm, value)));
            }
        }
        
        /// <summary>
        /// lvn behaves like every other field here: null when empty, otherwise a multicast
        /// delegate.
        /// </summary>
        public event Affiliate_GetByKeyCompletedEventHandler Affiliate_GetByKeyCompleted {
            add {
                this.lvn = ((Affiliate_GetByKeyCompletedEventHandler)(global::System.Delegate.Combine(this.lvn, value)));
            }
            remove {
                this.lvn = ((Affiliate_GetByKeyCompletedEventHandler)(global::System.Delegate.Remove(this.lvn, value)));
            }
        }
        
        /// <summary>
        /// lvo belongs to affiliate save, and lvp to affiliate save-and-get.
        /// </summary>
        public event Affiliate_SaveCompletedEventHandler Affiliate_SaveCompleted {
            add {
                this.lvo = ((Affiliate_SaveCompletedEventHandler)(global::System.Delegate.Combine(this.lvo, value)));
            }
            remove {
                this.lvo = ((Affiliate_SaveCompletedEventHandler)(global::System.Delegate.Remove(this.lvo, value)));
            }
        }
        
        public event Affiliate_SaveAndGetCompletedEventHandler Affiliate_SaveAndGetCompleted {
            add {
                this.lvp = ((Affiliate_SaveAndGetCompletedEventHandler)(global::System.Delegate.Combine(this.lvp, value)));
            }
            remove {
                this.lvp = ((Affiliate_SaveAndGetCompletedEventHandler)(global::System.Delegate.Remove(this.lvp, value)));
            }
        }
        
        /// <summary>
        /// lvq closes the Affiliate group.
        /// </summary>
        public event Affiliate_ValidateCompletedEventHandler Affiliate_ValidateCompleted {
            add {
                this.lvq = ((Affiliate_ValidateCompletedEventHandler)(global::System.Delegate.Combine(this.lvq, value)));
            }
            remove {
                this.lvq = ((Affiliate_ValidateCompletedEventHandler)(global::System.Delegate.Remove(this.lvq, value)));
            }
        }
        
        /// <summary>
        /// The AffiliateSettings events here cover only clone, in lvr, and delete, in lvs.
        /// </summary>
        public event AffiliateSettings_CloneCompletedEventHandler AffiliateSettings_CloneCompleted {
            add {
                this.lvr = ((AffiliateSettings_CloneCompletedEventHandler)(global::System.Delegate.Combine(this.lvr, value)));
            }
            remove {
                this.lvr = ((AffiliateSettings_CloneCompletedEventHandler)(global::System.Delegate.Remove(this.lvr, value)));
            }
        }
        
        /// <summary>
        /// lvs follows the same accessor pattern, so adding and removing handlers works exactly as
        /// for the other events in this file.
        /// </summary>
        public event AffiliateSettings_DeleteCompletedEventHandler AffiliateSettings_DeleteCompleted {
            add {
                this.lvs = ((AffiliateSettings_DeleteCompletedEventHandler)(global::System.Delegate.Combine(this.lvs, value)));
            }
            remove {
                this.lvs = ((AffiliateSettings_DeleteCompletedEventHandler)(global::System.Delegate.Remove(this.lvs, value)));
            }
        }
    }
}
