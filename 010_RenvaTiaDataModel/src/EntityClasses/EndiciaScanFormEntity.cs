/*
 * Represents one EndiciaScanForm row as an LLBLGen Pro entity whose typed properties read and
 * write slots of one field set, addressed by EndiciaScanFormFieldIndex. All five public
 * constructors go through InitClassEmpty, which builds or adopts the field set and runs the
 * initialization hooks in a fixed order before any property is assigned. The deserialization
 * constructor skips InitClassEmpty and leaves restoring state to the base class. The overrides
 * give the framework this type's factory, relations and entity-type value, and report that it
 * stands outside any inheritance hierarchy.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;
using RenvaTia.Data.Model.FactoryClasses;

namespace RenvaTia.Data.Model.EntityClasses
{
	/// <summary>Entity class which represents the entity 'EndiciaScanForm'.</summary>
	[Serializable]
	public partial class EndiciaScanFormEntity : CommonEntityBase
	{
		public EndiciaScanFormEntity() : base("EndiciaScanFormEntity") { InitClassEmpty(null, null); }
		public EndiciaScanFormEntity(IEntityFields2 fields) : base("EndiciaScanFormEntity") { InitClassEmpty(null, fields); }
		public EndiciaScanFormEntity(IValidator validator) : base("EndiciaScanFormEntity") { InitClassEmpty(validator, null); }
		public EndiciaScanFormEntity(long endiciaScanFormID) : this(endiciaScanFormID, null) { }
		/// <summary>
		/// The ID is assigned only after InitClassEmpty returns, because SetValue writes into
		/// Fields, which does not exist until InitClassEmpty has run.
		/// </summary>
		public EndiciaScanFormEntity(long endiciaScanFormID, IValidator validator) : base("EndiciaScanFormEntity") { InitClassEmpty(validator, null); this.EndiciaScanFormID = endiciaScanFormID; }

		/// <summary>Deserialization constructor.</summary>
		protected EndiciaScanFormEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		/// <summary>
		/// Shared by the public constructors: either validator or fields may be null.
		/// </summary>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			// Supplied fields are adopted as they are. Null produces a fresh set from
			// CreateFields, so Fields is never left unset after construction.
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
			// These steps run after Fields and Validator are assigned, so code in the hooks can
			// already read both.
			PerformDependencyInjection();
			OnInitClassMembersComplete();
			OnInitialized();
		}

		/// <summary>The relations of this entity with other entities.</summary>
		public static RelationClasses.EndiciaScanFormRelations Relations
		{
			// A new relations object is built on every access; nothing is cached, so callers may
			// hold or discard it freely.
			get { return new RelationClasses.EndiciaScanFormRelations(); }
		}

		protected override List<IEntityRelation> GetAllRelations()
		{
			// Builds its own relations instance instead of using the static Relations property,
			// with the same result: a new list on each call.
			return new RelationClasses.EndiciaScanFormRelations().GetAllRelations();
		}

		protected override IEntityFactory2 CreateEntityFactory()
		{
			// The factory is fetched from a cache keyed by the factory type, so repeated calls
			// share one factory instead of creating new ones.
			return EntityFactoryCache2.GetEntityFactory(typeof(EndiciaScanFormEntityFactory));
		}

		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
		{
			// None, together with LLBLGenProIsSubType returning false, marks this entity as
			// standalone with no super or sub types.
			get { return InheritanceHierarchyType.None; }
		}

		protected override bool LLBLGenProIsSubType
		{
			get { return false; }
		}

		protected override int LLBLGenProEntityTypeValue
		{
			// The integer value of the EntityType member is what identifies this class to the
			// framework.
			get { return (int)EntityType.EndiciaScanFormEntity; }
		}

		/// <summary>The EndiciaScanFormID property of the entity EndiciaScanForm.</summary>
		public virtual long EndiciaScanFormID
		{
			// The unboxing cast expects the slot to hold a boxed long. The setter passes the value
			// to SetValue, and SetValue decides whether the field is changed.
			get { return (long)GetValue((int)EndiciaScanFormFieldIndex.EndiciaScanFormID, true); } set { SetValue((int)EndiciaScanFormFieldIndex.EndiciaScanFormID, value); }
		}

		/// <summary>The EndiciaAccountID property of the entity EndiciaScanForm.</summary>
		public virtual string EndiciaAccountID
		{
			get { return (string)GetValue((int)EndiciaScanFormFieldIndex.EndiciaAccountID, true); } set { SetValue((int)EndiciaScanFormFieldIndex.EndiciaAccountID, value); }
		}

		/// <summary>The EndiciaAccountNumber property of the entity EndiciaScanForm.</summary>
		public virtual string EndiciaAccountNumber
		{
			get { return (string)GetValue((int)EndiciaScanFormFieldIndex.EndiciaAccountNumber, true); } set { SetValue((int)EndiciaScanFormFieldIndex.EndiciaAccountNumber, value); }
		}

		/// <summary>The SubmissionID property of the entity EndiciaScanForm.</summary>
		public virtual string SubmissionID
		{
			get { return (string)GetValue((int)EndiciaScanFormFieldIndex.SubmissionID, true); } set { SetValue((int)EndiciaScanFormFieldIndex.SubmissionID, value); }
		}

		/// <summary>The CreatedDate property of the entity EndiciaScanForm.</summary>
		public virtual string CreatedDate
		{
			get { return (string)GetValue((int)EndiciaScanFormFieldIndex.CreatedDate, true); } set { SetValue((int)EndiciaScanFormFieldIndex.CreatedDate, value); }
		}

		/// <summary>The ScanFormBatchID property of the entity EndiciaScanForm.</summary>
		public virtual string ScanFormBatchID
		{
			get { return (string)GetValue((int)EndiciaScanFormFieldIndex.ScanFormBatchID, true); } set { SetValue((int)EndiciaScanFormFieldIndex.ScanFormBatchID, value); }
		}

		/// <summary>The Description property of the entity EndiciaScanForm.</summary>
		public virtual string Description
		{
			get { return (string)GetValue((int)EndiciaScanFormFieldIndex.Description, true); } set { SetValue((int)EndiciaScanFormFieldIndex.Description, value); }
		}

		/// <summary>The ShipmentID property of the entity EndiciaScanForm.</summary>
		public virtual long ShipmentID
		{
			get { return (long)GetValue((int)EndiciaScanFormFieldIndex.ShipmentID, true); } set { SetValue((int)EndiciaScanFormFieldIndex.ShipmentID, value); }
		}

		/// <summary>The TrackingNumber property of the entity EndiciaScanForm.</summary>
		public virtual string TrackingNumber
		{
			get { return (string)GetValue((int)EndiciaScanFormFieldIndex.TrackingNumber, true); } set { SetValue((int)EndiciaScanFormFieldIndex.TrackingNumber, value); }
		}

		/// <summary>The PicDate property of the entity EndiciaScanForm.</summary>
		public virtual DateTime PicDate
		{
			// The cast to DateTime likewise expects the slot to hold a boxed DateTime.
			get { return (DateTime)GetValue((int)EndiciaScanFormFieldIndex.PicDate, true); } set { SetValue((int)EndiciaScanFormFieldIndex.PicDate, value); }
		}

		/// <summary>The ShipDate property of the entity EndiciaScanForm.</summary>
		public virtual long ShipDate
		{
			// Stored as a long, so any conversion to a date is up to the caller.
			get { return (long)GetValue((int)EndiciaScanFormFieldIndex.ShipDate, true); } set { SetValue((int)EndiciaScanFormFieldIndex.ShipDate, value); }
		}

		/// <summary>The Url property of the entity EndiciaScanForm.</summary>
		public virtual string Url
		{
			get { return (string)GetValue((int)EndiciaScanFormFieldIndex.Url, true); } set { SetValue((int)EndiciaScanFormFieldIndex.Url, value); }
		}

	}
}
