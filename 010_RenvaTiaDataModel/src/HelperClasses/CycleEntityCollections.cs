using System;
using SD.LLBLGen.Pro.ORMSupportClasses;
using RenvaTia.Data.Model.EntityClasses;

namespace RenvaTia.Data.Model.HelperClasses
{
	/// <summary>Typed collection of ActionQueueStepEntity, with the fetch the queue runner calls on it.</summary>
	[Serializable]
	public class ActionQueueStepCollection : EntityCollection<ActionQueueStepEntity>
	{
		public static ActionQueueStepCollection Fetch(DataAccessAdapterBase adapter, IPredicate filter) => TypedCollection.Fetch(new ActionQueueStepCollection(), adapter, filter, null);
	}

	/// <summary>Typed collection of ActionQueueEntity, with the count the dashboard calls on it.</summary>
	[Serializable]
	public class ActionQueueCollection : EntityCollection<ActionQueueEntity>
	{
		public static int GetCount(DataAccessAdapterBase adapter, IPredicate filter) => adapter.GetDbCount(new ActionQueueEntity().Fields, new RelationPredicateBucket(filter));
	}

	/// <summary>Typed collection of FilterEntity, with the count the filter names are checked with.</summary>
	[Serializable]
	public class FilterCollection : EntityCollection<FilterEntity>
	{
		public static int GetCount(DataAccessAdapterBase adapter, IPredicate filter) => adapter.GetDbCount(new FilterEntity().Fields, new RelationPredicateBucket(filter));
	}

	/// <summary>Typed collection of ShippingProfileEntity, with the count the profile names are checked with.</summary>
	[Serializable]
	public class ShippingProfileCollection : EntityCollection<ShippingProfileEntity>
	{
		public static int GetCount(DataAccessAdapterBase adapter, IPredicate filter) => adapter.GetDbCount(new ShippingProfileEntity().Fields, new RelationPredicateBucket(filter));
	}

	/// <summary>Typed collection of AuditChangeDetailEntity, with the fetch the audit processor calls on it.</summary>
	[Serializable]
	public class AuditChangeDetailCollection : EntityCollection<AuditChangeDetailEntity>
	{
		public static AuditChangeDetailCollection Fetch(DataAccessAdapterBase adapter, IPredicate filter) => TypedCollection.Fetch(new AuditChangeDetailCollection(), adapter, filter, null);
	}

	/// <summary>Typed collection of TemplateComputerSettingsEntity, with the fetch the template copy calls on it.</summary>
	[Serializable]
	public class TemplateComputerSettingsCollection : EntityCollection<TemplateComputerSettingsEntity>
	{
		public static TemplateComputerSettingsCollection Fetch(DataAccessAdapterBase adapter, IPredicate filter) => TypedCollection.Fetch(new TemplateComputerSettingsCollection(), adapter, filter, null);
	}

	/// <summary>Typed collection of TemplateUserSettingsEntity, with the fetch the template copy calls on it.</summary>
	[Serializable]
	public class TemplateUserSettingsCollection : EntityCollection<TemplateUserSettingsEntity>
	{
		public static TemplateUserSettingsCollection Fetch(DataAccessAdapterBase adapter, IPredicate filter) => TypedCollection.Fetch(new TemplateUserSettingsCollection(), adapter, filter, null);
	}

	/// <summary>Typed collection of FedExPackageEntity (the tracker of a shipment's removed packages).</summary>
	[Serializable]
	public class FedExPackageCollection : EntityCollection<FedExPackageEntity>
	{
	}

	/// <summary>Typed collection of DhlExpressPackageEntity (the tracker of a shipment's removed packages).</summary>
	[Serializable]
	public class DhlExpressPackageCollection : EntityCollection<DhlExpressPackageEntity>
	{
	}

	/// <summary>Typed collection of UpsPackageEntity (the tracker of a shipment's removed packages).</summary>
	[Serializable]
	public class UpsPackageCollection : EntityCollection<UpsPackageEntity>
	{
	}

	/// <summary>Typed collection of UpsShipmentEntity (counted over a filter by the UPS helper).</summary>
	[Serializable]
	public class UpsShipmentCollection : EntityCollection<UpsShipmentEntity>, IDisposable
	{
		public void Dispose() { }
	}

	/// <summary>Typed collection of DalvaVelManifestEntity.</summary>
	[Serializable]
	public class DalvaVelManifestCollection : EntityCollection<DalvaVelManifestEntity>
	{
	}
}
