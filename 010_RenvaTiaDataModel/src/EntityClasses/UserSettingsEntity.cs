using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;
using RenvaTia.Data.Model.FactoryClasses;

namespace RenvaTia.Data.Model.EntityClasses
{
	/// <summary>Entity class which represents the entity 'UserSettings'.</summary>
	[Serializable]
	public partial class UserSettingsEntity : CommonEntityBase, EntityInterfaces.IUserSettingsEntity
	{
		public UserSettingsEntity() : base("UserSettingsEntity") { InitClassEmpty(null, null); }
		public UserSettingsEntity(IEntityFields2 fields) : base("UserSettingsEntity") { InitClassEmpty(null, fields); }
		public UserSettingsEntity(IValidator validator) : base("UserSettingsEntity") { InitClassEmpty(validator, null); }
		public UserSettingsEntity(long userID) : this(userID, null) { }
		public UserSettingsEntity(long userID, IValidator validator) : base("UserSettingsEntity") { InitClassEmpty(validator, null); this.UserID = userID; }

		/// <summary>Deserialization constructor.</summary>
		protected UserSettingsEntity(SerializationInfo info, StreamingContext context) : base(info, context)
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
		public static RelationClasses.UserSettingsRelations Relations
		{
			get { return new RelationClasses.UserSettingsRelations(); }
		}

		protected override List<IEntityRelation> GetAllRelations()
		{
			return new RelationClasses.UserSettingsRelations().GetAllRelations();
		}

		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(UserSettingsEntityFactory));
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
			get { return (int)EntityType.UserSettingsEntity; }
		}

		/// <summary>The UserID property of the entity UserSettings.</summary>
		public virtual long UserID
		{
			get { return (long)GetValue((int)UserSettingsFieldIndex.UserID, true); } set { SetValue((int)UserSettingsFieldIndex.UserID, value); }
		}

		/// <summary>The DisplayColorScheme property of the entity UserSettings.</summary>
		public virtual int DisplayColorScheme
		{
			get { return (int)GetValue((int)UserSettingsFieldIndex.DisplayColorScheme, true); } set { SetValue((int)UserSettingsFieldIndex.DisplayColorScheme, value); }
		}

		/// <summary>The DisplaySystemTray property of the entity UserSettings.</summary>
		public virtual bool DisplaySystemTray
		{
			get { return (bool)GetValue((int)UserSettingsFieldIndex.DisplaySystemTray, true); } set { SetValue((int)UserSettingsFieldIndex.DisplaySystemTray, value); }
		}

		/// <summary>The WindowLayout property of the entity UserSettings.</summary>
		public virtual byte[] WindowLayout
		{
			get { return (byte[])GetValue((int)UserSettingsFieldIndex.WindowLayout, true); } set { SetValue((int)UserSettingsFieldIndex.WindowLayout, value); }
		}

		/// <summary>The GridMenuLayout property of the entity UserSettings.</summary>
		public virtual string GridMenuLayout
		{
			get { return (string)GetValue((int)UserSettingsFieldIndex.GridMenuLayout, true); } set { SetValue((int)UserSettingsFieldIndex.GridMenuLayout, value); }
		}

		/// <summary>The FilterInitialUseLastActive property of the entity UserSettings.</summary>
		public virtual bool FilterInitialUseLastActive
		{
			get { return (bool)GetValue((int)UserSettingsFieldIndex.FilterInitialUseLastActive, true); } set { SetValue((int)UserSettingsFieldIndex.FilterInitialUseLastActive, value); }
		}

		/// <summary>The FilterInitialSpecified property of the entity UserSettings.</summary>
		public virtual long FilterInitialSpecified
		{
			get { return (long)GetValue((int)UserSettingsFieldIndex.FilterInitialSpecified, true); } set { SetValue((int)UserSettingsFieldIndex.FilterInitialSpecified, value); }
		}

		/// <summary>The FilterInitialSortType property of the entity UserSettings.</summary>
		public virtual int FilterInitialSortType
		{
			get { return (int)GetValue((int)UserSettingsFieldIndex.FilterInitialSortType, true); } set { SetValue((int)UserSettingsFieldIndex.FilterInitialSortType, value); }
		}

		/// <summary>The OrderFilterLastActive property of the entity UserSettings.</summary>
		public virtual long OrderFilterLastActive
		{
			get { return (long)GetValue((int)UserSettingsFieldIndex.OrderFilterLastActive, true); } set { SetValue((int)UserSettingsFieldIndex.OrderFilterLastActive, value); }
		}

		/// <summary>The OrderFilterExpandedFolders property of the entity UserSettings.</summary>
		public virtual string OrderFilterExpandedFolders
		{
			get { return (string)GetValue((int)UserSettingsFieldIndex.OrderFilterExpandedFolders, true); } set { SetValue((int)UserSettingsFieldIndex.OrderFilterExpandedFolders, value); }
		}

		/// <summary>The ShippingWeightFormat property of the entity UserSettings.</summary>
		public virtual int ShippingWeightFormat
		{
			get { return (int)GetValue((int)UserSettingsFieldIndex.ShippingWeightFormat, true); } set { SetValue((int)UserSettingsFieldIndex.ShippingWeightFormat, value); }
		}

		/// <summary>The TemplateExpandedFolders property of the entity UserSettings.</summary>
		public virtual string TemplateExpandedFolders
		{
			get { return (string)GetValue((int)UserSettingsFieldIndex.TemplateExpandedFolders, true); } set { SetValue((int)UserSettingsFieldIndex.TemplateExpandedFolders, value); }
		}

		/// <summary>The TemplateLastSelected property of the entity UserSettings.</summary>
		public virtual long TemplateLastSelected
		{
			get { return (long)GetValue((int)UserSettingsFieldIndex.TemplateLastSelected, true); } set { SetValue((int)UserSettingsFieldIndex.TemplateLastSelected, value); }
		}

		/// <summary>The CustomerFilterLastActive property of the entity UserSettings.</summary>
		public virtual long CustomerFilterLastActive
		{
			get { return (long)GetValue((int)UserSettingsFieldIndex.CustomerFilterLastActive, true); } set { SetValue((int)UserSettingsFieldIndex.CustomerFilterLastActive, value); }
		}

		/// <summary>The CustomerFilterExpandedFolders property of the entity UserSettings.</summary>
		public virtual string CustomerFilterExpandedFolders
		{
			get { return (string)GetValue((int)UserSettingsFieldIndex.CustomerFilterExpandedFolders, true); } set { SetValue((int)UserSettingsFieldIndex.CustomerFilterExpandedFolders, value); }
		}

		/// <summary>The SingleScanSettings property of the entity UserSettings.</summary>
		public virtual int SingleScanSettings
		{
			get { return (int)GetValue((int)UserSettingsFieldIndex.SingleScanSettings, true); } set { SetValue((int)UserSettingsFieldIndex.SingleScanSettings, value); }
		}

		/// <summary>The AutoWeigh property of the entity UserSettings.</summary>
		public virtual bool AutoWeigh
		{
			get { return (bool)GetValue((int)UserSettingsFieldIndex.AutoWeigh, true); } set { SetValue((int)UserSettingsFieldIndex.AutoWeigh, value); }
		}

		/// <summary>The DialogSettings property of the entity UserSettings.</summary>
		public virtual string DialogSettings
		{
			get { return (string)GetValue((int)UserSettingsFieldIndex.DialogSettings, true); } set { SetValue((int)UserSettingsFieldIndex.DialogSettings, value); }
		}

		/// <summary>The UIMode property of the entity UserSettings.</summary>
		public virtual RenvaTia.Settings.UIMode UIMode
		{
			get { return (RenvaTia.Settings.UIMode)GetValue((int)UserSettingsFieldIndex.UIMode, true); } set { SetValue((int)UserSettingsFieldIndex.UIMode, value); }
		}

		/// <summary>The OrderLookupLayout property of the entity UserSettings.</summary>
		public virtual string OrderLookupLayout
		{
			get { return (string)GetValue((int)UserSettingsFieldIndex.OrderLookupLayout, true); } set { SetValue((int)UserSettingsFieldIndex.OrderLookupLayout, value); }
		}

		/// <summary>The LastReleaseNotesSeen property of the entity UserSettings.</summary>
		public virtual string LastReleaseNotesSeen
		{
			get { return (string)GetValue((int)UserSettingsFieldIndex.LastReleaseNotesSeen, true); } set { SetValue((int)UserSettingsFieldIndex.LastReleaseNotesSeen, value); }
		}

		/// <summary>The RequireVerificationToShip property of the entity UserSettings.</summary>
		public virtual bool RequireVerificationToShip
		{
			get { return (bool)GetValue((int)UserSettingsFieldIndex.RequireVerificationToShip, true); } set { SetValue((int)UserSettingsFieldIndex.RequireVerificationToShip, value); }
		}

		/// <summary>The MinimizeRibbon property of the entity UserSettings.</summary>
		public virtual bool MinimizeRibbon
		{
			get { return (bool)GetValue((int)UserSettingsFieldIndex.MinimizeRibbon, true); } set { SetValue((int)UserSettingsFieldIndex.MinimizeRibbon, value); }
		}

		/// <summary>The ShowQAToolbarBelowRibbon property of the entity UserSettings.</summary>
		public virtual bool ShowQAToolbarBelowRibbon
		{
			get { return (bool)GetValue((int)UserSettingsFieldIndex.ShowQAToolbarBelowRibbon, true); } set { SetValue((int)UserSettingsFieldIndex.ShowQAToolbarBelowRibbon, value); }
		}

		/// <summary>The SingleScanConfirmationMode property of the entity UserSettings.</summary>
		public virtual int SingleScanConfirmationMode
		{
			get { return (int)GetValue((int)UserSettingsFieldIndex.SingleScanConfirmationMode, true); } set { SetValue((int)UserSettingsFieldIndex.SingleScanConfirmationMode, value); }
		}

		/// <summary>The OrderDoubleClick property of the entity UserSettings.</summary>
		public virtual int OrderDoubleClick
		{
			get { return (int)GetValue((int)UserSettingsFieldIndex.OrderDoubleClick, true); } set { SetValue((int)UserSettingsFieldIndex.OrderDoubleClick, value); }
		}

		/// <summary>The related entity of type 'UserEntity'; setting it copies its key into UserID on save.</summary>
		public virtual UserEntity User
		{
			get { return _user; }
			set { _user = value; PerformSetupSyncRelatedEntity(value, null, "User", Relations.UserEntityUsingUserID, true, null); }
		}
		UserEntity _user;

		/// <summary>LastReleaseNotesSeen as a version.</summary>
		public Version LastReleaseNotesSeenVersion
		{
			get { return Version.TryParse(LastReleaseNotesSeen, out Version version) ? version : new Version(0, 0); } set { LastReleaseNotesSeen = value?.ToString(); }
		}

		/// <summary>DialogSettings as the user's notification states.</summary>
		public RenvaTia.Shared.Users.DialogSettings DialogSettingsObject
		{
			get { return Newtonsoft.Json.JsonConvert.DeserializeObject<RenvaTia.Shared.Users.DialogSettings>(DialogSettings ?? string.Empty) ?? new RenvaTia.Shared.Users.DialogSettings(); } set { DialogSettings = Newtonsoft.Json.JsonConvert.SerializeObject(value); }
		}

		/// <summary>Creates a read-only copy of this entity.</summary>
		public virtual EntityInterfaces.IUserSettingsEntity AsReadOnly()
		{
			return AsReadOnly(new Dictionary<object, object>());
		}

		/// <summary>Creates a read-only copy of this entity, re-using the copies in the map.</summary>
		public virtual EntityInterfaces.IUserSettingsEntity AsReadOnly(IDictionary<object, object> objectMap)
		{
			if(objectMap.ContainsKey(this))
			{
				return (EntityInterfaces.IUserSettingsEntity)objectMap[this];
			}
			objectMap.Add(this, null);
			return new ReadOnlyEntityClasses.ReadOnlyUserSettingsEntity(this, objectMap);
		}
	}
}
