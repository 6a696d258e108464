///////////////////////////////////////////////////////////////
// This is generated code. 
//////////////////////////////////////////////////////////////
// Code is generated using Solutions Design LLBLGen Pro v4.1
// Code is generated using templates: SD.TemplateBindings.SharedTemplates
// Templates vendor: Solutions Design.
//////////////////////////////////////////////////////////////
using System;
using System.Collections.Generic;
using RenvaTia.Data.Model;
using RenvaTia.Data.Model.HelperClasses;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace RenvaTia.Data.Model.EntityInterfaces
{
	/// <summary>Interface to expose the 'PlatformStore' Entity Class. <br/><br/></summary>
	public interface IPlatformStoreEntity : IStoreEntity
	{
		#region Class Property Declarations
		/// <summary>Gets field value for property OrderSourceID.</summary>
		System.String OrderSourceID { get; }
		#endregion
		#region Class ReadOnly Property Declarations
		/// <summary>Returns a read-only version of this entity as a PlatformStore.</summary>
		/// <returns>Read-only IPlatformStore instance.</returns>
		IPlatformStoreEntity AsReadOnlyPlatformStore();
		
		/// <summary>Returns a read-only version of this entity as a PlatformStore. Overload which accepts an objectMap parameter, which is used to prevent replication of objects more than once and to allow bi-directional relationships to cross-link between replicates.</summary>
		/// <param name="objectMap">The 'global' object map used to prevent replication of objects more than once.</param>
		/// <returns>Read-only IPlatformStore instance.</returns>
		IPlatformStoreEntity AsReadOnlyPlatformStore(IDictionary<object, object> objectMap);
		#endregion
	}
}
