using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;
using RenvaTia.Data.Model.FactoryClasses;

namespace RenvaTia.Data.Model.EntityClasses
{
	/// <summary>Entity class which represents the entity 'EndiciaProfile'.</summary>
	[Serializable]
	public partial class EndiciaProfileEntity : CommonEntityBase
	{
		public EndiciaProfileEntity() : base("EndiciaProfileEntity") { InitClassEmpty(null, null); }
		public EndiciaProfileEntity(IEntityFields2 fields) : base("EndiciaProfileEntity") { InitClassEmpty(null, fields); }
		public EndiciaProfileEntity(IValidator validator) : base("EndiciaProfileEntity") { InitClassEmpty(validator, null); }
		public EndiciaProfileEntity(long endiciaProfileID) : this(endiciaProfileID, null) { }
		public EndiciaProfileEntity(long endiciaProfileID, IValidator validator) : base("EndiciaProfileEntity") { InitClassEmpty(validator, null); this.EndiciaProfileID = endiciaProfileID; }

		/// <summary>Deserialization constructor.</summary>
		protected EndiciaProfileEntity(SerializationInfo info, StreamingContext context) : base(info, context)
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
		public static RelationClasses.EndiciaProfileRelations Relations
		{
			get { return new RelationClasses.EndiciaProfileRelations(); }
		}

		protected override List<IEntityRelation> GetAllRelations()
		{
			return new RelationClasses.EndiciaProfileRelations().GetAllRelations();
		}

		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(EndiciaProfileEntityFactory));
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
			get { return (int)EntityType.EndiciaProfileEntity; }
		}

		/// <summary>The ShippingProfileID property of the entity EndiciaProfile.</summary>
		public virtual string ShippingProfileID
		{
			get { return (string)GetValue((int)EndiciaProfileFieldIndex.ShippingProfileID, true); } set { SetValue((int)EndiciaProfileFieldIndex.ShippingProfileID, value); }
		}

		/// <summary>The EndiciaAccountID property of the entity EndiciaProfile.</summary>
		public virtual System.Nullable<long> EndiciaAccountID
		{
			get { return (System.Nullable<long>)GetValue((int)EndiciaProfileFieldIndex.EndiciaAccountID, true); } set { SetValue((int)EndiciaProfileFieldIndex.EndiciaAccountID, value); }
		}

		/// <summary>The StealthPostage property of the entity EndiciaProfile.</summary>
		public virtual System.Nullable<bool> StealthPostage
		{
			get { return (System.Nullable<bool>)GetValue((int)EndiciaProfileFieldIndex.StealthPostage, true); } set { SetValue((int)EndiciaProfileFieldIndex.StealthPostage, value); }
		}

		/// <summary>The ReferenceID property of the entity EndiciaProfile.</summary>
		public virtual string ReferenceID
		{
			get { return (string)GetValue((int)EndiciaProfileFieldIndex.ReferenceID, true); } set { SetValue((int)EndiciaProfileFieldIndex.ReferenceID, value); }
		}

		/// <summary>The ScanBasedReturn property of the entity EndiciaProfile.</summary>
		public virtual System.Nullable<bool> ScanBasedReturn
		{
			get { return (System.Nullable<bool>)GetValue((int)EndiciaProfileFieldIndex.ScanBasedReturn, true); } set { SetValue((int)EndiciaProfileFieldIndex.ScanBasedReturn, value); }
		}

		/// <summary>The ReferenceID2 property of the entity EndiciaProfile.</summary>
		public virtual string ReferenceID2
		{
			get { return (string)GetValue((int)EndiciaProfileFieldIndex.ReferenceID2, true); } set { SetValue((int)EndiciaProfileFieldIndex.ReferenceID2, value); }
		}

		/// <summary>The ReferenceID3 property of the entity EndiciaProfile.</summary>
		public virtual string ReferenceID3
		{
			get { return (string)GetValue((int)EndiciaProfileFieldIndex.ReferenceID3, true); } set { SetValue((int)EndiciaProfileFieldIndex.ReferenceID3, value); }
		}

		/// <summary>The ReferenceID4 property of the entity EndiciaProfile.</summary>
		public virtual string ReferenceID4
		{
			get { return (string)GetValue((int)EndiciaProfileFieldIndex.ReferenceID4, true); } set { SetValue((int)EndiciaProfileFieldIndex.ReferenceID4, value); }
		}

		/// <summary>The GroupCode property of the entity EndiciaProfile.</summary>
		public virtual string GroupCode
		{
			get { return (string)GetValue((int)EndiciaProfileFieldIndex.GroupCode, true); } set { SetValue((int)EndiciaProfileFieldIndex.GroupCode, value); }
		}

		/// <summary>The EndiciaProfileID property of the entity EndiciaProfile.</summary>
		public virtual long EndiciaProfileID
		{
			get { return (long)GetValue((int)EndiciaProfileFieldIndex.EndiciaProfileID, true); } set { SetValue((int)EndiciaProfileFieldIndex.EndiciaProfileID, value); }
		}

		/// <summary>The MailClass property of the entity EndiciaProfile.</summary>
		public virtual System.Nullable<bool> MailClass
		{
			get { return (System.Nullable<bool>)GetValue((int)EndiciaProfileFieldIndex.MailClass, true); } set { SetValue((int)EndiciaProfileFieldIndex.MailClass, value); }
		}

		/// <summary>The EndiciaMachineCategory property of the entity EndiciaProfile.</summary>
		public virtual string EndiciaMachineCategory
		{
			get { return (string)GetValue((int)EndiciaProfileFieldIndex.EndiciaMachineCategory, true); } set { SetValue((int)EndiciaProfileFieldIndex.EndiciaMachineCategory, value); }
		}

		/// <summary>The HasValidationLabels property of the entity EndiciaProfile.</summary>
		public virtual System.Nullable<bool> HasValidationLabels
		{
			get { return (System.Nullable<bool>)GetValue((int)EndiciaProfileFieldIndex.HasValidationLabels, true); } set { SetValue((int)EndiciaProfileFieldIndex.HasValidationLabels, value); }
		}

		/// <summary>The USPSScanFormBehavior property of the entity EndiciaProfile.</summary>
		public virtual string USPSScanFormBehavior
		{
			get { return (string)GetValue((int)EndiciaProfileFieldIndex.USPSScanFormBehavior, true); } set { SetValue((int)EndiciaProfileFieldIndex.USPSScanFormBehavior, value); }
		}

		/// <summary>The ShippingAssistant property of the entity EndiciaProfile.</summary>
		public virtual string ShippingAssistant
		{
			get { return (string)GetValue((int)EndiciaProfileFieldIndex.ShippingAssistant, true); } set { SetValue((int)EndiciaProfileFieldIndex.ShippingAssistant, value); }
		}

		/// <summary>The ShippingAssistantMessage property of the entity EndiciaProfile.</summary>
		public virtual string ShippingAssistantMessage
		{
			get { return (string)GetValue((int)EndiciaProfileFieldIndex.ShippingAssistantMessage, true); } set { SetValue((int)EndiciaProfileFieldIndex.ShippingAssistantMessage, value); }
		}

		/// <summary>The ShippingAssistantWebAddress property of the entity EndiciaProfile.</summary>
		public virtual string ShippingAssistantWebAddress
		{
			get { return (string)GetValue((int)EndiciaProfileFieldIndex.ShippingAssistantWebAddress, true); } set { SetValue((int)EndiciaProfileFieldIndex.ShippingAssistantWebAddress, value); }
		}

	}
}
