namespace RenvaTia.Data.Model.HelperClasses
{
	/// <summary>
	/// Field Creation Class for entity NoteEntity. 
	/// </summary>
	public class NoteFields
	{
		/// <summary>
		/// Creates a new NoteEntity.NoteID field instance
		/// </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 NoteID { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(NoteFieldIndex.NoteID);}}
		/// <summary>
		/// Creates a new NoteEntity.RowVersion field instance
		/// </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RowVersion { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(NoteFieldIndex.RowVersion);}}
		/// <summary>
		/// Creates a new NoteEntity.EntityID field instance
		/// </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 EntityID { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(NoteFieldIndex.EntityID);}}
		/// <summary>
		/// Creates a new NoteEntity.UserID field instance
		/// </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 UserID { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(NoteFieldIndex.UserID);}}
		/// <summary>
		/// Creates a new NoteEntity.Edited field instance
		/// </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Edited { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(NoteFieldIndex.Edited);}}
		/// <summary>
		/// Creates a new NoteEntity.Text field instance
		/// </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Text { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(NoteFieldIndex.Text);}}
		/// <summary>
		/// Creates a new NoteEntity.Source field instance
		/// </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Source { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(NoteFieldIndex.Source);}}
		/// <summary>
		/// Creates a new NoteEntity.Visibility field instance
		/// </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Visibility { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(NoteFieldIndex.Visibility);}}
	}
}
