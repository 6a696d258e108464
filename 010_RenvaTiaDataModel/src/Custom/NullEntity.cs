/*
 * Static helpers that take a string and an object key and return the string untouched. The key is
 * never read, and a null input comes back as null. Only the two overloads that take an EntityType
 * or an int compute anything: they turn an enum value into its member name.
 */
namespace RenvaTia.Data.Model.Custom.EntityClasses
{
	/// <summary>Decoder of the model's hidden names: each call hands its input back unchanged (nothing is decoded).</summary>
	public class NullEntity
	{
		public static string ApplyDefault(string value, object key) => value;
		public static string BuildName(string value, object key) => value;
		public static string BuildNameSpace(string value, object key) => value;
		public static string Create(string value, object key) => value;
		/// <summary>
		/// Enum.ToString gives the member name, or the digits when the value matches no member.
		/// </summary>
		public static string Create(EntityType value) => value.ToString();
		/// <summary>
		/// The cast has no range check, so Instance(n) equals Create((EntityType)n), and an int
		/// that names no EntityType member comes back as its decimal digits.
		/// </summary>
		public static string Instance(int value) => ((EntityType)value).ToString();
		/// <summary>
		/// DecodeName, DecodeString and DecryptString do no decoding either; each returns the same
		/// string instance it was given.
		/// </summary>
		public static string DecodeName(string value, object key) => value;
		public static string DecodeString(string value, object key) => value;
		public static string DecryptString(string value, object key) => value;
		public static string DefaultFieldName(string value, object key) => value;
		public static string Delegate(string value, object key) => value;
		public static string Get(string value, object key) => value;
		public static string GetActualElementName(string value, object key) => value;
		public static string GetCustomPropertyKey(string value, object key) => value;
		public static string GetDecouplingInfo(string value, object key) => value;
		public static string GetEntityName(string value, object key) => value;
		public static string GetEntityType(string value, object key) => value;
		public static string GetFieldName(string value, object key) => value;
		public static string GetFieldNameFromElementID(string value, object key) => value;
		public static string GetName(string value, object key) => value;
		public static string GetNameForType(string value, object key) => value;
		public static string GetNameFromLiteral(string value, object key) => value;
		public static string GetRelatedDefaultInstance(string value, object key) => value;
		public static string GetRelatedEntityName(string value, object key) => value;
		public static string GetStaticPropertyValue(string value, object key) => value;
		public static string GetString(string value, object key) => value;
		public static string GetStringForEnum(string value, object key) => value;
		public static string GetText(string value, object key) => value;
		public static string GetTrueEntity(string value, object key) => value;
		public static string GetTypeCode(string value, object key) => value;
		/// <summary>
		/// Hash likewise returns its input as it is, not a digest.
		/// </summary>
		public static string Hash(string value, object key) => value;
		public static string Lookup(string value, object key) => value;
		public static string MappingFieldIndex(string value, object key) => value;
		public static string ResolveElementName(string value, object key) => value;
		public static string ResolveString(string value, object key) => value;
		public static string ResolveStringByLanguageFile(string value, object key) => value;
		public static string ReturnGlobalAlias(string value, object key) => value;
		public static string S(string value, object key) => value;
		/// <summary>
		/// The @ prefix lets the keyword string serve as a method name, so callers write
		/// NullEntity.@string(value, key).
		/// </summary>
		public static string @string(string value, object key) => value;
		public static string b(string value, object key) => value;
		/// <summary>
		/// lp through lt take no key and likewise return their argument.
		/// </summary>
		public static string lp(string value) => value;
		public static string lq(string value) => value;
		public static string lr(string value) => value;
		public static string ls(string value) => value;
		public static string lt(string value) => value;
	}
}
