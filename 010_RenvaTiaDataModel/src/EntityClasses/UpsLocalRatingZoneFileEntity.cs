/*
 * Keeps one uploaded UpsLocalRatingZoneFile: its long ZoneFileID, an UploadDate and the raw file
 * bytes in FileContent. Constructors prepare the field set through InitClassEmpty before any
 * property is set. The three properties then read and write their slots by
 * UpsLocalRatingZoneFileFieldIndex, and the overrides supply the factory, relations and entity
 * type the framework needs.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;
using RenvaTia.Data.Model.FactoryClasses;

namespace RenvaTia.Data.Model.EntityClasses
{
	/// <summary>Entity class which represents the entity 'UpsLocalRatingZoneFile'.</summary>
	[Serializable]
	public partial class UpsLocalRatingZoneFileEntity : CommonEntityBase
	{
		public UpsLocalRatingZoneFileEntity() : base("UpsLocalRatingZoneFileEntity") { InitClassEmpty(null, null); }
		public UpsLocalRatingZoneFileEntity(IEntityFields2 fields) : base("UpsLocalRatingZoneFileEntity") { InitClassEmpty(null, fields); }
		public UpsLocalRatingZoneFileEntity(IValidator validator) : base("UpsLocalRatingZoneFileEntity") { InitClassEmpty(validator, null); }
		public UpsLocalRatingZoneFileEntity(long zoneFileID) : this(zoneFileID, null) { }
		/// <summary>
		/// The ID is written after InitClassEmpty so that SetValue has a field set to write into.
		/// </summary>
		public UpsLocalRatingZoneFileEntity(long zoneFileID, IValidator validator) : base("UpsLocalRatingZoneFileEntity") { InitClassEmpty(validator, null); this.ZoneFileID = zoneFileID; }

		/// <summary>Deserialization constructor.</summary>
		protected UpsLocalRatingZoneFileEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		/// <summary>
		/// Every public constructor calls this. The deserialization constructor does not, and
		/// leaves setup to the base class.
		/// </summary>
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
		public static RelationClasses.UpsLocalRatingZoneFileRelations Relations
		{
			// A new relations object is built per access.
			get { return new RelationClasses.UpsLocalRatingZoneFileRelations(); }
		}

		protected override List<IEntityRelation> GetAllRelations()
		{
			return new RelationClasses.UpsLocalRatingZoneFileRelations().GetAllRelations();
		}

		protected override IEntityFactory2 CreateEntityFactory()
		{
			// Looked up in EntityFactoryCache2 by the factory type instead of being created here.
			return EntityFactoryCache2.GetEntityFactory(typeof(UpsLocalRatingZoneFileEntityFactory));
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
			get { return (int)EntityType.UpsLocalRatingZoneFileEntity; }
		}

		/// <summary>The ZoneFileID property of the entity UpsLocalRatingZoneFile.</summary>
		public virtual long ZoneFileID
		{
			get { return (long)GetValue((int)UpsLocalRatingZoneFileFieldIndex.ZoneFileID, true); } set { SetValue((int)UpsLocalRatingZoneFileFieldIndex.ZoneFileID, value); }
		}

		/// <summary>The UploadDate property of the entity UpsLocalRatingZoneFile.</summary>
		public virtual DateTime UploadDate
		{
			// DateTime is a value type, so the cast requires the slot to hold a boxed DateTime.
			get { return (DateTime)GetValue((int)UpsLocalRatingZoneFileFieldIndex.UploadDate, true); } set { SetValue((int)UpsLocalRatingZoneFileFieldIndex.UploadDate, value); }
		}

		/// <summary>The FileContent property of the entity UpsLocalRatingZoneFile.</summary>
		public virtual byte[] FileContent
		{
			// FileContent is cast straight to byte[] with no conversion; a null slot reads back as
			// null.
			get { return (byte[])GetValue((int)UpsLocalRatingZoneFileFieldIndex.FileContent, true); } set { SetValue((int)UpsLocalRatingZoneFileFieldIndex.FileContent, value); }
		}

	}
}
