/*
 * Exposes completion events for Session, ShippingMethod, ShippingProvider and
 * ShippingProviderService operations on a SOAP client class. Every event here uses explicit add
 * and remove accessors that keep its subscribers in its own delegate field, one field per event,
 * so subscribing to one event never affects another.
 */
using System.Web.Services;
using System.Web.Services.Protocols;
using System.Xml.Serialization;


namespace RenvaTia.Stores.Platforms.AmeriCommerce.WebServices
{
	public partial class AmeriCommerceDatabaseIO : System.Web.Services.Protocols.SoapHttpClientProtocol {
		
		/// <summary>
		/// The add accessor builds a new multicast delegate from lfo and the subscriber. Adding the
		/// same handler twice means it is called twice when the delegate runs.
		/// </summary>
		public event Session_SaveCompletedEventHandler Session_SaveCompleted {
			add { lfo += value; }
			// Removing a handler that was never added leaves lfo unchanged. If a handler was added
			// twice, only its last occurrence is removed. Removing the last subscriber sets lfo to
			// null.
			remove { lfo -= value; }
		}
		
		public event Session_SaveAndGetCompletedEventHandler Session_SaveAndGetCompleted {
			add { lfp += value; }
			remove { lfp -= value; }
		}
		
		/// <summary>
		/// Session_ValidateCompleted keeps its subscribers in lfq, separate from the two Session
		/// save events above.
		/// </summary>
		public event Session_ValidateCompletedEventHandler Session_ValidateCompleted {
			add { lfq += value; }
			remove { lfq -= value; }
		}
		
		public event ShippingMethod_CloneCompletedEventHandler ShippingMethod_CloneCompleted {
			add { lfr += value; }
			remove { lfr -= value; }
		}
		
		public event ShippingMethod_DeleteCompletedEventHandler ShippingMethod_DeleteCompleted {
			add { lfs += value; }
			remove { lfs -= value; }
		}
		
		/// <summary>
		/// ShippingMethod events use the fields lfr through lfy in declaration order, one field per
		/// event.
		/// </summary>
		public event ShippingMethod_ExistsCompletedEventHandler ShippingMethod_ExistsCompleted {
			add { lft += value; }
			remove { lft -= value; }
		}
		
		public event ShippingMethod_GetByKeyCompletedEventHandler ShippingMethod_GetByKeyCompleted {
			add { lfu += value; }
			remove { lfu -= value; }
		}
		
		public event ShippingMethod_SaveCompletedEventHandler ShippingMethod_SaveCompleted {
			add { lfv += value; }
			remove { lfv -= value; }
		}
		
		public event ShippingMethod_SaveAndGetCompletedEventHandler ShippingMethod_SaveAndGetCompleted {
			add { lfw += value; }
			remove { lfw -= value; }
		}
		
		public event ShippingMethod_ValidateCompletedEventHandler ShippingMethod_ValidateCompleted {
			add { lfx += value; }
			remove { lfx -= value; }
		}
		
		/// <summary>
		/// FillShippingRuleCollection is the only ShippingMethod event here beyond the shared
		/// Clone, Delete, Exists, GetByKey, Save, SaveAndGet and Validate set. Its subscribers are
		/// kept in lfy.
		/// </summary>
		public event ShippingMethod_FillShippingRuleCollectionCompletedEventHandler ShippingMethod_FillShippingRuleCollectionCompleted {
			add { lfy += value; }
			remove { lfy -= value; }
		}
		
		/// <summary>
		/// ShippingProvider events use lfz through lgf and follow the same add and remove rules as
		/// the events above.
		/// </summary>
		public event ShippingProvider_CloneCompletedEventHandler ShippingProvider_CloneCompleted {
			add { lfz += value; }
			remove { lfz -= value; }
		}
		
		public event ShippingProvider_DeleteCompletedEventHandler ShippingProvider_DeleteCompleted {
			add { lga += value; }
			remove { lga -= value; }
		}
		
		public event ShippingProvider_ExistsCompletedEventHandler ShippingProvider_ExistsCompleted {
			add { lgb += value; }
			remove { lgb -= value; }
		}
		
		public event ShippingProvider_GetByKeyCompletedEventHandler ShippingProvider_GetByKeyCompleted {
			add { lgc += value; }
			remove { lgc -= value; }
		}
		
		public event ShippingProvider_SaveCompletedEventHandler ShippingProvider_SaveCompleted {
			add { lgd += value; }
			remove { lgd -= value; }
		}
		
		public event ShippingProvider_SaveAndGetCompletedEventHandler ShippingProvider_SaveAndGetCompleted {
			add { lge += value; }
			remove { lge -= value; }
		}
		
		public event ShippingProvider_ValidateCompletedEventHandler ShippingProvider_ValidateCompleted {
			add { lgf += value; }
			remove { lgf -= value; }
		}
		
		/// <summary>
		/// ShippingProviderService events use lgg through lgm. Subscribing to one of these does not
		/// subscribe to the ShippingProvider event of the same operation name.
		/// </summary>
		public event ShippingProviderService_CloneCompletedEventHandler ShippingProviderService_CloneCompleted {
			add { lgg += value; }
			remove { lgg -= value; }
		}
		
		public event ShippingProviderService_DeleteCompletedEventHandler ShippingProviderService_DeleteCompleted {
			add { lgh += value; }
			remove { lgh -= value; }
		}
		
		public event ShippingProviderService_ExistsCompletedEventHandler ShippingProviderService_ExistsCompleted {
			add { lgi += value; }
			remove { lgi -= value; }
		}
		
		public event ShippingProviderService_GetByKeyCompletedEventHandler ShippingProviderService_GetByKeyCompleted {
			add { lgj += value; }
			remove { lgj -= value; }
		}
		
		public event ShippingProviderService_SaveCompletedEventHandler ShippingProviderService_SaveCompleted {
			add { lgk += value; }
			remove { lgk -= value; }
		}
		
		public event ShippingProviderService_SaveAndGetCompletedEventHandler ShippingProviderService_SaveAndGetCompleted {
			add { lgl += value; }
			remove { lgl -= value; }
		}
		
		/// <summary>
		/// Validate completion for ShippingProviderService is stored in lgm, the last field in the
		/// sequence.
		/// </summary>
		public event ShippingProviderService_ValidateCompletedEventHandler ShippingProviderService_ValidateCompleted {
			add { lgm += value; }
			remove { lgm -= value; }
		}
	}
}

#pragma warning restore 1591
