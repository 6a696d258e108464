using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;
using RenvaTia.Data.Model.FactoryClasses;

namespace RenvaTia.Data.Model.EntityClasses
{
	/// <summary>Entity class which represents the entity 'ServerMessage'.</summary>
	[Serializable]
	public partial class ServerMessageEntity : CommonEntityBase, EntityInterfaces.IServerMessageEntity
	{
		public ServerMessageEntity() : base("ServerMessageEntity") { InitClassEmpty(null, null); }
		public ServerMessageEntity(IEntityFields2 fields) : base("ServerMessageEntity") { InitClassEmpty(null, fields); }
		public ServerMessageEntity(IValidator validator) : base("ServerMessageEntity") { InitClassEmpty(validator, null); }
		public ServerMessageEntity(long messageID) : this(messageID, null) { }
		public ServerMessageEntity(long messageID, IValidator validator) : base("ServerMessageEntity") { InitClassEmpty(validator, null); this.MessageID = messageID; }

		/// <summary>Deserialization constructor.</summary>
		protected ServerMessageEntity(SerializationInfo info, StreamingContext context) : base(info, context)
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
		public static RelationClasses.ServerMessageRelations Relations
		{
			get { return new RelationClasses.ServerMessageRelations(); }
		}

		protected override List<IEntityRelation> GetAllRelations()
		{
			return new RelationClasses.ServerMessageRelations().GetAllRelations();
		}

		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(ServerMessageEntityFactory));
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
			get { return (int)EntityType.ServerMessageEntity; }
		}

		/// <summary>The ServerMessageID property of the entity ServerMessage.</summary>
		public virtual long ServerMessageID
		{
			get { return (long)GetValue((int)ServerMessageFieldIndex.ServerMessageID, true); } set { SetValue((int)ServerMessageFieldIndex.ServerMessageID, value); }
		}

		/// <summary>The RowVersion property of the entity ServerMessage.</summary>
		public virtual byte[] RowVersion
		{
			get { return (byte[])GetValue((int)ServerMessageFieldIndex.RowVersion, true); }
		}

		/// <summary>The Number property of the entity ServerMessage.</summary>
		public virtual int Number
		{
			get { return (int)GetValue((int)ServerMessageFieldIndex.Number, true); } set { SetValue((int)ServerMessageFieldIndex.Number, value); }
		}

		/// <summary>The Published property of the entity ServerMessage.</summary>
		public virtual DateTime Published
		{
			get { return (DateTime)GetValue((int)ServerMessageFieldIndex.Published, true); } set { SetValue((int)ServerMessageFieldIndex.Published, value); }
		}

		/// <summary>The Active property of the entity ServerMessage.</summary>
		public virtual string Active
		{
			get { return (string)GetValue((int)ServerMessageFieldIndex.Active, true); } set { SetValue((int)ServerMessageFieldIndex.Active, value); }
		}

		/// <summary>The Dismissable property of the entity ServerMessage.</summary>
		public virtual bool Dismissable
		{
			get { return (bool)GetValue((int)ServerMessageFieldIndex.Dismissable, true); } set { SetValue((int)ServerMessageFieldIndex.Dismissable, value); }
		}

		/// <summary>The Expires property of the entity ServerMessage.</summary>
		public virtual string Expires
		{
			get { return (string)GetValue((int)ServerMessageFieldIndex.Expires, true); } set { SetValue((int)ServerMessageFieldIndex.Expires, value); }
		}

		/// <summary>The ResponseTo property of the entity ServerMessage.</summary>
		public virtual string ResponseTo
		{
			get { return (string)GetValue((int)ServerMessageFieldIndex.ResponseTo, true); } set { SetValue((int)ServerMessageFieldIndex.ResponseTo, value); }
		}

		/// <summary>The ResponseAction property of the entity ServerMessage.</summary>
		public virtual string ResponseAction
		{
			get { return (string)GetValue((int)ServerMessageFieldIndex.ResponseAction, true); } set { SetValue((int)ServerMessageFieldIndex.ResponseAction, value); }
		}

		/// <summary>The EditTo property of the entity ServerMessage.</summary>
		public virtual string EditTo
		{
			get { return (string)GetValue((int)ServerMessageFieldIndex.EditTo, true); } set { SetValue((int)ServerMessageFieldIndex.EditTo, value); }
		}

		/// <summary>The Image property of the entity ServerMessage.</summary>
		public virtual string Image
		{
			get { return (string)GetValue((int)ServerMessageFieldIndex.Image, true); } set { SetValue((int)ServerMessageFieldIndex.Image, value); }
		}

		/// <summary>The PrimaryText property of the entity ServerMessage.</summary>
		public virtual string PrimaryText
		{
			get { return (string)GetValue((int)ServerMessageFieldIndex.PrimaryText, true); } set { SetValue((int)ServerMessageFieldIndex.PrimaryText, value); }
		}

		/// <summary>The SecondaryText property of the entity ServerMessage.</summary>
		public virtual string SecondaryText
		{
			get { return (string)GetValue((int)ServerMessageFieldIndex.SecondaryText, true); } set { SetValue((int)ServerMessageFieldIndex.SecondaryText, value); }
		}

		/// <summary>The Actions property of the entity ServerMessage.</summary>
		public virtual string Actions
		{
			get { return (string)GetValue((int)ServerMessageFieldIndex.Actions, true); } set { SetValue((int)ServerMessageFieldIndex.Actions, value); }
		}

		/// <summary>The Stores property of the entity ServerMessage.</summary>
		public virtual string Stores
		{
			get { return (string)GetValue((int)ServerMessageFieldIndex.Stores, true); } set { SetValue((int)ServerMessageFieldIndex.Stores, value); }
		}

		/// <summary>The Shippers property of the entity ServerMessage.</summary>
		public virtual string Shippers
		{
			get { return (string)GetValue((int)ServerMessageFieldIndex.Shippers, true); } set { SetValue((int)ServerMessageFieldIndex.Shippers, value); }
		}

		/// <summary>The MessageID property of the entity ServerMessage.</summary>
		public virtual long MessageID
		{
			get { return (long)GetValue((int)ServerMessageFieldIndex.MessageID, true); } set { SetValue((int)ServerMessageFieldIndex.MessageID, value); }
		}

		/// <summary>The MessageAggregateID property of the entity ServerMessage.</summary>
		public virtual byte[] MessageAggregateID
		{
			get { return (byte[])GetValue((int)ServerMessageFieldIndex.MessageAggregateID, true); } set { SetValue((int)ServerMessageFieldIndex.MessageAggregateID, value); }
		}

		/// <summary>The Created property of the entity ServerMessage.</summary>
		public virtual DateTime Created
		{
			get { return (DateTime)GetValue((int)ServerMessageFieldIndex.Created, true); } set { SetValue((int)ServerMessageFieldIndex.Created, value); }
		}

		/// <summary>The RequireSignoff property of the entity ServerMessage.</summary>
		public virtual bool RequireSignoff
		{
			get { return (bool)GetValue((int)ServerMessageFieldIndex.RequireSignoff, true); } set { SetValue((int)ServerMessageFieldIndex.RequireSignoff, value); }
		}

		/// <summary>The Complete property of the entity ServerMessage.</summary>
		public virtual bool Complete
		{
			get { return (bool)GetValue((int)ServerMessageFieldIndex.Complete, true); } set { SetValue((int)ServerMessageFieldIndex.Complete, value); }
		}

		/// <summary>The CompletedDateTime property of the entity ServerMessage.</summary>
		public virtual System.Nullable<DateTime> CompletedDateTime
		{
			get { return (System.Nullable<DateTime>)GetValue((int)ServerMessageFieldIndex.CompletedDateTime, true); } set { SetValue((int)ServerMessageFieldIndex.CompletedDateTime, value); }
		}

		/// <summary>The AutoCompleteDays property of the entity ServerMessage.</summary>
		public virtual System.Nullable<int> AutoCompleteDays
		{
			get { return (System.Nullable<int>)GetValue((int)ServerMessageFieldIndex.AutoCompleteDays, true); } set { SetValue((int)ServerMessageFieldIndex.AutoCompleteDays, value); }
		}

		/// <summary>The AutoCompleteLevel property of the entity ServerMessage.</summary>
		public virtual System.Nullable<int> AutoCompleteLevel
		{
			get { return (System.Nullable<int>)GetValue((int)ServerMessageFieldIndex.AutoCompleteLevel, true); } set { SetValue((int)ServerMessageFieldIndex.AutoCompleteLevel, value); }
		}

		/// <summary>The Subject property of the entity ServerMessage.</summary>
		public virtual System.Nullable<int> Subject
		{
			get { return (System.Nullable<int>)GetValue((int)ServerMessageFieldIndex.Subject, true); } set { SetValue((int)ServerMessageFieldIndex.Subject, value); }
		}

		/// <summary>The Severity property of the entity ServerMessage.</summary>
		public virtual string Severity
		{
			get { return (string)GetValue((int)ServerMessageFieldIndex.Severity, true); } set { SetValue((int)ServerMessageFieldIndex.Severity, value); }
		}

		/// <summary>The MearsureVersion property of the entity ServerMessage.</summary>
		public virtual string MearsureVersion
		{
			get { return (string)GetValue((int)ServerMessageFieldIndex.MearsureVersion, true); } set { SetValue((int)ServerMessageFieldIndex.MearsureVersion, value); }
		}

		/// <summary>The Body property of the entity ServerMessage.</summary>
		public virtual string Body
		{
			get { return (string)GetValue((int)ServerMessageFieldIndex.Body, true); } set { SetValue((int)ServerMessageFieldIndex.Body, value); }
		}

		/// <summary>The BodySignature property of the entity ServerMessage.</summary>
		public virtual string BodySignature
		{
			get { return (string)GetValue((int)ServerMessageFieldIndex.BodySignature, true); } set { SetValue((int)ServerMessageFieldIndex.BodySignature, value); }
		}

		/// <summary>The BodySignatureVersion property of the entity ServerMessage.</summary>
		public virtual string BodySignatureVersion
		{
			get { return (string)GetValue((int)ServerMessageFieldIndex.BodySignatureVersion, true); } set { SetValue((int)ServerMessageFieldIndex.BodySignatureVersion, value); }
		}

		/// <summary>The PrintableImageBase64 property of the entity ServerMessage.</summary>
		public virtual string PrintableImageBase64
		{
			get { return (string)GetValue((int)ServerMessageFieldIndex.PrintableImageBase64, true); } set { SetValue((int)ServerMessageFieldIndex.PrintableImageBase64, value); }
		}


		/// <summary>Creates a read-only copy of this entity.</summary>
		public virtual EntityInterfaces.IServerMessageEntity AsReadOnly()
		{
			return AsReadOnly(new Dictionary<object, object>());
		}

		/// <summary>Creates a read-only copy of this entity, re-using the copies in the map.</summary>
		public virtual EntityInterfaces.IServerMessageEntity AsReadOnly(IDictionary<object, object> objectMap)
		{
			if(objectMap.ContainsKey(this))
			{
				return (EntityInterfaces.IServerMessageEntity)objectMap[this];
			}
			objectMap.Add(this, null);
			return new ReadOnlyEntityClasses.ReadOnlyServerMessageEntity(this, objectMap);
		}
	}
}
