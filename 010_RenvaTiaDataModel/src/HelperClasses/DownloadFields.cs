using SD.LLBLGen.Pro.ORMSupportClasses;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Data.Model.FactoryClasses;
namespace RenvaTia.Data.Model.HelperClasses
{
	/// <summary>Field Creation Class for entity DownloadEntity</summary>
	public class DownloadFields
	{ 
		#region Class Property Declarations
		/// <summary>Returns a new IEntityField object which represents the DownloadEntity.DownloadID field.</summary>
		public static EntityField2 DownloadID { get { return (EntityField2)EntityFieldFactory.Create(DownloadFieldIndex.DownloadID);}}
		/// <summary>Returns a new IEntityField object which represents the DownloadEntity.RowVersion field.</summary>
		public static EntityField2 RowVersion { get { return (EntityField2)EntityFieldFactory.Create(DownloadFieldIndex.RowVersion);}}
		/// <summary>Returns a new IEntityField object which represents the DownloadEntity.StoreID field.</summary>
		public static EntityField2 StoreID { get { return (EntityField2)EntityFieldFactory.Create(DownloadFieldIndex.StoreID);}}
		/// <summary>Returns a new IEntityField object which represents the DownloadEntity.ComputerID field.</summary>
		public static EntityField2 ComputerID { get { return (EntityField2)EntityFieldFactory.Create(DownloadFieldIndex.ComputerID);}}
		/// <summary>Returns a new IEntityField object which represents the DownloadEntity.UserID field.</summary>
		public static EntityField2 UserID { get { return (EntityField2)EntityFieldFactory.Create(DownloadFieldIndex.UserID);}}
		/// <summary>Returns a new IEntityField object which represents the DownloadEntity.InitiatedBy field.</summary>
		public static EntityField2 InitiatedBy { get { return (EntityField2)EntityFieldFactory.Create(DownloadFieldIndex.InitiatedBy);}}
		/// <summary>Returns a new IEntityField object which represents the DownloadEntity.Started field.</summary>
		public static EntityField2 Started { get { return (EntityField2)EntityFieldFactory.Create(DownloadFieldIndex.Started);}}
		/// <summary>Returns a new IEntityField object which represents the DownloadEntity.Ended field.</summary>
		public static EntityField2 Ended { get { return (EntityField2)EntityFieldFactory.Create(DownloadFieldIndex.Ended);}}
		/// <summary>Returns a new IEntityField object which represents the DownloadEntity.Duration field.</summary>
		public static EntityField2 Duration { get { return (EntityField2)EntityFieldFactory.Create(DownloadFieldIndex.Duration);}}
		/// <summary>Returns a new IEntityField object which represents the DownloadEntity.QuantityTotal field.</summary>
		public static EntityField2 QuantityTotal { get { return (EntityField2)EntityFieldFactory.Create(DownloadFieldIndex.QuantityTotal);}}
		/// <summary>Returns a new IEntityField object which represents the DownloadEntity.QuantityNew field.</summary>
		public static EntityField2 QuantityNew { get { return (EntityField2)EntityFieldFactory.Create(DownloadFieldIndex.QuantityNew);}}
		/// <summary>Returns a new IEntityField object which represents the DownloadEntity.Result field.</summary>
		public static EntityField2 Result { get { return (EntityField2)EntityFieldFactory.Create(DownloadFieldIndex.Result);}}
		/// <summary>Returns a new IEntityField object which represents the DownloadEntity.ErrorMessage field.</summary>
		public static EntityField2 ErrorMessage { get { return (EntityField2)EntityFieldFactory.Create(DownloadFieldIndex.ErrorMessage);}}
		/// <summary>Returns a new IEntityField object which represents the DownloadEntity.BatchID field.</summary>
		public static EntityField2 BatchID { get { return (EntityField2)EntityFieldFactory.Create(DownloadFieldIndex.BatchID);}}
		#endregion
	}
}
