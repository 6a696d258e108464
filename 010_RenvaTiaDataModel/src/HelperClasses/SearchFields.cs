namespace RenvaTia.Data.Model.HelperClasses
{
	/// <summary>Field Creation Class for entity SearchEntity</summary>
	public class SearchFields
	{
		/// <summary>Creates a new SearchEntity.SearchID field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 SearchID
		{
			// Each getter builds a fresh field, so using SearchID in both a filter and a sort
			// gives two independent objects.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(SearchFieldIndex.SearchID);}
		}
		/// <summary>Creates a new SearchEntity.Started field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Started
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(SearchFieldIndex.Started);}
		}
		/// <summary>Creates a new SearchEntity.Pinged field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Pinged
		{
			// Started and Pinged are separate columns; a query on one does not check the other.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(SearchFieldIndex.Pinged);}
		}
		/// <summary>Creates a new SearchEntity.FilterNodeID field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 FilterNodeID
		{
			// FilterNodeID, UserID and ComputerID are separate indexes, so narrowing a search to
			// one user does not narrow it by computer.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(SearchFieldIndex.FilterNodeID);}
		}
		/// <summary>Creates a new SearchEntity.UserID field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 UserID
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(SearchFieldIndex.UserID);}
		}
		/// <summary>Creates a new SearchEntity.ComputerID field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ComputerID
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(SearchFieldIndex.ComputerID);}
		}
	}
}
