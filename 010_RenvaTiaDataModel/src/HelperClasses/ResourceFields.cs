namespace RenvaTia.Data.Model.HelperClasses
{
	/// <summary>Field Creation Class for entity ResourceEntity</summary>
	public class ResourceFields
	{
		/// <summary>Creates a new ResourceEntity.ResourceID field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ResourceID
		{
			// A new field object is returned on each access, so callers that need the same field
			// twice should keep the reference.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(ResourceFieldIndex.ResourceID);}
		}
		/// <summary>Creates a new ResourceEntity.Data field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Data
		{
			// Data and Compressed are separate columns, so a query on the data cannot know from
			// this field whether it is compressed.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(ResourceFieldIndex.Data);}
		}
		/// <summary>Creates a new ResourceEntity.Checksum field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Checksum
		{
			// Checksum is its own column, so comparing checksums in a query does not read the Data
			// column.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(ResourceFieldIndex.Checksum);}
		}
		/// <summary>Creates a new ResourceEntity.Compressed field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Compressed
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(ResourceFieldIndex.Compressed);}
		}
		/// <summary>Creates a new ResourceEntity.Filename field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Filename
		{
			// Filename and ResourceID are separate indexes; a filter by name does not use the ID.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(ResourceFieldIndex.Filename);}
		}
	}
}
