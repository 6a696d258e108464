using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;
using RenvaTia.Data.Model.FactoryClasses;

namespace RenvaTia.Data.Model.EntityClasses
{
	/// <summary>Entity class which represents the entity 'PackageProfile'.</summary>
	[Serializable]
	public partial class PackageProfileEntity : CommonEntityBase, EntityInterfaces.IPackageProfileEntity
	{
		public PackageProfileEntity() : base("PackageProfileEntity") { InitClassEmpty(null, null); }
		public PackageProfileEntity(IEntityFields2 fields) : base("PackageProfileEntity") { InitClassEmpty(null, fields); }
		public PackageProfileEntity(IValidator validator) : base("PackageProfileEntity") { InitClassEmpty(validator, null); }
		public PackageProfileEntity(long packageProfileID) : this(packageProfileID, null) { }
		public PackageProfileEntity(long packageProfileID, IValidator validator) : base("PackageProfileEntity") { InitClassEmpty(validator, null); this.PackageProfileID = packageProfileID; }

		/// <summary>Deserialization constructor.</summary>
		protected PackageProfileEntity(SerializationInfo info, StreamingContext context) : base(info, context)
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
		public static RelationClasses.PackageProfileRelations Relations
		{
			get { return new RelationClasses.PackageProfileRelations(); }
		}

		protected override List<IEntityRelation> GetAllRelations()
		{
			return new RelationClasses.PackageProfileRelations().GetAllRelations();
		}

		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(PackageProfileEntityFactory));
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
			get { return (int)EntityType.PackageProfileEntity; }
		}

		/// <summary>The PackageProfileID property of the entity PackageProfile.</summary>
		public virtual long PackageProfileID
		{
			get { return (long)GetValue((int)PackageProfileFieldIndex.PackageProfileID, true); } set { SetValue((int)PackageProfileFieldIndex.PackageProfileID, value); }
		}

		/// <summary>The ShipmentTypeProfileID property of the entity PackageProfile.</summary>
		public virtual long ShipmentTypeProfileID
		{
			get { return (long)GetValue((int)PackageProfileFieldIndex.ShipmentTypeProfileID, true); } set { SetValue((int)PackageProfileFieldIndex.ShipmentTypeProfileID, value); }
		}

		/// <summary>The DimsWeight property of the entity PackageProfile.</summary>
		public virtual System.Nullable<double> DimsWeight
		{
			get { return (System.Nullable<double>)GetValue((int)PackageProfileFieldIndex.DimsWeight, true); } set { SetValue((int)PackageProfileFieldIndex.DimsWeight, value); }
		}

		/// <summary>The DimsProfileID property of the entity PackageProfile.</summary>
		public virtual System.Nullable<long> DimsProfileID
		{
			get { return (System.Nullable<long>)GetValue((int)PackageProfileFieldIndex.DimsProfileID, true); } set { SetValue((int)PackageProfileFieldIndex.DimsProfileID, value); }
		}

		/// <summary>The DimsLength property of the entity PackageProfile.</summary>
		public virtual System.Nullable<double> DimsLength
		{
			get { return (System.Nullable<double>)GetValue((int)PackageProfileFieldIndex.DimsLength, true); } set { SetValue((int)PackageProfileFieldIndex.DimsLength, value); }
		}

		/// <summary>The DimsWidth property of the entity PackageProfile.</summary>
		public virtual System.Nullable<double> DimsWidth
		{
			get { return (System.Nullable<double>)GetValue((int)PackageProfileFieldIndex.DimsWidth, true); } set { SetValue((int)PackageProfileFieldIndex.DimsWidth, value); }
		}

		/// <summary>The DimsHeight property of the entity PackageProfile.</summary>
		public virtual System.Nullable<double> DimsHeight
		{
			get { return (System.Nullable<double>)GetValue((int)PackageProfileFieldIndex.DimsHeight, true); } set { SetValue((int)PackageProfileFieldIndex.DimsHeight, value); }
		}

		/// <summary>The DimsAddWeight property of the entity PackageProfile.</summary>
		public virtual System.Nullable<double> DimsAddWeight
		{
			get { return (System.Nullable<double>)GetValue((int)PackageProfileFieldIndex.DimsAddWeight, true); } set { SetValue((int)PackageProfileFieldIndex.DimsAddWeight, value); }
		}

		/// <summary>The IsDomestic property of the entity PackageProfile.</summary>
		public virtual System.Nullable<bool> IsDomestic
		{
			get { return (System.Nullable<bool>)GetValue((int)PackageProfileFieldIndex.IsDomestic, true); } set { SetValue((int)PackageProfileFieldIndex.IsDomestic, value); }
		}

		/// <summary>The ShippingProfileID property of the entity PackageProfile.</summary>
		public virtual long ShippingProfileID
		{
			get { return (long)GetValue((int)PackageProfileFieldIndex.ShippingProfileID, true); } set { SetValue((int)PackageProfileFieldIndex.ShippingProfileID, value); }
		}

		/// <summary>The Weight property of the entity PackageProfile.</summary>
		public virtual System.Nullable<double> Weight
		{
			get { return (System.Nullable<double>)GetValue((int)PackageProfileFieldIndex.Weight, true); } set { SetValue((int)PackageProfileFieldIndex.Weight, value); }
		}


		/// <summary>Creates a read-only copy of this entity.</summary>
		public virtual EntityInterfaces.IPackageProfileEntity AsReadOnly()
		{
			return AsReadOnly(new Dictionary<object, object>());
		}

		/// <summary>Creates a read-only copy of this entity, re-using the copies in the map.</summary>
		public virtual EntityInterfaces.IPackageProfileEntity AsReadOnly(IDictionary<object, object> objectMap)
		{
			if(objectMap.ContainsKey(this))
			{
				return (EntityInterfaces.IPackageProfileEntity)objectMap[this];
			}
			objectMap.Add(this, null);
			return new ReadOnlyEntityClasses.ReadOnlyPackageProfileEntity(this, objectMap);
		}
	}
}
