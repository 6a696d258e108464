namespace RenvaTia.Data.Model.Custom.EntityClasses
{
	/// <summary>Decoder of the model's hidden names: hands its input back unchanged (nothing is decoded).</summary>
	public class NullEntity
	{
		public static string b(string value, int key) => value;

		public static string GetCustomPropertyKey(string value, int key) => value;
	}
}
