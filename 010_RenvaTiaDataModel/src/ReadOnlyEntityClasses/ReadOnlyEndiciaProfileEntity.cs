/*
 * Keeps an immutable copy of the profile's Endicia account choice, which is the only value this
 * type reads from its source.
 */
using System;
using System.Collections.Generic;
using RenvaTia.Data.Model.EntityInterfaces;

namespace RenvaTia.Data.Model.ReadOnlyEntityClasses
{
	/// <summary>Read-only copy of a EndiciaProfileEntity.</summary>
	[Serializable]
	public partial class ReadOnlyEndiciaProfileEntity : IEndiciaProfileEntity
	{
		internal protected ReadOnlyEndiciaProfileEntity(IEndiciaProfileEntity source, IDictionary<object, object> objectMap)
		{
			objectMap[source] = this;
			EndiciaAccountID = source.EndiciaAccountID;
		}

		/// <summary>
		/// This is nullable, so a profile with no account selected keeps null.
		/// </summary>
		public System.Nullable<long> EndiciaAccountID { get; }

		public IEndiciaProfileEntity AsReadOnly() => this;
		public IEndiciaProfileEntity AsReadOnly(IDictionary<object, object> objectMap) => this;
	}
}
