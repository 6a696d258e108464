using System;
using System.Collections.Generic;
using RenvaTia.Data.Model.EntityInterfaces;

namespace RenvaTia.Data.Model.ReadOnlyEntityClasses
{
	/// <summary>Read-only copy of a FedExProfileEntity.</summary>
	[Serializable]
	public partial class ReadOnlyFedExProfileEntity : IFedExProfileEntity
	{
		internal protected ReadOnlyFedExProfileEntity(IFedExProfileEntity source, IDictionary<object, object> objectMap)
		{
			objectMap[source] = this;
			FedExAccountID = source.FedExAccountID;
		}

		public System.Nullable<long> FedExAccountID { get; }

		public IFedExProfileEntity AsReadOnly() => this;
		public IFedExProfileEntity AsReadOnly(IDictionary<object, object> objectMap) => this;
	}
}
