using SD.LLBLGen.Pro.ORMSupportClasses;

namespace RenvaTia.Data.Model.EntityClasses
{
	public partial class ShipSenseKnowledgebaseEntity
	{
		private static System.Collections.Generic.Dictionary<string, string> _customProperties;
		private static System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, string>> _fieldsCustomProperties;

		/// <summary>Initializes the hashtables for the entity type and entity field custom properties. </summary>
		private static void SetupCustomPropertyHashtables()
		{
			_customProperties = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties = new System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, string>>();
			System.Collections.Generic.Dictionary<string, string> fieldHashtable;
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("Entry", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("Hash", fieldHashtable);
		}
		
		/// <summary>Initializes all class members</summary>
		private void InitClassMembers()
		{
			this.PerformDependencyInjection();
			
			OnInitClassMembersComplete();
		}
		

		/// <summary>Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The custom validator object for this ShipSenseKnowledgebaseEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
			InitClassMembers();
			
			
			
			OnInitialized();
		}

		/// <summary>The relations object holding all relations of this entity with other entity classes.</summary>
		public static RenvaTia.Data.Model.RelationClasses.ShipSenseKnowledgebaseRelations Relations
			{
				get	{ return new RenvaTia.Data.Model.RelationClasses.ShipSenseKnowledgebaseRelations(); }
			}

		/// <summary>Gets a hashtable with custom property name-value pairs for this entity type.</summary>
		public static System.Collections.Generic.Dictionary<string, string> CustomProperties
		{
			get { return _customProperties;}
		}

		/// <summary>Gets the custom properties for this entity type.</summary>
		[System.ComponentModel.Browsable(false)]
		[System.Xml.Serialization.XmlIgnore]
		protected override System.Collections.Generic.Dictionary<string, string> CustomPropertiesOfType
		{
			get { return CustomProperties;}
		}

		/// <summary>Gets a hashtable with custom property hashtables per field for this entity type.</summary>
		public static System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties;}
		}

		/// <summary>Gets a hashtable with custom property hashtables per field for this entity type.</summary>
		[System.ComponentModel.Browsable(false)]
		[System.Xml.Serialization.XmlIgnore]
		protected override System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get { return _fieldsCustomProperties;}
		}

		/// <summary>The Hash property of the Entity ShipSenseKnowledgebase</summary>
		[System.Runtime.Serialization.DataMemberAttribute()]
		public virtual System.String Hash
		{ 
			get { return (System.String)GetValue((int)ShipSenseKnowledgebaseFieldIndex.Hash, true); }
			set	{ SetValue((int)ShipSenseKnowledgebaseFieldIndex.Hash, value); }
		}
		/// <summary>The Entry property of the Entity ShipSenseKnowledgebase</summary>
		[System.Runtime.Serialization.DataMemberAttribute()]
		public virtual System.Byte[] Entry
		{ 
			get { return (System.Byte[])GetValue((int)ShipSenseKnowledgebaseFieldIndex.Entry, true); }
			set	{ SetValue((int)ShipSenseKnowledgebaseFieldIndex.Entry, value); }
		}



		/// <summary>Returns hierarchy type of this entity, an enum value</summary>
		protected override SD.LLBLGen.Pro.ORMSupportClasses.InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
		{
			get { return SD.LLBLGen.Pro.ORMSupportClasses.InheritanceHierarchyType.None; }
		}

		/// <summary>Gets whether this entity is a subtype of another entity.</summary>
		protected override bool LLBLGenProIsSubType
		{
			get { return false;}
		}

		/// <summary>Returns the type value of this entity.</summary>
		[System.Xml.Serialization.XmlIgnore]
		[System.ComponentModel.Browsable(false)]
		protected override int LLBLGenProEntityTypeValue
		{
			get { return (int)RenvaTia.Data.Model.EntityType.ShipSenseKnowledgebaseEntity; }
		}

		/// <summary> Gets a editor aware (therefore read-only) version of this entity.</summary>
		public virtual RenvaTia.Data.Model.EntityInterfaces.IShipSenseKnowledgebaseEntity AsReadOnly()
		{
			return this.AsReadOnly(new System.Collections.Generic.Dictionary<object, object>());
		}

		/// <summary> Gets a editor-aware (therefore read-only) clone of this entity. </summary>
		/// <param name="objectMap">The map of objects that have already been cloned from the original object graph.  This prevents recursive cloning.</param>
		public virtual RenvaTia.Data.Model.EntityInterfaces.IShipSenseKnowledgebaseEntity AsReadOnly(System.Collections.Generic.IDictionary<object, object> objectMap)
		{
			if(objectMap.ContainsKey(this))
			{
				return (RenvaTia.Data.Model.EntityInterfaces.IShipSenseKnowledgebaseEntity)objectMap[this];
			}
			objectMap.Add(this, null);
			return new RenvaTia.Data.Model.ReadOnlyEntityClasses.ReadOnlyShipSenseKnowledgebaseEntity(this, objectMap);
		}
	}
}
