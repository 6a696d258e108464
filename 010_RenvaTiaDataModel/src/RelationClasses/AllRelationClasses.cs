using System.Collections.Generic;
using System.Linq;
using System.Data.SqlTypes;
using SD.LLBLGen.Pro.ORMSupportClasses;
using RenvaTia.Data.Model.FactoryClasses;
using RenvaTia.Data.Model.HelperClasses;
using RenvaTia.Data.Model.DatabaseSpecific;

namespace RenvaTia.Data.Model.RelationClasses
{
	/// <summary>Represents the navigator class which is used to navigate from this entity to a related entity.</summary>
	public class DownloadDetailRelations
	{
		/// <summary>CTor</summary>
		public DownloadDetailRelations()
		{
		}

		/// <summary> Returns an implementation of the relation collection that contains all the relations this entity might have with other entities</summary>
		/// <returns>An implementation of the relation collection which contains all the relations this entity might have with other entities</returns>
		public virtual List<IEntityRelation> GetAllRelations() 
		{
			return new List<IEntityRelation> { DownloadEntityUsingDownloadID };
		}

		/// <summary>Returns the relation object which maps between DownloadDetailEntity and DownloadEntity over the m:1 relation they have, using the relation between the fields: DownloadDetail.DownloadID - Download.DownloadID</summary>
		public virtual IEntityRelation DownloadEntityUsingDownloadID
		{
			get	
			{
				IEntityRelation r = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.Instance((int)RenvaTia.Data.Model.EntityType.DownloadEntity), false);
				r.AddEntityFieldPair(DownloadFields.DownloadID, DownloadDetailFields.DownloadID);
				r.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("DownloadEntity", false);
				r.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("DownloadDetailEntity", true);
				return r;
			}
		}

		/// <summary> Returns null, as DownloadDetailEntity doesn't have sub types.</summary>
		/// <param name="subTypeEntityName">name of the sub type entity</param>
		/// <returns>null</returns>
		public virtual IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			return null;
		}

		/// <summary> Returns null, as DownloadDetailEntity doesn't have a super type.</summary>
		/// <returns>null</returns>
		/// <remarks>Used internally by the entity factory.</remarks>
		public virtual IEntityRelation GetSuperTypeRelation()
		{
			return null;
		}	
	}
	
	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class DownloadDetailRelationCache
	{
		internal static readonly IEntityRelation DownloadEntityRelation = new DownloadDetailRelations().DownloadEntityUsingDownloadID;

		/// <summary>CTor</summary>
		static DownloadDetailRelationCache()
		{
		}
	}

	/// <summary>Static class which is used for providing relationship instances of the Download class which are re-used internally for syncing</summary>
	internal static class DownloadRelationCache
	{
		internal static readonly IEntityRelation DownloadDetailDownloadRelation = new DownloadRelations().DownloadDetailEntityUsingDownloadID;
		internal static readonly IEntityRelation ComputerRelation = new DownloadRelations().ComputerEntityUsingComputerID;
		internal static readonly IEntityRelation StoreRelation = new DownloadRelations().StoreEntityUsingStoreID;
		internal static readonly IEntityRelation UserRelation = new DownloadRelations().UserEntityUsingUserID;
	}
	
	/// <summary>Static class which is used for providing relationship instances of the Note class which are re-used internally for syncing</summary>
	internal static class NoteRelationCache
	{
		internal static readonly IEntityRelation NoteOrderRelation = new NoteRelations().OrderEntityUsingEntityID;
		internal static readonly IEntityRelation NoteUserRelation = new NoteRelations().UserEntityUsingUserID;
	}
	
	/// <summary>Represents the navigator class which is used to navigate from this entity to a related entity.</summary>
	public class PrintResultRelations
	{
		/// <summary>CTor</summary>
		public PrintResultRelations()
		{
		}

		/// <summary> Returns an implementation of the relation collection that contains all the relations this entity might have with other entities</summary>
		/// <returns>An implementation of the relation collection which contains all the relations this entity might have with other entities</returns>
		public virtual List<IEntityRelation> GetAllRelations() 
		{
			return new List<IEntityRelation> { ComputerEntityUsingComputerID };
		}

		/// <summary>Returns the relation object which maps between PrintResultEntity and ComputerEntity over the m:1 relation they have, using the relation between the fields: PrintResult.ComputerID - Computer.ComputerID</summary>
		public virtual IEntityRelation ComputerEntityUsingComputerID
		{
			get	
			{
				IEntityRelation r = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, string.Empty, false);
				r.AddEntityFieldPair(ComputerFields.ComputerID, PrintResultFields.ComputerID);
				r.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ComputerEntity", false);
				r.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PrintResultEntity", true);
				return r;
			}
		}

		/// <summary> Returns null, as PrintResultEntity doesn't have sub types.</summary>
		/// <param name="subTypeEntityName">name of the sub type entity</param>
		/// <returns>null</returns>
		public virtual IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			return null;
		}

		/// <summary> Returns null, as PrintResultEntity doesn't have a super type.</summary>
		/// <returns>null</returns>
		/// <remarks>Used internally by the entity factory.</remarks>
		public virtual IEntityRelation GetSuperTypeRelation()
		{
			return null;
		}	
	}
	
	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class PrintResultRelationCache
	{
		internal static readonly IEntityRelation PrintResultComputerRelation = new PrintResultRelations().ComputerEntityUsingComputerID;

		/// <summary>CTor</summary>
		static PrintResultRelationCache()
		{
		}
	}
	
	/// <summary>Static class which is used for providing relationship instances of the OtherShipment class which are re-used internally for syncing</summary>
	internal static class OtherShipmentRelationCache
	{
		internal static readonly IEntityRelation OtherShipmentShipmentRelation = new OtherShipmentRelations().ShipmentEntityUsingShipmentID;
	}
	
	/// <summary>Static class which is used for providing relationship instances of the EmailOutboundRelation class which are re-used internally for syncing</summary>
	internal static class EmailOutboundRelationCache
	{
		internal static readonly IEntityRelation EmailOutboundRelation = new EmailOutboundRelationRelations().EmailOutboundEntityUsingEmailOutboundID;
	}
	
	/// <summary>Static class which is used for providing relationship instances of the AuditChange class which are re-used internally for syncing</summary>
	internal static class AuditChangeRelationCache
	{
		internal static readonly IEntityRelation AuditChangeDetailRelation = new AuditChangeRelations().AuditChangeDetailEntityUsingAuditChangeID;
		internal static readonly IEntityRelation AuditParentRelation = new AuditChangeRelations().AuditEntityUsingAuditID;
	}
	
	/// <summary>Static class which is used for providing relationship instances of the AuditChangeDetail class which are re-used internally for syncing</summary>
	internal static class AuditChangeDetailRelationCache
	{
		internal static readonly IEntityRelation AuditChangeDetailAuditRelation = new AuditChangeDetailRelations().AuditEntityUsingAuditID;
		internal static readonly IEntityRelation AuditChangeRelation = new AuditChangeDetailRelations().AuditChangeEntityUsingAuditChangeID;
	}

	/// <summary>Represents the navigator class which is used to navigate from this entity to a related entity.</summary>
	public class ObjectLabelRelations
	{
		/// <summary>CTor</summary>
		public ObjectLabelRelations()
		{
		}

		/// <summary> Returns an implementation of the relation collection that contains all the relations this entity might have with other entities</summary>
		/// <returns>An implementation of the relation collection which contains all the relations this entity might have with other entities</returns>
		public virtual List<IEntityRelation> GetAllRelations() 
		{
			return new List<IEntityRelation> { };
		}

		/// <summary> Returns null, as ObjectLabelEntity doesn't have sub types.</summary>
		/// <param name="subTypeEntityName">name of the sub type entity</param>
		/// <returns>null</returns>
		public virtual IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			return null;
		}

		/// <summary> Returns null, as ObjectLabelEntity doesn't have a super type.</summary>
		/// <returns>null</returns>
		/// <remarks>Used internally by the entity factory.</remarks>
		public virtual IEntityRelation GetSuperTypeRelation()
		{
			return null;
		}
		
	}
	
	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class EmptyRelationCache
	{

		/// <summary>CTor</summary>
		static EmptyRelationCache()
		{
		}
	}
	
	/// <summary>Static class which is used for providing relationship instances of the ActionQueueStep class which are re-used internally for syncing</summary>
	internal static class ActionQueueStepRelationCache
	{
		internal static readonly IEntityRelation ActionQueueRelation = new ActionQueueStepRelations().ActionQueueEntityUsingActionQueueID;
	}
}
