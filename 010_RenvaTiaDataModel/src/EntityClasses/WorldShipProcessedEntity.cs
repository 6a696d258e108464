using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;
using RenvaTia.Data.Model.FactoryClasses;

namespace RenvaTia.Data.Model.EntityClasses
{
	/// <summary>Entity class which represents the entity 'WorldShipProcessed'.</summary>
	[Serializable]
	public partial class WorldShipProcessedEntity : CommonEntityBase, EntityInterfaces.IWorldShipProcessedEntity
	{
		public WorldShipProcessedEntity() : base("WorldShipProcessedEntity") { InitClassEmpty(null, null); }
		public WorldShipProcessedEntity(IEntityFields2 fields) : base("WorldShipProcessedEntity") { InitClassEmpty(null, fields); }
		public WorldShipProcessedEntity(IValidator validator) : base("WorldShipProcessedEntity") { InitClassEmpty(validator, null); }
		public WorldShipProcessedEntity(long worldShipProcessedID) : this(worldShipProcessedID, null) { }
		public WorldShipProcessedEntity(long worldShipProcessedID, IValidator validator) : base("WorldShipProcessedEntity") { InitClassEmpty(validator, null); this.WorldShipProcessedID = worldShipProcessedID; }

		/// <summary>Deserialization constructor.</summary>
		protected WorldShipProcessedEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
			PerformDependencyInjection();
			OnInitClassMembersComplete();
			OnInitialized();
		}

		/// <summary>The relations of this entity with other entities.</summary>
		public static RelationClasses.WorldShipProcessedRelations Relations
		{
			get { return new RelationClasses.WorldShipProcessedRelations(); }
		}

		protected override List<IEntityRelation> GetAllRelations()
		{
			return new RelationClasses.WorldShipProcessedRelations().GetAllRelations();
		}

		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(WorldShipProcessedEntityFactory));
		}

		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
		{
			get { return InheritanceHierarchyType.None; }
		}

		protected override bool LLBLGenProIsSubType
		{
			get { return false; }
		}

		protected override int LLBLGenProEntityTypeValue
		{
			get { return (int)EntityType.WorldShipProcessedEntity; }
		}

		/// <summary>The WorldShipProcessedID property of the entity WorldShipProcessed.</summary>
		public virtual long WorldShipProcessedID
		{
			get { return (long)GetValue((int)WorldShipProcessedFieldIndex.WorldShipProcessedID, true); } set { SetValue((int)WorldShipProcessedFieldIndex.WorldShipProcessedID, value); }
		}

		/// <summary>The FormType property of the entity WorldShipProcessed.</summary>
		public virtual string FormType
		{
			get { return (string)GetValue((int)WorldShipProcessedFieldIndex.FormType, true); } set { SetValue((int)WorldShipProcessedFieldIndex.FormType, value); }
		}

		/// <summary>The FormGroupId property of the entity WorldShipProcessed.</summary>
		public virtual byte[] FormGroupId
		{
			get { return (byte[])GetValue((int)WorldShipProcessedFieldIndex.FormGroupId, true); } set { SetValue((int)WorldShipProcessedFieldIndex.FormGroupId, value); }
		}

		/// <summary>The FormVersion property of the entity WorldShipProcessed.</summary>
		public virtual double FormVersion
		{
			get { return (double)GetValue((int)WorldShipProcessedFieldIndex.FormVersion, true); } set { SetValue((int)WorldShipProcessedFieldIndex.FormVersion, value); }
		}

		/// <summary>The FormDisplayed property of the entity WorldShipProcessed.</summary>
		public virtual double FormDisplayed
		{
			get { return (double)GetValue((int)WorldShipProcessedFieldIndex.FormDisplayed, true); } set { SetValue((int)WorldShipProcessedFieldIndex.FormDisplayed, value); }
		}

		/// <summary>The FormPrinted property of the entity WorldShipProcessed.</summary>
		public virtual string FormPrinted
		{
			get { return (string)GetValue((int)WorldShipProcessedFieldIndex.FormPrinted, true); } set { SetValue((int)WorldShipProcessedFieldIndex.FormPrinted, value); }
		}

		/// <summary>The PromptForFormCompletion property of the entity WorldShipProcessed.</summary>
		public virtual string PromptForFormCompletion
		{
			get { return (string)GetValue((int)WorldShipProcessedFieldIndex.PromptForFormCompletion, true); } set { SetValue((int)WorldShipProcessedFieldIndex.PromptForFormCompletion, value); }
		}

		/// <summary>The EmailFormToShipper property of the entity WorldShipProcessed.</summary>
		public virtual string EmailFormToShipper
		{
			get { return (string)GetValue((int)WorldShipProcessedFieldIndex.EmailFormToShipper, true); } set { SetValue((int)WorldShipProcessedFieldIndex.EmailFormToShipper, value); }
		}

		/// <summary>The EmailFormToUPS property of the entity WorldShipProcessed.</summary>
		public virtual string EmailFormToUPS
		{
			get { return (string)GetValue((int)WorldShipProcessedFieldIndex.EmailFormToUPS, true); } set { SetValue((int)WorldShipProcessedFieldIndex.EmailFormToUPS, value); }
		}

		/// <summary>The FaxFormToShipper property of the entity WorldShipProcessed.</summary>
		public virtual string FaxFormToShipper
		{
			get { return (string)GetValue((int)WorldShipProcessedFieldIndex.FaxFormToShipper, true); } set { SetValue((int)WorldShipProcessedFieldIndex.FaxFormToShipper, value); }
		}

		/// <summary>The FaxFormToUPS property of the entity WorldShipProcessed.</summary>
		public virtual System.Nullable<double> FaxFormToUPS
		{
			get { return (System.Nullable<double>)GetValue((int)WorldShipProcessedFieldIndex.FaxFormToUPS, true); } set { SetValue((int)WorldShipProcessedFieldIndex.FaxFormToUPS, value); }
		}

		/// <summary>The PostDataFormToUPS property of the entity WorldShipProcessed.</summary>
		public virtual string PostDataFormToUPS
		{
			get { return (string)GetValue((int)WorldShipProcessedFieldIndex.PostDataFormToUPS, true); } set { SetValue((int)WorldShipProcessedFieldIndex.PostDataFormToUPS, value); }
		}

		/// <summary>The ActualWeight property of the entity WorldShipProcessed.</summary>
		public virtual string ActualWeight
		{
			get { return (string)GetValue((int)WorldShipProcessedFieldIndex.ActualWeight, true); } set { SetValue((int)WorldShipProcessedFieldIndex.ActualWeight, value); }
		}

		/// <summary>The BilledWeight property of the entity WorldShipProcessed.</summary>
		public virtual string BilledWeight
		{
			get { return (string)GetValue((int)WorldShipProcessedFieldIndex.BilledWeight, true); } set { SetValue((int)WorldShipProcessedFieldIndex.BilledWeight, value); }
		}

		/// <summary>The TransactionId property of the entity WorldShipProcessed.</summary>
		public virtual string TransactionId
		{
			get { return (string)GetValue((int)WorldShipProcessedFieldIndex.TransactionId, true); } set { SetValue((int)WorldShipProcessedFieldIndex.TransactionId, value); }
		}

		/// <summary>The ShipmentId property of the entity WorldShipProcessed.</summary>
		public virtual string ShipmentId
		{
			get { return (string)GetValue((int)WorldShipProcessedFieldIndex.ShipmentId, true); } set { SetValue((int)WorldShipProcessedFieldIndex.ShipmentId, value); }
		}

		/// <summary>The StatusMessage property of the entity WorldShipProcessed.</summary>
		public virtual System.Nullable<long> StatusMessage
		{
			get { return (System.Nullable<long>)GetValue((int)WorldShipProcessedFieldIndex.StatusMessage, true); } set { SetValue((int)WorldShipProcessedFieldIndex.StatusMessage, value); }
		}


		/// <summary>Creates a read-only copy of this entity.</summary>
		public virtual EntityInterfaces.IWorldShipProcessedEntity AsReadOnly()
		{
			return AsReadOnly(new Dictionary<object, object>());
		}

		/// <summary>Creates a read-only copy of this entity, re-using the copies in the map.</summary>
		public virtual EntityInterfaces.IWorldShipProcessedEntity AsReadOnly(IDictionary<object, object> objectMap)
		{
			if(objectMap.ContainsKey(this))
			{
				return (EntityInterfaces.IWorldShipProcessedEntity)objectMap[this];
			}
			objectMap.Add(this, null);
			return new ReadOnlyEntityClasses.ReadOnlyWorldShipProcessedEntity(this, objectMap);
		}
	}
}
