using System;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace RenvaTia.Data.Model.HelperClasses
{
	/// <summary>
	/// Specialized DefaultValue provider for types.
	/// </summary>
	[Serializable]
	public class TypeDefaultValue : ITypeDefaultValue
	{
		/// <summary>
		/// CTor
		/// </summary>
		public TypeDefaultValue()
		{
		}
		
        /// <summary>Returns the default value for the Type passed in</summary>
        /// <param name="defaultValueType">Type of the field for which to retrieve a default value.</param>
        /// <returns>the default value for the Type passed in.</returns>
		public object DefaultValue(Type defaultValueType)
		{
            return GetDefaultValue(defaultValueType);
		}


		/// <summary>Returns the default value for the Type passed in</summary>
		/// <param name="defaultValueType">Type of the field for which to retrieve a default value.</param>
		/// <returns>the default value for the Type passed in.</returns>
		public static object GetDefaultValue(Type defaultValueType)
		{
			object toReturn = null;
			switch (Type.GetTypeCode(defaultValueType))
			{
				case TypeCode.Boolean:
					toReturn = false;
					break;
				case TypeCode.Byte:
					toReturn = ((byte)(0));
					break;
				case TypeCode.DateTime:
					toReturn = DateTime.MinValue;
					break;
				case TypeCode.Decimal:
					toReturn = 0.0m;
					break;
				case TypeCode.Double:
					toReturn = ((double)(0.0));
					break;
				case TypeCode.Int16:
					toReturn = ((short)(0));
					break;
				case TypeCode.Int32:
					toReturn = ((int)(0));
					break;
				case TypeCode.Int64:
					toReturn = ((long)(0));
					break;
				case TypeCode.Object:
					{
						// This means, we have to check the actual underlying system type, which will be one of the types below.
						switch(defaultValueType.UnderlyingSystemType.FullName)
						{
							case "System.Guid":
								toReturn = Guid.Empty;
								break;
							case "System.DateTimeOffset":
								toReturn = DateTimeOffset.MinValue;
								break;
							case "System.TimeSpan":
								toReturn = TimeSpan.MinValue;
								break;
						}
						break;
					}
				case TypeCode.Single:
					toReturn = ((float)(0.0));
					break;
				case TypeCode.UInt16:
					toReturn = ((ushort)(0));
					break;
				case TypeCode.UInt32:
					toReturn = ((uint)(0));
					break;
				case TypeCode.UInt64:
					toReturn = ((ulong)(0));
					break;
				case TypeCode.SByte:
					toReturn = ((sbyte)(0));
					break;
			}

			return toReturn;
		}
	}
}
