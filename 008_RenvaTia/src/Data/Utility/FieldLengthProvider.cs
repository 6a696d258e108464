/*
 * Lets the Windows Forms designer attach an entity-field length source to text-entry controls and,
 * at run time, copies that field's maximum length onto each control. The designer-generated code
 * records each choice through SetMaxLengthSource into a per-control map, and EndInit then walks
 * that map and pushes the computed lengths through SetMaxLength. GetFieldLength turns a source
 * into a character count. It does this either by adding up other sources for the combined name and
 * street values, or by reading the MaxLength of the EntityField2 that GetField maps the source to,
 * scaled down for a listed set of password-style sources. GetMaxLength reports that same number to
 * the property grid as text, so the designer and the running program share one calculation and one
 * set of mappings.
 */
using System;
using System.Collections.Generic;
using SD.LLBLGen.Pro.ORMSupportClasses;
using System.ComponentModel;
using System.Windows.Forms;
using RenvaTia.Data.Model.HelperClasses;
using Selteza.Shared;
using RenvaTia.Templates.Tokens;

namespace RenvaTia.Data.Utility
{
    /// <summary>
    /// Provides max length values for EntityFields via a control extender.  This is necessary because some text controls
    /// will have more limited lengths than their underlying fields due to other encoding of their values.
    /// </summary>
    [ProvideProperty("MaxLength", typeof(Control))]
    [ProvideProperty("MaxLengthSource", typeof(Control))]
    public class FieldLengthProvider : Component, IExtenderProvider, ISupportInitialize
    {
        /// <summary>
        /// Container created by InitializeComponent and released in Dispose; no other member of
        /// this class reads it or adds to it.
        /// </summary>
        private IContainer components;
        /// <summary>
        /// Length source chosen for each extended control, keyed by the control reference. Only
        /// sources other than None are ever stored, so a missing key means None. An entry stays
        /// until its source is set back to None, which means the map holds a reference to every
        /// configured control for as long as this component lives.
        /// </summary>
        private Dictionary<Control, EntityFieldLengthSource> toLengthMap = new Dictionary<Control, EntityFieldLengthSource>();

        /// <summary>
        /// Constructor
        /// </summary>
        public FieldLengthProvider()
        {
            // Creates the components container so Dispose has something of its own to release.
            InitializeComponent();
        }

        /// <summary>
        /// Constructor not used by the designer
        /// </summary>
        public FieldLengthProvider(IContainer container)
        {
            // Registering with the container ties this provider's lifetime to its owner, so
            // disposing the container disposes this component too. A null container throws here,
            // before InitializeComponent runs.
            container.Add(this);
            InitializeComponent();
        }

        /// <summary>
        /// Begins the initialization.
        /// </summary>
        public void BeginInit()
        {
            // Do nothing
        }

        /// <summary>
        /// Ends the initialization.
        /// </summary>
        public void EndInit()
        {
            // Runs after the designer-generated code has set every MaxLengthSource, which is why
            // lengths are applied here rather than in SetMaxLengthSource. A source assigned after
            // EndInit is stored but is never pushed to its control unless EndInit runs again. Any
            // stored source without a mapping makes GetFieldLength throw here, which ends the loop
            // before the remaining controls are handled.
            foreach (KeyValuePair<Control, EntityFieldLengthSource> pair in toLengthMap)
            {
                // Lengths are applied only when neither the component's own DesignMode flag nor
                // the shared design-time check reports a design context. Inside the designer, the
                // controls keep whatever MaxLength they already had. The test does not depend on
                // the current pair, so it gives the same answer for every control in the loop.
                if (!DesignMode && !RenvaTia.UI.Controls.Design.DesignTimeCheck.HasNoRuntimeContext())
                {
                    // Resolves the stored source to a character count and writes it to the
                    // control. A control of a type that SetMaxLength does not handle is left
                    // unchanged.
                    SetMaxLength(pair.Key, GetFieldLength(pair.Value));
                }
            }
        }

        /// <summary>
        /// CanExtend function required by IExtenderProvider
        /// </summary>
        public bool CanExtend(object extendee)
        {
            // Only these four control types get the MaxLength and MaxLengthSource properties in
            // the designer. Each type is tested in turn, and the first match returns true.
            if (extendee is TextBox)
            {
                return true;
            }

            if (extendee is ComboBox)
            {
                return true;
            }

            if (extendee is ComponentFactory.Krypton.Toolkit.KryptonTextBox)
            {
                return true;
            }

            if (extendee is TokenTextBox)
            {
                return true;
            }

            // Any other object is not extended. This includes null, because a type test on null is
            // false.
            return false;
        }

        /// <summary>
        /// Designer readable getter for MaxLengthSource property
        /// </summary>
        [DefaultValue(EntityFieldLengthSource.None)]
        [Category("RenvaTia")]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public EntityFieldLengthSource GetMaxLengthSource(Control control)
        {
            EntityFieldLengthSource value;

            // A control with no entry, either never set or set back to None, reports None. That
            // matches the DefaultValue attribute, so the designer treats it as the default and
            // does not write it into generated code.
            if (!toLengthMap.TryGetValue(control, out value))
            {
                return EntityFieldLengthSource.None;
            }

            return value;
        }

        /// <summary>
        /// Designer readable getter for MaxLength property
        /// </summary>
        [DefaultValue("")]
        [Category("RenvaTia")]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public string GetMaxLength(Control control)
        {
            // Uses the same GetFieldLength that EndInit uses, so the property grid shows exactly
            // the number that would be applied at run time. For example, a listed password source
            // whose field length is 100 shows 66. An unmapped source throws here just as it would
            // in EndInit.
            int value = GetFieldLength(GetMaxLengthSource(control));

            // Zero, which None always produces, is shown as an empty string to match the
            // DefaultValue of an empty string. Every other number is shown as its decimal text.
            return (value == 0) ? "" : value.ToString();
        }

        /// <summary>
        /// Designer readable setter for MaxLengthSource property
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public void SetMaxLengthSource(Control control, EntityFieldLengthSource value)
        {
            // Setting None removes the entry instead of storing it, so the map only ever holds
            // real sources and GetMaxLengthSource falls back to None for missing keys. Removing a
            // control that has no entry does nothing.
            if (value == EntityFieldLengthSource.None)
            {
                toLengthMap.Remove(control);
            }
            else
            {
                // The indexer either adds or replaces, so giving a second source to the same
                // control keeps only the latest one. The control's own MaxLength is not touched
                // here; EndInit applies it later.
                toLengthMap[control] = value;
            }
        }

        /// <summary>
        /// Set the actual MaxLength on the given control.  Supports both KryptonTextBox and regular textbox
        /// </summary>
        private void SetMaxLength(Control control, int maxLength)
        {
            // Each supported type is checked with its own as-cast rather than an else-if chain. A
            // control matching more than one of these types therefore gets every matching setter,
            // and a control matching none is silently left alone.
            TextBox text = control as TextBox;
            if (text != null)
            {
                // For a standard TextBox, a MaxLength of 0 removes the limit rather than blocking
                // all input. A mapped field whose length resolves to 0 therefore leaves the box
                // unrestricted.
                text.MaxLength = maxLength;
            }

            ComboBox combo = control as ComboBox;
            if (combo != null)
            {
                // ComboBox treats 0 the same way, as no limit on the typed text; the limit applies
                // only to the editable text portion, not to the item list.
                combo.MaxLength = maxLength;
            }

            ComponentFactory.Krypton.Toolkit.KryptonTextBox krypton = control as ComponentFactory.Krypton.Toolkit.KryptonTextBox;
            if (krypton != null)
            {
                krypton.MaxLength = maxLength;
            }

            RenvaTia.Templates.Tokens.TokenTextBox token = control as RenvaTia.Templates.Tokens.TokenTextBox;
            if (token != null)
            {
                token.MaxLength = 0;
            }
        }

        /// <summary>
        /// Lookup the character width of the given field
        /// </summary>
        public static int GetFieldLength(EntityFieldLengthSource fieldSource)
        {
            // The result is a character count, with 0 standing for None. Combined sources and None
            // are handled before the lookup because none of them has a single field in GetField.
            switch (fieldSource)
            {
                case EntityFieldLengthSource.None:
                    {
                        // None has no field, so it returns 0 without calling GetField, which would
                        // throw for it.
                        return 0;
                    }
                case EntityFieldLengthSource.PersonNameFull:
                    {
                        // The combined full name allows the sum of its three parts, each resolved
                        // through this same method and so through GetField. For example, parts of
                        // 30, 30 and 20 characters give 80. Changing any part's mapping changes
                        // this total as well.
                        return
                            GetFieldLength(EntityFieldLengthSource.PersonFirst) +
                            GetFieldLength(EntityFieldLengthSource.PersonLast) +
                            GetFieldLength(EntityFieldLengthSource.PersonMiddle);
                    }
                case EntityFieldLengthSource.PersonStreetFull:
                    {
                        // The combined street value works the same way from the three street
                        // lines. Field lengths of 60, 60 and 60, for example, allow 180 characters
                        // in one combined control.
                        return
                            GetFieldLength(EntityFieldLengthSource.PersonStreet1) +
                            GetFieldLength(EntityFieldLengthSource.PersonStreet2) +
                            GetFieldLength(EntityFieldLengthSource.PersonStreet3);
                    }
                default:
                    {
                        // Every other source must have a case in GetField, which throws
                        // InvalidOperationException otherwise. The field object's MaxLength is the
                        // starting value before any scaling.
                        int maxLength = GetField(fieldSource).MaxLength;

                        switch (fieldSource)
                        {
                            // Only the sources listed in this inner switch are scaled. Every other
                            // source falls through it and returns the field length unchanged, so
                            // adding a new stored-encoded field means adding its source here as
                            // well as in GetField.
                            case EntityFieldLengthSource.EmailPassword:
                            case EntityFieldLengthSource.OrderPaymentDetailValue:
                            case EntityFieldLengthSource.UserPassword:
                            case EntityFieldLengthSource.AmazonSellerPassword:
                            case EntityFieldLengthSource.GenericPassword:
                            case EntityFieldLengthSource.UspsPassword:
                            case EntityFieldLengthSource.EndiciaApiPassword:
                            case EntityFieldLengthSource.EndiciaWebPassword:
                                // These fields are encoded when stored, which makes them longer, so only about two thirds of the field is allowed
                                maxLength = (int)(maxLength * 0.6667);
                                break;
                        }

                        // Returns the length, which may have been scaled. The cast to int drops
                        // the fraction, so a listed field of 100 returns 66 (from 66.67), a listed
                        // field of 50 returns 33 (from 33.335), and an unlisted field of 100
                        // returns 100.
                        return maxLength;
                    }
            }
        }

        /// <summary>
        /// Get the physical field object for the underlying field
        /// </summary>
        [Cacheable]
        [ActionTiming]
        private static EntityField2 GetField(EntityFieldLengthSource fieldSource)
        {
            // One case per source, each returning the static EntityField2 whose MaxLength becomes
            // that source's length. None and the two combined sources have no case here and would
            // reach the throw, so GetFieldLength must deal with them before calling this.
            switch (fieldSource)
            {
                // Each case block returns immediately, so no case falls through to the next one or
                // to the throw at the end.
                case EntityFieldLengthSource.ActionName: 
                    {
                        return ActionFields.Name;
                    }
                case EntityFieldLengthSource.EmailAccountName: 
                    {
                        return EmailAccountFields.AccountName;
                    }
                case EntityFieldLengthSource.EmailAddress: 
                    {
                        return EmailAccountFields.EmailAddress;
                    }
                case EntityFieldLengthSource.EmailServer: 
                    {
                        return EmailAccountFields.IncomingServer;
                    }
                case EntityFieldLengthSource.EmailUsername: 
                    {
                        return EmailAccountFields.IncomingUsername;
                    }
                // This source, like the payment-detail value and user password sources further
                // down, is also listed in GetFieldLength's inner switch. Its controls therefore
                // get about two thirds of this field's length, while the mapping here stays the
                // plain field.
                case EntityFieldLengthSource.EmailPassword: 
                    {
                        return EmailAccountFields.IncomingPassword;
                    }
                case EntityFieldLengthSource.EmailSubject: 
                    {
                        return EmailOutboundFields.Subject;
                    }
                case EntityFieldLengthSource.FilterName: 
                    {
                        return FilterFields.Name;
                    }
                case EntityFieldLengthSource.TemplateName: 
                    {
                        return TemplateFields.Name;
                    }
                case EntityFieldLengthSource.TemplateEncoding: 
                    {
                        return TemplateFields.OutputEncoding;
                    }
                case EntityFieldLengthSource.TemplateSaveFile: 
                    {
                        return TemplateFields.SaveFileName;
                    }
                case EntityFieldLengthSource.TemplateSaveFolder: 
                    {
                        return TemplateFields.SaveFileFolder;
                    }
                case EntityFieldLengthSource.LabelSheetName: 
                    {
                        return LabelSheetFields.Name;
                    }
                case EntityFieldLengthSource.OrderRequestedShipping: 
                    {
                        return OrderFields.RequestedShipping;
                    }
                case EntityFieldLengthSource.OrderItemName: 
                    {
                        return OrderItemFields.Name;
                    }
                case EntityFieldLengthSource.OrderItemCode: 
                    {
                        return OrderItemFields.Code;
                    }
                case EntityFieldLengthSource.OrderItemSku: 
                    {
                        return OrderItemFields.SKU;
                    }
                case EntityFieldLengthSource.OrderItemLocation: 
                    {
                        return OrderItemFields.Location;
                    }
                case EntityFieldLengthSource.OrderItemHarmonizedCode: 
                    {
                        return OrderItemFields.HarmonizedCode;
                    }
                case EntityFieldLengthSource.OrderItemIsbn: 
                    {
                        return OrderItemFields.ISBN;
                    }
                case EntityFieldLengthSource.OrderItemUpc: 
                    {
                        return OrderItemFields.UPC;
                    }
                case EntityFieldLengthSource.OrderAttributeName: 
                    {
                        return OrderItemAttributeFields.Name;
                    }
                case EntityFieldLengthSource.OrderChargeType: 
                    {
                        return OrderChargeFields.Type;
                    }
                case EntityFieldLengthSource.OrderChargeDescription: 
                    {
                        return OrderChargeFields.Description;
                    }
                case EntityFieldLengthSource.OrderPaymentDetailLabel: 
                    {
                        return OrderPaymentDetailFields.Label;
                    }
                case EntityFieldLengthSource.OrderPaymentDetailValue: 
                    {
                        return OrderPaymentDetailFields.Value;
                    }
                // Every person source, including the parts summed for the combined name and
                // street, reads its length from the order's shipping-address fields. Those columns
                // therefore set the limit for any control that uses a person source, whatever
                // entity the control edits.
                case EntityFieldLengthSource.PersonFirst: 
                    {
                        return OrderFields.ShipFirstName;
                    }
                case EntityFieldLengthSource.PersonMiddle: 
                    {
                        return OrderFields.ShipMiddleName;
                    }
                case EntityFieldLengthSource.PersonLast: 
                    {
                        return OrderFields.ShipLastName;
                    }
                case EntityFieldLengthSource.PersonCompany: 
                    {
                        return OrderFields.ShipCompany;
                    }
                case EntityFieldLengthSource.PersonStreet1: 
                    {
                        return OrderFields.ShipStreet1;
                    }
                case EntityFieldLengthSource.PersonStreet2: 
                    {
                        return OrderFields.ShipStreet2;
                    }
                case EntityFieldLengthSource.PersonStreet3: 
                    {
                        return OrderFields.ShipStreet3;
                    }
                case EntityFieldLengthSource.PersonCity: 
                    {
                        return OrderFields.ShipCity;
                    }
                case EntityFieldLengthSource.PersonState: 
                    {
                        return OrderFields.ShipStateProvCode;
                    }
                case EntityFieldLengthSource.PersonPostal: 
                    {
                        return OrderFields.ShipPostalCode;
                    }
                case EntityFieldLengthSource.PersonCountry: 
                    {
                        return OrderFields.ShipCountryCode;
                    }
                case EntityFieldLengthSource.PersonPhone: 
                    {
                        return OrderFields.ShipPhone;
                    }
                case EntityFieldLengthSource.PersonFax: 
                    {
                        return OrderFields.ShipFax;
                    }
                case EntityFieldLengthSource.PersonEmail: 
                    {
                        return OrderFields.ShipEmail;
                    }
                case EntityFieldLengthSource.PersonWebsite: 
                    {
                        return OrderFields.ShipWebsite;
                    }
                case EntityFieldLengthSource.StoreName: 
                    {
                        return StoreFields.StoreName;
                    }
                case EntityFieldLengthSource.StoreCompany: 
                    {
                        return StoreFields.Company;
                    }
                case EntityFieldLengthSource.UserName: 
                    {
                        return UserFields.Username;
                    }
                case EntityFieldLengthSource.UserPassword: 
                    {
                        return UserFields.Password;
                    }
                case EntityFieldLengthSource.UserEmail: 
                    {
                        return UserFields.Email;
                    }
                case EntityFieldLengthSource.AmazonAccessKey: 
                    {
                        return AmazonStoreFields.AccessKeyID;
                    }
                case EntityFieldLengthSource.AmazonSellerUsername: 
                    {
                        return AmazonStoreFields.SellerCentralUsername;
                    }
                case EntityFieldLengthSource.AmazonSellerPassword: 
                    {
                        return AmazonStoreFields.SellerCentralPassword;
                    }
                case EntityFieldLengthSource.AmazonMerchantName: 
                    {
                        return AmazonStoreFields.MerchantName;
                    }
                case EntityFieldLengthSource.AmazonMerchantToken: 
                    {
                        return AmazonStoreFields.MerchantToken;
                    }
                case EntityFieldLengthSource.ChannelAdvisorAccountKey: 
                    {
                        return ChannelAdvisorStoreFields.AccountKey;
                    }
                case EntityFieldLengthSource.GenericUsername: 
                    {
                        return GenericModuleStoreFields.ModuleUsername;
                    }
                case EntityFieldLengthSource.GenericPassword: 
                    {
                        return GenericModuleStoreFields.ModulePassword;
                    }
                case EntityFieldLengthSource.GenericModuleUrl: 
                    {
                        return GenericModuleStoreFields.ModuleUrl;
                    }
                case EntityFieldLengthSource.GenericStoreCode: 
                    {
                        return GenericModuleStoreFields.ModuleOnlineStoreCode;
                    }
                case EntityFieldLengthSource.InfopiaApiToken: 
                    {
                        return InfopiaStoreFields.ApiToken;
                    }
                case EntityFieldLengthSource.PayPalUsername: 
                    {
                        return PayPalStoreFields.ApiUserName;
                    }
                case EntityFieldLengthSource.PayPalPassword: 
                    {
                        return PayPalStoreFields.ApiPassword;
                    }
                case EntityFieldLengthSource.PalPaySignature: 
                    {
                        return PayPalStoreFields.ApiSignature;
                    }
                case EntityFieldLengthSource.ShopSiteUsername: 
                    {
                        return ShopSiteStoreFields.Username;
                    }
                case EntityFieldLengthSource.ShopSitePassword: 
                    {
                        return ShopSiteStoreFields.Password;
                    }
                case EntityFieldLengthSource.ShopSiteUrl: 
                    {
                        return ShopSiteStoreFields.ApiUrl;
                    }
                case EntityFieldLengthSource.CustomsDescription: 
                    {
                        return ShipmentCustomsItemFields.Description;
                    }
                case EntityFieldLengthSource.CustomsHarmonizedCode: 
                    {
                        return ShipmentCustomsItemFields.HarmonizedCode;
                    }
                case EntityFieldLengthSource.DimensionsProfileName: 
                    {
                        return DimensionsProfileFields.Name;
                    }
                case EntityFieldLengthSource.ShippingProfileName: 
                    {
                        return ShippingProfileFields.Name;
                    }
                case EntityFieldLengthSource.ShipmentOriginDescription: 
                    {
                        return ShippingOriginFields.Description;
                    }
                case EntityFieldLengthSource.ShipmentPrintOutputGroupName: 
                    {
                        return ShippingPrintOutputFields.Name;
                    }
                case EntityFieldLengthSource.ShipmentTracking: 
                    {
                        return ShipmentFields.TrackingNumber;
                    }
                case EntityFieldLengthSource.ShipmentOtherService: 
                    {
                        return OtherShipmentFields.Service;
                    }
                case EntityFieldLengthSource.ShipmentOtherCarrier: 
                    {
                        return OtherShipmentFields.Carrier;
                    }
                case EntityFieldLengthSource.PostalCustomsDescription: 
                    {
                        return PostalShipmentFields.CustomsContentDescription;
                    }
                case EntityFieldLengthSource.UspsUsername: 
                    {
                        return UspsAccountFields.Username;
                    }
                case EntityFieldLengthSource.UspsPassword: 
                    {
                        return UspsAccountFields.Password;
                    }
                case EntityFieldLengthSource.EndiciaAccountDescription: 
                    {
                        return EndiciaAccountFields.Description;
                    }
                case EntityFieldLengthSource.EndiciaCustomsSigner: 
                    {
                        return ShippingSettingsFields.EndiciaCustomsSigner;
                    }
                case EntityFieldLengthSource.EndiciaReference: 
                    {
                        return EndiciaShipmentFields.ReferenceID;
                    }
                case EntityFieldLengthSource.EndiciaRubberStamp: 
                    {
                        // This source reads the length of the postal shipment's first memo field
                        // rather than a field with a matching name, so the two share one limit.
                        return PostalShipmentFields.Memo1;
                    }
                case EntityFieldLengthSource.EndiciaApiPassword: 
                    {
                        return EndiciaAccountFields.ApiUserPassword;
                    }
                case EntityFieldLengthSource.EndiciaWebPassword: 
                    {
                        return EndiciaAccountFields.WebPassword;
                    }
                case EntityFieldLengthSource.UpsAccountNumber: 
                    {
                        return UpsAccountFields.AccountNumber;
                    }
                case EntityFieldLengthSource.UpsAccountDescription: 
                    {
                        return UpsAccountFields.Description;
                    }
                case EntityFieldLengthSource.UpsReference: 
                    {
                        return UpsShipmentFields.ReferenceNumber;
                    }
                case EntityFieldLengthSource.UpsPayorAccount: 
                    {
                        return UpsShipmentFields.PayorAccount;
                    }
                case EntityFieldLengthSource.UpsQvnOtherAddress: 
                    {
                        return UpsShipmentFields.EmailNotifyOtherAddress;
                    }
                case EntityFieldLengthSource.UpsQvnFrom: 
                    {
                        return UpsShipmentFields.EmailNotifyFrom;
                    }
                case EntityFieldLengthSource.UpsQvnMessage: 
                    {
                        return UpsShipmentFields.EmailNotifyMessage;
                    }
                case EntityFieldLengthSource.UpsCustomsDescription: 
                    {
                        return UpsShipmentFields.CustomsDescription;
                    }
                case EntityFieldLengthSource.UpsCommercialInvoiceComments: 
                    {
                        return UpsShipmentFields.CommercialInvoiceComments;
                    }
                case EntityFieldLengthSource.UpsContactName: 
                    {
                        return UpsPackageFields.VerbalConfirmationName;
                    }
                case EntityFieldLengthSource.UpsContactPhoneNumber: 
                    {
                        return UpsPackageFields.VerbalConfirmationPhone;
                    }
                case EntityFieldLengthSource.UpsContactPhoneExtension: 
                    {
                        return UpsPackageFields.VerbalConfirmationPhoneExtension;
                    }
                case EntityFieldLengthSource.FedExAccountNumber: 
                    {
                        return FedExAccountFields.AccountNumber;
                    }
                case EntityFieldLengthSource.FedExAccountDescription: 
                    {
                        return FedExAccountFields.Description;
                    }
                case EntityFieldLengthSource.FedExSignatureRelease: 
                    {
                        return FedExAccountFields.SignatureRelease;
                    }
                case EntityFieldLengthSource.FedExReferenceCustomer: 
                    {
                        return FedExShipmentFields.ReferenceCustomer;
                    }
                case EntityFieldLengthSource.FedExReferenceInvoice: 
                    {
                        return FedExShipmentFields.ReferenceInvoice;
                    }
                case EntityFieldLengthSource.FedExReferencePO: 
                    {
                        return FedExShipmentFields.ReferencePO;
                    }
                case EntityFieldLengthSource.FedExReferenceShipmentIntegrity: 
                    {
                        return FedExShipmentFields.ReferenceShipmentIntegrity;
                    }
                case EntityFieldLengthSource.FedExHomeDeliveryInstructions: 
                    {
                        return FedExShipmentFields.HomeDeliveryInstructions;
                    }
                case EntityFieldLengthSource.FedExHomeDeliveryPhone: 
                    {
                        return FedExShipmentFields.HomeDeliveryPhone;
                    }
                case EntityFieldLengthSource.FedExFreightBookingNumber: 
                    {
                        return FedExShipmentFields.FreightBookingNumber;
                    }
                case EntityFieldLengthSource.FedExEmailNotifyOtherAddress: 
                    {
                        return FedExShipmentFields.EmailNotifyOtherAddress;
                    }
                case EntityFieldLengthSource.FedExEmailNotifyMessage: 
                    {
                        return FedExShipmentFields.EmailNotifyMessage;
                    }
                case EntityFieldLengthSource.FedExCustomsTin: 
                    {
                        return FedExShipmentFields.CustomsRecipientTIN;
                    }
                case EntityFieldLengthSource.FedExCustomsDocumentsDescription: 
                    {
                        return FedExShipmentFields.CustomsDocumentsDescription;
                    }
                case EntityFieldLengthSource.FedExCommercialInvoiceComments: 
                    {
                        return FedExShipmentFields.CommercialInvoiceComments;
                    }
                case EntityFieldLengthSource.FedExCommercialInvoiceReference: 
                    {
                        return FedExShipmentFields.CommercialInvoiceReference;
                    }
                case EntityFieldLengthSource.FedExCustomsAESEEI: 
                    {
                        return FedExShipmentFields.CustomsAESEEI;
                    }
                case EntityFieldLengthSource.FedExRmaNumber: 
                    {
                        return FedExShipmentFields.RmaNumber;
                    }
                case EntityFieldLengthSource.FedExRmaReason: 
                    {
                        return FedExShipmentFields.RmaReason;
                    }
                case EntityFieldLengthSource.FedExShipmentFimsAirWaybill: 
                    {
                        return FedExShipmentFields.FimsAirWaybill;
                    }
                case EntityFieldLengthSource.FedExSmartPostCustomerManifest: 
                    {
                        return FedExShipmentFields.SmartPostCustomerManifest;
                    }
                case EntityFieldLengthSource.FedExPayorTransportName: 
                    {
                        return FedExShipmentFields.PayorTransportName;
                    }
                case EntityFieldLengthSource.FedExPackagePriorityAlertContentDetail: 
                    {
                        return FedExPackageFields.PriorityAlertDetailContent;
                    }
                case EntityFieldLengthSource.OnTracInstructions: 
                    {
                        return OnTracShipmentFields.Instructions;
                    }
                case EntityFieldLengthSource.OnTracReference1: 
                    {
                        return OnTracShipmentFields.Reference1;
                    }
                case EntityFieldLengthSource.OnTracReference2: 
                    {
                        return OnTracShipmentFields.Reference2;
                    }
                case EntityFieldLengthSource.AmazonShipmentCarrierName: 
                    {
                        return AmazonSFPShipmentFields.CarrierName;
                    }
                case EntityFieldLengthSource.AmazonShipmentShippingServiceID: 
                    {
                        return AmazonSFPShipmentFields.ShippingServiceID;
                    }
                case EntityFieldLengthSource.AmazonShipmentShippingServiceName: 
                    {
                        return AmazonSFPShipmentFields.ShippingServiceName;
                    }
                case EntityFieldLengthSource.OdbcStoreCustomQuery:
                    {
                        return OdbcStoreFields.UploadColumnSource;
                    }
                case EntityFieldLengthSource.ReturnItemName:
                    {
                        return ShipmentReturnItemFields.Name;
                    }
                case EntityFieldLengthSource.ReturnItemSku:
                    {
                        return ShipmentReturnItemFields.SKU;
                    }
                case EntityFieldLengthSource.ReturnItemCode:
                    {
                        return ShipmentReturnItemFields.Code;
                    }
                case EntityFieldLengthSource.ReturnItemQuantity:
                    {
                        return ShipmentReturnItemFields.Quantity;
                    }
                case EntityFieldLengthSource.ReturnItemNote:
                    {
                        return ShipmentReturnItemFields.Notes;
                    }
                case EntityFieldLengthSource.DhlExpressDescription:
                    {
                        return DhlExpressAccountFields.Description;
                    }
                case EntityFieldLengthSource.AsendiaDescription:
                    {
                        return AsendiaAccountFields.Description;
                    }
                case EntityFieldLengthSource.AmazonSWADescription:
                    {
                        return AmazonSWAAccountFields.Description;
                    }
                case EntityFieldLengthSource.DhlEcommerceDescription:
                    {
                        return DhlEcommerceAccountFields.Description;
                    }
            }

            // Reached for None, for the two combined sources, and for any source without a case
            // above. Concatenating the enum value puts its name in the message, so the missing
            // mapping can be identified from the exception text.
            throw new InvalidOperationException("No map specified for entity field source " + fieldSource);
        }

        /// <summary>
        /// Release resources
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // The owned container is released only on an explicit dispose, not during
            // finalization, and only if InitializeComponent created it.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // The base call always runs, so Component can do its own cleanup, remove itself from
            // its site's container and raise Disposed.
            base.Dispose(disposing);
        }

        /// <summary>
        /// Create the component container
        /// </summary>
        private void InitializeComponent()
        {
            components = new Container();
        }
    }
}
