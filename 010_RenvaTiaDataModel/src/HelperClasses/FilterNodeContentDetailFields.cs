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
	/// <summary>Field Creation Class for entity FilterNodeContentDetailEntity</summary>
	public class FilterNodeContentDetailFields
	{
		/// <summary>Creates a new FilterNodeContentDetailEntity.FilterNodeContentID field instance</summary>
		public static EntityField2 FilterNodeContentID { get { return (EntityField2)EntityFieldFactory.Create(FilterNodeContentDetailFieldIndex.FilterNodeContentID);}}		
		/// <summary>Creates a new FilterNodeContentDetailEntity.EntityID field instance</summary>
		public static EntityField2 EntityID { get { return (EntityField2)EntityFieldFactory.Create(FilterNodeContentDetailFieldIndex.EntityID);}}
	}
}
