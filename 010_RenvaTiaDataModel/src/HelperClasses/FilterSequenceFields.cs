///////////////////////////////////////////////////////////////
// This is generated code. 
//////////////////////////////////////////////////////////////
// Code is generated using templates: SD.TemplateBindings.SharedTemplates
// Templates vendor: Solutions Design.
//////////////////////////////////////////////////////////////

using SD.LLBLGen.Pro.ORMSupportClasses;

using RenvaTia.Data.Model.HelperClasses;
using RenvaTia.Data.Model.FactoryClasses;
using RenvaTia.Data.Model.RelationClasses;

namespace RenvaTia.Data.Model.HelperClasses
{
	/// <summary>Field Creation Class for entity FilterSequenceEntity</summary>
	public class FilterSequenceFields
	{
		/// <summary>Creates a new FilterSequenceEntity.FilterSequenceID field instance</summary>
		public static EntityField2 FilterSequenceID { get { return (EntityField2)EntityFieldFactory.Create(FilterSequenceFieldIndex.FilterSequenceID);}}		
		/// <summary>Creates a new FilterSequenceEntity.RowVersion field instance</summary>
		public static EntityField2 RowVersion { get { return (EntityField2)EntityFieldFactory.Create(FilterSequenceFieldIndex.RowVersion);}}		
		/// <summary>Creates a new FilterSequenceEntity.ParentFilterID field instance</summary>
		public static EntityField2 ParentFilterID { get { return (EntityField2)EntityFieldFactory.Create(FilterSequenceFieldIndex.ParentFilterID);}}		
		/// <summary>Creates a new FilterSequenceEntity.FilterID field instance</summary>
		public static EntityField2 FilterID { get { return (EntityField2)EntityFieldFactory.Create(FilterSequenceFieldIndex.FilterID);}}		
		/// <summary>Creates a new FilterSequenceEntity.Position field instance</summary>
		public static EntityField2 Position { get { return (EntityField2)EntityFieldFactory.Create(FilterSequenceFieldIndex.Position);}}
	}
}
