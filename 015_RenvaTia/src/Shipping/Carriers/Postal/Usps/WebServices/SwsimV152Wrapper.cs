/*
 * Calls the SwsimV152 SOAP operations and maps each one's inputs and outputs to method parameters.
 * Each synchronous method puts its inputs into an object array in declaration order and calls
 * Invoke. It then unpacks the response array: index 0 is the returned Authenticator element, and
 * later indexes fill ref and out parameters in order. Most operations also have an event-based
 * async pair. One overload forwards a null userState; the other creates a cached
 * SendOrPostCallback once and calls InvokeAsync, and a private handler turns
 * InvokeCompletedEventArgs into typed event args and raises the matching Completed event. Every
 * method takes Item, which is sent as a Credentials or an Authenticator element depending on its
 * runtime type.
 */
using Microsoft.Web.Services3;
using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Web.Services;
using System.Web.Services.Protocols;
using System.Xml.Serialization;

namespace RenvaTia.Shipping.Carriers.Postal.Usps.WebServices
{
	public partial class SwsimV152 : SoapHttpClientProtocol, IExtendedSwsimV152, ISwsimV152
	{
		/// <summary>
		/// Literal use with Wrapped style puts each input parameter inside one request element
		/// named after the operation, in the given namespace. The response elements are read back
		/// from one wrapper element, so the action URI and both namespaces must match the service's
		/// contract exactly.
		/// </summary>
		[SoapDocumentMethod("http://stamps.com/xml/namespace/2025/03/swsim/SwsimV152/ChangeDefaultPaymentMethod", RequestNamespace = "http://stamps.com/xml/namespace/2025/03/swsim/SwsimV152", ResponseNamespace = "http://stamps.com/xml/namespace/2025/03/swsim/SwsimV152", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
		[return: XmlElement("Authenticator")]
		public string ChangeDefaultPaymentMethod([XmlElement("Credentials", typeof(Credentials))] [XmlElement("Authenticator", typeof(string))] object Item, MachineInfo MachineInfo, DefaultPaymentMethodTypeOptions PaymentType, [XmlIgnore] bool PaymentTypeSpecified, string PaymentMethodID, [XmlElement(IsNullable = true)] bool? SendEmail, [XmlElement(IsNullable = true)][XmlIgnore] bool SendEmailSpecified)
		{
			// PaymentType is written only when PaymentTypeSpecified is true, and SendEmail only
			// when SendEmailSpecified is true. The Specified flags carry XmlIgnore, so they steer
			// serialization but never appear as elements. Because of IsNullable, a null SendEmail
			// with its flag set is written as a nil element. Invoke matches array entries to
			// parameters by position, so reordering this array would send values under the wrong
			// element names.
			object[] results = Invoke("ChangeDefaultPaymentMethod", new object[]{
				Item,
				MachineInfo,
				PaymentType,
				PaymentTypeSpecified,
				PaymentMethodID,
				SendEmail,
				SendEmailSpecified});
			// This operation has no ref or out parameters, so the response array yields only the
			// Authenticator at index 0.
			return (string)results[0];
		}

		/// <summary>
		/// Passes a null userState, so handlers cannot tell concurrent calls made through this
		/// overload apart by UserState.
		/// </summary>
		public void ChangeDefaultPaymentMethodAsync(object Item, MachineInfo MachineInfo, DefaultPaymentMethodTypeOptions PaymentType, bool PaymentTypeSpecified, string PaymentMethodID, bool? SendEmail, bool SendEmailSpecified)
		{
			ChangeDefaultPaymentMethodAsync(Item, MachineInfo, PaymentType, PaymentTypeSpecified, PaymentMethodID, SendEmail, SendEmailSpecified, null);
		}

		public void ChangeDefaultPaymentMethodAsync(object Item, MachineInfo MachineInfo, DefaultPaymentMethodTypeOptions PaymentType, bool PaymentTypeSpecified, string PaymentMethodID, bool? SendEmail, bool SendEmailSpecified, object userState)
		{
			// The delegate is built on the first async call and kept in the field, so later calls
			// reuse it and all complete through OnChangeDefaultPaymentMethodOperationCompleted.
			if ((this.ChangeDefaultPaymentMethodOperationCompleted == null))
			{
				this.ChangeDefaultPaymentMethodOperationCompleted = new System.Threading.SendOrPostCallback(this.OnChangeDefaultPaymentMethodOperationCompleted);
			}
			// InvokeAsync returns at once, and the result arrives later through the callback. The
			// argument order must match the synchronous call, and userState is carried through to
			// the event args unchanged.
			this.InvokeAsync("ChangeDefaultPaymentMethod", new object[]{
						Item,
						MachineInfo,
						PaymentType,
						PaymentTypeSpecified,
						PaymentMethodID,
						SendEmail,
						SendEmailSpecified}, this.ChangeDefaultPaymentMethodOperationCompleted, userState);
		}

		private void OnChangeDefaultPaymentMethodOperationCompleted(object arg)
		{
			// With no handler attached, the completed result, including any error, is dropped
			// without being observed.
			if ((this.ChangeDefaultPaymentMethodCompleted != null))
			{
				// InvokeAsync hands the callback an InvokeCompletedEventArgs. Its Results array
				// has the same layout as the synchronous response, and Error and Cancelled report
				// a failed or cancelled call.
				System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
				this.ChangeDefaultPaymentMethodCompleted(this, new ChangeDefaultPaymentMethodCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
			}
		}

		/// <summary>
		/// Same wrapped, literal binding as the other operations, under the ChangePassword action.
		/// The two XmlElement attributes on Item are listed in the opposite order here, but the
		/// element is still chosen by Item's runtime type.
		/// </summary>
		[SoapDocumentMethod("http://stamps.com/xml/namespace/2025/03/swsim/SwsimV152/ChangePassword", RequestNamespace = "http://stamps.com/xml/namespace/2025/03/swsim/SwsimV152", ResponseNamespace = "http://stamps.com/xml/namespace/2025/03/swsim/SwsimV152", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
		[return: XmlElement("Authenticator")]
		public string ChangePassword([XmlElement("Authenticator", typeof(string))] [XmlElement("Credentials", typeof(Credentials))] object Item, [System.ComponentModel.DefaultValueAttribute("")] string OldPassword, string NewPassword)
		{
			// Item, OldPassword and NewPassword are sent in declaration order. No out parameters
			// follow, so the response gives back only the Authenticator.
			object[] results = Invoke("ChangePassword", new object[]{
				Item,
				OldPassword,
				NewPassword});
			return (string)results[0];
		}

		public void ChangePasswordAsync(object Item, string OldPassword, string NewPassword)
		{
			// Forwards with a null userState, as the other single-state overloads do.
			ChangePasswordAsync(Item, OldPassword, NewPassword, null);
		}

		public void ChangePasswordAsync(object Item, string OldPassword, string NewPassword, object userState)
		{
			if ((this.ChangePasswordOperationCompleted == null))
			{
				// Created lazily and then reused for every later ChangePasswordAsync call on this
				// instance.
				this.ChangePasswordOperationCompleted = new System.Threading.SendOrPostCallback(this.OnChangePasswordOperationCompleted);
			}
			this.InvokeAsync("ChangePassword", new object[]{
						Item,
						OldPassword,
						NewPassword}, this.ChangePasswordOperationCompleted, userState);
		}

		private void OnChangePasswordOperationCompleted(object arg)
		{
			// Raises ChangePasswordCompleted only when a handler is attached; otherwise the
			// outcome is discarded.
			if ((this.ChangePasswordCompleted != null))
			{
				System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
				this.ChangePasswordCompleted(this, new ChangePasswordCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
			}
		}

		/// <summary>
		/// PlanId carries DefaultValue 0, so a PlanId of 0 is left out of the request rather than
		/// sent as an element.
		/// </summary>
		[SoapDocumentMethod("http://stamps.com/xml/namespace/2025/03/swsim/SwsimV152/ChangePlan", RequestNamespace = "http://stamps.com/xml/namespace/2025/03/swsim/SwsimV152", ResponseNamespace = "http://stamps.com/xml/namespace/2025/03/swsim/SwsimV152", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
		[return: XmlElement("Authenticator")]
		public string ChangePlan([XmlElement("Credentials", typeof(Credentials))] [XmlElement("Authenticator", typeof(string))] object Item, [System.ComponentModel.DefaultValueAttribute(0)] int PlanId, string PromoCode, [XmlElement(IsNullable = true)] bool? SendEmail, [XmlElement(IsNullable = true)][XmlIgnore] bool SendEmailSpecified, out PurchaseStatus PurchaseStatus, out int TransactionID, out string RejectionReason, [XmlElement(IsNullable = true)] out System.DateTime? PlanEffectiveDate, [XmlElement(IsNullable = true)][XmlIgnore] out bool PlanEffectiveDateSpecified)
		{
			// Only the five inputs are sent. SendEmail is written only when SendEmailSpecified is
			// true, and a null SendEmail with the flag set becomes a nil element.
			object[] results = Invoke("ChangePlan", new object[]{
				Item,
				PlanId,
				PromoCode,
				SendEmail,
				SendEmailSpecified});
			// The out parameters come back at indexes 1 to 5 in declaration order. For example,
			// results[1] is PurchaseStatus, results[2] is TransactionID and results[3] is
			// RejectionReason.
			PurchaseStatus = ((PurchaseStatus)(results[1]));
			TransactionID = ((int)(results[2]));
			RejectionReason = ((string)(results[3]));
			// PlanEffectiveDate is nullable because the element is declared IsNullable, so a nil
			// element in the response arrives as null.
			PlanEffectiveDate = ((System.DateTime?)(results[4]));
			// Index 5 tells whether the response carried a PlanEffectiveDate element at all, as
			// distinct from one that was present but nil.
			PlanEffectiveDateSpecified = ((bool)(results[5]));
			return (string)results[0];
		}

		/// <summary>
		/// The async form takes only the inputs. PurchaseStatus, TransactionID and the other
		/// outputs reach the caller only through ChangePlanCompleted.
		/// </summary>
		public void ChangePlanAsync(object Item, int PlanId, string PromoCode, bool? SendEmail, bool SendEmailSpecified)
		{
			ChangePlanAsync(Item, PlanId, PromoCode, SendEmail, SendEmailSpecified, null);
		}

		public void ChangePlanAsync(object Item, int PlanId, string PromoCode, bool? SendEmail, bool SendEmailSpecified, object userState)
		{
			if ((this.ChangePlanOperationCompleted == null))
			{
				// Cached after the first call so every ChangePlanAsync completion runs through
				// OnChangePlanOperationCompleted.
				this.ChangePlanOperationCompleted = new System.Threading.SendOrPostCallback(this.OnChangePlanOperationCompleted);
			}
			this.InvokeAsync("ChangePlan", new object[]{
						Item,
						PlanId,
						PromoCode,
						SendEmail,
						SendEmailSpecified}, this.ChangePlanOperationCompleted, userState);
		}

		private void OnChangePlanOperationCompleted(object arg)
		{
			if ((this.ChangePlanCompleted != null))
			{
				// Results keeps the synchronous layout: index 0 is the Authenticator and indexes 1
				// to 5 are the five outputs.
				System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
				this.ChangePlanCompleted(this, new ChangePlanCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
			}
		}

		/// <summary>
		/// Date is written as a date with no time of day. A Date on 0001-01-01 matches its
		/// DefaultValue and is left out of the request, and so is a Carrier of USPS.
		/// </summary>
		[SoapDocumentMethod("http://stamps.com/xml/namespace/2025/03/swsim/SwsimV152/CheckCarrierPickupAvailability", RequestNamespace = "http://stamps.com/xml/namespace/2025/03/swsim/SwsimV152", ResponseNamespace = "http://stamps.com/xml/namespace/2025/03/swsim/SwsimV152", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
		[return: XmlElement("Authenticator")]
		public string CheckCarrierPickupAvailability([XmlElement("Credentials", typeof(Credentials))] [XmlElement("Authenticator", typeof(string))] object Item, [System.Xml.Serialization.XmlElementAttribute(DataType = "date")][System.ComponentModel.DefaultValueAttribute(typeof(System.DateTime), "0001-01-01")] System.DateTime Date, CarrierPickupAddress Address, [System.ComponentModel.DefaultValueAttribute(Carrier.USPS)] Carrier Carrier, out string PickupDate, out string PickUpDayOfWeek, out decimal EstimatedAmount)
		{
			// Item, Date, Address and Carrier are sent in declaration order; any other order would
			// send values under the wrong element names.
			object[] results = Invoke("CheckCarrierPickupAvailability", new object[]{
				Item,
				Date,
				Address,
				Carrier});
			// PickupDate and PickUpDayOfWeek come back as strings, not parsed dates.
			// EstimatedAmount at index 3 is unboxed as a decimal.
			PickupDate = ((string)(results[1]));
			PickUpDayOfWeek = ((string)(results[2]));
			EstimatedAmount = ((decimal)(results[3]));
			return (string)results[0];
		}

		public void CheckCarrierPickupAvailabilityAsync(object Item, System.DateTime Date, CarrierPickupAddress Address, Carrier Carrier)
		{
			// Forwards a null userState to the full overload.
			CheckCarrierPickupAvailabilityAsync(Item, Date, Address, Carrier, null);
		}

		public void CheckCarrierPickupAvailabilityAsync(object Item, System.DateTime Date, CarrierPickupAddress Address, Carrier Carrier, object userState)
		{
			if ((this.CheckCarrierPickupAvailabilityOperationCompleted == null))
			{
				// Built once per client instance and reused for later availability checks.
				this.CheckCarrierPickupAvailabilityOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCheckCarrierPickupAvailabilityOperationCompleted);
			}
			this.InvokeAsync("CheckCarrierPickupAvailability", new object[]{
						Item,
						Date,
						Address,
						Carrier}, this.CheckCarrierPickupAvailabilityOperationCompleted, userState);
		}

		private void OnCheckCarrierPickupAvailabilityOperationCompleted(object arg)
		{
			if ((this.CheckCarrierPickupAvailabilityCompleted != null))
			{
				System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
				// The typed args wrap the same Results array, so handlers see PickupDate,
				// PickUpDayOfWeek and EstimatedAmount at their synchronous indexes.
				this.CheckCarrierPickupAvailabilityCompleted(this, new CheckCarrierPickupAvailabilityCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
			}
		}

		/// <summary>
		/// Address is a ref parameter: the caller's value is sent, and the service's version
		/// replaces it when the call returns. Rates is read as an array whose items are named Rate.
		/// </summary>
		[SoapDocumentMethod("http://stamps.com/xml/namespace/2025/03/swsim/SwsimV152/CleanseAddress", RequestNamespace = "http://stamps.com/xml/namespace/2025/03/swsim/SwsimV152", ResponseNamespace = "http://stamps.com/xml/namespace/2025/03/swsim/SwsimV152", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
		[return: XmlElement("Authenticator")]
		public string CleanseAddress([XmlElement("Authenticator", typeof(string))] [XmlElement("Credentials", typeof(Credentials))] object Item, ref Address Address, [System.ComponentModel.DefaultValueAttribute("")] string FromZIPCode, out bool AddressMatch, out bool CityStateZipOK, out ResidentialDeliveryIndicatorType ResidentialDeliveryIndicator, [XmlElement(IsNullable = true)] out bool? IsPOBox, [XmlElement(IsNullable = true)][XmlIgnore] out bool IsPOBoxSpecified, out Address[] CandidateAddresses, out StatusCodes StatusCodes, [XmlArrayItem("Rate")] out RateV50[] Rates, out string AddressCleansingResult, out AddressVerificationLevel VerificationLevel)
		{
			// Only Item, Address and FromZIPCode are sent; all the out parameters exist only in
			// the response.
			object[] results = Invoke("CleanseAddress", new object[]{
				Item,
				Address,
				FromZIPCode});
			// A ref parameter takes a slot in the response array just as an out parameter does.
			// Address is therefore index 1 and the ten out parameters follow at 2 to 11; for
			// example, AddressMatch is results[2] and VerificationLevel is results[11].
			Address = ((Address)(results[1]));
			AddressMatch = ((bool)(results[2]));
			CityStateZipOK = ((bool)(results[3]));
			ResidentialDeliveryIndicator = ((ResidentialDeliveryIndicatorType)(results[4]));
			// IsPOBox is null when the response sends a nil element. IsPOBoxSpecified at index 6
			// tells whether the element was present at all.
			IsPOBox = ((bool?)(results[5]));
			IsPOBoxSpecified = ((bool)(results[6]));
			// CandidateAddresses and Rates are arrays taken as whole from the response, at indexes
			// 7 and 9.
			CandidateAddresses = ((Address[])(results[7]));
			StatusCodes = ((StatusCodes)(results[8]));
			Rates = ((RateV50[])(results[9]));
			AddressCleansingResult = ((string)(results[10]));
			VerificationLevel = ((AddressVerificationLevel)(results[11]));
			return (string)results[0];
		}

		/// <summary>
		/// Unlike the synchronous form, Address is taken by value here, so the caller's variable is
		/// never replaced. The service's address reaches the caller only through the completion
		/// event.
		/// </summary>
		public void CleanseAddressAsync(object Item, Address Address, string FromZIPCode)
		{
			CleanseAddressAsync(Item, Address, FromZIPCode, null);
		}

		public void CleanseAddressAsync(object Item, Address Address, string FromZIPCode, object userState)
		{
			if ((this.CleanseAddressOperationCompleted == null))
			{
				// Created once and then shared by every later CleanseAddressAsync call on this
				// instance.
				this.CleanseAddressOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCleanseAddressOperationCompleted);
			}
			this.InvokeAsync("CleanseAddress", new object[]{
						Item,
						Address,
						FromZIPCode}, this.CleanseAddressOperationCompleted, userState);
		}

		private void OnCleanseAddressOperationCompleted(object arg)
		{
			if ((this.CleanseAddressCompleted != null))
			{
				System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
				// Handlers receive the full Results array, including the service's Address at
				// index 1.
				this.CleanseAddressCompleted(this, new CleanseAddressCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
			}
		}

		/// <summary>
		/// SetAsDefault carries DefaultValue false, so it is written only when true.
		/// </summary>
		[SoapDocumentMethod("http://stamps.com/xml/namespace/2025/03/swsim/SwsimV152/CreateBranding", RequestNamespace = "http://stamps.com/xml/namespace/2025/03/swsim/SwsimV152", ResponseNamespace = "http://stamps.com/xml/namespace/2025/03/swsim/SwsimV152", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
		[return: XmlElement("Authenticator")]
		public string CreateBranding([XmlElement("Credentials", typeof(Credentials))] [XmlElement("Authenticator", typeof(string))] object Item, BrandingProperties BrandingProperties, string Reference, [System.ComponentModel.DefaultValueAttribute(false)] bool SetAsDefault, out System.Guid BrandingId)
		{
			// BrandingProperties and Reference are sent as given, after Item and in declaration
			// order.
			object[] results = Invoke("CreateBranding", new object[]{
				Item,
				BrandingProperties,
				Reference,
				SetAsDefault});
			// The only out parameter; index 1 is unboxed as a Guid into BrandingId.
			BrandingId = ((System.Guid)(results[1]));
			return (string)results[0];
		}

		public void CreateBrandingAsync(object Item, BrandingProperties BrandingProperties, string Reference, bool SetAsDefault)
		{
			// Forwards with a null userState.
			CreateBrandingAsync(Item, BrandingProperties, Reference, SetAsDefault, null);
		}

		public void CreateBrandingAsync(object Item, BrandingProperties BrandingProperties, string Reference, bool SetAsDefault, object userState)
		{
			if ((this.CreateBrandingOperationCompleted == null))
			{
				// Lazily created, then reused for every later CreateBrandingAsync call.
				this.CreateBrandingOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCreateBrandingOperationCompleted);
			}
			this.InvokeAsync("CreateBranding", new object[]{
						Item,
						BrandingProperties,
						Reference,
						SetAsDefault}, this.CreateBrandingOperationCompleted, userState);
		}

		private void OnCreateBrandingOperationCompleted(object arg)
		{
			if ((this.CreateBrandingCompleted != null))
			{
				System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
				// Results keeps the synchronous layout, with the new BrandingId at index 1.
				this.CreateBrandingCompleted(this, new CreateBrandingCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
			}
		}

		/// <summary>
		/// ShipDate is written as a date without time of day, and only when ShipDateSpecified is
		/// true. A PrintLayout of "Normal" and a ManifestType of ScanForm match their DefaultValue, so
		/// they are left out of the request rather than sent; NumberOfLabels is always sent.
		/// </summary>
		[SoapDocumentMethod("http://stamps.com/xml/namespace/2025/03/swsim/SwsimV152/CreateManifest", RequestNamespace = "http://stamps.com/xml/namespace/2025/03/swsim/SwsimV152", ResponseNamespace = "http://stamps.com/xml/namespace/2025/03/swsim/SwsimV152", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
		[return: XmlElement("Authenticator")]
		public string CreateManifest([XmlElement("Credentials", typeof(Credentials))] [XmlElement("Authenticator", typeof(string))] object Item, ref string IntegratorTxID, System.Guid[] StampsTxIds, string[] TrackingNumbers, [System.Xml.Serialization.XmlElementAttribute(DataType = "date", IsNullable = true)] System.DateTime? ShipDate, [System.Xml.Serialization.XmlElementAttribute(DataType = "date", IsNullable = true)][XmlIgnore] bool ShipDateSpecified, [System.ComponentModel.DefaultValueAttribute("Normal")] string PrintLayout, Address FromAddress, ImageType ImageType, bool PrintInstructions, [System.ComponentModel.DefaultValueAttribute(ManifestType.ScanForm)] ManifestType ManifestType, int NumberOfLabels, out EndOfDayManifest[] EndOfDayManifests)
		{
			// IntegratorTxID is a ref parameter, so it is sent with the request and then
			// overwritten from the response. StampsTxIds and TrackingNumbers are sent as arrays,
			// and all twelve inputs must stay in declaration order.
			object[] results = Invoke("CreateManifest", new object[]{
				Item,
				IntegratorTxID,
				StampsTxIds,
				TrackingNumbers,
				ShipDate,
				ShipDateSpecified,
				PrintLayout,
				FromAddress,
				ImageType,
				PrintInstructions,
				ManifestType,
				NumberOfLabels});
			// The ref parameter comes first after the Authenticator, so the response's
			// IntegratorTxID is at index 1.
			IntegratorTxID = ((string)(results[1]));
			// EndOfDayManifests is the only out parameter and follows the ref value, at index 2.
			EndOfDayManifests = ((EndOfDayManifest[])(results[2]));
			return (string)results[0];
		}

		/// <summary>
		/// The async forms take IntegratorTxID by value, so the caller's string is not updated when
		/// the call completes.
		/// </summary>
		public void CreateManifestAsync(object Item, string IntegratorTxID, System.Guid[] StampsTxIds, string[] TrackingNumbers, System.DateTime? ShipDate, bool ShipDateSpecified, string PrintLayout, Address FromAddress, ImageType ImageType, bool PrintInstructions, ManifestType ManifestType, int NumberOfLabels)
		{
			CreateManifestAsync(Item, IntegratorTxID, StampsTxIds, TrackingNumbers, ShipDate, ShipDateSpecified, PrintLayout, FromAddress, ImageType, PrintInstructions, ManifestType, NumberOfLabels, null);
		}

		public void CreateManifestAsync(object Item, string IntegratorTxID, System.Guid[] StampsTxIds, string[] TrackingNumbers, System.DateTime? ShipDate, bool ShipDateSpecified, string PrintLayout, Address FromAddress, ImageType ImageType, bool PrintInstructions, ManifestType ManifestType, int NumberOfLabels, object userState)
		{
			if ((this.CreateManifestOperationCompleted == null))
			{
				// Created on first use and reused by all later CreateManifestAsync calls.
				this.CreateManifestOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCreateManifestOperationCompleted);
			}
			this.InvokeAsync("CreateManifest", new object[]{
						Item,
						IntegratorTxID,
						StampsTxIds,
						TrackingNumbers,
						ShipDate,
						ShipDateSpecified,
						PrintLayout,
						FromAddress,
						ImageType,
						PrintInstructions,
						ManifestType,
						NumberOfLabels}, this.CreateManifestOperationCompleted, userState);
		}

		private void OnCreateManifestOperationCompleted(object arg)
		{
			if ((this.CreateManifestCompleted != null))
			{
				System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
				// Handlers read the response's IntegratorTxID and EndOfDayManifests from Results
				// at indexes 1 and 2.
				this.CreateManifestCompleted(this, new CreateManifestCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
			}
		}

		/// <summary>
		/// As with CreateBranding, a SetAsDefault of false matches its DefaultValue and is not
		/// written.
		/// </summary>
		[SoapDocumentMethod("http://stamps.com/xml/namespace/2025/03/swsim/SwsimV152/CreateNotificationSetting", RequestNamespace = "http://stamps.com/xml/namespace/2025/03/swsim/SwsimV152", ResponseNamespace = "http://stamps.com/xml/namespace/2025/03/swsim/SwsimV152", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
		[return: XmlElement("Authenticator")]
		public string CreateNotificationSetting([XmlElement("Credentials", typeof(Credentials))] [XmlElement("Authenticator", typeof(string))] object Item, NotificationSettingProperties NotificationSettingProperties, string Reference, [System.ComponentModel.DefaultValueAttribute(false)] bool SetAsDefault, out System.Guid NotificationSettingId)
		{
			// NotificationSettingProperties and Reference follow Item in declaration order.
			object[] results = Invoke("CreateNotificationSetting", new object[]{
				Item,
				NotificationSettingProperties,
				Reference,
				SetAsDefault});
			// Index 1 is unboxed as a Guid into NotificationSettingId.
			NotificationSettingId = ((System.Guid)(results[1]));
			return (string)results[0];
		}

		public void CreateNotificationSettingAsync(object Item, NotificationSettingProperties NotificationSettingProperties, string Reference, bool SetAsDefault)
		{
			// Forwards a null userState.
			CreateNotificationSettingAsync(Item, NotificationSettingProperties, Reference, SetAsDefault, null);
		}

		public void CreateNotificationSettingAsync(object Item, NotificationSettingProperties NotificationSettingProperties, string Reference, bool SetAsDefault, object userState)
		{
			if ((this.CreateNotificationSettingOperationCompleted == null))
			{
				// Cached on first use so each completion goes through
				// OnCreateNotificationSettingOperationCompleted.
				this.CreateNotificationSettingOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCreateNotificationSettingOperationCompleted);
			}
			this.InvokeAsync("CreateNotificationSetting", new object[]{
						Item,
						NotificationSettingProperties,
						Reference,
						SetAsDefault}, this.CreateNotificationSettingOperationCompleted, userState);
		}

		private void OnCreateNotificationSettingOperationCompleted(object arg)
		{
			if ((this.CreateNotificationSettingCompleted != null))
			{
				System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
				// Results keeps the synchronous layout, with NotificationSettingId at index 1.
				this.CreateNotificationSettingCompleted(this, new CreateNotificationSettingCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
			}
		}

		/// <summary>
		/// WeightLb and WeightOz of 0, and a SendEmail of true, match their DefaultValue and are
		/// left out of the request. BrandingId and NotificationSettingId are written only when
		/// their Specified flags are true, and a null value with its flag set becomes a nil
		/// element.
		/// </summary>
		[SoapDocumentMethod("http://stamps.com/xml/namespace/2025/03/swsim/SwsimV152/CreateShipmentNotification", RequestNamespace = "http://stamps.com/xml/namespace/2025/03/swsim/SwsimV152", ResponseNamespace = "http://stamps.com/xml/namespace/2025/03/swsim/SwsimV152", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
		[return: XmlElement("Authenticator")]
		public string CreateShipmentNotification([XmlElement("Authenticator", typeof(string))] [XmlElement("Credentials", typeof(Credentials))] object Item, string TrackingNumber, string Carrier, [System.ComponentModel.DefaultValueAttribute(0D)] double WeightLb, [System.ComponentModel.DefaultValueAttribute(0D)] double WeightOz, string TrackingType, [XmlElement(IsNullable = true)] System.Guid? BrandingId, [XmlElement(IsNullable = true)][XmlIgnore] bool BrandingIdSpecified, [XmlElement(IsNullable = true)] System.Guid? NotificationSettingId, [XmlIgnore()] [XmlElement(IsNullable = true)] bool NotificationSettingIdSpecified, string EmailSenderName, Address From, Address To, OrderDetails OrderDetails, System.DateTime ShipDate, [System.ComponentModel.DefaultValueAttribute(true)] bool SendEmail, out string TrackingUrl)
		{
			// Carrier here is a plain string, not the Carrier enum the other operations send. The
			// sixteen inputs must stay in declaration order for the positional mapping.
			object[] results = Invoke("CreateShipmentNotification", new object[]{
				Item,
				TrackingNumber,
				Carrier,
				WeightLb,
				WeightOz,
				TrackingType,
				BrandingId,
				BrandingIdSpecified,
				NotificationSettingId,
				NotificationSettingIdSpecified,
				EmailSenderName,
				From,
				To,
				OrderDetails,
				ShipDate,
				SendEmail});
			// TrackingUrl is the only out parameter, at index 1.
			TrackingUrl = ((string)(results[1]));
			return (string)results[0];
		}

		public void CreateShipmentNotificationAsync(object Item, string TrackingNumber, string Carrier, double WeightLb, double WeightOz, string TrackingType, System.Guid? BrandingId, bool BrandingIdSpecified, System.Guid? NotificationSettingId, bool NotificationSettingIdSpecified, string EmailSenderName, Address From, Address To, OrderDetails OrderDetails, System.DateTime ShipDate, bool SendEmail)
		{
			// Forwards every input unchanged, with a null userState.
			CreateShipmentNotificationAsync(Item, TrackingNumber, Carrier, WeightLb, WeightOz, TrackingType, BrandingId, BrandingIdSpecified, NotificationSettingId, NotificationSettingIdSpecified, EmailSenderName, From, To, OrderDetails, ShipDate, SendEmail, null);
		}

		public void CreateShipmentNotificationAsync(object Item, string TrackingNumber, string Carrier, double WeightLb, double WeightOz, string TrackingType, System.Guid? BrandingId, bool BrandingIdSpecified, System.Guid? NotificationSettingId, bool NotificationSettingIdSpecified, string EmailSenderName, Address From, Address To, OrderDetails OrderDetails, System.DateTime ShipDate, bool SendEmail, object userState)
		{
			if ((this.CreateShipmentNotificationOperationCompleted == null))
			{
				// Lazily created and then shared by all later CreateShipmentNotificationAsync
				// calls.
				this.CreateShipmentNotificationOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCreateShipmentNotificationOperationCompleted);
			}
			this.InvokeAsync("CreateShipmentNotification", new object[]{
						Item,
						TrackingNumber,
						Carrier,
						WeightLb,
						WeightOz,
						TrackingType,
						BrandingId,
						BrandingIdSpecified,
						NotificationSettingId,
						NotificationSettingIdSpecified,
						EmailSenderName,
						From,
						To,
						OrderDetails,
						ShipDate,
						SendEmail}, this.CreateShipmentNotificationOperationCompleted, userState);
		}

		private void OnCreateShipmentNotificationOperationCompleted(object arg)
		{
			if ((this.CreateShipmentNotificationCompleted != null))
			{
				System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
				// Handlers find TrackingUrl in Results at index 1, as in the synchronous call.
				this.CreateShipmentNotificationCompleted(this, new CreateShipmentNotificationCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
			}
		}

		/// <summary>
		/// BrandingId is a non-nullable Guid with no DefaultValue, so it is always written.
		/// </summary>
		[SoapDocumentMethod("http://stamps.com/xml/namespace/2025/03/swsim/SwsimV152/DeleteBranding", RequestNamespace = "http://stamps.com/xml/namespace/2025/03/swsim/SwsimV152", ResponseNamespace = "http://stamps.com/xml/namespace/2025/03/swsim/SwsimV152", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
		[return: XmlElement("Authenticator")]
		public string DeleteBranding([XmlElement("Credentials", typeof(Credentials))] [XmlElement("Authenticator", typeof(string))] object Item, System.Guid BrandingId)
		{
			// The response carries nothing beyond the Authenticator, which is returned directly.
			object[] results = Invoke("DeleteBranding", new object[]{
				Item,
				BrandingId});
			return (string)results[0];
		}

		public void DeleteBrandingAsync(object Item, System.Guid BrandingId)
		{
			// Forwards with a null userState.
			DeleteBrandingAsync(Item, BrandingId, null);
		}

		public void DeleteBrandingAsync(object Item, System.Guid BrandingId, object userState)
		{
			if ((this.DeleteBrandingOperationCompleted == null))
			{
				// Created once per instance and reused for later DeleteBrandingAsync calls.
				this.DeleteBrandingOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDeleteBrandingOperationCompleted);
			}
			this.InvokeAsync("DeleteBranding", new object[]{
						Item,
						BrandingId}, this.DeleteBrandingOperationCompleted, userState);
		}

		private void OnDeleteBrandingOperationCompleted(object arg)
		{
			if ((this.DeleteBrandingCompleted != null))
			{
				System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
				// Results holds only the Authenticator at index 0.
				this.DeleteBrandingCompleted(this, new DeleteBrandingCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
			}
		}

		/// <summary>
		/// Carrier has no DefaultValue here, so every value, including USPS, is written to the
		/// request.
		/// </summary>
		[SoapDocumentMethod("http://stamps.com/xml/namespace/2025/03/swsim/SwsimV152/DeleteCarrier", RequestNamespace = "http://stamps.com/xml/namespace/2025/03/swsim/SwsimV152", ResponseNamespace = "http://stamps.com/xml/namespace/2025/03/swsim/SwsimV152", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
		[return: XmlElement("Authenticator")]
		public string DeleteCarrier([XmlElement("Authenticator", typeof(string))] [XmlElement("Credentials", typeof(Credentials))] object Item, Carrier Carrier)
		{
			// Item and Carrier are sent in declaration order, and only the Authenticator comes
			// back.
			object[] results = Invoke("DeleteCarrier", new object[]{
						Item,
						Carrier});
			return (string)results[0];
		}

		public void DeleteCarrierAsync(object Item, Carrier Carrier)
		{
			// Forwards with a null userState.
			DeleteCarrierAsync(Item, Carrier, null);
		}

		public void DeleteCarrierAsync(object Item, Carrier Carrier, object userState)
		{
			if ((this.DeleteCarrierOperationCompleted == null))
			{
				// Cached on first use so completions route through
				// OnDeleteCarrierOperationCompleted.
				this.DeleteCarrierOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDeleteCarrierOperationCompleted);
			}
			this.InvokeAsync("DeleteCarrier", new object[]{
						Item,
						Carrier}, this.DeleteCarrierOperationCompleted, userState);
		}

		private void OnDeleteCarrierOperationCompleted(object arg)
		{
			if ((this.DeleteCarrierCompleted != null))
			{
				System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
				// Results holds only the Authenticator at index 0.
				this.DeleteCarrierCompleted(this, new DeleteCarrierCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
			}
		}

		/// <summary>
		/// Item is sent as Credentials or Authenticator by its runtime type.
		/// </summary>
		[SoapDocumentMethod("http://stamps.com/xml/namespace/2025/03/swsim/SwsimV152/SetAutoBuy", RequestNamespace = "http://stamps.com/xml/namespace/2025/03/swsim/SwsimV152", ResponseNamespace = "http://stamps.com/xml/namespace/2025/03/swsim/SwsimV152", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
		[return: XmlElement("Authenticator")]
		public string SetAutoBuy([XmlElement("Credentials", typeof(Credentials))] [XmlElement("Authenticator", typeof(string))] object Item, AutoBuySettings AutoBuySettings)
		{
			// AutoBuySettings is the only input after Item. The call blocks until the response
			// arrives, and a SOAP fault from the service surfaces as an exception from Invoke.
			object[] results = Invoke("SetAutoBuy", new object[]{
				Item,
				AutoBuySettings});
			// No out parameters follow, so index 0 is the whole result.
			return (string)results[0];
		}

		/// <summary>
		/// Item1 is a tracking number string or a Guid sent as StampsTxID, by its runtime type.
		/// Index 0 of the response is the Authenticator; indexes 1 to 6 follow the out parameters.
		/// </summary>
		[SoapDocumentMethod("http://stamps.com/xml/namespace/2025/03/swsim/SwsimV152/TrackShipment", RequestNamespace = "http://stamps.com/xml/namespace/2025/03/swsim/SwsimV152", ResponseNamespace = "http://stamps.com/xml/namespace/2025/03/swsim/SwsimV152", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
		[return: XmlElement("Authenticator")]
		public string TrackShipment([XmlElement("Authenticator", typeof(string))] [XmlElement("Credentials", typeof(Credentials))] object Item, [XmlElement("TrackingNumber", typeof(string))] [XmlElement("StampsTxID", typeof(Guid))] object Item1, [DefaultValue(Carrier.All)] Carrier Carrier, out TrackingEvent[] TrackingEvents, [XmlElement(IsNullable = true)] out DateTime? GuaranteedDeliveryDate, [XmlElement(IsNullable = true)] out DateTime? ExpectedDeliveryDate, out string ServiceDescription, [XmlElement("Carrier")] out string Carrier1, out DestinationInfo DestinationInfo)
		{
			// Carrier carries DefaultValue All, so Carrier.All is left out of the request and any
			// other value is written.
			object[] results = Invoke("TrackShipment", new object[]{
				Item,
				Item1,
				Carrier});
			TrackingEvents = (TrackingEvent[])results[1];
			// Both delivery dates are nullable and arrive as null when the response sends nil
			// elements.
			GuaranteedDeliveryDate = (DateTime?)results[2];
			ExpectedDeliveryDate = (DateTime?)results[3];
			ServiceDescription = (string)results[4];
			// Carrier1 is bound to the response's Carrier element, renamed because the input
			// parameter already uses that name. It is read as a string, unlike the Carrier enum
			// that was sent.
			Carrier1 = (string)results[5];
			DestinationInfo = (DestinationInfo)results[6];
			// The Authenticator is returned last, after every out parameter has been assigned.
			return (string)results[0];
		}
	}
}
