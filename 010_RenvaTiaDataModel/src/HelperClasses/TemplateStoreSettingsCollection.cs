using System;
using SD.LLBLGen.Pro.ORMSupportClasses;
using RenvaTia.Data.Model.EntityClasses;

namespace RenvaTia.Data.Model.HelperClasses
{
	/// <summary>Typed collection of TemplateStoreSettingsEntity, with the fetch the template utilities call on it.</summary>
	[Serializable]
	public class TemplateStoreSettingsCollection : EntityCollection<TemplateStoreSettingsEntity>
	{
		/// <summary>The template store settings matching the filter.</summary>
		public static TemplateStoreSettingsCollection Fetch(DataAccessAdapterBase adapter, IPredicate filter) => TypedCollection.Fetch(new TemplateStoreSettingsCollection(), adapter, filter, null);
	}
}
