using System.Collections.Generic;
using System.Linq;
using Selteza.Shared.Collections;
using SD.LLBLGen.Pro.ORMSupportClasses;
using RenvaTia.Data.Model.FactoryClasses;

namespace RenvaTia.Data.Model.EntityClasses
{
	/// <summary>The steps of a queued action, and the computers it is limited to.</summary>
	public partial class ActionQueueEntity
	{
		/// <summary>The related entities of type 'ActionQueueStepEntity'.</summary>
		public virtual HelperClasses.EntityCollection<ActionQueueStepEntity> Steps { get; } = new HelperClasses.EntityCollection<ActionQueueStepEntity>();

		/// <summary>Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'ActionQueueStepEntity' for this entity.</summary>
		public static IPrefetchPathElement2 PrefetchPathSteps { get { return new PrefetchPathElement2(new HelperClasses.EntityCollection<ActionQueueStepEntity>(EntityFactoryCache2.GetEntityFactory(typeof(ActionQueueStepEntityFactory))), ActionQueueEntity.Relations.ActionQueueStepEntityUsingActionQueueID, (int)RenvaTia.Data.Model.EntityType.ActionQueueEntity, (int)RenvaTia.Data.Model.EntityType.ActionQueueStepEntity, 0, null, null, null, null, "Steps", RelationType.OneToMany); } }

		/// <summary>The collections of related entities, saved after the queue when it is saved recursively.</summary>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			return new List<IEntityCollection2>() { this.Steps };
		}

		/// <summary>A fetched step is put in the steps and knows its queue.</summary>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			base.SetRelatedEntityProperty(propertyName, entity);
			if (propertyName == "Steps") ((ActionQueueStepEntity)entity).ActionQueue = this;
		}

		/// <summary>Gets/Sets the ComputerLimitedList from and to the InternalComputerLimitedList field as an array of long</summary>
		public long[] ComputerLimitedList
		{
			get { return InternalComputerLimitedList.ParseDelimitedList<long>().ToArray(); }
			set { this.InternalComputerLimitedList = value.ToDelimitedString<long>(); }
		}
	}

	/// <summary>The sequences that use a filter.</summary>
	public partial class FilterEntity
	{
		/// <summary>The related entities of type 'FilterSequenceEntity' whose FilterID is this filter.</summary>
		public virtual HelperClasses.EntityCollection<FilterSequenceEntity> UsedBySequences { get; } = new HelperClasses.EntityCollection<FilterSequenceEntity>();
	}

	/// <summary>The nodes that show a sequence.</summary>
	public partial class FilterSequenceEntity
	{
		/// <summary>The related entities of type 'FilterNodeEntity' whose FilterSequenceID is this sequence.</summary>
		public virtual HelperClasses.EntityCollection<FilterNodeEntity> NodesUsingSequence { get; } = new HelperClasses.EntityCollection<FilterNodeEntity>();
	}

	/// <summary>The nodes under a node.</summary>
	public partial class FilterNodeEntity
	{
		/// <summary>The related entities of type 'FilterNodeEntity' whose ParentFilterNodeID is this node.</summary>
		public virtual HelperClasses.EntityCollection<FilterNodeEntity> ChildNodes { get; } = new HelperClasses.EntityCollection<FilterNodeEntity>();
	}

	/// <summary>The shipment a postal shipment extends.</summary>
	public partial class PostalShipmentEntity
	{
		/// <summary>The related entity of type 'ShipmentEntity'.</summary>
		public virtual ShipmentEntity Shipment { get; set; }
	}

	/// <summary>The shipment a FedEx shipment extends.</summary>
	public partial class FedExShipmentEntity
	{
		/// <summary>The related entity of type 'ShipmentEntity'.</summary>
		public virtual ShipmentEntity Shipment { get; set; }
	}

	/// <summary>The FedEx shipment a package belongs to.</summary>
	public partial class FedExPackageEntity
	{
		/// <summary>The related entity of type 'FedExShipmentEntity'.</summary>
		public virtual FedExShipmentEntity FedExShipment { get; set; }
	}

	/// <summary>The package profiles of a shipping profile.</summary>
	public partial class ShippingProfileEntity
	{
		/// <summary>The related entities of type 'PackageProfileEntity'.</summary>
		public virtual HelperClasses.EntityCollection<PackageProfileEntity> Packages { get; } = new HelperClasses.EntityCollection<PackageProfileEntity>();

		/// <summary>The collections of related entities, saved after the profile when it is saved recursively.</summary>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			return new List<IEntityCollection2>() { this.Packages };
		}

		/// <summary>The carrier parts that take the profile's key, saved after it when it is saved recursively.</summary>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			return new List<IEntity2>() { this.Postal, this.FedEx, this.Ups, this.BestRate, this.IParcel, this.OnTrac, this.DhlExpress, this.Other }.Where(e => e != null).ToList();
		}
	}

	/// <summary>The USPS profile a postal profile extends.</summary>
	public partial class PostalProfileEntity
	{
		/// <summary>The related entity of type 'UspsProfileEntity'.</summary>
		public virtual UspsProfileEntity Usps { get; set; }
		EntityInterfaces.IUspsProfileEntity EntityInterfaces.IPostalProfileEntity.Usps => Usps;

		/// <summary>The related entity of type 'EndiciaProfileEntity'.</summary>
		public virtual EndiciaProfileEntity Endicia { get; set; }
		EntityInterfaces.IEndiciaProfileEntity EntityInterfaces.IPostalProfileEntity.Endicia => Endicia;

		/// <summary>The USPS and Endicia parts that take the postal profile's key, saved after it when it is saved recursively.</summary>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			return new List<IEntity2>() { this.Usps, this.Endicia }.Where(e => e != null).ToList();
		}
	}

	/// <summary>The Endicia shipment and profile as their interfaces give them.</summary>
	public partial class EndiciaShipmentEntity : EntityInterfaces.IEndiciaShipmentEntity
	{
		/// <summary>Creates a read-only copy of this entity.</summary>
		public virtual EntityInterfaces.IEndiciaShipmentEntity AsReadOnly() => AsReadOnly(new Dictionary<object, object>());

		/// <summary>Creates a read-only copy of this entity, re-using the copies in the map.</summary>
		public virtual EntityInterfaces.IEndiciaShipmentEntity AsReadOnly(IDictionary<object, object> objectMap)
		{
			if(objectMap.ContainsKey(this))
			{
				return (EntityInterfaces.IEndiciaShipmentEntity)objectMap[this];
			}
			objectMap.Add(this, null);
			return new ReadOnlyEntityClasses.ReadOnlyEndiciaShipmentEntity(this, objectMap);
		}
	}

	public partial class EndiciaProfileEntity : EntityInterfaces.IEndiciaProfileEntity
	{
		/// <summary>Creates a read-only copy of this entity.</summary>
		public virtual EntityInterfaces.IEndiciaProfileEntity AsReadOnly() => AsReadOnly(new Dictionary<object, object>());

		/// <summary>Creates a read-only copy of this entity, re-using the copies in the map.</summary>
		public virtual EntityInterfaces.IEndiciaProfileEntity AsReadOnly(IDictionary<object, object> objectMap)
		{
			if(objectMap.ContainsKey(this))
			{
				return (EntityInterfaces.IEndiciaProfileEntity)objectMap[this];
			}
			objectMap.Add(this, null);
			return new ReadOnlyEntityClasses.ReadOnlyEndiciaProfileEntity(this, objectMap);
		}
	}

	/// <summary>The FedEx profile as its interface gives it.</summary>
	public partial class FedExProfileEntity : EntityInterfaces.IFedExProfileEntity
	{
		/// <summary>Creates a read-only copy of this entity.</summary>
		public virtual EntityInterfaces.IFedExProfileEntity AsReadOnly() => AsReadOnly(new Dictionary<object, object>());

		/// <summary>Creates a read-only copy of this entity, re-using the copies in the map.</summary>
		public virtual EntityInterfaces.IFedExProfileEntity AsReadOnly(IDictionary<object, object> objectMap)
		{
			if(objectMap.ContainsKey(this))
			{
				return (EntityInterfaces.IFedExProfileEntity)objectMap[this];
			}
			objectMap.Add(this, null);
			return new ReadOnlyEntityClasses.ReadOnlyFedExProfileEntity(this, objectMap);
		}
	}

	/// <summary>The objects an outbound email relates to.</summary>
	public partial class EmailOutboundEntity
	{
		/// <summary>The related entities of type 'EmailOutboundRelationEntity'.</summary>
		public virtual HelperClasses.EntityCollection<EmailOutboundRelationEntity> RelatedObjects { get; } = new HelperClasses.EntityCollection<EmailOutboundRelationEntity>();

		/// <summary>The collections of related entities, saved after the email when it is saved recursively.</summary>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			return new List<IEntityCollection2>() { this.RelatedObjects };
		}
	}

	/// <summary>The USPS scan forms of a scan form batch.</summary>
	public partial class ScanFormBatchEntity
	{
		/// <summary>The related entities of type 'UspsScanFormEntity'.</summary>
		public virtual HelperClasses.EntityCollection<UspsScanFormEntity> UspsScanForms { get; } = new HelperClasses.EntityCollection<UspsScanFormEntity>();

		/// <summary>The collections of related entities, saved after the batch when it is saved recursively.</summary>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			return new List<IEntityCollection2>() { this.UspsScanForms };
		}
	}
}
