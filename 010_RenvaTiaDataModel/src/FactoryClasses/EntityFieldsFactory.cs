using System;
using System.Collections.Generic;
using SD.LLBLGen.Pro.ORMSupportClasses;
using RenvaTia.Data.Model.Custom.HelperClasses;
using RenvaTia.Data.Model.HelperClasses;

namespace RenvaTia.Data.Model.FactoryClasses
{
	/// <summary>Factory class which produces IEntityFields2 objects for entities and typed views.</summary>
	public static class EntityFieldsFactory
	{
		#region Class Member Declarations
		private static readonly Dictionary<EntityType, string> _entityTypeLookupTable;
		#endregion
		
		/// <summary>Static CTor for setting up static fields</summary>
		static EntityFieldsFactory()
		{
			_entityTypeLookupTable = new Dictionary<EntityType, string>();
			foreach(EntityType entityTypeValue in Enum.GetValues(typeof(EntityType)))
			{
				_entityTypeLookupTable.Add(entityTypeValue, Enum.GetName(typeof(EntityType), entityTypeValue));
			}
		}


		/// <summary> Creates a new IEntityFields2 object for the entity of the type specified.</summary>
		/// <param name="relatedEntityType">Type of the related entity.</param>
		/// <returns>
		/// IEntityFields2 object
		/// </returns>
		public static IEntityFields2 CreateEntityFieldsObject(EntityType relatedEntityType)
		{
			return FieldInfoProviderSingleton.GetInstance().GetEntityFields(InheritanceInfoProviderSingleton.GetInstance(), _entityTypeLookupTable[relatedEntityType]);
		}
		
		/// <summary>Creates a new array of IEntityFields2 objects with its structure based on the layout of the FieldsAsEnum enum as passed in</summary>
		/// <param name="fieldsAsEnum">string of indexes in enum values</param>
		internal static IEntityFieldCore[] CreateEntityFieldsArray(string fieldsAsEnum)
		{
			return FieldInfoProviderSingleton.GetInstance().GetEntityFieldsArray(fieldsAsEnum);
		}

				/// <summary> Creates an EntityFields object for a typed view.</summary>
		/// <param name="relatedTypedViewType">Type of the related entity.</param>
		/// <returns>
		/// IEntityFields2 object
		/// </returns>
		public static IEntityFields2 CreateTypedViewEntityFieldsObject(TypedViewType relatedTypedViewType)
		{
			IEntityFields2 toReturn = null;
			switch(relatedTypedViewType)
			{
				case TypedViewType.RenvaTiaDisabledDefaultIndexesTypedView:
					toReturn = BuildRenvaTiaDisabledDefaultIndexesTypedViewFields();
					break;
				case TypedViewType.RenvaTiaMissingIndexRequestsTypedView:
					toReturn = BuildRenvaTiaMissingIndexRequestsTypedViewFields();
					break;
				default:
					break;
			}
			return toReturn;
		}

		
		#region Class Helper Functions
		
		private static IEntityFields2 BuildRenvaTiaDisabledDefaultIndexesTypedViewFields()
		{
			IEntityFields2 fields = new EntityFields2(7, null, FieldInfoProviderSingleton.GetInstance().GetFieldIndexes((int)RenvaTia.Data.Model.Custom.EntityClasses.TypedViewBase<RenvaTiaDisabledDefaultIndexesFields, RenvaTiaDisabledDefaultIndexesRow>.EntityType));
			for(int i=0;i<7;i++)
			{
				fields[i] = EntityFieldFactory.Create((RenvaTiaDisabledDefaultIndexesFieldIndex)i);
			}

			return fields;
		}

		private static IEntityFields2 BuildRenvaTiaMissingIndexRequestsTypedViewFields()
		{
			IEntityFields2 fields = new EntityFields2(7, null, FieldInfoProviderSingleton.GetInstance().GetFieldIndexes((int)RenvaTia.Data.Model.Custom.EntityClasses.TypedViewBase<RenvaTiaMissingIndexRequestsFields, RenvaTiaMissingIndexRequestsRow>.EntityType));
			for(int i=0;i<7;i++)
			{
				fields[i] = EntityFieldFactory.Create((RenvaTiaMissingIndexRequestsFieldIndex)i);
			}

			return fields;
		}
		
		#endregion
	}
}
