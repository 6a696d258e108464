using SD.LLBLGen.Pro.ORMSupportClasses;

namespace RenvaTia.Data.Model.HelperClasses
{
	/// <summary>
	/// This singleton class is used to obtain the single instance of the current InheritanceInfoProvider implementation class. The framework expects to find this class with a static method called GetInstance().
	/// </summary>
	public static class InheritanceInfoProviderSingleton
	{
		private static readonly IInheritanceInfoProvider _inheritanceInfoProvider;
		
		static InheritanceInfoProviderSingleton()
		{
			// implementation of inheritance info provider used by this application.
			_inheritanceInfoProvider = new PersistenceInfoProviderHolder();
		}
		
		/// <summary>Gets the instance of the inheritance info provider for the framework. This method is called by the framework if it needs an instance of the provider.</summary>
		/// <returns>the single instance of the inheritance provider</returns>
		public static IInheritanceInfoProvider GetInstance()
		{
			return _inheritanceInfoProvider;
		}
	}
}
