///////////////////////////////////////////////////////////////
// This is generated code. 
//////////////////////////////////////////////////////////////
// Code is generated using templates: SD.TemplateBindings.SharedTemplates
// Templates vendor: Solutions Design.
//////////////////////////////////////////////////////////////
using System;

using SD.LLBLGen.Pro.ORMSupportClasses;

using RenvaTia.Data.Model.HelperClasses;
using RenvaTia.Data.Model.FactoryClasses;
using RenvaTia.Data.Model.RelationClasses;

namespace RenvaTia.Data.Model.HelperClasses
{
	/// <summary>Field Creation Class for entity FilterNodeContentEntity</summary>
	public class FilterNodeContentFields
	{
		/// <summary>Creates a new FilterNodeContentEntity.FilterNodeContentID field instance</summary>
		public static EntityField2 FilterNodeContentID { get { return (EntityField2)EntityFieldFactory.Create(FilterNodeContentFieldIndex.FilterNodeContentID);}}		
		/// <summary>Creates a new FilterNodeContentEntity.RowVersion field instance</summary>
		public static EntityField2 RowVersion { get { return (EntityField2)EntityFieldFactory.Create(FilterNodeContentFieldIndex.RowVersion);}}		
		/// <summary>Creates a new FilterNodeContentEntity.CountVersion field instance</summary>
		public static EntityField2 CountVersion { get { return (EntityField2)EntityFieldFactory.Create(FilterNodeContentFieldIndex.CountVersion);}}		
		/// <summary>Creates a new FilterNodeContentEntity.Status field instance</summary>
		public static EntityField2 Status { get { return (EntityField2)EntityFieldFactory.Create(FilterNodeContentFieldIndex.Status);}}		
		/// <summary>Creates a new FilterNodeContentEntity.InitialCalculation field instance</summary>
		public static EntityField2 InitialCalculation { get { return (EntityField2)EntityFieldFactory.Create(FilterNodeContentFieldIndex.InitialCalculation);}}		
		/// <summary>Creates a new FilterNodeContentEntity.UpdateCalculation field instance</summary>
		public static EntityField2 UpdateCalculation { get { return (EntityField2)EntityFieldFactory.Create(FilterNodeContentFieldIndex.UpdateCalculation);}}		
		/// <summary>Creates a new FilterNodeContentEntity.ColumnMask field instance</summary>
		public static EntityField2 ColumnMask { get { return (EntityField2)EntityFieldFactory.Create(FilterNodeContentFieldIndex.ColumnMask);}}		
		/// <summary>Creates a new FilterNodeContentEntity.JoinMask field instance</summary>
		public static EntityField2 JoinMask { get { return (EntityField2)EntityFieldFactory.Create(FilterNodeContentFieldIndex.JoinMask);}}		
		/// <summary>Creates a new FilterNodeContentEntity.Cost field instance</summary>
		public static EntityField2 Cost { get { return (EntityField2)EntityFieldFactory.Create(FilterNodeContentFieldIndex.Cost);}}		
		/// <summary>Creates a new FilterNodeContentEntity.Count field instance</summary>
		public static EntityField2 Count { get { return (EntityField2)EntityFieldFactory.Create(FilterNodeContentFieldIndex.Count);}}		
		/// <summary>Creates a new FilterNodeContentEntity.EntityExistsQuery field instance</summary>
		public static EntityField2 EntityExistsQuery { get { return (EntityField2)EntityFieldFactory.Create(FilterNodeContentFieldIndex.EntityExistsQuery);}}
	}
}
