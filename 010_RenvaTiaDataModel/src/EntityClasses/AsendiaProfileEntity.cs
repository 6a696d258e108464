/*
 * Maps one AsendiaProfile row onto an LLBLGen Pro entity keyed by ShippingProfileID. It carries
 * account, service, machinability, contents, non-delivery and customs recipient columns.
 * Constructors run InitClassEmpty so the field set exists before the key or any property is
 * written, and every property then reads and writes its column by field index. The override
 * members supply the library with this type's relations, factory and entity-type number. Unlike
 * several entities beside it, it implements no entity interface and offers no read-only copy.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;
using RenvaTia.Data.Model.FactoryClasses;
using RenvaTia.Data;
using Selteza.Shared.Enums;
using System;

namespace RenvaTia.Data.Model.EntityClasses
{
	/// <summary>Entity class which represents the entity 'AsendiaProfile'.</summary>
	[Serializable]
	public partial class AsendiaProfileEntity : CommonEntityBase
	{
		public AsendiaProfileEntity() : base("AsendiaProfileEntity") { InitClassEmpty(null, null); }
		public AsendiaProfileEntity(IEntityFields2 fields) : base("AsendiaProfileEntity") { InitClassEmpty(null, fields); }
		public AsendiaProfileEntity(IValidator validator) : base("AsendiaProfileEntity") { InitClassEmpty(validator, null); }
		public AsendiaProfileEntity(long shippingProfileID) : this(shippingProfileID, null) { }
		/// <summary>
		/// The key goes into ShippingProfileID after initialization. So new AsendiaProfileEntity(3)
		/// yields ShippingProfileID 3, with every other column as the fresh field set holds it.
		/// </summary>
		public AsendiaProfileEntity(long shippingProfileID, IValidator validator) : base("AsendiaProfileEntity") { InitClassEmpty(validator, null); this.ShippingProfileID = shippingProfileID; }

		/// <summary>Deserialization constructor.</summary>
		protected AsendiaProfileEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			// CreateFields runs only when no field set is passed; a passed set becomes the
			// entity's own.
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
			// Dependency injection comes after the fields and validator are in place, and the two
			// completion hooks come after it, so they see a fully assembled entity.
			PerformDependencyInjection();
			OnInitClassMembersComplete();
			OnInitialized();
		}

		/// <summary>The relations of this entity with other entities.</summary>
		public static RelationClasses.AsendiaProfileRelations Relations
		{
			// Each read builds a new relations object; nothing is cached between calls.
			get { return new RelationClasses.AsendiaProfileRelations(); }
		}

		protected override List<IEntityRelation> GetAllRelations()
		{
			return new RelationClasses.AsendiaProfileRelations().GetAllRelations();
		}

		protected override IEntityFactory2 CreateEntityFactory()
		{
			// The factory is looked up by its type through the library's factory cache instead of
			// being constructed here.
			return EntityFactoryCache2.GetEntityFactory(typeof(AsendiaProfileEntityFactory));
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
			// The EntityType value, cast to int, identifies this class to the library.
			get { return (int)EntityType.AsendiaProfileEntity; }
		}

		/// <summary>The ShippingProfileID property of the entity AsendiaProfile.</summary>
		public virtual long ShippingProfileID
		{
			get { return (long)GetValue((int)AsendiaProfileFieldIndex.ShippingProfileID, true); } set { SetValue((int)AsendiaProfileFieldIndex.ShippingProfileID, value); }
		}

		/// <summary>The AsendiaAccountID property of the entity AsendiaProfile.</summary>
		public virtual System.Nullable<long> AsendiaAccountID
		{
			// A null here means the profile names no Asendia account.
			get { return (System.Nullable<long>)GetValue((int)AsendiaProfileFieldIndex.AsendiaAccountID, true); } set { SetValue((int)AsendiaProfileFieldIndex.AsendiaAccountID, value); }
		}

		/// <summary>The Service property of the entity AsendiaProfile.</summary>
		public virtual System.Nullable<AsendiaService> Service
		{
			// Unlike Contents and NonDelivery, which stay nullable ints, Service is typed as the
			// nullable AsendiaService enum, so values read from the column are treated as that
			// enum.
			get { return (System.Nullable<AsendiaService>)GetValue((int)AsendiaProfileFieldIndex.Service, true); } set { SetValue((int)AsendiaProfileFieldIndex.Service, value); }
		}

		/// <summary>The NonMachinable property of the entity AsendiaProfile.</summary>
		public virtual System.Nullable<bool> NonMachinable
		{
			// Nullable bool gives three states: true, false, or no stored choice.
			get { return (System.Nullable<bool>)GetValue((int)AsendiaProfileFieldIndex.NonMachinable, true); } set { SetValue((int)AsendiaProfileFieldIndex.NonMachinable, value); }
		}

		/// <summary>The Contents property of the entity AsendiaProfile.</summary>
		public virtual System.Nullable<int> Contents
		{
			get { return (System.Nullable<int>)GetValue((int)AsendiaProfileFieldIndex.Contents, true); } set { SetValue((int)AsendiaProfileFieldIndex.Contents, value); }
		}

		/// <summary>The NonDelivery property of the entity AsendiaProfile.</summary>
		public virtual System.Nullable<int> NonDelivery
		{
			get { return (System.Nullable<int>)GetValue((int)AsendiaProfileFieldIndex.NonDelivery, true); } set { SetValue((int)AsendiaProfileFieldIndex.NonDelivery, value); }
		}

		/// <summary>The CustomsRecipientTin property of the entity AsendiaProfile.</summary>
		public virtual string CustomsRecipientTin
		{
			// The customs recipient group pairs free-text strings, this TIN and the issuing
			// authority, with nullable int codes for the TIN type and entity type.
			get { return (string)GetValue((int)AsendiaProfileFieldIndex.CustomsRecipientTin, true); } set { SetValue((int)AsendiaProfileFieldIndex.CustomsRecipientTin, value); }
		}

		/// <summary>The CustomsRecipientTinType property of the entity AsendiaProfile.</summary>
		public virtual System.Nullable<int> CustomsRecipientTinType
		{
			get { return (System.Nullable<int>)GetValue((int)AsendiaProfileFieldIndex.CustomsRecipientTinType, true); } set { SetValue((int)AsendiaProfileFieldIndex.CustomsRecipientTinType, value); }
		}

		/// <summary>The CustomsRecipientEntityType property of the entity AsendiaProfile.</summary>
		public virtual System.Nullable<int> CustomsRecipientEntityType
		{
			get { return (System.Nullable<int>)GetValue((int)AsendiaProfileFieldIndex.CustomsRecipientEntityType, true); } set { SetValue((int)AsendiaProfileFieldIndex.CustomsRecipientEntityType, value); }
		}

		/// <summary>The CustomsRecipientIssuingAuthority property of the entity AsendiaProfile.</summary>
		public virtual string CustomsRecipientIssuingAuthority
		{
			get { return (string)GetValue((int)AsendiaProfileFieldIndex.CustomsRecipientIssuingAuthority, true); } set { SetValue((int)AsendiaProfileFieldIndex.CustomsRecipientIssuingAuthority, value); }
		}

	}
}
