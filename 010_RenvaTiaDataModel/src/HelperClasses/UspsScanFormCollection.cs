using System;
using SD.LLBLGen.Pro.ORMSupportClasses;
using RenvaTia.Data.Model.EntityClasses;

namespace RenvaTia.Data.Model.HelperClasses
{
	/// <summary>Typed collection of UspsScanFormEntity, with the fetch the USPS scan form source calls on it.</summary>
	[Serializable]
	public class UspsScanFormCollection : EntityCollection<UspsScanFormEntity>
	{
		/// <summary>The USPS scan forms matching the filter.</summary>
		public static UspsScanFormCollection Fetch(DataAccessAdapterBase adapter, IPredicate filter) => TypedCollection.Fetch(new UspsScanFormCollection(), adapter, filter, null);
	}

	/// <summary>Typed collection of ScanFormBatchEntity; its caller fetches into it within a using.</summary>
	[Serializable]
	public class ScanFormBatchCollection : EntityCollection<ScanFormBatchEntity>, IDisposable
	{
		/// <summary>Lets go of the fetched batches.</summary>
		public void Dispose() => Clear();
	}
}
