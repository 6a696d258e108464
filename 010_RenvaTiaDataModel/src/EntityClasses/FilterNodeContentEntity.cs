using System;
using System.Collections.Generic;
using SD.LLBLGen.Pro.ORMSupportClasses;
using System.Collections;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using System.Linq;
using SD.LLBLGen.Pro.DQE.SqlServer;
using RenvaTia.Data.Model.HelperClasses;
using RenvaTia.Data.Model.FactoryClasses;
using RenvaTia.Data.Model.RelationClasses;
using RenvaTia.Data.Model.ReadOnlyEntityClasses;

namespace RenvaTia.Data.Model.EntityClasses
{
	/// <summary>
	/// Entity class which represents the entity 'FilterNodeContent'.<br/><br/>
	/// 
	/// </summary>
	[Serializable]
	public partial class FilterNodeContentEntity : CommonEntityBase, RenvaTia.Data.Model.EntityInterfaces.IFilterNodeContentEntity
	{
		private static Dictionary<string, string> customProperties;
		private static Dictionary<string, Dictionary<string, string>> fieldsCustomProperties;

		#region Class Constructors

		/// <summary> Static CTor for setting up custom property hashtables. Is executed before the first instance of this entity class is constructed.</summary>
		static FilterNodeContentEntity()
		{
			SetupCustomPropertyHashtables();
		}


		/// <summary> CTor</summary>
		/// <param name="info">The serialization info.</param>
		/// <param name="context">The streaming context.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected FilterNodeContentEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// perform any post-deserialize actions, like fixups.
				FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}
		#endregion


		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <remarks>Used by prefetch path logic.</remarks>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
				OnSetRelatedEntityProperty(propertyName, entity);
		}

		/// <summary> Gets the relations this entity has, which aren't reflected by fields on this entity (so no FK fields).</summary>
		/// <param name="fieldName">Name of the field which represents the related entity.</param>
		/// <returns>RelationCollection with the relations for the fieldname passed, which is empty if no such relation is available.</returns>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return GetRelationsForFieldOfTypeStatic(fieldName);
		}

		/// <summary>Checks whether the property with the name specified is part of a one-way relation.</summary>
		/// <param name="propertyName">Name of the property to check, or null to check the entity as a whole.</param>
		/// <returns>true if the property takes part in a one-way relation, false otherwise.</returns>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			int numberOfOneWayRelations = 0;
			switch(propertyName)
			{
				case null:
					return ((numberOfOneWayRelations > 0) || base.CheckOneWayRelations(null));
				default:
					return base.CheckOneWayRelations(propertyName);
			}
		}

		/// <summary>Sets the internal parameter related to the fieldname passed to the instance relatedEntity.</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		/// <param name="fieldName">Name of field mapped onto the relation which resolves in the instance relatedEntity</param>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
		}

		/// <summary>Unsets the internal parameter related to the fieldname passed to the instance relatedEntity. Reverses the actions taken by SetRelatedEntity()</summary>
		/// <param name="relatedEntity">Instance to unset as the related entity of type entityType</param>
		/// <param name="fieldName">Name of field mapped onto the relation which resolves in the instance relatedEntity</param>
		/// <param name="signalRelatedEntityManyToOne">if set to true it will notify the manytoone side, if applicable.</param>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
		}

		/// <summary>Gets a collection of related entities referenced by this entity which depend on this entity (this entity is the PK side of their FK fields).</summary>
		/// <returns>Collection with 0 or more IEntity2 objects, referenced by this entity</returns>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}

		/// <summary>Gets a collection of related entities referenced by this entity which this entity depends on (this entity is the FK side of their PK fields).</summary>
		/// <returns>Collection with 0 or more IEntity2 objects, referenced by this entity</returns>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}

		/// <summary>Gets a list of all entity collections stored as member variables in this entity.</summary>
		/// <returns>Collection with 0 or more IEntityCollection2 objects, referenced by this entity</returns>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			return toReturn;
		}

		/// <summary>ISerializable member. Does custom serialization so event handlers do not get serialized.</summary>
		/// <param name="info">The serialization info.</param>
		/// <param name="context">The streaming context.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			base.GetObjectData(info, context);
		}
	
		#region InitClassMembers
		
		/// <summary>
		/// Initializes the class members
		/// </summary>
		private void InitClassMembers()
		{


			PerformDependencyInjection();

			OnInitClassMembersComplete();
		}
	
		#endregion
		
		#region Static Relation metodes
		/// <summary> Gets the relations this entity has, which aren't reflected by fields on this entity (so no FK fields).</summary>
		/// <param name="fieldName">Name of the field which represents the related entity.</param>
		/// <returns>RelationCollection with the relations for the fieldname passed, which is empty if no such relation is available.</returns>
		internal static RelationCollection GetRelationsForFieldOfTypeStatic(string fieldName)
		{
			RelationCollection toReturn = new RelationCollection();
			return toReturn;
		}
		#endregion
		
		#region Custom Property Hashtable Setup
		/// <summary> Initializes the hashtables for the entity type and entity field custom properties. </summary>
		private static void SetupCustomPropertyHashtables()
		{
			customProperties = new Dictionary<string, string>();
			fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			fieldsCustomProperties.Add("FilterNodeContentID", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			fieldsCustomProperties.Add("RowVersion", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			fieldsCustomProperties.Add("CountVersion", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			fieldsCustomProperties.Add("Status", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			fieldsCustomProperties.Add("InitialCalculation", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			fieldsCustomProperties.Add("UpdateCalculation", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			fieldsCustomProperties.Add("ColumnMask", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			fieldsCustomProperties.Add("JoinMask", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			fieldsCustomProperties.Add("Cost", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			fieldsCustomProperties.Add("Count", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			fieldsCustomProperties.Add("EntityExistsQuery", fieldHashtable);
		}
		#endregion

		#region Free Methods

		/// <summary> Sets the value of the member entity collection queue.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
		}

		/// <summary> Gets the value of the member entity collection queue. Used by deserialization, called from CommonEntityBase.PerformPostDeserializeActions().</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
		}

		/// <summary> Determines whether this entity has entity collections which have populated contents</summary>
		/// <returns></returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			bool toReturn = false;

			return toReturn || base.HasPopulatedMemberEntityCollections();
		}
		
		/// <summary> Creates the member entity collections queue.</summary>
		/// <param name="collectionsQueue">The collections queue used for adding the new collections</param>
		/// <param name="requiredQueue"></param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
		}

		/// <summary>Returns a list of all of the entity's related entity collections and entities.</summary>
		protected override Dictionary<string, object> GetRelatedData()
		{
			var toReturn = new Dictionary<string, object>();
			return toReturn;
		}

		#endregion

		#region Class Property Declarations



		/// <summary>The relations object holding all relations of this entity with other entity classes.</summary>
		public static FilterNodeContentRelations Relations
		{
			get { return new FilterNodeContentRelations(); }
		}


		/// <summary>Returns all relations of this entity</summary>
		protected override List<IEntityRelation> GetAllRelations() 
		{
			return new FilterNodeContentRelations().GetAllRelations();
		}

		
		/// <summary>Creates a new entity factory instance for the entity of this type. The method is used by the LLBL framework.</summary>
		/// <returns>The entity factory to use to create EntityBase3 (derived) instances which are directly attributed to this entity class.</returns>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(FilterNodeContentEntityFactory));
		}

		#endregion



		#region ReadOnly Clone Factory Method

		/// <summary> Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this FilterNodeContentEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();

			Fields = fields ?? CreateFields();
			Validator = validator;

			InitClassMembers();

			OnInitialized();
		}

		/// <inheritdoc/>
		public virtual RenvaTia.Data.Model.EntityInterfaces.IFilterNodeContentEntity AsReadOnly()
		{
			return AsReadOnly(new Dictionary<object, object>());
		}

		/// <inheritdoc/>
		public virtual RenvaTia.Data.Model.EntityInterfaces.IFilterNodeContentEntity AsReadOnly(IDictionary<object, object> objectMap)
		{
			if(objectMap.ContainsKey(this))
			{
				return (RenvaTia.Data.Model.EntityInterfaces.IFilterNodeContentEntity)objectMap[this];
			}
			else
			{
				objectMap.Add(this, null);
				return new RenvaTia.Data.Model.ReadOnlyEntityClasses.ReadOnlyFilterNodeContentEntity((FilterNodeContentEntity)this, objectMap);
			}
		}


		#endregion

		#region Designer Code
		
		#region Designer Properties

		/// <summary>The custom properties for this entity type.</summary>
		public new static Dictionary<string, string> CustomProperties { get { return customProperties; } }


		/// <summary>The custom properties for the type of this entity instance.</summary>
		[Browsable(false)]
		[XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType { get { return CustomProperties; } }

		/// <summary>The custom properties for the fields of this entity type.</summary>
		public new static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties { get { return fieldsCustomProperties; } }


		/// <summary>The custom properties for the fields of the type of this entity instance.</summary>
		[Browsable(false)]
		[XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType { get { return FieldsCustomProperties; } }

		#endregion
		#endregion

		[global::System.Runtime.Serialization.DataMemberAttribute()]
		public virtual global::System.Int64 FilterNodeContentID
		{
			get { return (global::System.Int64)GetValue((int)FilterNodeContentFieldIndex.FilterNodeContentID, true); }
			set { SetValue((int)FilterNodeContentFieldIndex.FilterNodeContentID, value); }
		}
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		public virtual global::System.Byte[] RowVersion
		{
			get { return (global::System.Byte[])GetValue((int)FilterNodeContentFieldIndex.RowVersion, true); }
		}
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		public virtual global::System.Int64 CountVersion
		{
			get { return (global::System.Int64)GetValue((int)FilterNodeContentFieldIndex.CountVersion, true); }
			set { SetValue((int)FilterNodeContentFieldIndex.CountVersion, value); }
		}
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		public virtual global::System.Int16 Status
		{
			get { return (global::System.Int16)GetValue((int)FilterNodeContentFieldIndex.Status, true); }
			set { SetValue((int)FilterNodeContentFieldIndex.Status, value); }
		}
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		public virtual global::System.String InitialCalculation
		{
			get { return (global::System.String)GetValue((int)FilterNodeContentFieldIndex.InitialCalculation, true); }
			set { SetValue((int)FilterNodeContentFieldIndex.InitialCalculation, value); }
		}
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		public virtual global::System.String UpdateCalculation
		{
			get { return (global::System.String)GetValue((int)FilterNodeContentFieldIndex.UpdateCalculation, true); }
			set { SetValue((int)FilterNodeContentFieldIndex.UpdateCalculation, value); }
		}
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		public virtual global::System.Byte[] ColumnMask
		{
			get { return (global::System.Byte[])GetValue((int)FilterNodeContentFieldIndex.ColumnMask, true); }
			set { SetValue((int)FilterNodeContentFieldIndex.ColumnMask, value); }
		}
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		public virtual global::System.Int32 JoinMask
		{
			get { return (global::System.Int32)GetValue((int)FilterNodeContentFieldIndex.JoinMask, true); }
			set { SetValue((int)FilterNodeContentFieldIndex.JoinMask, value); }
		}
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		public virtual global::System.Int32 Cost
		{
			get { return (global::System.Int32)GetValue((int)FilterNodeContentFieldIndex.Cost, true); }
			set { SetValue((int)FilterNodeContentFieldIndex.Cost, value); }
		}
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		public virtual global::System.Int32 Count
		{
			get { return (global::System.Int32)GetValue((int)FilterNodeContentFieldIndex.Count, true); }
			set { SetValue((int)FilterNodeContentFieldIndex.Count, value); }
		}
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		public virtual global::System.String EntityExistsQuery
		{
			get { return (global::System.String)GetValue((int)FilterNodeContentFieldIndex.EntityExistsQuery, true); }
			set { SetValue((int)FilterNodeContentFieldIndex.EntityExistsQuery, value); }
		}






		/// <summary>Indicates what kind of InheritanceHierarchy this entity is in.</summary>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType { get { return InheritanceHierarchyType.None; } }
        
		/// <summary>Indicates whether the current entity is a subtype of another type</summary>
		protected override bool LLBLGenProIsSubType { get { return false; } }


		/// <summary>The RenvaTia.Data.Model.EntityType value which indicates the type of this entity. </summary>
		[Browsable(false)]
		[XmlIgnore]
		protected override int LLBLGenProEntityTypeValue { get { return (int)RenvaTia.Data.Model.EntityType.FilterNodeContentEntity; } }



	}
}
