using System;
using System.Collections.Generic;
using RenvaTia.Data.Model.EntityInterfaces;

namespace RenvaTia.Data.Model.ReadOnlyEntityClasses
{
	/// <summary>Read-only copy of a ComputerEntity.</summary>
	[Serializable]
	public partial class ReadOnlyComputerEntity : IComputerEntity
	{
		internal protected ReadOnlyComputerEntity(IComputerEntity source, IDictionary<object, object> objectMap)
		{
			objectMap[source] = this;
			Name = source.Name;
			ComputerID = source.ComputerID;
			RowVersion = source.RowVersion;
			Identifier = source.Identifier;
		}

		public long Name { get; }
		public byte[] ComputerID { get; }
		public Guid RowVersion { get; }
		public string Identifier { get; }

		public IComputerEntity AsReadOnly() => this;
		public IComputerEntity AsReadOnly(IDictionary<object, object> objectMap) => this;
	}
}
