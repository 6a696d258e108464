namespace RenvaTia.Data.Model.HelperClasses
{
/// <summary>
/// Static accessors for the shortcut fields. Each property asks EntityFieldFactory for the field
/// mapped to one ShortcutFieldIndex value, and no instance is ever needed.
/// </summary>
public class ShortcutFields
{
/// <summary>Gets an instance of the field object mapped to ShortcutFieldIndex.ShortcutID</summary>
public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ShortcutID
{
// There is no caching, so every read calls the factory again. The direct cast throws
// InvalidCastException if the result is not an EntityField2.
get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(ShortcutFieldIndex.ShortcutID); }
}
/// <summary>Gets an instance of the field object mapped to ShortcutFieldIndex.RowVersion</summary>
public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RowVersion
{
get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(ShortcutFieldIndex.RowVersion); }
}
/// <summary>Gets an instance of the field object mapped to ShortcutFieldIndex.ModifierKeys</summary>
public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ModifierKeys
{
// ModifierKeys and VirtualKey are two separate columns. A query that matches a key combination
// must filter on both itself.
get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(ShortcutFieldIndex.ModifierKeys); }
}
/// <summary>Gets an instance of the field object mapped to ShortcutFieldIndex.VirtualKey</summary>
public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VirtualKey
{
get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(ShortcutFieldIndex.VirtualKey); }
}
/// <summary>Gets an instance of the field object mapped to ShortcutFieldIndex.Barcode</summary>
public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Barcode
{
// Barcode is its own column, independent of the key columns. A lookup by barcode does not restrict
// the key fields.
get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(ShortcutFieldIndex.Barcode); }
}
/// <summary>Gets an instance of the field object mapped to ShortcutFieldIndex.Action</summary>
public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Action
{
get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(ShortcutFieldIndex.Action); }
}
/// <summary>Gets an instance of the field object mapped to ShortcutFieldIndex.RelatedObjectID</summary>
public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RelatedObjectID
{
// Keep each property tied to the ShortcutFieldIndex member of the same name. A mismatch would
// still compile and would bind queries to the wrong column.
get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(ShortcutFieldIndex.RelatedObjectID); }
}
}
}
