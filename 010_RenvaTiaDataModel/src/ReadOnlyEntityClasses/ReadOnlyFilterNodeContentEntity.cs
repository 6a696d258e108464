/*
 * Takes an unchangeable snapshot of an IFilterNodeContentEntity. The constructor maps its source
 * to this instance in objectMap and copies each value once into get-only properties. Both
 * AsReadOnly overloads return this object itself and leave the map untouched.
 */
using System;
using System.Collections.Generic;
using RenvaTia.Data.Model.EntityInterfaces;

namespace RenvaTia.Data.Model.ReadOnlyEntityClasses
{
	/// <summary>Read-only copy of a FilterNodeContentEntity.</summary>
	[Serializable]
	public partial class ReadOnlyFilterNodeContentEntity : IFilterNodeContentEntity
	{
		internal protected ReadOnlyFilterNodeContentEntity(IFilterNodeContentEntity source, IDictionary<object, object> objectMap)
		{
			objectMap[source] = this;
			FilterNodeContentID = source.FilterNodeContentID;
			RowVersion = source.RowVersion;
			CountVersion = source.CountVersion;
			Status = source.Status;
			InitialCalculation = source.InitialCalculation;
			UpdateCalculation = source.UpdateCalculation;
			ColumnMask = source.ColumnMask;
			JoinMask = source.JoinMask;
			Cost = source.Cost;
			Count = source.Count;
			EntityExistsQuery = source.EntityExistsQuery;
		}

		public global::System.Int64 FilterNodeContentID { get; }
		/// <summary>
		/// RowVersion and ColumnMask keep the array references returned by the source rather than
		/// new arrays. They are therefore the same array instances the source handed over. Being
		/// get-only stops the property from being reassigned but does not copy the elements.
		/// </summary>
		public byte[] RowVersion { get; }
		public global::System.Int64 CountVersion { get; }
		public global::System.Int16 Status { get; }
		public global::System.String InitialCalculation { get; }
		public global::System.String UpdateCalculation { get; }
		public global::System.Byte[] ColumnMask { get; }
		public global::System.Int32 JoinMask { get; }
		public global::System.Int32 Cost { get; }
		public global::System.Int32 Count { get; }
		public global::System.String EntityExistsQuery { get; }

		public IFilterNodeContentEntity AsReadOnly() => this;
		public IFilterNodeContentEntity AsReadOnly(IDictionary<object, object> objectMap) => this;
	}
}
