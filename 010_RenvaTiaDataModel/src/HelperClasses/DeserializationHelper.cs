namespace RenvaTia.Data.Model.HelperClasses
{
	/// <summary>Helper handed to the entities' deserialization fix-up.</summary>
	public class DeserializationHelper
	{
		static readonly DeserializationHelper instance = new DeserializationHelper();

		/// <summary>The single instance.</summary>
		public static DeserializationHelper GetInstance() => instance;
	}
}
