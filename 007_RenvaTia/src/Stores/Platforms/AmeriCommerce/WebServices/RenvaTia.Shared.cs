/*
 * Declares one public completion event per remote operation on a SOAP HTTP client class that is
 * split across partial declarations, each typed by its own delegate, so callers can subscribe
 * handlers for email, file, manufacturer and order results. Transport behaviour comes from
 * SoapHttpClientProtocol, and this part holds only the event fields. Each event stays null until a
 * handler subscribes, so code raising one must check for null first.
 */
namespace RenvaTia.Stores.Platforms.AmeriCommerce.WebServices
{
	using System.Web.Services;
	using System.Web.Services.Protocols;
	using System.Xml.Serialization;
	
	
	public partial class AmeriCommerceDatabaseIO : System.Web.Services.Protocols.SoapHttpClientProtocol {
		
		public event Email_SendOrderTemplateCompletedEventHandler Email_SendOrderTemplateCompleted;
		
		public event File_SaveCompletedEventHandler File_SaveCompleted;
		
		public event Manufacturer_GetAllCompletedEventHandler Manufacturer_GetAllCompleted;
		
		public event Manufacturer_GetByManufacturerNameCompletedEventHandler Manufacturer_GetByManufacturerNameCompleted;
		
		public event Order_ChangeStatusAndProcessCompletedEventHandler Order_ChangeStatusAndProcessCompleted;
		
		public event Order_FillCustomFieldsCompletedEventHandler Order_FillCustomFieldsCompleted;
		
		public event Order_ApplyCustomFieldValuesCompletedEventHandler Order_ApplyCustomFieldValuesCompleted;
		
		public event Order_ImportCompletedEventHandler Order_ImportCompleted;
		
		public event Order_ParseCustomFieldValuesCompletedEventHandler Order_ParseCustomFieldValuesCompleted;
		
		/// <summary>
		/// Date-range lookups come in plain and PreFilled pairs, and each member of a pair has its
		/// own event and delegate type, so subscribing to one does not subscribe to its twin.
		/// </summary>
		public event Order_GetByDateRangeCompletedEventHandler Order_GetByDateRangeCompleted;
		
		public event Order_GetByDateRangePreFilledCompletedEventHandler Order_GetByDateRangePreFilledCompleted;
		
		public event Order_GetByDateRangeAndStoreIDCompletedEventHandler Order_GetByDateRangeAndStoreIDCompleted;
		
		public event Order_GetByDateRangeAndStoreIDPreFilledCompletedEventHandler Order_GetByDateRangeAndStoreIDPreFilledCompleted;
		
		public event Order_GetByEditDateRangeCompletedEventHandler Order_GetByEditDateRangeCompleted;
		
		public event Order_GetByEditDateRangePreFilledCompletedEventHandler Order_GetByEditDateRangePreFilledCompleted;
		
		public event Order_GetByEditDateRangeAndStoreIDCompletedEventHandler Order_GetByEditDateRangeAndStoreIDCompleted;
		
		public event Order_GetByEditDateRangeAndStoreIDPreFilledCompletedEventHandler Order_GetByEditDateRangeAndStoreIDPreFilledCompleted;
		
		public event Order_GetByEditDateRangeForCurrentStoreCompletedEventHandler Order_GetByEditDateRangeForCurrentStoreCompleted;
		
		public event Order_GetByEditDateRangeForCurrentStorePreFilledCompletedEventHandler Order_GetByEditDateRangeForCurrentStorePreFilledCompleted;
		
		public event Order_GetByOrderStatusCompletedEventHandler Order_GetByOrderStatusCompleted;
		
		public event Order_GetByOrderStatusPreFilledCompletedEventHandler Order_GetByOrderStatusPreFilledCompleted;
		
		/// <summary>
		/// The count query has an event separate from Order_GetByOrderStatusCompleted, so handlers
		/// must be attached to each.
		/// </summary>
		public event Order_GetCountByOrderStatusCompletedEventHandler Order_GetCountByOrderStatusCompleted;
		
		/// <summary>
		/// These are field-like events, so code outside this class can only add or remove handlers
		/// with += and -=.
		/// </summary>
		public event Order_GetByCustomerIDCompletedEventHandler Order_GetByCustomerIDCompleted;
	}
}
