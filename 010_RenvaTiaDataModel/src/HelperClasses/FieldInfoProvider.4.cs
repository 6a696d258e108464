/*
 * Records, for seven entities, the per-field metadata that the LLBLGen Pro runtime reads through
 * FieldInfoProviderBase. Each private initializer first ties an entity's field-index enum to its
 * TableName, then adds one entry for each field it lists. An entry gives the field name, its .NET
 * type, the primary-key, foreign-key, read-only and nullable flags, the field's enum position, and
 * then maximum length, scale and precision. All entries land in the state held by the base class
 * and are keyed by the table name, so the name passed to both calls in a method must match.
 */
using SD.LLBLGen.Pro.ORMSupportClasses;
using RenvaTia.Data.Model.EntityClasses;

namespace RenvaTia.Data.Model.HelperClasses
{
    internal partial class FieldInfoProvider : FieldInfoProviderBase
    {
        /// <summary>
        /// Records the Groupon order item element: an Int64 key plus six strings of up to 255
        /// characters, all flagged not nullable.
        /// </summary>
        private void InitGrouponOrderItemEntityInfos()
        {
            // Registering the enum under the same TableName used below lets lookups by the enum's
            // position find these entries; the (int) casts below pass those same positions.
            AddFieldIndexEnumForElementName(typeof(GrouponOrderItemFieldIndex), GrouponOrderItemEntity.TableName);
            // Flags are, in order, primary key, foreign key, read-only and nullable, so this key
            // is read-only and not nullable; precision 19 is the number of decimal digits in
            // Int64.MaxValue, and length and scale stay 0 for a numeric type.
            AddElementFieldInfo(GrouponOrderItemEntity.TableName, GrouponOrderItemFieldNames.OrderItemID, typeof(System.Int64), true, false, true, false, (int)GrouponOrderItemFieldIndex.OrderItemID, 0, 0, 19);
            // For strings the ninth argument is the maximum length (255 here), while scale and
            // precision stay 0; the billing date fields below are also typed as strings rather
            // than DateTime.
            AddElementFieldInfo(GrouponOrderItemEntity.TableName, GrouponOrderItemFieldNames.DealUrl, typeof(System.String), false, false, false, false, (int)GrouponOrderItemFieldIndex.DealUrl, 255, 0, 0);
            AddElementFieldInfo(GrouponOrderItemEntity.TableName, GrouponOrderItemFieldNames.DealTitle, typeof(System.String), false, false, false, false, (int)GrouponOrderItemFieldIndex.DealTitle, 255, 0, 0);
            AddElementFieldInfo(GrouponOrderItemEntity.TableName, GrouponOrderItemFieldNames.BillingName, typeof(System.String), false, false, false, false, (int)GrouponOrderItemFieldIndex.BillingName, 255, 0, 0);
            AddElementFieldInfo(GrouponOrderItemEntity.TableName, GrouponOrderItemFieldNames.BillingDateLocal, typeof(System.String), false, false, false, false, (int)GrouponOrderItemFieldIndex.BillingDateLocal, 255, 0, 0);
            AddElementFieldInfo(GrouponOrderItemEntity.TableName, GrouponOrderItemFieldNames.BillingDateGmt, typeof(System.String), false, false, false, false, (int)GrouponOrderItemFieldIndex.BillingDateGmt, 255, 0, 0);
            AddElementFieldInfo(GrouponOrderItemEntity.TableName, GrouponOrderItemFieldNames.VoucherCode, typeof(System.String), false, false, false, false, (int)GrouponOrderItemFieldIndex.VoucherCode, 255, 0, 0);
        }

        /// <summary>
        /// Describes the Groupon order search element, whose key and string lengths differ from the
        /// order item's even where field names match.
        /// </summary>
        private void InitGrouponOrderSearchEntityInfos()
        {
            AddFieldIndexEnumForElementName(typeof(GrouponOrderSearchFieldIndex), GrouponOrderSearchEntity.TableName);
            // Same key shape as the order item: primary key, read-only, not nullable, Int64 with
            // precision 19.
            AddElementFieldInfo(GrouponOrderSearchEntity.TableName, GrouponOrderSearchFieldNames.OrderItemID, typeof(System.Int64), true, false, true, false, (int)GrouponOrderSearchFieldIndex.OrderItemID, 0, 0, 19);
            // OrderNumber is the only field in this element flagged as a foreign key; it is
            // neither read-only nor nullable.
            AddElementFieldInfo(GrouponOrderSearchEntity.TableName, GrouponOrderSearchFieldNames.OrderNumber, typeof(System.Int64), false, true, false, false, (int)GrouponOrderSearchFieldIndex.OrderNumber, 0, 0, 19);
            // DealId and VoucherCode are capped at 50 characters here, unlike the 255 used for
            // VoucherCode on the order item.
            AddElementFieldInfo(GrouponOrderSearchEntity.TableName, GrouponOrderSearchFieldNames.DealId, typeof(System.String), false, false, false, false, (int)GrouponOrderSearchFieldIndex.DealId, 50, 0, 0);
            AddElementFieldInfo(GrouponOrderSearchEntity.TableName, GrouponOrderSearchFieldNames.VoucherCode, typeof(System.String), false, false, false, false, (int)GrouponOrderSearchFieldIndex.VoucherCode, 50, 0, 0);
            // StoreID is a plain Int64 column in this element, with no key flags set.
            AddElementFieldInfo(GrouponOrderSearchEntity.TableName, GrouponOrderSearchFieldNames.StoreID, typeof(System.Int64), false, false, false, false, (int)GrouponOrderSearchFieldIndex.StoreID, 0, 0, 19);
        }

        /// <summary>
        /// Describes the Groupon store element: an Int64 key and two 255-character strings.
        /// </summary>
        private void InitGrouponStoreEntityInfos()
        {
            AddFieldIndexEnumForElementName(typeof(GrouponStoreFieldIndex), GrouponStoreEntity.TableName);
            // Unlike the order-item keys, this StoreID key is not flagged read-only, so the
            // runtime treats its value as writable.
            AddElementFieldInfo(GrouponStoreEntity.TableName, GrouponStoreFieldNames.StoreID, typeof(System.Int64), true, false, false, false, (int)GrouponStoreFieldIndex.StoreID, 0, 0, 19);
            AddElementFieldInfo(GrouponStoreEntity.TableName, GrouponStoreFieldNames.MerchantToken, typeof(System.String), false, false, false, false, (int)GrouponStoreFieldIndex.MerchantToken, 255, 0, 0);
            AddElementFieldInfo(GrouponStoreEntity.TableName, GrouponStoreFieldNames.Warehouses, typeof(System.String), false, false, false, false, (int)GrouponStoreFieldIndex.Warehouses, 255, 0, 0);
        }

        /// <summary>
        /// Describes the Infopia order item element with a read-only Int64 key and three short
        /// strings.
        /// </summary>
        private void InitInfopiaOrderItemEntityInfos()
        {
            AddFieldIndexEnumForElementName(typeof(InfopiaOrderItemFieldIndex), InfopiaOrderItemEntity.TableName);
            AddElementFieldInfo(InfopiaOrderItemEntity.TableName, InfopiaOrderItemFieldNames.OrderItemID, typeof(System.Int64), true, false, true, false, (int)InfopiaOrderItemFieldIndex.OrderItemID, 0, 0, 19);
            AddElementFieldInfo(InfopiaOrderItemEntity.TableName, InfopiaOrderItemFieldNames.CustomerNumber, typeof(System.String), false, false, false, false, (int)InfopiaOrderItemFieldIndex.CustomerNumber, 50, 0, 0);
            // OrderReference is limited to 20 characters, shorter than the 50 allowed for
            // CustomerNumber and Sku.
            AddElementFieldInfo(InfopiaOrderItemEntity.TableName, InfopiaOrderItemFieldNames.OrderReference, typeof(System.String), false, false, false, false, (int)InfopiaOrderItemFieldIndex.OrderReference, 20, 0, 0);
            AddElementFieldInfo(InfopiaOrderItemEntity.TableName, InfopiaOrderItemFieldNames.Sku, typeof(System.String), false, false, false, false, (int)InfopiaOrderItemFieldIndex.Sku, 50, 0, 0);
        }

        /// <summary>
        /// Describes the Infopia store element: a writable Int64 key and one string.
        /// </summary>
        private void InitInfopiaStoreEntityInfos()
        {
            AddFieldIndexEnumForElementName(typeof(InfopiaStoreFieldIndex), InfopiaStoreEntity.TableName);
            AddElementFieldInfo(InfopiaStoreEntity.TableName, InfopiaStoreFieldNames.StoreID, typeof(System.Int64), true, false, false, false, (int)InfopiaStoreFieldIndex.StoreID, 0, 0, 19);
            // AccountNumber allows up to 128 characters and is flagged not nullable.
            AddElementFieldInfo(InfopiaStoreEntity.TableName, InfopiaStoreFieldNames.AccountNumber, typeof(System.String), false, false, false, false, (int)InfopiaStoreFieldIndex.AccountNumber, 128, 0, 0);
        }

        /// <summary>
        /// Describes the insurance policy element, the only one in this file with nullable fields
        /// and value types wrapped in Nullable&lt;T&gt;.
        /// </summary>
        private void InitInsurancePolicyEntityInfos()
        {
            AddFieldIndexEnumForElementName(typeof(InsurancePolicyFieldIndex), InsurancePolicyEntity.TableName);
            // The key is flagged as both primary key and foreign key, and is not read-only.
            AddElementFieldInfo(InsurancePolicyEntity.TableName, InsurancePolicyFieldNames.InsurancePolicyID, typeof(System.Int64), true, true, false, false, (int)InsurancePolicyFieldIndex.InsurancePolicyID, 0, 0, 19);
            AddElementFieldInfo(InsurancePolicyEntity.TableName, InsurancePolicyFieldNames.Value, typeof(System.String), false, false, false, false, (int)InsurancePolicyFieldIndex.Value, 75, 0, 0);
            // Boolean and DateTime fields pass 0 for length, scale and precision, since none of
            // them apply.
            AddElementFieldInfo(InsurancePolicyEntity.TableName, InsurancePolicyFieldNames.WasUpdatedFromProvider, typeof(System.Boolean), false, false, false, false, (int)InsurancePolicyFieldIndex.WasUpdatedFromProvider, 0, 0, 0);
            // From here on every field is flagged nullable, so the string columns can hold null,
            // not just empty text.
            AddElementFieldInfo(InsurancePolicyEntity.TableName, InsurancePolicyFieldNames.ProviderReference, typeof(System.String), false, false, false, true, (int)InsurancePolicyFieldIndex.ProviderReference, 255, 0, 0);
            AddElementFieldInfo(InsurancePolicyEntity.TableName, InsurancePolicyFieldNames.ProviderAccountReference, typeof(System.String), false, false, false, true, (int)InsurancePolicyFieldIndex.ProviderAccountReference, 255, 0, 0);
            // A nullable Int32 carries precision 10, the digit count of Int32.MaxValue, against 19
            // for the Int64 fields.
            AddElementFieldInfo(InsurancePolicyEntity.TableName, InsurancePolicyFieldNames.StatusCode, typeof(System.Nullable<System.Int32>), false, false, false, true, (int)InsurancePolicyFieldIndex.StatusCode, 0, 0, 10);
            // Scale 4 and precision 19 allow up to 19 digits in total, 4 of them after the decimal
            // point; for example, 123.4567 fits, and a fifth decimal place exceeds the declared
            // scale.
            AddElementFieldInfo(InsurancePolicyEntity.TableName, InsurancePolicyFieldNames.MoneyInTransitInsurance, typeof(System.Nullable<System.Decimal>), false, false, false, true, (int)InsurancePolicyFieldIndex.MoneyInTransitInsurance, 0, 4, 19);
            // Each insurance amount or level is paired with its own nullable UTC timestamp field,
            // and MoneyBackGuarantee also has a name field capped at 50 characters.
            AddElementFieldInfo(InsurancePolicyEntity.TableName, InsurancePolicyFieldNames.MoneyInTransitInsuranceSetUtc, typeof(System.Nullable<System.DateTime>), false, false, false, true, (int)InsurancePolicyFieldIndex.MoneyInTransitInsuranceSetUtc, 0, 0, 0);
            AddElementFieldInfo(InsurancePolicyEntity.TableName, InsurancePolicyFieldNames.ServiceLevelInsurance, typeof(System.Nullable<System.Int64>), false, false, false, true, (int)InsurancePolicyFieldIndex.ServiceLevelInsurance, 0, 0, 19);
            AddElementFieldInfo(InsurancePolicyEntity.TableName, InsurancePolicyFieldNames.ServiceLevelInsuranceName, typeof(System.String), false, false, false, true, (int)InsurancePolicyFieldIndex.ServiceLevelInsuranceName, 100, 0, 0);
            AddElementFieldInfo(InsurancePolicyEntity.TableName, InsurancePolicyFieldNames.MoneyBackGuarantee, typeof(System.Nullable<System.Int64>), false, false, false, true, (int)InsurancePolicyFieldIndex.MoneyBackGuarantee, 0, 0, 19);
            AddElementFieldInfo(InsurancePolicyEntity.TableName, InsurancePolicyFieldNames.MoneyBackGuaranteeSetUtc, typeof(System.Nullable<System.DateTime>), false, false, false, true, (int)InsurancePolicyFieldIndex.MoneyBackGuaranteeSetUtc, 0, 0, 0);
            AddElementFieldInfo(InsurancePolicyEntity.TableName, InsurancePolicyFieldNames.MoneyBackGuaranteeName, typeof(System.String), false, false, false, true, (int)InsurancePolicyFieldIndex.MoneyBackGuaranteeName, 50, 0, 0);
        }

        /// <summary>
        /// Describes the i-parcel account element: an Int64 key, a binary field and a run of
        /// address and reference strings with differing length limits.
        /// </summary>
        private void InitIParcelAccountEntityInfos()
        {
            AddFieldIndexEnumForElementName(typeof(IParcelAccountFieldIndex), IParcelAccountEntity.TableName);
            // AccountID is primary key, read-only and not nullable, with precision 19.
            AddElementFieldInfo(IParcelAccountEntity.TableName, IParcelAccountFieldNames.AccountID, typeof(System.Int64), true, false, true, false, (int)IParcelAccountFieldIndex.AccountID, 0, 0, 19);
            // AccessKey is a read-only byte array whose maximum length is Int32.MaxValue, the
            // largest value the int length parameter can hold; it is the only non-key field in
            // this file flagged read-only.
            AddElementFieldInfo(IParcelAccountEntity.TableName, IParcelAccountFieldNames.AccessKey, typeof(System.Byte[]), false, false, true, false, (int)IParcelAccountFieldIndex.AccessKey, 2147483647, 0, 0);
            AddElementFieldInfo(IParcelAccountEntity.TableName, IParcelAccountFieldNames.FirstName, typeof(System.String), false, false, false, false, (int)IParcelAccountFieldIndex.FirstName, 50, 0, 0);
            AddElementFieldInfo(IParcelAccountEntity.TableName, IParcelAccountFieldNames.LastName, typeof(System.String), false, false, false, false, (int)IParcelAccountFieldIndex.LastName, 200, 0, 0);
            AddElementFieldInfo(IParcelAccountEntity.TableName, IParcelAccountFieldNames.Company, typeof(System.String), false, false, false, false, (int)IParcelAccountFieldIndex.Company, 50, 0, 0);
            // The three street lines and City each allow 30 characters, shorter than the 50 for
            // Company and StateProvCode.
            AddElementFieldInfo(IParcelAccountEntity.TableName, IParcelAccountFieldNames.Street1, typeof(System.String), false, false, false, false, (int)IParcelAccountFieldIndex.Street1, 30, 0, 0);
            AddElementFieldInfo(IParcelAccountEntity.TableName, IParcelAccountFieldNames.Street2, typeof(System.String), false, false, false, false, (int)IParcelAccountFieldIndex.Street2, 30, 0, 0);
            AddElementFieldInfo(IParcelAccountEntity.TableName, IParcelAccountFieldNames.Street3, typeof(System.String), false, false, false, false, (int)IParcelAccountFieldIndex.Street3, 30, 0, 0);
            AddElementFieldInfo(IParcelAccountEntity.TableName, IParcelAccountFieldNames.City, typeof(System.String), false, false, false, false, (int)IParcelAccountFieldIndex.City, 30, 0, 0);
            AddElementFieldInfo(IParcelAccountEntity.TableName, IParcelAccountFieldNames.StateProvCode, typeof(System.String), false, false, false, false, (int)IParcelAccountFieldIndex.StateProvCode, 50, 0, 0);
            AddElementFieldInfo(IParcelAccountEntity.TableName, IParcelAccountFieldNames.Phone, typeof(System.String), false, false, false, false, (int)IParcelAccountFieldIndex.Phone, 50, 0, 0);
            AddElementFieldInfo(IParcelAccountEntity.TableName, IParcelAccountFieldNames.Fax, typeof(System.String), false, false, false, false, (int)IParcelAccountFieldIndex.Fax, 30, 0, 0);
            AddElementFieldInfo(IParcelAccountEntity.TableName, IParcelAccountFieldNames.Account, typeof(System.String), false, false, false, false, (int)IParcelAccountFieldIndex.Account, 30, 0, 0);
            // Altref, Billref and Headerref get 20, 50 and 25 characters respectively.
            AddElementFieldInfo(IParcelAccountEntity.TableName, IParcelAccountFieldNames.Altref, typeof(System.String), false, false, false, false, (int)IParcelAccountFieldIndex.Altref, 20, 0, 0);
            AddElementFieldInfo(IParcelAccountEntity.TableName, IParcelAccountFieldNames.Billref, typeof(System.String), false, false, false, false, (int)IParcelAccountFieldIndex.Billref, 50, 0, 0);
            AddElementFieldInfo(IParcelAccountEntity.TableName, IParcelAccountFieldNames.Headerref, typeof(System.String), false, false, false, false, (int)IParcelAccountFieldIndex.Headerref, 25, 0, 0);
            // EncryptedAuth allows 100 characters and AuthKey 50; both are plain strings, flagged
            // not nullable.
            AddElementFieldInfo(IParcelAccountEntity.TableName, IParcelAccountFieldNames.EncryptedAuth, typeof(System.String), false, false, false, false, (int)IParcelAccountFieldIndex.EncryptedAuth, 100, 0, 0);
            AddElementFieldInfo(IParcelAccountEntity.TableName, IParcelAccountFieldNames.AuthKey, typeof(System.String), false, false, false, false, (int)IParcelAccountFieldIndex.AuthKey, 50, 0, 0);
        }
    }
}
