using SD.LLBLGen.Pro.ORMSupportClasses;

namespace RenvaTia.Data.Adapter
{
	/// <summary>Singleton implementation of the PersistenceInfoProvider. This class is used to provide meta-data for the O/R mapper engine.</summary>
	internal sealed class PersistenceInfoProviderSingleton
	{
		private static readonly IPersistenceInfoProvider _Instance;

		/// <summary>
		/// Private so no second instance can exist.
		/// </summary>
		private PersistenceInfoProviderSingleton()
		{
		}
		
		/// <summary>
		/// The CLR runs this static constructor once, thread-safely, before first access, so every
		/// caller shares one PersistenceInfoProviderCore without locking.
		/// </summary>
		static PersistenceInfoProviderSingleton()
		{
			_Instance = new PersistenceInfoProviderCore();
		}

		/// <summary>Returns a singleton implementation of the PersistenceInfoProvider implementing object</summary>
		/// <returns>Singleton instance</returns>
		public static IPersistenceInfoProvider GetInstance() 
		{ 
			return _Instance; 
		}
	}
}
