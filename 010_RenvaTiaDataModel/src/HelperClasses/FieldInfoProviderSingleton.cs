using SD.LLBLGen.Pro.ORMSupportClasses;

namespace RenvaTia.Data.Model.HelperClasses
{
	/// <summary>Singleton implementation of the FieldInfoProvider</summary>
	internal partial class FieldInfoProviderSingleton
	{
		/// <summary>
		/// Assigned once in the static constructor, so every caller shares one provider for the
		/// whole process.
		/// </summary>
		static readonly IFieldInfoProvider _providerInstance;

		static FieldInfoProviderSingleton()
		{
			// Static constructors run once and thread-safely, so no lock is needed here.
			_providerInstance = new FieldInfoProviderCore();
		}

		/// <summary>Gets the singleton instance of the FieldInfoProvider</summary>
		public static IFieldInfoProvider GetInstance()
		{
			return _providerInstance;
		}
	}
}
