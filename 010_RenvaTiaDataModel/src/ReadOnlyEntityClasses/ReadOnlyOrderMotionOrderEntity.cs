using System;
using System.Collections.Generic;
using RenvaTia.Data.Model.EntityInterfaces;

namespace RenvaTia.Data.Model.ReadOnlyEntityClasses
{
	/// <summary>Read-only copy of a OrderMotionOrderEntity.</summary>
	[Serializable]
	public partial class ReadOnlyOrderMotionOrderEntity : IOrderMotionOrderEntity
	{
		internal protected ReadOnlyOrderMotionOrderEntity(IOrderMotionOrderEntity source, IDictionary<object, object> objectMap)
		{
			objectMap[source] = this;
		}


		public IOrderMotionOrderEntity AsReadOnly() => this;
		public IOrderMotionOrderEntity AsReadOnly(IDictionary<object, object> objectMap) => this;
	}
}
