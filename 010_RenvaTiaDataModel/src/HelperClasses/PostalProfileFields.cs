using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Data.Model.FactoryClasses;
using RenvaTia.Data.Model.DatabaseSpecific;
using RenvaTia.Data.Model.RelationClasses;
using SD.LLBLGen.Pro.ORMSupportClasses;
using System.Data.SqlTypes;

namespace RenvaTia.Data.Model.HelperClasses
{
	/// <summary>
	/// Field Creation Class for entity PostalProfileEntity
	/// </summary>
	public class PostalProfileFields
	{
		#region Class Property Declarations
		/// <summary>Gets a instance of the EntityField2 object which maps onto field ShippingProfileID in table 'PostalProfile'.<br/><br/></summary>
		public static EntityField2 ShippingProfileID { get { return (EntityField2)EntityFieldFactory.Create(PostalProfileFieldIndex.ShippingProfileID); }}
		/// <summary>Gets a instance of the EntityField2 object which maps onto field Service in table 'PostalProfile'.<br/><br/></summary>
		public static EntityField2 Service { get { return (EntityField2)EntityFieldFactory.Create(PostalProfileFieldIndex.Service); }}
		/// <summary>Gets a instance of the EntityField2 object which maps onto field Confirmation in table 'PostalProfile'.<br/><br/></summary>
		public static EntityField2 Confirmation { get { return (EntityField2)EntityFieldFactory.Create(PostalProfileFieldIndex.Confirmation); }}
		/// <summary>Gets a instance of the EntityField2 object which maps onto field PackagingType in table 'PostalProfile'.<br/><br/></summary>
		public static EntityField2 PackagingType { get { return (EntityField2)EntityFieldFactory.Create(PostalProfileFieldIndex.PackagingType); }}
		/// <summary>Gets a instance of the EntityField2 object which maps onto field NonRectangular in table 'PostalProfile'.<br/><br/></summary>
		public static EntityField2 NonRectangular { get { return (EntityField2)EntityFieldFactory.Create(PostalProfileFieldIndex.NonRectangular); }}
		/// <summary>Gets a instance of the EntityField2 object which maps onto field NonMachinable in table 'PostalProfile'.<br/><br/></summary>
		public static EntityField2 NonMachinable { get { return (EntityField2)EntityFieldFactory.Create(PostalProfileFieldIndex.NonMachinable); }}
		/// <summary>Gets a instance of the EntityField2 object which maps onto field CustomsContentType in table 'PostalProfile'.<br/><br/></summary>
		public static EntityField2 CustomsContentType { get { return (EntityField2)EntityFieldFactory.Create(PostalProfileFieldIndex.CustomsContentType); }}
		/// <summary>Gets a instance of the EntityField2 object which maps onto field CustomsContentDescription in table 'PostalProfile'.<br/><br/></summary>
		public static EntityField2 CustomsContentDescription { get { return (EntityField2)EntityFieldFactory.Create(PostalProfileFieldIndex.CustomsContentDescription); }}
		/// <summary>Gets a instance of the EntityField2 object which maps onto field ExpressSignatureWaiver in table 'PostalProfile'.<br/><br/></summary>
		public static EntityField2 ExpressSignatureWaiver { get { return (EntityField2)EntityFieldFactory.Create(PostalProfileFieldIndex.ExpressSignatureWaiver); }}
		/// <summary>Gets a instance of the EntityField2 object which maps onto field SortType in table 'PostalProfile'.<br/><br/></summary>
		public static EntityField2 SortType { get { return (EntityField2)EntityFieldFactory.Create(PostalProfileFieldIndex.SortType); }}
		/// <summary>Gets a instance of the EntityField2 object which maps onto field EntryFacility in table 'PostalProfile'.<br/><br/></summary>
		public static EntityField2 EntryFacility { get { return (EntityField2)EntityFieldFactory.Create(PostalProfileFieldIndex.EntryFacility); }}
		/// <summary>Gets a instance of the EntityField2 object which maps onto field Memo1 in table 'PostalProfile'.<br/><br/></summary>
		public static EntityField2 Memo1 { get { return (EntityField2)EntityFieldFactory.Create(PostalProfileFieldIndex.Memo1); }}
		/// <summary>Gets a instance of the EntityField2 object which maps onto field Memo2 in table 'PostalProfile'.<br/><br/></summary>
		public static EntityField2 Memo2 { get { return (EntityField2)EntityFieldFactory.Create(PostalProfileFieldIndex.Memo2); }}
		/// <summary>Gets a instance of the EntityField2 object which maps onto field Memo3 in table 'PostalProfile'.<br/><br/></summary>
		public static EntityField2 Memo3 { get { return (EntityField2)EntityFieldFactory.Create(PostalProfileFieldIndex.Memo3); }}
		/// <summary>Gets a instance of the EntityField2 object which maps onto field NoPostage in table 'PostalProfile'.<br/><br/></summary>
		public static EntityField2 NoPostage { get { return (EntityField2)EntityFieldFactory.Create(PostalProfileFieldIndex.NoPostage); }}
		/// <summary>Gets a instance of the EntityField2 object which maps onto field CustomsRecipientTin in table 'PostalProfile'.<br/><br/></summary>
		public static EntityField2 CustomsRecipientTin { get { return (EntityField2)EntityFieldFactory.Create(PostalProfileFieldIndex.CustomsRecipientTin); }}
		/// <summary>Gets a instance of the EntityField2 object which maps onto field InternalTransactionNumber in table 'PostalProfile'.<br/><br/></summary>
		public static EntityField2 InternalTransactionNumber { get { return (EntityField2)EntityFieldFactory.Create(PostalProfileFieldIndex.InternalTransactionNumber); }}
		/// <summary>Gets a instance of the EntityField2 object which maps onto field HazMat in table 'PostalProfile'.<br/><br/></summary>
		public static EntityField2 HazMat { get { return (EntityField2)EntityFieldFactory.Create(PostalProfileFieldIndex.HazMat); }}
		/// <summary>Gets a instance of the EntityField2 object which maps onto field NonStandard in table 'PostalProfile'.<br/><br/></summary>
		public static EntityField2 NonStandard { get { return (EntityField2)EntityFieldFactory.Create(PostalProfileFieldIndex.NonStandard); }}
		#endregion
	}
}
