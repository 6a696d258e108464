using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Data.Model.FactoryClasses;
using RenvaTia.Data.Model.DatabaseSpecific;
using RenvaTia.Data.Model.RelationClasses;
using SD.LLBLGen.Pro.ORMSupportClasses;
using System.Data.SqlTypes;

namespace RenvaTia.Data.Model.HelperClasses
{
	/// <summary>
	/// Field Creation Class for entity PostalShipmentEntity
	/// </summary>
	public class PostalShipmentFields
	{
		#region Class Property Declarations
		/// <summary>Gets a instance of the EntityField2 object which maps onto field ShipmentID in table 'PostalShipment'.<br/><br/></summary>
		public static EntityField2 ShipmentID { get { return (EntityField2)EntityFieldFactory.Create(PostalShipmentFieldIndex.ShipmentID); }}
		/// <summary>Gets a instance of the EntityField2 object which maps onto field Service in table 'PostalShipment'.<br/><br/></summary>
		public static EntityField2 Service { get { return (EntityField2)EntityFieldFactory.Create(PostalShipmentFieldIndex.Service); }}
		/// <summary>Gets a instance of the EntityField2 object which maps onto field Confirmation in table 'PostalShipment'.<br/><br/></summary>
		public static EntityField2 Confirmation { get { return (EntityField2)EntityFieldFactory.Create(PostalShipmentFieldIndex.Confirmation); }}
		/// <summary>Gets a instance of the EntityField2 object which maps onto field PackagingType in table 'PostalShipment'.<br/><br/></summary>
		public static EntityField2 PackagingType { get { return (EntityField2)EntityFieldFactory.Create(PostalShipmentFieldIndex.PackagingType); }}
		/// <summary>Gets a instance of the EntityField2 object which maps onto field DimsProfileID in table 'PostalShipment'.<br/><br/></summary>
		public static EntityField2 DimsProfileID { get { return (EntityField2)EntityFieldFactory.Create(PostalShipmentFieldIndex.DimsProfileID); }}
		/// <summary>Gets a instance of the EntityField2 object which maps onto field DimsLength in table 'PostalShipment'.<br/><br/></summary>
		public static EntityField2 DimsLength { get { return (EntityField2)EntityFieldFactory.Create(PostalShipmentFieldIndex.DimsLength); }}
		/// <summary>Gets a instance of the EntityField2 object which maps onto field DimsWidth in table 'PostalShipment'.<br/><br/></summary>
		public static EntityField2 DimsWidth { get { return (EntityField2)EntityFieldFactory.Create(PostalShipmentFieldIndex.DimsWidth); }}
		/// <summary>Gets a instance of the EntityField2 object which maps onto field DimsHeight in table 'PostalShipment'.<br/><br/></summary>
		public static EntityField2 DimsHeight { get { return (EntityField2)EntityFieldFactory.Create(PostalShipmentFieldIndex.DimsHeight); }}
		/// <summary>Gets a instance of the EntityField2 object which maps onto field DimsWeight in table 'PostalShipment'.<br/><br/></summary>
		public static EntityField2 DimsWeight { get { return (EntityField2)EntityFieldFactory.Create(PostalShipmentFieldIndex.DimsWeight); }}
		/// <summary>Gets a instance of the EntityField2 object which maps onto field DimsAddWeight in table 'PostalShipment'.<br/><br/></summary>
		public static EntityField2 DimsAddWeight { get { return (EntityField2)EntityFieldFactory.Create(PostalShipmentFieldIndex.DimsAddWeight); }}
		/// <summary>Gets a instance of the EntityField2 object which maps onto field NonRectangular in table 'PostalShipment'.<br/><br/></summary>
		public static EntityField2 NonRectangular { get { return (EntityField2)EntityFieldFactory.Create(PostalShipmentFieldIndex.NonRectangular); }}
		/// <summary>Gets a instance of the EntityField2 object which maps onto field NonMachinable in table 'PostalShipment'.<br/><br/></summary>
		public static EntityField2 NonMachinable { get { return (EntityField2)EntityFieldFactory.Create(PostalShipmentFieldIndex.NonMachinable); }}
		/// <summary>Gets a instance of the EntityField2 object which maps onto field CustomsContentType in table 'PostalShipment'.<br/><br/></summary>
		public static EntityField2 CustomsContentType { get { return (EntityField2)EntityFieldFactory.Create(PostalShipmentFieldIndex.CustomsContentType); }}
		/// <summary>Gets a instance of the EntityField2 object which maps onto field CustomsContentDescription in table 'PostalShipment'.<br/><br/></summary>
		public static EntityField2 CustomsContentDescription { get { return (EntityField2)EntityFieldFactory.Create(PostalShipmentFieldIndex.CustomsContentDescription); }}
		/// <summary>Gets a instance of the EntityField2 object which maps onto field InsuranceValue in table 'PostalShipment'.<br/><br/></summary>
		public static EntityField2 InsuranceValue { get { return (EntityField2)EntityFieldFactory.Create(PostalShipmentFieldIndex.InsuranceValue); }}
		/// <summary>Gets a instance of the EntityField2 object which maps onto field ExpressSignatureWaiver in table 'PostalShipment'.<br/><br/></summary>
		public static EntityField2 ExpressSignatureWaiver { get { return (EntityField2)EntityFieldFactory.Create(PostalShipmentFieldIndex.ExpressSignatureWaiver); }}
		/// <summary>Gets a instance of the EntityField2 object which maps onto field SortType in table 'PostalShipment'.<br/><br/></summary>
		public static EntityField2 SortType { get { return (EntityField2)EntityFieldFactory.Create(PostalShipmentFieldIndex.SortType); }}
		/// <summary>Gets a instance of the EntityField2 object which maps onto field EntryFacility in table 'PostalShipment'.<br/><br/></summary>
		public static EntityField2 EntryFacility { get { return (EntityField2)EntityFieldFactory.Create(PostalShipmentFieldIndex.EntryFacility); }}
		/// <summary>Gets a instance of the EntityField2 object which maps onto field Memo1 in table 'PostalShipment'.<br/><br/></summary>
		public static EntityField2 Memo1 { get { return (EntityField2)EntityFieldFactory.Create(PostalShipmentFieldIndex.Memo1); }}
		/// <summary>Gets a instance of the EntityField2 object which maps onto field Memo2 in table 'PostalShipment'.<br/><br/></summary>
		public static EntityField2 Memo2 { get { return (EntityField2)EntityFieldFactory.Create(PostalShipmentFieldIndex.Memo2); }}
		/// <summary>Gets a instance of the EntityField2 object which maps onto field Memo3 in table 'PostalShipment'.<br/><br/></summary>
		public static EntityField2 Memo3 { get { return (EntityField2)EntityFieldFactory.Create(PostalShipmentFieldIndex.Memo3); }}
		/// <summary>Gets a instance of the EntityField2 object which maps onto field NoPostage in table 'PostalShipment'.<br/><br/></summary>
		public static EntityField2 NoPostage { get { return (EntityField2)EntityFieldFactory.Create(PostalShipmentFieldIndex.NoPostage); }}
		/// <summary>Gets a instance of the EntityField2 object which maps onto field Insurance in table 'PostalShipment'.<br/><br/></summary>
		public static EntityField2 Insurance { get { return (EntityField2)EntityFieldFactory.Create(PostalShipmentFieldIndex.Insurance); }}
		/// <summary>Gets a instance of the EntityField2 object which maps onto field CustomsRecipientTin in table 'PostalShipment'.<br/><br/></summary>
		public static EntityField2 CustomsRecipientTin { get { return (EntityField2)EntityFieldFactory.Create(PostalShipmentFieldIndex.CustomsRecipientTin); }}
		/// <summary>Gets a instance of the EntityField2 object which maps onto field InternalTransactionNumber in table 'PostalShipment'.<br/><br/></summary>
		public static EntityField2 InternalTransactionNumber { get { return (EntityField2)EntityFieldFactory.Create(PostalShipmentFieldIndex.InternalTransactionNumber); }}
		/// <summary>Gets a instance of the EntityField2 object which maps onto field HazMat in table 'PostalShipment'.<br/><br/></summary>
		public static EntityField2 HazMat { get { return (EntityField2)EntityFieldFactory.Create(PostalShipmentFieldIndex.HazMat); }}
		/// <summary>Gets a instance of the EntityField2 object which maps onto field NonStandard in table 'PostalShipment'.<br/><br/></summary>
		public static EntityField2 NonStandard { get { return (EntityField2)EntityFieldFactory.Create(PostalShipmentFieldIndex.NonStandard); }}
		#endregion
	}
}
