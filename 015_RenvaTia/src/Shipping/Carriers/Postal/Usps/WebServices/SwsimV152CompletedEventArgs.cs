/*
 * Carries the outcome of asynchronous service calls to their completion handlers. The abstract
 * base keeps each call's result values as one object array, together with the error, cancel flag
 * and user state. Subclasses read the values through Results, which throws first if the call
 * failed or was cancelled. CleanseAddressCompletedEventArgs is the only type that exposes values,
 * with each property casting one fixed slot. The other types only mark which call completed, and
 * the delegates give each call's handler its typed argument.
 */
namespace RenvaTia.Shipping.Carriers.Postal.Usps.WebServices {
    using System;
    using System.ComponentModel;

    // The completed-event arguments of the SwsimV152 (and v36) asynchronous calls (and the handlers the proxy names but no file holds):
    // each keeps the call's results; CleanseAddress hands them out by name, as its caller reads them.

    public abstract class SwsimCompletedEventArgs : AsyncCompletedEventArgs {
        /// <summary>
        /// Set once by the constructor and never replaced. Whoever builds the array decides which
        /// slot holds which value, and the subclass readers depend on that order.
        /// </summary>
        private readonly object[] results;

        /// <summary>
        /// The exception, cancel flag and user state go to AsyncCompletedEventArgs, which exposes
        /// them as Error, Cancelled and UserState. Only the array reference is kept here, not a
        /// copy, so later changes to that array by its creator are visible to readers.
        /// </summary>
        protected SwsimCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }

        /// <summary>The result at the index, once the call has succeeded.</summary>
        protected object Results(int index) {
            // RaiseExceptionIfNecessary throws InvalidOperationException for a cancelled call and
            // a TargetInvocationException wrapping Error for a failed one, so no result can be
            // read from an unsuccessful call. The check runs on every read, not only the first.
            this.RaiseExceptionIfNecessary();
            // An index past the end of the array throws IndexOutOfRangeException. The value comes
            // back as object, and each property casts it to its own type.
            return this.results[index];
        }
    }

    /// <summary>
    /// The properties read slots 0 to 11 except slot 6, which none of them exposes. Each property
    /// is computed on every read, so reading Address twice runs the success check twice and returns
    /// the same object.
    /// </summary>
    public class CleanseAddressCompletedEventArgs : SwsimCompletedEventArgs {
        internal CleanseAddressCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(results, exception, cancelled, userState) { }
        /// <summary>
        /// Every cast here throws InvalidCastException if its slot holds another type, so each
        /// property's type must match its slot. A null slot yields null for this string.
        /// </summary>
        public string Result => (string)Results(0);
        public Address Address => (Address)Results(1);
        /// <summary>
        /// Unboxing to a plain bool throws NullReferenceException when the slot is null, so slots 2
        /// and 3 must hold a value after a successful call.
        /// </summary>
        public bool AddressMatch => (bool)Results(2);
        public bool CityStateZipOK => (bool)Results(3);
        /// <summary>
        /// Unboxing to the enum accepts a boxed ResidentialDeliveryIndicatorType and also a boxed
        /// value of its underlying integer type. A null slot throws, as with the bool properties.
        /// </summary>
        public ResidentialDeliveryIndicatorType ResidentialDeliveryIndicator => (ResidentialDeliveryIndicatorType)Results(4);
        /// <summary>
        /// Unlike AddressMatch, a null slot here gives a bool? without a value instead of an
        /// exception, so callers must handle three cases: true, false and no value.
        /// </summary>
        public bool? IsPOBox => (bool?)Results(5);
        /// <summary>
        /// A reference cast returns the array stored in the slot itself, not a copy, so a caller
        /// that edits its elements changes what every later read of CandidateAddresses returns.
        /// </summary>
        public Address[] CandidateAddresses => (Address[])Results(7);
        public StatusCodes StatusCodes => (StatusCodes)Results(8);
        /// <summary>
        /// Same reference behaviour as CandidateAddresses. A null slot gives null rather than an
        /// empty array, so callers must test it before iterating.
        /// </summary>
        public RateV50[] Rates => (RateV50[])Results(9);
        public string AddressCleansingResult => (string)Results(10);
        /// <summary>
        /// This is the highest slot read. With an array of only eleven elements, this property
        /// throws IndexOutOfRangeException while every lower slot still reads fine.
        /// </summary>
        public AddressVerificationLevel VerificationLevel => (AddressVerificationLevel)Results(11);
    }

    /// <summary>
    /// This class and every one down to CarrierPickupCompletedEventArgs only forward their four
    /// arguments to the base and add no property. Their result arrays are therefore reachable only
    /// from inside a subclass, while handlers can still read Error, Cancelled and UserState.
    /// </summary>
    public class AddCarrierCompletedEventArgs : SwsimCompletedEventArgs { internal AddCarrierCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(results, exception, cancelled, userState) { } }
    /// <summary>
    /// The constructors are internal, so only code in this assembly can create these arguments.
    /// Because the types are public, handlers anywhere can receive them.
    /// </summary>
    public class AddImageCompletedEventArgs : SwsimCompletedEventArgs { internal AddImageCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(results, exception, cancelled, userState) { } }
    public class AddUserPaymentMethodCompletedEventArgs : SwsimCompletedEventArgs { internal AddUserPaymentMethodCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(results, exception, cancelled, userState) { } }
    public class AuthenticateBridgeAuthenticatorCompletedEventArgs : SwsimCompletedEventArgs { internal AuthenticateBridgeAuthenticatorCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(results, exception, cancelled, userState) { } }
    public class AuthenticateUserCompletedEventArgs : SwsimCompletedEventArgs { internal AuthenticateUserCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(results, exception, cancelled, userState) { } }
    public class AuthenticateWithTransferAuthenticatorCompletedEventArgs : SwsimCompletedEventArgs { internal AuthenticateWithTransferAuthenticatorCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(results, exception, cancelled, userState) { } }
    public class CancelAccountCompletedEventArgs : SwsimCompletedEventArgs { internal CancelAccountCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(results, exception, cancelled, userState) { } }
    public class CancelCarrierPickupCompletedEventArgs : SwsimCompletedEventArgs { internal CancelCarrierPickupCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(results, exception, cancelled, userState) { } }
    public class CancelIndiciumCompletedEventArgs : SwsimCompletedEventArgs { internal CancelIndiciumCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(results, exception, cancelled, userState) { } }
    public class ChangeDefaultPaymentMethodCompletedEventArgs : SwsimCompletedEventArgs { internal ChangeDefaultPaymentMethodCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(results, exception, cancelled, userState) { } }
    public class ChangePasswordCompletedEventArgs : SwsimCompletedEventArgs { internal ChangePasswordCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(results, exception, cancelled, userState) { } }
    public class ChangePlanCompletedEventArgs : SwsimCompletedEventArgs { internal ChangePlanCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(results, exception, cancelled, userState) { } }
    public class CheckCarrierPickupAvailabilityCompletedEventArgs : SwsimCompletedEventArgs { internal CheckCarrierPickupAvailabilityCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(results, exception, cancelled, userState) { } }
    public class CreateBrandingCompletedEventArgs : SwsimCompletedEventArgs { internal CreateBrandingCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(results, exception, cancelled, userState) { } }
    /// <summary>
    /// Each call gets its own type even when two calls look alike, as here and in the next line, so
    /// a handler typed for one cannot be given the other's arguments.
    /// </summary>
    public class CreateEnvelopeIndiciumCompletedEventArgs : SwsimCompletedEventArgs { internal CreateEnvelopeIndiciumCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(results, exception, cancelled, userState) { } }
    public class CreateIndiciumCompletedEventArgs : SwsimCompletedEventArgs { internal CreateIndiciumCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(results, exception, cancelled, userState) { } }
    public class CreateMailingLabelIndiciaCompletedEventArgs : SwsimCompletedEventArgs { internal CreateMailingLabelIndiciaCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(results, exception, cancelled, userState) { } }
    public class CreateManifestCompletedEventArgs : SwsimCompletedEventArgs { internal CreateManifestCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(results, exception, cancelled, userState) { } }
    public class CreateNetStampsIndiciaCompletedEventArgs : SwsimCompletedEventArgs { internal CreateNetStampsIndiciaCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(results, exception, cancelled, userState) { } }
    public class CreateNotificationSettingCompletedEventArgs : SwsimCompletedEventArgs { internal CreateNotificationSettingCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(results, exception, cancelled, userState) { } }
    public class CreateShipmentNotificationCompletedEventArgs : SwsimCompletedEventArgs { internal CreateShipmentNotificationCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(results, exception, cancelled, userState) { } }
    public class DeleteBrandingCompletedEventArgs : SwsimCompletedEventArgs { internal DeleteBrandingCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(results, exception, cancelled, userState) { } }
    public class DeleteCarrierCompletedEventArgs : SwsimCompletedEventArgs { internal DeleteCarrierCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(results, exception, cancelled, userState) { } }
    public class DeleteImageCompletedEventArgs : SwsimCompletedEventArgs { internal DeleteImageCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(results, exception, cancelled, userState) { } }
    public class DeleteNotificationSettingCompletedEventArgs : SwsimCompletedEventArgs { internal DeleteNotificationSettingCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(results, exception, cancelled, userState) { } }
    public class DeleteUserPaymentMethodCompletedEventArgs : SwsimCompletedEventArgs { internal DeleteUserPaymentMethodCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(results, exception, cancelled, userState) { } }
    public class EnumCodeWordTypesCompletedEventArgs : SwsimCompletedEventArgs { internal EnumCodeWordTypesCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(results, exception, cancelled, userState) { } }
    public class EnumCostCodesCompletedEventArgs : SwsimCompletedEventArgs { internal EnumCostCodesCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(results, exception, cancelled, userState) { } }
    public class EnumNetStampsLayoutsCompletedEventArgs : SwsimCompletedEventArgs { internal EnumNetStampsLayoutsCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(results, exception, cancelled, userState) { } }
    public class FinishAccountVerificationCompletedEventArgs : SwsimCompletedEventArgs { internal FinishAccountVerificationCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(results, exception, cancelled, userState) { } }
    public class GetAccountInfoCompletedEventArgs : SwsimCompletedEventArgs { internal GetAccountInfoCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(results, exception, cancelled, userState) { } }
    /// <summary>
    /// This type and the next, like the two GetShipmentList types below, have identical bodies.
    /// Code that must treat both alike has to go through SwsimCompletedEventArgs or
    /// AsyncCompletedEventArgs.
    /// </summary>
    public class GetBalanceHistoryByTokenCompletedEventArgs : SwsimCompletedEventArgs { internal GetBalanceHistoryByTokenCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(results, exception, cancelled, userState) { } }
    public class GetBalanceHistoryCompletedEventArgs : SwsimCompletedEventArgs { internal GetBalanceHistoryCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(results, exception, cancelled, userState) { } }
    public class GetBrandingCompletedEventArgs : SwsimCompletedEventArgs { internal GetBrandingCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(results, exception, cancelled, userState) { } }
    public class GetCarrierPickupListCompletedEventArgs : SwsimCompletedEventArgs { internal GetCarrierPickupListCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(results, exception, cancelled, userState) { } }
    public class GetChangePlanStatusCompletedEventArgs : SwsimCompletedEventArgs { internal GetChangePlanStatusCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(results, exception, cancelled, userState) { } }
    public class GetCodewordQuestionsCompletedEventArgs : SwsimCompletedEventArgs { internal GetCodewordQuestionsCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(results, exception, cancelled, userState) { } }
    public class GetImageListCompletedEventArgs : SwsimCompletedEventArgs { internal GetImageListCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(results, exception, cancelled, userState) { } }
    public class GetNetStampsImagesCompletedEventArgs : SwsimCompletedEventArgs { internal GetNetStampsImagesCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(results, exception, cancelled, userState) { } }
    public class GetNotificationSettingsCompletedEventArgs : SwsimCompletedEventArgs { internal GetNotificationSettingsCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(results, exception, cancelled, userState) { } }
    /// <summary>
    /// Unlike CleanseAddressCompletedEventArgs, this type gives no access to its results. A
    /// property added here should read its slot through Results, so the success check still runs
    /// first.
    /// </summary>
    public class GetRatesCompletedEventArgs : SwsimCompletedEventArgs { internal GetRatesCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(results, exception, cancelled, userState) { } }
    public class GetShipmentListByTokenCompletedEventArgs : SwsimCompletedEventArgs { internal GetShipmentListByTokenCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(results, exception, cancelled, userState) { } }
    public class GetShipmentListCompletedEventArgs : SwsimCompletedEventArgs { internal GetShipmentListCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(results, exception, cancelled, userState) { } }
    public class GetSupportedCountriesCompletedEventArgs : SwsimCompletedEventArgs { internal GetSupportedCountriesCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(results, exception, cancelled, userState) { } }
    public class GetURLCompletedEventArgs : SwsimCompletedEventArgs { internal GetURLCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(results, exception, cancelled, userState) { } }
    public class ListPaymentMethodsCompletedEventArgs : SwsimCompletedEventArgs { internal ListPaymentMethodsCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(results, exception, cancelled, userState) { } }
    public class ModifyBrandingCompletedEventArgs : SwsimCompletedEventArgs { internal ModifyBrandingCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(results, exception, cancelled, userState) { } }
    public class ModifyCarrierPickupCompletedEventArgs : SwsimCompletedEventArgs { internal ModifyCarrierPickupCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(results, exception, cancelled, userState) { } }
    public class ModifyNotificationSettingCompletedEventArgs : SwsimCompletedEventArgs { internal ModifyNotificationSettingCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(results, exception, cancelled, userState) { } }
    public class PlaceOrderCompletedEventArgs : SwsimCompletedEventArgs { internal PlaceOrderCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(results, exception, cancelled, userState) { } }
    public class PriceOrderCompletedEventArgs : SwsimCompletedEventArgs { internal PriceOrderCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(results, exception, cancelled, userState) { } }
    /// <summary>
    /// A handler receiving this type has only the inherited Error, Cancelled and UserState to
    /// inspect, so checking Error and Cancelled is the whole of what it can learn about the call.
    /// </summary>
    public class PurchasePostageCompletedEventArgs : SwsimCompletedEventArgs { internal PurchasePostageCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(results, exception, cancelled, userState) { } }
    public class RegisterAccountCompletedEventArgs : SwsimCompletedEventArgs { internal RegisterAccountCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(results, exception, cancelled, userState) { } }
    public class RegisterShippingProviderAccountCompletedEventArgs : SwsimCompletedEventArgs { internal RegisterShippingProviderAccountCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(results, exception, cancelled, userState) { } }
    public class StartAccountVerificationCompletedEventArgs : SwsimCompletedEventArgs { internal StartAccountVerificationCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(results, exception, cancelled, userState) { } }
    public class SetAutoBuyCompletedEventArgs : SwsimCompletedEventArgs { internal SetAutoBuyCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(results, exception, cancelled, userState) { } }
    public class SetCodeWordsCompletedEventArgs : SwsimCompletedEventArgs { internal SetCodeWordsCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(results, exception, cancelled, userState) { } }
    public class TrackShipmentCompletedEventArgs : SwsimCompletedEventArgs { internal TrackShipmentCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(results, exception, cancelled, userState) { } }
    public class ReprintIndiciumCompletedEventArgs : SwsimCompletedEventArgs { internal ReprintIndiciumCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(results, exception, cancelled, userState) { } }
    public class ResubmitPurchaseCompletedEventArgs : SwsimCompletedEventArgs { internal ResubmitPurchaseCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(results, exception, cancelled, userState) { } }
    public class ScheduleCarrierPickupCompletedEventArgs : SwsimCompletedEventArgs { internal ScheduleCarrierPickupCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(results, exception, cancelled, userState) { } }
    /// <summary>
    /// This is the last of the empty subclasses. A new call type follows the same pattern: derive
    /// from SwsimCompletedEventArgs and forward all four arguments, so the inherited members and
    /// the success check keep working.
    /// </summary>
    public class CarrierPickupCompletedEventArgs : SwsimCompletedEventArgs { internal CarrierPickupCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(results, exception, cancelled, userState) { } }

    /// <summary>
    /// Each delegate has the EventHandler shape, taking the sender and one call's typed arguments,
    /// so a method written for one call's arguments cannot be bound to another call's delegate
    /// type.
    /// </summary>
    public delegate void ListPaymentMethodsCompletedEventHandler(object sender, ListPaymentMethodsCompletedEventArgs e);
    public delegate void ModifyBrandingCompletedEventHandler(object sender, ModifyBrandingCompletedEventArgs e);
    public delegate void ModifyCarrierPickupCompletedEventHandler(object sender, ModifyCarrierPickupCompletedEventArgs e);
    public delegate void ModifyNotificationSettingCompletedEventHandler(object sender, ModifyNotificationSettingCompletedEventArgs e);
    /// <summary>
    /// The argument type here exposes no results, so a handler bound through this delegate can only
    /// branch on e.Error, e.Cancelled and e.UserState.
    /// </summary>
    public delegate void PlaceOrderCompletedEventHandler(object sender, PlaceOrderCompletedEventArgs e);
    public delegate void PriceOrderCompletedEventHandler(object sender, PriceOrderCompletedEventArgs e);
    public delegate void PurchasePostageCompletedEventHandler(object sender, PurchasePostageCompletedEventArgs e);
    /// <summary>
    /// RecoverUsername has no arguments type of its own and takes plain AsyncCompletedEventArgs, so
    /// its handler sees only Error, Cancelled and UserState and has no results to read.
    /// </summary>
    public delegate void RecoverUsernameCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    public delegate void RegisterAccountCompletedEventHandler(object sender, RegisterAccountCompletedEventArgs e);
    public delegate void RegisterShippingProviderAccountCompletedEventHandler(object sender, RegisterShippingProviderAccountCompletedEventArgs e);
    public delegate void ReprintIndiciumCompletedEventHandler(object sender, ReprintIndiciumCompletedEventArgs e);
    public delegate void ResubmitPurchaseCompletedEventHandler(object sender, ResubmitPurchaseCompletedEventArgs e);
    /// <summary>
    /// The parameter is ScheduleCarrierPickupCompletedEventArgs, not
    /// CarrierPickupCompletedEventArgs. The two types share only their base, so a handler for this
    /// delegate cannot accept the other's arguments.
    /// </summary>
    public delegate void ScheduleCarrierPickupCompletedEventHandler(object sender, ScheduleCarrierPickupCompletedEventArgs e);
}
