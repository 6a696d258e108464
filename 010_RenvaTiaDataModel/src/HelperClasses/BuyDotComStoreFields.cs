/*
 * Exposes one static, read-only property for each BuyDotComStoreEntity field. Each property hands
 * a BuyDotComStoreFieldIndex member to EntityFieldFactory.Create and casts the returned object to
 * EntityField2. Only the enum argument decides the result, so the property name and its place in
 * the class play no part. There are no fields, caching or ordering rules: each read is a separate
 * factory call. Anything that takes Create's result and casts it applies to every property alike.
 */
namespace RenvaTia.Data.Model.HelperClasses
{
    /// <summary>Field Creation Class for entity BuyDotComStoreEntity</summary>
    public class BuyDotComStoreFields
    {
        /// <summary>Creates a new StoreID_Store field instance</summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 StoreID_Store
        {
            // StoreID_Store and the StoreID property near the end pass two different
            // BuyDotComStoreFieldIndex members, so they yield two different fields. Mixing up
            // their arguments would still compile and would change which field a query uses.
            get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(BuyDotComStoreFieldIndex.StoreID_Store); }
        }
        /// <summary>Creates a new RowVersion field instance</summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RowVersion
        {
            // This RowVersion passes a BuyDotComStoreFieldIndex member, while the one in
            // BuyDotComOrderItemFields passes a BuyDotComOrderItemFieldIndex member. The two
            // properties share a name but give fields of different entities and cannot be swapped.
            get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(BuyDotComStoreFieldIndex.RowVersion); }
        }
        /// <summary>Creates a new License field instance</summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 License
        {
            // If Create returns something other than an EntityField2, the explicit cast throws
            // InvalidCastException at the moment the property is read. A null result is returned
            // as null.
            get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(BuyDotComStoreFieldIndex.License); }
        }
        /// <summary>Creates a new Edition field instance</summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Edition
        {
            get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(BuyDotComStoreFieldIndex.Edition); }
        }
        /// <summary>Creates a new TypeCode field instance</summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 TypeCode
        {
            get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(BuyDotComStoreFieldIndex.TypeCode); }
        }
        /// <summary>Creates a new Enabled field instance</summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Enabled
        {
            // Enabled and SetupComplete are independent properties; reading one never calls the
            // factory for the other.
            get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(BuyDotComStoreFieldIndex.Enabled); }
        }
        /// <summary>Creates a new SetupComplete field instance</summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 SetupComplete
        {
            get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(BuyDotComStoreFieldIndex.SetupComplete); }
        }
        /// <summary>Creates a new StoreName field instance</summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 StoreName
        {
            // The getter takes no store instance, so what it returns describes the StoreName field
            // in general, not one store's name.
            get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(BuyDotComStoreFieldIndex.StoreName); }
        }
        /// <summary>Creates a new Company field instance</summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Company
        {
            get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(BuyDotComStoreFieldIndex.Company); }
        }
        /// <summary>Creates a new Street1 field instance</summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Street1
        {
            // Street1, Street2 and Street3 each map to their own index member. Adding a fourth
            // street line would need both a new enum member and a new property like these.
            get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(BuyDotComStoreFieldIndex.Street1); }
        }
        /// <summary>Creates a new Street2 field instance</summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Street2
        {
            get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(BuyDotComStoreFieldIndex.Street2); }
        }
        /// <summary>Creates a new Street3 field instance</summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Street3
        {
            get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(BuyDotComStoreFieldIndex.Street3); }
        }
        /// <summary>Creates a new City field instance</summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 City
        {
            get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(BuyDotComStoreFieldIndex.City); }
        }
        /// <summary>Creates a new StateProvCode field instance</summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 StateProvCode
        {
            get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(BuyDotComStoreFieldIndex.StateProvCode); }
        }
        /// <summary>Creates a new PostalCode field instance</summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PostalCode
        {
            get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(BuyDotComStoreFieldIndex.PostalCode); }
        }
        /// <summary>Creates a new CountryCode field instance</summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CountryCode
        {
            // CountryCode, like the other address properties from Company on, runs only its own
            // one-line getter with no cross-field checks.
            get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(BuyDotComStoreFieldIndex.CountryCode); }
        }
        /// <summary>Creates a new Phone field instance</summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Phone
        {
            get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(BuyDotComStoreFieldIndex.Phone); }
        }
        /// <summary>Creates a new Fax field instance</summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Fax
        {
            get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(BuyDotComStoreFieldIndex.Fax); }
        }
        /// <summary>Creates a new Email field instance</summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Email
        {
            get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(BuyDotComStoreFieldIndex.Email); }
        }
        /// <summary>Creates a new Website field instance</summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Website
        {
            get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(BuyDotComStoreFieldIndex.Website); }
        }
        /// <summary>Creates a new AutoDownload field instance</summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AutoDownload
        {
            // AutoDownload, AutoDownloadMinutes and AutoDownloadOnlyAway are separate fields here.
            // Nothing in this class ties their values together or limits the minutes value to a
            // range.
            get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(BuyDotComStoreFieldIndex.AutoDownload); }
        }
        /// <summary>Creates a new AutoDownloadMinutes field instance</summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AutoDownloadMinutes
        {
            get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(BuyDotComStoreFieldIndex.AutoDownloadMinutes); }
        }
        /// <summary>Creates a new AutoDownloadOnlyAway field instance</summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AutoDownloadOnlyAway
        {
            get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(BuyDotComStoreFieldIndex.AutoDownloadOnlyAway); }
        }
        /// <summary>Creates a new DomesticAddressValidationSetting field instance</summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 DomesticAddressValidationSetting
        {
            // Domestic and international address validation settings come from two different index
            // members, so a filter on one leaves the other unconstrained.
            get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(BuyDotComStoreFieldIndex.DomesticAddressValidationSetting); }
        }
        /// <summary>Creates a new InternationalAddressValidationSetting field instance</summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 InternationalAddressValidationSetting
        {
            get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(BuyDotComStoreFieldIndex.InternationalAddressValidationSetting); }
        }
        /// <summary>Creates a new ComputerDownloadPolicy field instance</summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ComputerDownloadPolicy
        {
            get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(BuyDotComStoreFieldIndex.ComputerDownloadPolicy); }
        }
        /// <summary>Creates a new DefaultEmailAccountID field instance</summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 DefaultEmailAccountID
        {
            // Trace: reading DefaultEmailAccountID calls Create with
            // BuyDotComStoreFieldIndex.DefaultEmailAccountID, casts the result, and returns it.
            // Reading it again repeats both steps.
            get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(BuyDotComStoreFieldIndex.DefaultEmailAccountID); }
        }
        /// <summary>Creates a new ManualOrderPrefix field instance</summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ManualOrderPrefix
        {
            get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(BuyDotComStoreFieldIndex.ManualOrderPrefix); }
        }
        /// <summary>Creates a new ManualOrderPostfix field instance</summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ManualOrderPostfix
        {
            // ManualOrderPrefix and ManualOrderPostfix are distinct members; swapping their enum
            // arguments would compile and reverse the fields callers receive.
            get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(BuyDotComStoreFieldIndex.ManualOrderPostfix); }
        }
        /// <summary>Creates a new InitialDownloadDays field instance</summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 InitialDownloadDays
        {
            get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(BuyDotComStoreFieldIndex.InitialDownloadDays); }
        }
        /// <summary>Creates a new InitialDownloadOrder field instance</summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 InitialDownloadOrder
        {
            get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(BuyDotComStoreFieldIndex.InitialDownloadOrder); }
        }
        /// <summary>Creates a new InsureShipClientID field instance</summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 InsureShipClientID
        {
            // Like every getter here, InsureShipClientID and InsureShipApiKey return only a field
            // object built from an enum member and never receive a store instance. No stored key
            // or ID passes through this class.
            get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(BuyDotComStoreFieldIndex.InsureShipClientID); }
        }
        /// <summary>Creates a new InsureShipApiKey field instance</summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 InsureShipApiKey
        {
            get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(BuyDotComStoreFieldIndex.InsureShipApiKey); }
        }
        /// <summary>Creates a new WarehouseStoreID field instance</summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 WarehouseStoreID
        {
            get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(BuyDotComStoreFieldIndex.WarehouseStoreID); }
        }
        /// <summary>Creates a new ManagedInHub field instance</summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ManagedInHub
        {
            get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(BuyDotComStoreFieldIndex.ManagedInHub); }
        }
        /// <summary>Creates a new OrderSourceID field instance</summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 OrderSourceID
        {
            // OrderSourceID is a plain pass-through like the others, and its result does not
            // depend on WarehouseStoreID or ManagedInHub.
            get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(BuyDotComStoreFieldIndex.OrderSourceID); }
        }
        /// <summary>Creates a new PlatformAmazonCarrierID field instance</summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PlatformAmazonCarrierID
        {
            get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(BuyDotComStoreFieldIndex.PlatformAmazonCarrierID); }
        }
        /// <summary>Creates a new ContinuationToken field instance</summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ContinuationToken
        {
            // ContinuationToken resolves through its own index member; the property only yields
            // the field and does not read or change any token.
            get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(BuyDotComStoreFieldIndex.ContinuationToken); }
        }
        /// <summary>Creates a new ShouldMigrate field instance</summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ShouldMigrate
        {
            get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(BuyDotComStoreFieldIndex.ShouldMigrate); }
        }
        /// <summary>Creates a new StoreID field instance</summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 StoreID
        {
            // This StoreID is separate from StoreID_Store at the top of the class, because each
            // passes its own enum member to Create.
            get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(BuyDotComStoreFieldIndex.StoreID); }
        }
        /// <summary>Creates a new FtpUsername field instance</summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 FtpUsername
        {
            get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(BuyDotComStoreFieldIndex.FtpUsername); }
        }
        /// <summary>Creates a new FtpPassword field instance</summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 FtpPassword
        {
            // FtpPassword is the last property. With FtpUsername above, it yields only a field
            // object from its index member and takes no entity, so no username or password value
            // is read here.
            get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(BuyDotComStoreFieldIndex.FtpPassword); }
        }
    }
}
