/*
 * Constructors for the grid column format entity. Each passes the entity name to the base
 * constructor and runs InitClassEmpty. The key overloads chain to the validator overload, which
 * sets GridColumnFormatID only after the fields exist.
 */
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace RenvaTia.Data.Model.EntityClasses
{
	public partial class GridColumnFormatEntity
	{
		public GridColumnFormatEntity() : base("GridColumnFormatEntity") { InitClassEmpty(null, null); }
		public GridColumnFormatEntity(IEntityFields2 fields) : base("GridColumnFormatEntity") { InitClassEmpty(null, fields); }
		public GridColumnFormatEntity(IValidator validator) : base("GridColumnFormatEntity") { InitClassEmpty(validator, null); }
		public GridColumnFormatEntity(long gridColumnFormatID) : this(gridColumnFormatID, null) { }
		public GridColumnFormatEntity(long gridColumnFormatID, IValidator validator) : base("GridColumnFormatEntity") { InitClassEmpty(validator, null); this.GridColumnFormatID = gridColumnFormatID; }
	}
}
