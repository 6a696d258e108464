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
    public class JetOrderSearchFields
    {
        /// <summary>
        /// ORMFieldMemberNameProvider.PrivateFieldFactoryCallPattern property, see the version appropriate IEntityFieldCore implementation class for more details)
        /// </summary>
        public static EntityField2 JetOrderSearchID { get { return (EntityField2)EntityFieldFactory.Create(JetOrderSearchFieldIndex.JetOrderSearchID); }}
        /// <summary>
        /// ORMFieldMemberNameProvider.PrivateFieldFactoryCallPattern property, see the version appropriate IEntityFieldCore implementation class for more details)
        /// </summary>
        public static EntityField2 OrderID { get { return (EntityField2)EntityFieldFactory.Create(JetOrderSearchFieldIndex.OrderID); }}
        /// <summary>
        /// ORMFieldMemberNameProvider.PrivateFieldFactoryCallPattern property, see the version appropriate IEntityFieldCore implementation class for more details)
        /// </summary>
        public static EntityField2 MerchantOrderID { get { return (EntityField2)EntityFieldFactory.Create(JetOrderSearchFieldIndex.MerchantOrderID); }}
        /// <summary>
        /// ORMFieldMemberNameProvider.PrivateFieldFactoryCallPattern property, see the version appropriate IEntityFieldCore implementation class for more details)
        /// </summary>
        public static EntityField2 OriginalOrderID { get { return (EntityField2)EntityFieldFactory.Create(JetOrderSearchFieldIndex.OriginalOrderID); }}
    }
}
