using SD.LLBLGen.Pro.ORMSupportClasses;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Data.Model.FactoryClasses;
namespace RenvaTia.Data.Model.HelperClasses
{
	/// <summary>Field Creation Class for entity DimensionsProfileEntity</summary>
	public class DimensionsProfileFields
	{ 
		#region Class Property Declarations
		/// <summary>Returns a new IEntityField object which represents the DimensionsProfileEntity.DimensionsProfileID field.</summary>
		public static EntityField2 DimensionsProfileID { get { return (EntityField2)EntityFieldFactory.Create(DimensionsProfileFieldIndex.DimensionsProfileID);}}
		/// <summary>Returns a new IEntityField object which represents the DimensionsProfileEntity.Name field.</summary>
		public static EntityField2 Name { get { return (EntityField2)EntityFieldFactory.Create(DimensionsProfileFieldIndex.Name);}}
		/// <summary>Returns a new IEntityField object which represents the DimensionsProfileEntity.Length field.</summary>
		public static EntityField2 Length { get { return (EntityField2)EntityFieldFactory.Create(DimensionsProfileFieldIndex.Length);}}
		/// <summary>Returns a new IEntityField object which represents the DimensionsProfileEntity.Width field.</summary>
		public static EntityField2 Width { get { return (EntityField2)EntityFieldFactory.Create(DimensionsProfileFieldIndex.Width);}}
		/// <summary>Returns a new IEntityField object which represents the DimensionsProfileEntity.Height field.</summary>
		public static EntityField2 Height { get { return (EntityField2)EntityFieldFactory.Create(DimensionsProfileFieldIndex.Height);}}
		/// <summary>Returns a new IEntityField object which represents the DimensionsProfileEntity.Weight field.</summary>
		public static EntityField2 Weight { get { return (EntityField2)EntityFieldFactory.Create(DimensionsProfileFieldIndex.Weight);}}
		#endregion
	}
}
