/*
 * Takes an unchangeable snapshot of an FTP account's connection settings from any
 * IFtpAccountEntity. It maps the source to this instance in the shared objectMap, then copies each
 * value once into get-only properties. Both AsReadOnly overloads return this instance.
 */
using System;
using System.Collections.Generic;
using RenvaTia.Data.Model.EntityInterfaces;

namespace RenvaTia.Data.Model.ReadOnlyEntityClasses
{
	/// <summary>Read-only copy of a FtpAccountEntity.</summary>
	[Serializable]
	public partial class ReadOnlyFtpAccountEntity : IFtpAccountEntity
	{
		internal protected ReadOnlyFtpAccountEntity(IFtpAccountEntity source, IDictionary<object, object> objectMap)
		{
			objectMap[source] = this;
			FtpAccountID = source.FtpAccountID;
			Host = source.Host;
			Username = source.Username;
			Password = source.Password;
			Port = source.Port;
			SecurityType = source.SecurityType;
			Passive = source.Passive;
			InternalOwnerID = source.InternalOwnerID;
			ReuseControlConnectionSession = source.ReuseControlConnectionSession;
		}

		public System.Int64 FtpAccountID { get; }
		public string Host { get; }
		public string Username { get; }
		public string Password { get; }
		public System.Int32 Port { get; }
		public System.Int32 SecurityType { get; }
		public System.Boolean Passive { get; }
		/// <summary>
		/// InternalOwnerID is the only nullable value here, so a null in the source stays null
		/// rather than becoming 0.
		/// </summary>
		public Nullable<System.Int64> InternalOwnerID { get; }
		public System.Boolean ReuseControlConnectionSession { get; }

		public IFtpAccountEntity AsReadOnly() => this;
		public IFtpAccountEntity AsReadOnly(IDictionary<object, object> objectMap) => this;
	}
}
