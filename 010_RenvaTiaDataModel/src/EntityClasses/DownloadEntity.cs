using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;
using RenvaTia.Data.Model.FactoryClasses;

namespace RenvaTia.Data.Model.EntityClasses
{
	/// <summary>Entity class which represents the entity 'Download'.</summary>
	[Serializable]
	public partial class DownloadEntity : CommonEntityBase, EntityInterfaces.IDownloadEntity
	{
		public DownloadEntity() : base("DownloadEntity") { InitClassEmpty(null, null); }
		public DownloadEntity(IEntityFields2 fields) : base("DownloadEntity") { InitClassEmpty(null, fields); }
		public DownloadEntity(IValidator validator) : base("DownloadEntity") { InitClassEmpty(validator, null); }
		public DownloadEntity(long downloadID) : this(downloadID, null) { }
		public DownloadEntity(long downloadID, IValidator validator) : base("DownloadEntity") { InitClassEmpty(validator, null); this.DownloadID = downloadID; }

		/// <summary>Deserialization constructor.</summary>
		protected DownloadEntity(SerializationInfo info, StreamingContext context) : base(info, context)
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
		public static RelationClasses.DownloadRelations Relations
		{
			get { return new RelationClasses.DownloadRelations(); }
		}

		protected override List<IEntityRelation> GetAllRelations()
		{
			return new RelationClasses.DownloadRelations().GetAllRelations();
		}

		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(DownloadEntityFactory));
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
			get { return (int)EntityType.DownloadEntity; }
		}

		/// <summary>The DownloadID property of the entity Download.</summary>
		public virtual long DownloadID
		{
			get { return (long)GetValue((int)DownloadFieldIndex.DownloadID, true); } set { SetValue((int)DownloadFieldIndex.DownloadID, value); }
		}

		/// <summary>The RowVersion property of the entity Download.</summary>
		public virtual byte[] RowVersion
		{
			get { return (byte[])GetValue((int)DownloadFieldIndex.RowVersion, true); }
		}

		/// <summary>The StoreID property of the entity Download.</summary>
		public virtual long StoreID
		{
			get { return (long)GetValue((int)DownloadFieldIndex.StoreID, true); } set { SetValue((int)DownloadFieldIndex.StoreID, value); }
		}

		/// <summary>The ComputerID property of the entity Download.</summary>
		public virtual string ComputerID
		{
			get { return (string)GetValue((int)DownloadFieldIndex.ComputerID, true); } set { SetValue((int)DownloadFieldIndex.ComputerID, value); }
		}

		/// <summary>The UserID property of the entity Download.</summary>
		public virtual string UserID
		{
			get { return (string)GetValue((int)DownloadFieldIndex.UserID, true); } set { SetValue((int)DownloadFieldIndex.UserID, value); }
		}

		/// <summary>The InitiatedBy property of the entity Download.</summary>
		public virtual System.Nullable<int> InitiatedBy
		{
			get { return (System.Nullable<int>)GetValue((int)DownloadFieldIndex.InitiatedBy, true); } set { SetValue((int)DownloadFieldIndex.InitiatedBy, value); }
		}

		/// <summary>The Started property of the entity Download.</summary>
		public virtual DateTime Started
		{
			get { return (DateTime)GetValue((int)DownloadFieldIndex.Started, true); } set { SetValue((int)DownloadFieldIndex.Started, value); }
		}

		/// <summary>The Ended property of the entity Download.</summary>
		public virtual System.Nullable<DateTime> Ended
		{
			get { return (System.Nullable<DateTime>)GetValue((int)DownloadFieldIndex.Ended, true); } set { SetValue((int)DownloadFieldIndex.Ended, value); }
		}

		/// <summary>The Duration property of the entity Download.</summary>
		public virtual string Duration
		{
			get { return (string)GetValue((int)DownloadFieldIndex.Duration, true); } set { SetValue((int)DownloadFieldIndex.Duration, value); }
		}

		/// <summary>The QuantityTotal property of the entity Download.</summary>
		public virtual long QuantityTotal
		{
			get { return (long)GetValue((int)DownloadFieldIndex.QuantityTotal, true); } set { SetValue((int)DownloadFieldIndex.QuantityTotal, value); }
		}

		/// <summary>The QuantityNew property of the entity Download.</summary>
		public virtual string QuantityNew
		{
			get { return (string)GetValue((int)DownloadFieldIndex.QuantityNew, true); } set { SetValue((int)DownloadFieldIndex.QuantityNew, value); }
		}

		/// <summary>The Result property of the entity Download.</summary>
		public virtual int Result
		{
			get { return (int)GetValue((int)DownloadFieldIndex.Result, true); } set { SetValue((int)DownloadFieldIndex.Result, value); }
		}

		/// <summary>The ErrorMessage property of the entity Download.</summary>
		public virtual string ErrorMessage
		{
			get { return (string)GetValue((int)DownloadFieldIndex.ErrorMessage, true); } set { SetValue((int)DownloadFieldIndex.ErrorMessage, value); }
		}

		/// <summary>The BatchID property of the entity Download.</summary>
		public virtual Guid BatchID
		{
			get { return (Guid)GetValue((int)DownloadFieldIndex.BatchID, true); } set { SetValue((int)DownloadFieldIndex.BatchID, value); }
		}

		/// <summary>The Initiation property of the entity Download.</summary>
		public virtual string Initiation
		{
			get { return (string)GetValue((int)DownloadFieldIndex.Initiation, true); } set { SetValue((int)DownloadFieldIndex.Initiation, value); }
		}

		/// <summary>The DownloadDetailCount property of the entity Download.</summary>
		public virtual string DownloadDetailCount
		{
			get { return (string)GetValue((int)DownloadFieldIndex.DownloadDetailCount, true); } set { SetValue((int)DownloadFieldIndex.DownloadDetailCount, value); }
		}

		/// <summary>The Log property of the entity Download.</summary>
		public virtual byte[] Log
		{
			get { return (byte[])GetValue((int)DownloadFieldIndex.Log, true); } set { SetValue((int)DownloadFieldIndex.Log, value); }
		}

		/// <summary>The OrdersQuantitySaved property of the entity Download.</summary>
		public virtual long OrdersQuantitySaved
		{
			get { return (long)GetValue((int)DownloadFieldIndex.OrdersQuantitySaved, true); } set { SetValue((int)DownloadFieldIndex.OrdersQuantitySaved, value); }
		}

		/// <summary>The ErrorLevel property of the entity Download.</summary>
		public virtual System.Nullable<int> ErrorLevel
		{
			get { return (System.Nullable<int>)GetValue((int)DownloadFieldIndex.ErrorLevel, true); } set { SetValue((int)DownloadFieldIndex.ErrorLevel, value); }
		}

		/// <summary>The ServerMessages property of the entity Download.</summary>
		public virtual System.Nullable<int> ServerMessages
		{
			get { return (System.Nullable<int>)GetValue((int)DownloadFieldIndex.ServerMessages, true); } set { SetValue((int)DownloadFieldIndex.ServerMessages, value); }
		}

		/// <summary>The OnlineStatusCode property of the entity Download.</summary>
		public virtual int OnlineStatusCode
		{
			get { return (int)GetValue((int)DownloadFieldIndex.OnlineStatusCode, true); } set { SetValue((int)DownloadFieldIndex.OnlineStatusCode, value); }
		}

		/// <summary>The OnlineStatus property of the entity Download.</summary>
		public virtual string OnlineStatus
		{
			get { return (string)GetValue((int)DownloadFieldIndex.OnlineStatus, true); } set { SetValue((int)DownloadFieldIndex.OnlineStatus, value); }
		}

		/// <summary>The UpdatedOnlineStatus property of the entity Download.</summary>
		public virtual Guid UpdatedOnlineStatus
		{
			get { return (Guid)GetValue((int)DownloadFieldIndex.UpdatedOnlineStatus, true); } set { SetValue((int)DownloadFieldIndex.UpdatedOnlineStatus, value); }
		}


		/// <summary>Creates a read-only copy of this entity.</summary>
		public virtual EntityInterfaces.IDownloadEntity AsReadOnly()
		{
			return AsReadOnly(new Dictionary<object, object>());
		}

		/// <summary>Creates a read-only copy of this entity, re-using the copies in the map.</summary>
		public virtual EntityInterfaces.IDownloadEntity AsReadOnly(IDictionary<object, object> objectMap)
		{
			if(objectMap.ContainsKey(this))
			{
				return (EntityInterfaces.IDownloadEntity)objectMap[this];
			}
			objectMap.Add(this, null);
			return new ReadOnlyEntityClasses.ReadOnlyDownloadEntity(this, objectMap);
		}
	}
}
