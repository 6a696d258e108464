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

		public string FilterNodeContentID { get; }
		public byte[] RowVersion { get; }
		public string CountVersion { get; }
		public string Status { get; }
		public string InitialCalculation { get; }
		public string UpdateCalculation { get; }
		public string ColumnMask { get; }
		public string JoinMask { get; }
		public string Cost { get; }
		public string Count { get; }
		public string EntityExistsQuery { get; }

		public IFilterNodeContentEntity AsReadOnly() => this;
		public IFilterNodeContentEntity AsReadOnly(IDictionary<object, object> objectMap) => this;
	}
}
