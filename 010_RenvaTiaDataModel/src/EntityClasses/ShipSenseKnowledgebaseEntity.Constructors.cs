using SD.LLBLGen.Pro.ORMSupportClasses;

namespace RenvaTia.Data.Model.EntityClasses
{
	/// <summary>The constructors that ShipSenseKnowledgebaseEntity's factory and callers use (the shipped pieces hold the rest).</summary>
	public partial class ShipSenseKnowledgebaseEntity
	{
		public ShipSenseKnowledgebaseEntity() : base("ShipSenseKnowledgebaseEntity") { InitClassEmpty(null, null); }
		public ShipSenseKnowledgebaseEntity(IEntityFields2 fields) : base("ShipSenseKnowledgebaseEntity") { InitClassEmpty(null, fields); }
		public ShipSenseKnowledgebaseEntity(IValidator validator) : base("ShipSenseKnowledgebaseEntity") { InitClassEmpty(validator, null); }
	}
}
