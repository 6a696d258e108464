/*
 * Copies a named set of package dimensions and a weight into get-only properties and registers
 * itself in the shared objectMap. The doubles are stored as the source returns them, with no unit
 * change or range check, and AsReadOnly returns this instance.
 */
using System;
using System.Collections.Generic;
using RenvaTia.Data.Model.EntityInterfaces;

namespace RenvaTia.Data.Model.ReadOnlyEntityClasses
{
	/// <summary>Read-only copy of a DimensionsProfileEntity.</summary>
	[Serializable]
	public partial class ReadOnlyDimensionsProfileEntity : IDimensionsProfileEntity
	{
		internal protected ReadOnlyDimensionsProfileEntity(IDimensionsProfileEntity source, IDictionary<object, object> objectMap)
		{
			objectMap[source] = this;
			DimensionsProfileID = source.DimensionsProfileID;
			Name = source.Name;
			Length = source.Length;
			Width = source.Width;
			Height = source.Height;
			Weight = source.Weight;
		}

		public long DimensionsProfileID { get; }
		public string Name { get; }
		public double Length { get; }
		public double Width { get; }
		public double Height { get; }
		public double Weight { get; }

		public IDimensionsProfileEntity AsReadOnly() => this;
		public IDimensionsProfileEntity AsReadOnly(IDictionary<object, object> objectMap) => this;
	}
}
