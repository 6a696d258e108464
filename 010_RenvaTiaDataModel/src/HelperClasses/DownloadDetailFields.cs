using SD.LLBLGen.Pro.ORMSupportClasses;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Data.Model.FactoryClasses;
namespace RenvaTia.Data.Model.HelperClasses
{
	/// <summary>Field Creation Class for entity DownloadDetailEntity</summary>
	public class DownloadDetailFields
	{ 
		#region Class Property Declarations
		/// <summary>Returns a new IEntityField object which represents the DownloadDetailEntity.DownloadedDetailID field.</summary>
		public static EntityField2 DownloadedDetailID { get { return (EntityField2)EntityFieldFactory.Create(DownloadDetailFieldIndex.DownloadedDetailID);}}
		/// <summary>Returns a new IEntityField object which represents the DownloadDetailEntity.DownloadID field.</summary>
		public static EntityField2 DownloadID { get { return (EntityField2)EntityFieldFactory.Create(DownloadDetailFieldIndex.DownloadID);}}
		/// <summary>Returns a new IEntityField object which represents the DownloadDetailEntity.OrderID field.</summary>
		public static EntityField2 OrderID { get { return (EntityField2)EntityFieldFactory.Create(DownloadDetailFieldIndex.OrderID);}}
		/// <summary>Returns a new IEntityField object which represents the DownloadDetailEntity.InitialDownload field.</summary>
		public static EntityField2 InitialDownload { get { return (EntityField2)EntityFieldFactory.Create(DownloadDetailFieldIndex.InitialDownload);}}
		/// <summary>Returns a new IEntityField object which represents the DownloadDetailEntity.OrderNumber field.</summary>
		public static EntityField2 OrderNumber { get { return (EntityField2)EntityFieldFactory.Create(DownloadDetailFieldIndex.OrderNumber);}}
		/// <summary>Returns a new IEntityField object which represents the DownloadDetailEntity.ExtraBigIntData1 field.</summary>
		public static EntityField2 ExtraBigIntData1 { get { return (EntityField2)EntityFieldFactory.Create(DownloadDetailFieldIndex.ExtraBigIntData1);}}
		/// <summary>Returns a new IEntityField object which represents the DownloadDetailEntity.ExtraBigIntData2 field.</summary>
		public static EntityField2 ExtraBigIntData2 { get { return (EntityField2)EntityFieldFactory.Create(DownloadDetailFieldIndex.ExtraBigIntData2);}}
		/// <summary>Returns a new IEntityField object which represents the DownloadDetailEntity.ExtraBigIntData3 field.</summary>
		public static EntityField2 ExtraBigIntData3 { get { return (EntityField2)EntityFieldFactory.Create(DownloadDetailFieldIndex.ExtraBigIntData3);}}
		/// <summary>Returns a new IEntityField object which represents the DownloadDetailEntity.ExtraStringData1 field.</summary>
		public static EntityField2 ExtraStringData1 { get { return (EntityField2)EntityFieldFactory.Create(DownloadDetailFieldIndex.ExtraStringData1);}}
		#endregion
	}
}
