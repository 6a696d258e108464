using SD.LLBLGen.Pro.ORMSupportClasses;

namespace RenvaTia.Data.Model.EntityClasses
{
	public partial class StatusPresetEntity
	{
		public StatusPresetEntity() : base("StatusPresetEntity") { Initialize_(null, null); }
		public StatusPresetEntity(IEntityFields2 fields) : base("StatusPresetEntity") { Initialize_(null, fields); }
		public StatusPresetEntity(IValidator validator) : base("StatusPresetEntity") { Initialize_(validator, null); }
		public StatusPresetEntity(System.Int64 statusPresetID) : this(statusPresetID, null) { }
		public StatusPresetEntity(System.Int64 statusPresetID, IValidator validator) : base("StatusPresetEntity")
		{
			Initialize_(validator, null);
			this.StatusPresetID = statusPresetID;
		}
	}
}
