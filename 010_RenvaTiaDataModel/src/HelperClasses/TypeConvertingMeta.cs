namespace RenvaTia.Data.Model.HelperClasses
{
	/// <summary>Names of entity types, as the relation classes use them for inheritance info.</summary>
	internal static class TypeConvertingMeta
	{
		/// <summary>The entity name of an EntityType value (e.g. InfopiaStoreEntity).</summary>
		internal static string ConvertEntityTypeToEntityName(int entityType) => ((EntityType)entityType).ToString();
	}
}
