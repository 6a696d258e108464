using System;
using Selteza.Shared.Utility;
using RenvaTia.Data.Model.Custom.EntityClasses;
using RenvaTia.Data.Model.EntityInterfaces;
using System.Collections.Generic;

namespace RenvaTia.Data.Model.ReadOnlyEntityClasses
{
	/// <summary>
	/// ReadOnlyThreeDCartOrderItem
	/// </summary>
	[Serializable]
	public class ReadOnlyThreeDCartOrderItemEntity : ReadOnlyOrderItemEntity, IThreeDCartOrderItemEntity, IOrderItemEntity
	{
		// __LLBLGENPRO_USER_CODE_REGION_START Members
		
		// __LLBLGENPRO_USER_CODE_REGION_END

		private readonly long _threeDCartShipmentID;

		internal ReadOnlyThreeDCartOrderItemEntity(IThreeDCartOrderItemEntity toCopy, IDictionary<object, object> objectMap) : 
				base(toCopy, objectMap)
		{
			Selteza.Shared.ArgumentChecker.EnsureNotNull(toCopy, nameof(toCopy));
			Selteza.Shared.ArgumentChecker.EnsureNotNull(objectMap, nameof(objectMap));

			// Add this to the objectMap
			if (objectMap.ContainsKey(toCopy) && objectMap[toCopy] == null)
			{
				objectMap[toCopy] = this;
			}

			// __LLBLGENPRO_USER_CODE_REGION_START ctrInternalAfterInit

			// __LLBLGENPRO_USER_CODE_REGION_END

			#region Class Property Declarations
			this._threeDCartShipmentID = toCopy.ThreeDCartShipmentID;
			#endregion
		}

		#region Custom Read-Only Properties and Methods

		// __LLBLGENPRO_USER_CODE_REGION_START CustomCode

		// __LLBLGENPRO_USER_CODE_REGION_END
		#endregion

		/// <summary>Gets the ThreeDCartShipmentID property.</summary>
		public long ThreeDCartShipmentID
		{
			get { return _threeDCartShipmentID; }
		}

		/// <summary>
		/// Gets an AsReadOnly version of this instance.
		/// </summary>
		/// <returns></returns>
		public override IOrderItemEntity AsReadOnly()
		{
			return this;
		}

		/// <summary>
		/// Gets an AsReadOnly version of this instance. Usefull in scenario's where recursion is detected and adhere to that graph
		/// </summary>
		/// <param name="objectMap">Map of queue items to already cloned instances. Will be used to adhere to the graph.</param>
		/// <returns></returns>
		public override IOrderItemEntity AsReadOnly(IDictionary<object, object> objectMap)
		{
			return this;
		}

		/// <summary>
		/// Gets an AsReadOnly version of this instance.
		/// </summary>
		/// <returns></returns>
		public IThreeDCartOrderItemEntity AsReadOnlyThreeDCartOrderItem()
		{
			return this;
		}

		/// <summary>
		/// Gets an AsReadOnly version of this instance. Usefull in scenario's where recursion is detected and adhere to that graph
		/// </summary>
		/// <param name="objectMap">Map of queue items to already cloned instances. Will be used to adhere to the graph.</param>
		/// <returns></returns>
		public IThreeDCartOrderItemEntity AsReadOnlyThreeDCartOrderItem(IDictionary<object, object> objectMap)
		{
			return this;
		}
		#region Included code

		#endregion
	}

}
