using SD.LLBLGen.Pro.ORMSupportClasses;
using RenvaTia.Data.Model.FactoryClasses;
using System.Diagnostics.CodeAnalysis;
using System.CodeDom.Compiler;

namespace RenvaTia.Data.Model.HelperClasses
{
    /// <summary>
    /// A class which contains the static field definitions usable to create filters on fields (so expressions). 
    /// </summary>
    [GeneratedCode("LLBLGen Pro", "5.6.2")]
    public class JetOrderItemFields
    {
        /// <summary>
        /// ORMFieldMemberNameProvider.PrivateFieldFactoryCallPattern property, see the version appropriate IEntityFieldCore implementation class for more details)
        /// </summary>
        public static EntityField2 OrderItemID_OrderItem { get { return (EntityField2)EntityFieldFactory.Create(JetOrderItemFieldIndex.OrderItemID_OrderItem); }}
        /// <summary>
        /// ORMFieldMemberNameProvider.PrivateFieldFactoryCallPattern property, see the version appropriate IEntityFieldCore implementation class for more details)
        /// </summary>
        public static EntityField2 RowVersion { get { return (EntityField2)EntityFieldFactory.Create(JetOrderItemFieldIndex.RowVersion); }}
        /// <summary>
        /// ORMFieldMemberNameProvider.PrivateFieldFactoryCallPattern property, see the version appropriate IEntityFieldCore implementation class for more details)
        /// </summary>
        public static EntityField2 OrderID { get { return (EntityField2)EntityFieldFactory.Create(JetOrderItemFieldIndex.OrderID); }}
        /// <summary>
        /// ORMFieldMemberNameProvider.PrivateFieldFactoryCallPattern property, see the version appropriate IEntityFieldCore implementation class for more details)
        /// </summary>
        public static EntityField2 Name { get { return (EntityField2)EntityFieldFactory.Create(JetOrderItemFieldIndex.Name); }}
        /// <summary>
        /// ORMFieldMemberNameProvider.PrivateFieldFactoryCallPattern property, see the version appropriate IEntityFieldCore implementation class for more details)
        /// </summary>
        public static EntityField2 Code { get { return (EntityField2)EntityFieldFactory.Create(JetOrderItemFieldIndex.Code); }}
        /// <summary>
        /// ORMFieldMemberNameProvider.PrivateFieldFactoryCallPattern property, see the version appropriate IEntityFieldCore implementation class for more details)
        /// </summary>
        public static EntityField2 SKU { get { return (EntityField2)EntityFieldFactory.Create(JetOrderItemFieldIndex.SKU); }}
        /// <summary>
        /// ORMFieldMemberNameProvider.PrivateFieldFactoryCallPattern property, see the version appropriate IEntityFieldCore implementation class for more details)
        /// </summary>
        public static EntityField2 ISBN { get { return (EntityField2)EntityFieldFactory.Create(JetOrderItemFieldIndex.ISBN); }}
        /// <summary>
        /// ORMFieldMemberNameProvider.PrivateFieldFactoryCallPattern property, see the version appropriate IEntityFieldCore implementation class for more details)
        /// </summary>
        public static EntityField2 UPC { get { return (EntityField2)EntityFieldFactory.Create(JetOrderItemFieldIndex.UPC); }}
        /// <summary>
        /// ORMFieldMemberNameProvider.PrivateFieldFactoryCallPattern property, see the version appropriate IEntityFieldCore implementation class for more details)
        /// </summary>
        public static EntityField2 Description { get { return (EntityField2)EntityFieldFactory.Create(JetOrderItemFieldIndex.Description); }}
        /// <summary>
        /// ORMFieldMemberNameProvider.PrivateFieldFactoryCallPattern property, see the version appropriate IEntityFieldCore implementation class for more details)
        /// </summary>
        public static EntityField2 Location { get { return (EntityField2)EntityFieldFactory.Create(JetOrderItemFieldIndex.Location); }}
        /// <summary>
        /// ORMFieldMemberNameProvider.PrivateFieldFactoryCallPattern property, see the version appropriate IEntityFieldCore implementation class for more details)
        /// </summary>
        public static EntityField2 Image { get { return (EntityField2)EntityFieldFactory.Create(JetOrderItemFieldIndex.Image); }}
        /// <summary>
        /// ORMFieldMemberNameProvider.PrivateFieldFactoryCallPattern property, see the version appropriate IEntityFieldCore implementation class for more details)
        /// </summary>
        public static EntityField2 Thumbnail { get { return (EntityField2)EntityFieldFactory.Create(JetOrderItemFieldIndex.Thumbnail); }}
        /// <summary>
        /// ORMFieldMemberNameProvider.PrivateFieldFactoryCallPattern property, see the version appropriate IEntityFieldCore implementation class for more details)
        /// </summary>
        public static EntityField2 UnitPrice { get { return (EntityField2)EntityFieldFactory.Create(JetOrderItemFieldIndex.UnitPrice); }}
        /// <summary>
        /// ORMFieldMemberNameProvider.PrivateFieldFactoryCallPattern property, see the version appropriate IEntityFieldCore implementation class for more details)
        /// </summary>
        public static EntityField2 UnitCost { get { return (EntityField2)EntityFieldFactory.Create(JetOrderItemFieldIndex.UnitCost); }}
        /// <summary>
        /// ORMFieldMemberNameProvider.PrivateFieldFactoryCallPattern property, see the version appropriate IEntityFieldCore implementation class for more details)
        /// </summary>
        public static EntityField2 Weight { get { return (EntityField2)EntityFieldFactory.Create(JetOrderItemFieldIndex.Weight); }}
        /// <summary>
        /// ORMFieldMemberNameProvider.PrivateFieldFactoryCallPattern property, see the version appropriate IEntityFieldCore implementation class for more details)
        /// </summary>
        public static EntityField2 Quantity { get { return (EntityField2)EntityFieldFactory.Create(JetOrderItemFieldIndex.Quantity); }}
        /// <summary>
        /// ORMFieldMemberNameProvider.PrivateFieldFactoryCallPattern property, see the version appropriate IEntityFieldCore implementation class for more details)
        /// </summary>
        public static EntityField2 LocalStatus { get { return (EntityField2)EntityFieldFactory.Create(JetOrderItemFieldIndex.LocalStatus); }}
        /// <summary>
        /// ORMFieldMemberNameProvider.PrivateFieldFactoryCallPattern property, see the version appropriate IEntityFieldCore implementation class for more details)
        /// </summary>
        public static EntityField2 IsManual { get { return (EntityField2)EntityFieldFactory.Create(JetOrderItemFieldIndex.IsManual); }}
        /// <summary>
        /// ORMFieldMemberNameProvider.PrivateFieldFactoryCallPattern property, see the version appropriate IEntityFieldCore implementation class for more details)
        /// </summary>
        public static EntityField2 HarmonizedCode { get { return (EntityField2)EntityFieldFactory.Create(JetOrderItemFieldIndex.HarmonizedCode); }}
        /// <summary>
        /// ORMFieldMemberNameProvider.PrivateFieldFactoryCallPattern property, see the version appropriate IEntityFieldCore implementation class for more details)
        /// </summary>
        public static EntityField2 OriginalOrderID { get { return (EntityField2)EntityFieldFactory.Create(JetOrderItemFieldIndex.OriginalOrderID); }}
        /// <summary>
        /// ORMFieldMemberNameProvider.PrivateFieldFactoryCallPattern property, see the version appropriate IEntityFieldCore implementation class for more details)
        /// </summary>
        public static EntityField2 Length { get { return (EntityField2)EntityFieldFactory.Create(JetOrderItemFieldIndex.Length); }}
        /// <summary>
        /// ORMFieldMemberNameProvider.PrivateFieldFactoryCallPattern property, see the version appropriate IEntityFieldCore implementation class for more details)
        /// </summary>
        public static EntityField2 Width { get { return (EntityField2)EntityFieldFactory.Create(JetOrderItemFieldIndex.Width); }}
        /// <summary>
        /// ORMFieldMemberNameProvider.PrivateFieldFactoryCallPattern property, see the version appropriate IEntityFieldCore implementation class for more details)
        /// </summary>
        public static EntityField2 Brand { get { return (EntityField2)EntityFieldFactory.Create(JetOrderItemFieldIndex.Brand); }}
        /// <summary>
        /// ORMFieldMemberNameProvider.PrivateFieldFactoryCallPattern property, see the version appropriate IEntityFieldCore implementation class for more details)
        /// </summary>
        public static EntityField2 Height { get { return (EntityField2)EntityFieldFactory.Create(JetOrderItemFieldIndex.Height); }}
        /// <summary>
        /// ORMFieldMemberNameProvider.PrivateFieldFactoryCallPattern property, see the version appropriate IEntityFieldCore implementation class for more details)
        /// </summary>
        public static EntityField2 Custom1 { get { return (EntityField2)EntityFieldFactory.Create(JetOrderItemFieldIndex.Custom1); }}
        /// <summary>
        /// ORMFieldMemberNameProvider.PrivateFieldFactoryCallPattern property, see the version appropriate IEntityFieldCore implementation class for more details)
        /// </summary>
        public static EntityField2 MPN { get { return (EntityField2)EntityFieldFactory.Create(JetOrderItemFieldIndex.MPN); }}
        /// <summary>
        /// ORMFieldMemberNameProvider.PrivateFieldFactoryCallPattern property, see the version appropriate IEntityFieldCore implementation class for more details)
        /// </summary>
        public static EntityField2 Custom2 { get { return (EntityField2)EntityFieldFactory.Create(JetOrderItemFieldIndex.Custom2); }}
        /// <summary>
        /// ORMFieldMemberNameProvider.PrivateFieldFactoryCallPattern property, see the version appropriate IEntityFieldCore implementation class for more details)
        /// </summary>
        public static EntityField2 Custom3 { get { return (EntityField2)EntityFieldFactory.Create(JetOrderItemFieldIndex.Custom3); }}
        /// <summary>
        /// ORMFieldMemberNameProvider.PrivateFieldFactoryCallPattern property, see the version appropriate IEntityFieldCore implementation class for more details)
        /// </summary>
        public static EntityField2 Custom4 { get { return (EntityField2)EntityFieldFactory.Create(JetOrderItemFieldIndex.Custom4); }}
        /// <summary>
        /// ORMFieldMemberNameProvider.PrivateFieldFactoryCallPattern property, see the version appropriate IEntityFieldCore implementation class for more details)
        /// </summary>
        public static EntityField2 Custom5 { get { return (EntityField2)EntityFieldFactory.Create(JetOrderItemFieldIndex.Custom5); }}
        /// <summary>
        /// ORMFieldMemberNameProvider.PrivateFieldFactoryCallPattern property, see the version appropriate IEntityFieldCore implementation class for more details)
        /// </summary>
        public static EntityField2 Custom6 { get { return (EntityField2)EntityFieldFactory.Create(JetOrderItemFieldIndex.Custom6); }}
        /// <summary>
        /// ORMFieldMemberNameProvider.PrivateFieldFactoryCallPattern property, see the version appropriate IEntityFieldCore implementation class for more details)
        /// </summary>
        public static EntityField2 HubItemID { get { return (EntityField2)EntityFieldFactory.Create(JetOrderItemFieldIndex.HubItemID); }}
        /// <summary>
        /// ORMFieldMemberNameProvider.PrivateFieldFactoryCallPattern property, see the version appropriate IEntityFieldCore implementation class for more details)
        /// </summary>
        public static EntityField2 Custom7 { get { return (EntityField2)EntityFieldFactory.Create(JetOrderItemFieldIndex.Custom7); }}
        /// <summary>
        /// ORMFieldMemberNameProvider.PrivateFieldFactoryCallPattern property, see the version appropriate IEntityFieldCore implementation class for more details)
        /// </summary>
        public static EntityField2 Custom8 { get { return (EntityField2)EntityFieldFactory.Create(JetOrderItemFieldIndex.Custom8); }}
        /// <summary>
        /// ORMFieldMemberNameProvider.PrivateFieldFactoryCallPattern property, see the version appropriate IEntityFieldCore implementation class for more details)
        /// </summary>
        public static EntityField2 Custom9 { get { return (EntityField2)EntityFieldFactory.Create(JetOrderItemFieldIndex.Custom9); }}
        /// <summary>
        /// ORMFieldMemberNameProvider.PrivateFieldFactoryCallPattern property, see the version appropriate IEntityFieldCore implementation class for more details)
        /// </summary>
        public static EntityField2 Custom10 { get { return (EntityField2)EntityFieldFactory.Create(JetOrderItemFieldIndex.Custom10); }}
        /// <summary>
        /// ORMFieldMemberNameProvider.PrivateFieldFactoryCallPattern property, see the version appropriate IEntityFieldCore implementation class for more details)
        /// </summary>
        public static EntityField2 StoreOrderItemID { get { return (EntityField2)EntityFieldFactory.Create(JetOrderItemFieldIndex.StoreOrderItemID); }}
        /// <summary>
        /// ORMFieldMemberNameProvider.PrivateFieldFactoryCallPattern property, see the version appropriate IEntityFieldCore implementation class for more details)
        /// </summary>
        public static EntityField2 OrderItemID { get { return (EntityField2)EntityFieldFactory.Create(JetOrderItemFieldIndex.OrderItemID); }}
        /// <summary>
        /// ORMFieldMemberNameProvider.PrivateFieldFactoryCallPattern property, see the version appropriate IEntityFieldCore implementation class for more details)
        /// </summary>
        public static EntityField2 MerchantSku { get { return (EntityField2)EntityFieldFactory.Create(JetOrderItemFieldIndex.MerchantSku); }}
        /// <summary>
        /// ORMFieldMemberNameProvider.PrivateFieldFactoryCallPattern property, see the version appropriate IEntityFieldCore implementation class for more details)
        /// </summary>
        public static EntityField2 JetOrderItemID { get { return (EntityField2)EntityFieldFactory.Create(JetOrderItemFieldIndex.JetOrderItemID); }}
    }
}
