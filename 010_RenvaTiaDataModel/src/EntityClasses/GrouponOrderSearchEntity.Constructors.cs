using SD.LLBLGen.Pro.ORMSupportClasses;

namespace RenvaTia.Data.Model.EntityClasses
{
	/// <summary>The constructor that GrouponOrderSearchEntity's factory uses (the shipped class has only the parameterless one).</summary>
	public partial class GrouponOrderSearchEntity
	{
		public GrouponOrderSearchEntity(IEntityFields2 fields) : base()
		{
			InitClassFields(null, fields);
		}
	}
}
