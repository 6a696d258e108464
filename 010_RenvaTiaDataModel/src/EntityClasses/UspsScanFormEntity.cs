/*
 * Represents a scan form record as an LLBLGen adapter entity: a long key, the account and batch
 * IDs, a transaction ID string, a URL string, a creation DateTime and a description. Constructors
 * run InitClassEmpty so the field set exists before any property is touched, and every property
 * reads and writes that set by field index. The overrides give the framework its relations, a
 * cached factory and this type's number, with no inheritance.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;
using RenvaTia.Data.Model.FactoryClasses;

namespace RenvaTia.Data.Model.EntityClasses
{
	/// <summary>Entity class which represents the entity 'UspsScanForm'.</summary>
	[Serializable]
	public partial class UspsScanFormEntity : CommonEntityBase
	{
		public UspsScanFormEntity() : base("UspsScanFormEntity") { InitClassEmpty(null, null); }
		public UspsScanFormEntity(IEntityFields2 fields) : base("UspsScanFormEntity") { InitClassEmpty(null, fields); }
		public UspsScanFormEntity(IValidator validator) : base("UspsScanFormEntity") { InitClassEmpty(validator, null); }
		public UspsScanFormEntity(long uspsScanFormID) : this(uspsScanFormID, null) { }
		/// <summary>
		/// Called with 3, this constructor receives a null validator; InitClassEmpty runs first,
		/// and the key is then set to 3.
		/// </summary>
		public UspsScanFormEntity(long uspsScanFormID, IValidator validator) : base("UspsScanFormEntity") { InitClassEmpty(validator, null); this.UspsScanFormID = uspsScanFormID; }

		/// <summary>Deserialization constructor.</summary>
		protected UspsScanFormEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		/// <summary>
		/// The hook order is fixed: OnInitializing runs before any fields exist, then come the
		/// field set, the validator and injection, followed by OnInitClassMembersComplete, with
		/// OnInitialized last.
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
		public static RelationClasses.UspsScanFormRelations Relations
		{
			get { return new RelationClasses.UspsScanFormRelations(); }
		}

		protected override List<IEntityRelation> GetAllRelations()
		{
			// A fresh relations object is built for each call.
			return new RelationClasses.UspsScanFormRelations().GetAllRelations();
		}

		protected override IEntityFactory2 CreateEntityFactory()
		{
			// The factory comes from EntityFactoryCache2 by type rather than being constructed
			// here.
			return EntityFactoryCache2.GetEntityFactory(typeof(UspsScanFormEntityFactory));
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
			get { return (int)EntityType.UspsScanFormEntity; }
		}

		/// <summary>The UspsScanFormID property of the entity UspsScanForm.</summary>
		public virtual long UspsScanFormID
		{
			get { return (long)GetValue((int)UspsScanFormFieldIndex.UspsScanFormID, true); } set { SetValue((int)UspsScanFormFieldIndex.UspsScanFormID, value); }
		}

		/// <summary>The UspsAccountID property of the entity UspsScanForm.</summary>
		public virtual long UspsAccountID
		{
			// This is a non-nullable long, so a null stored account ID makes the getter throw on
			// unboxing.
			get { return (long)GetValue((int)UspsScanFormFieldIndex.UspsAccountID, true); } set { SetValue((int)UspsScanFormFieldIndex.UspsAccountID, value); }
		}

		/// <summary>The ScanFormTransactionID property of the entity UspsScanForm.</summary>
		public virtual string ScanFormTransactionID
		{
			get { return (string)GetValue((int)UspsScanFormFieldIndex.ScanFormTransactionID, true); } set { SetValue((int)UspsScanFormFieldIndex.ScanFormTransactionID, value); }
		}

		/// <summary>The ScanFormUrl property of the entity UspsScanForm.</summary>
		public virtual string ScanFormUrl
		{
			// String casts pass null through, so ScanFormUrl and the other text fields may read
			// back null.
			get { return (string)GetValue((int)UspsScanFormFieldIndex.ScanFormUrl, true); } set { SetValue((int)UspsScanFormFieldIndex.ScanFormUrl, value); }
		}

		/// <summary>The CreatedDate property of the entity UspsScanForm.</summary>
		public virtual DateTime CreatedDate
		{
			// CreatedDate unboxes to DateTime, so the field must hold a stored DateTime; null
			// throws, and no kind or time zone conversion happens here.
			get { return (DateTime)GetValue((int)UspsScanFormFieldIndex.CreatedDate, true); } set { SetValue((int)UspsScanFormFieldIndex.CreatedDate, value); }
		}

		/// <summary>The ScanFormBatchID property of the entity UspsScanForm.</summary>
		public virtual long ScanFormBatchID
		{
			// ScanFormBatchID is also a non-nullable long and follows the same unboxing rule.
			get { return (long)GetValue((int)UspsScanFormFieldIndex.ScanFormBatchID, true); } set { SetValue((int)UspsScanFormFieldIndex.ScanFormBatchID, value); }
		}

		/// <summary>The Description property of the entity UspsScanForm.</summary>
		public virtual string Description
		{
			get { return (string)GetValue((int)UspsScanFormFieldIndex.Description, true); } set { SetValue((int)UspsScanFormFieldIndex.Description, value); }
		}

	}
}
