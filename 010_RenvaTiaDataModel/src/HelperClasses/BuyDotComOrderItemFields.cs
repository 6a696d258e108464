/*
 * Exposes one static, read-only property for each BuyDotComOrderItemEntity field. Each property
 * passes its own BuyDotComOrderItemFieldIndex member to EntityFieldFactory.Create and casts the
 * result to an LLBLGen Pro EntityField2. The class keeps no state, so no setup or call order is
 * needed. It caches nothing, so every property read makes a new call to the factory. The enum
 * member alone decides which field comes back; the property name is never passed on. A new
 * property compiles only if the index enum already has the member it names.
 */
namespace RenvaTia.Data.Model.HelperClasses
{
    /// <summary>Field Creation Class for entity BuyDotComOrderItemEntity</summary>
    public class BuyDotComOrderItemFields
    {
        /// <summary>Creates a new OrderItemID_OrderItem field instance</summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 OrderItemID_OrderItem
        {
            // OrderItemID_OrderItem and the OrderItemID property further down pass two different
            // enum members, so each returns its own field. If their arguments were swapped, the
            // code would still compile and callers would quietly get the other field.
            get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(BuyDotComOrderItemFieldIndex.OrderItemID_OrderItem); }
        }
        /// <summary>Creates a new RowVersion field instance</summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RowVersion
        {
            // The explicit cast throws InvalidCastException if Create returns an object that is
            // not an EntityField2. A null result passes through the cast unchanged and reaches the
            // caller as null.
            get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(BuyDotComOrderItemFieldIndex.RowVersion); }
        }
        /// <summary>Creates a new OrderID field instance</summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 OrderID
        {
            // The getter takes no argument and needs no instance: callers read
            // BuyDotComOrderItemFields.OrderID directly, and two reads make two separate Create
            // calls.
            get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(BuyDotComOrderItemFieldIndex.OrderID); }
        }
        /// <summary>Creates a new Name field instance</summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Name
        {
            // As in every getter here, nothing is validated: the enum member is a compile-time
            // constant, so the only places this can fail are inside Create or at the cast.
            get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(BuyDotComOrderItemFieldIndex.Name); }
        }
        /// <summary>Creates a new Code field instance</summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Code
        {
            // Which field is produced depends only on the enum member in this call, so renaming
            // the Code property would leave its result unchanged.
            get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(BuyDotComOrderItemFieldIndex.Code); }
        }
        /// <summary>Creates a new SKU field instance</summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 SKU
        {
            // SKU, ISBN and UPC below follow the same one-line pattern, each with its own matching
            // index member.
            get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(BuyDotComOrderItemFieldIndex.SKU); }
        }
        /// <summary>Creates a new ISBN field instance</summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ISBN
        {
            get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(BuyDotComOrderItemFieldIndex.ISBN); }
        }
        /// <summary>Creates a new UPC field instance</summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 UPC
        {
            get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(BuyDotComOrderItemFieldIndex.UPC); }
        }
        /// <summary>Creates a new Description field instance</summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Description
        {
            // The getter takes no entity instance, so the field it returns is not tied to any
            // particular order item's data.
            get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(BuyDotComOrderItemFieldIndex.Description); }
        }
        /// <summary>Creates a new Location field instance</summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Location
        {
            get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(BuyDotComOrderItemFieldIndex.Location); }
        }
        /// <summary>Creates a new Image field instance</summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Image
        {
            get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(BuyDotComOrderItemFieldIndex.Image); }
        }
        /// <summary>Creates a new Thumbnail field instance</summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Thumbnail
        {
            get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(BuyDotComOrderItemFieldIndex.Thumbnail); }
        }
        /// <summary>Creates a new UnitPrice field instance</summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 UnitPrice
        {
            // Each read returns the result of a new Create call, and this class does not promise
            // that two reads give the same object. Code that uses the UnitPrice field twice, for
            // example in a filter and a sort, should keep the reference it got rather than count
            // on identity.
            get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(BuyDotComOrderItemFieldIndex.UnitPrice); }
        }
        /// <summary>Creates a new UnitCost field instance</summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 UnitCost
        {
            get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(BuyDotComOrderItemFieldIndex.UnitCost); }
        }
        /// <summary>Creates a new Weight field instance</summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Weight
        {
            get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(BuyDotComOrderItemFieldIndex.Weight); }
        }
        /// <summary>Creates a new Quantity field instance</summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Quantity
        {
            // Trace: reading Quantity passes BuyDotComOrderItemFieldIndex.Quantity to Create,
            // casts whatever object comes back to EntityField2, and returns it. No other member of
            // this class takes part.
            get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(BuyDotComOrderItemFieldIndex.Quantity); }
        }
        /// <summary>Creates a new LocalStatus field instance</summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 LocalStatus
        {
            // LocalStatus and IsManual are plain pass-throughs like the rest; whatever their
            // stored types are, the returned object is still typed as EntityField2.
            get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(BuyDotComOrderItemFieldIndex.LocalStatus); }
        }
        /// <summary>Creates a new IsManual field instance</summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 IsManual
        {
            get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(BuyDotComOrderItemFieldIndex.IsManual); }
        }
        /// <summary>Creates a new HarmonizedCode field instance</summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 HarmonizedCode
        {
            get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(BuyDotComOrderItemFieldIndex.HarmonizedCode); }
        }
        /// <summary>Creates a new OriginalOrderID field instance</summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 OriginalOrderID
        {
            // OriginalOrderID and OrderID use separate enum members, so a query built on one does
            // not touch the other.
            get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(BuyDotComOrderItemFieldIndex.OriginalOrderID); }
        }
        /// <summary>Creates a new Length field instance</summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Length
        {
            get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(BuyDotComOrderItemFieldIndex.Length); }
        }
        /// <summary>Creates a new Width field instance</summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Width
        {
            get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(BuyDotComOrderItemFieldIndex.Width); }
        }
        /// <summary>Creates a new Brand field instance</summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Brand
        {
            get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(BuyDotComOrderItemFieldIndex.Brand); }
        }
        /// <summary>Creates a new Height field instance</summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Height
        {
            get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(BuyDotComOrderItemFieldIndex.Height); }
        }
        /// <summary>Creates a new Custom1 field instance</summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Custom1
        {
            // Custom1 through Custom10 are not in numeric order here: MPN sits between Custom1 and
            // Custom2, and HubItemID between Custom6 and Custom7. The order of properties in this
            // class has no effect on which field each one returns.
            get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(BuyDotComOrderItemFieldIndex.Custom1); }
        }
        /// <summary>Creates a new MPN field instance</summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 MPN
        {
            get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(BuyDotComOrderItemFieldIndex.MPN); }
        }
        /// <summary>Creates a new Custom2 field instance</summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Custom2
        {
            get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(BuyDotComOrderItemFieldIndex.Custom2); }
        }
        /// <summary>Creates a new Custom3 field instance</summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Custom3
        {
            get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(BuyDotComOrderItemFieldIndex.Custom3); }
        }
        /// <summary>Creates a new Custom4 field instance</summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Custom4
        {
            get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(BuyDotComOrderItemFieldIndex.Custom4); }
        }
        /// <summary>Creates a new Custom5 field instance</summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Custom5
        {
            get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(BuyDotComOrderItemFieldIndex.Custom5); }
        }
        /// <summary>Creates a new Custom6 field instance</summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Custom6
        {
            get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(BuyDotComOrderItemFieldIndex.Custom6); }
        }
        /// <summary>Creates a new HubItemID field instance</summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 HubItemID
        {
            // HubItemID resolves through its own index member; being placed among the Custom
            // properties does not link it to them.
            get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(BuyDotComOrderItemFieldIndex.HubItemID); }
        }
        /// <summary>Creates a new Custom7 field instance</summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Custom7
        {
            get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(BuyDotComOrderItemFieldIndex.Custom7); }
        }
        /// <summary>Creates a new Custom8 field instance</summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Custom8
        {
            get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(BuyDotComOrderItemFieldIndex.Custom8); }
        }
        /// <summary>Creates a new Custom9 field instance</summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Custom9
        {
            get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(BuyDotComOrderItemFieldIndex.Custom9); }
        }
        /// <summary>Creates a new Custom10 field instance</summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Custom10
        {
            // Custom10 is the last of the numbered Custom properties; adding Custom11 would also
            // need a Custom11 member in BuyDotComOrderItemFieldIndex, or the getter would not
            // compile.
            get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(BuyDotComOrderItemFieldIndex.Custom10); }
        }
        /// <summary>Creates a new StoreOrderItemID field instance</summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 StoreOrderItemID
        {
            // StoreOrderItemID, OrderItemID and ReceiptItemID are three different ID-named
            // members. Choosing the wrong one still compiles, so check the enum argument when
            // editing any of them.
            get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(BuyDotComOrderItemFieldIndex.StoreOrderItemID); }
        }
        /// <summary>Creates a new OrderItemID field instance</summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 OrderItemID
        {
            get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(BuyDotComOrderItemFieldIndex.OrderItemID); }
        }
        /// <summary>Creates a new ReceiptItemID field instance</summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ReceiptItemID
        {
            get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(BuyDotComOrderItemFieldIndex.ReceiptItemID); }
        }
        /// <summary>Creates a new ListingID field instance</summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ListingID
        {
            get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(BuyDotComOrderItemFieldIndex.ListingID); }
        }
        /// <summary>Creates a new Shipping field instance</summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Shipping
        {
            // Shipping, Tax, Commission and ItemFee each come from their own index member, and
            // nothing here combines or derives one from another.
            get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(BuyDotComOrderItemFieldIndex.Shipping); }
        }
        /// <summary>Creates a new Tax field instance</summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Tax
        {
            get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(BuyDotComOrderItemFieldIndex.Tax); }
        }
        /// <summary>Creates a new Commission field instance</summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Commission
        {
            get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(BuyDotComOrderItemFieldIndex.Commission); }
        }
        /// <summary>Creates a new ItemFee field instance</summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ItemFee
        {
            // ItemFee is the last property. The class declares no constructor, so the compiler
            // supplies a public parameterless one, but an instance exposes nothing because every
            // member is static.
            get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(BuyDotComOrderItemFieldIndex.ItemFee); }
        }
    }
}
