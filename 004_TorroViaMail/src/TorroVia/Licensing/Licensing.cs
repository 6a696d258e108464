using System;
using System.Collections;
using System.ComponentModel;

namespace TorroVia.Licensing
{
	/// <summary>
	/// The licence check of the TorroVia components. A component is licensed only by a saved key for
	/// one of the product names a subclass lists, and a key counts only once the vendor's key
	/// verification accepts it. That verification is not part of this code, so no key is accepted:
	/// GetLicense refuses (a LicenseException when exceptions are allowed, else null).
	/// </summary>
	public class TorroViaLicenseProvider : LicenseProvider
	{
		protected ArrayList _productnames = new ArrayList();

		public override License GetLicense(LicenseContext context, Type type, object instance, bool allowExceptions)
		{
			string key = context == null ? null : context.GetSavedLicenseKey(type, null);
			string reason = key == null
				? "No licence key is saved for " + type.FullName + "."
				: "The licence key for " + type.FullName + " could not be verified for any of: " + string.Join(", ", (string[])_productnames.ToArray(typeof(string))) + ".";
			if (allowExceptions)
			{
				throw new LicenseException(type, instance, reason);
			}
			return null;
		}
	}

	/// <summary>The run-time licence context the components validate under: keys saved in it are kept per type.</summary>
	public class TorroViaLicenseContext : LicenseContext
	{
		readonly Hashtable _keys = new Hashtable();

		public override LicenseUsageMode UsageMode => LicenseUsageMode.Runtime;

		public override string GetSavedLicenseKey(Type type, System.Reflection.Assembly resourceAssembly)
		{
			return (string)_keys[type.AssemblyQualifiedName];
		}

		public override void SetSavedLicenseKey(Type type, string key)
		{
			_keys[type.AssemblyQualifiedName] = key;
		}
	}

	/// <summary>A granted licence: the key and the product it was granted for.</summary>
	public class TorroViaLicensePacket : License
	{
		readonly string _key;

		public TorroViaLicensePacket(string key, string productname)
		{
			_key = key;
			ProductName = productname;
		}

		public string ProductName { get; }

		public override string LicenseKey => _key;

		public override void Dispose() { }
	}
}
