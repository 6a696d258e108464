/*
 * Builds single entity fields by asking the shared field info provider for a field's metadata,
 * found either by a field-index enum value or by object and field names.
 */
using System;
using SD.LLBLGen.Pro.ORMSupportClasses;
using RenvaTia.Data.Model.HelperClasses;

namespace RenvaTia.Data.Model.FactoryClasses
{
	/// <summary> Factory class for IEntityField2 objects</summary>
	public static class EntityFieldFactory
	{
	/// <summary>
	/// EntityFieldsFactory passes loop counters cast to typed-view field index enums here, so
	/// counter i picks field i's metadata.
	/// </summary>
	public static IEntityField2 Create(System.Enum fieldIndex)
	{
		return new EntityField2(FieldInfoProviderSingleton.GetInstance().GetFieldInfo(fieldIndex));
	}

	public static IEntityField2 Create(string objectName, string fieldName)
	{
		return new EntityField2(FieldInfoProviderSingleton.GetInstance().GetFieldInfo(objectName, fieldName));
	}
	}
}
