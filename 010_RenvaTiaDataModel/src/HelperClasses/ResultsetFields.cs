using System;
using System.Collections.Generic;
using System.Linq;
using System.Data.Common;
using System.Runtime.Serialization;

using SD.LLBLGen.Pro.ORMSupportClasses;
using SD.LLBLGen.Pro.DQE.SqlServer;
using RenvaTia.Data.Model.HelperClasses;

namespace RenvaTia.Data.Model.HelperClasses
{
	/// <summary>
	/// Meta-information wrapper class, containing the meta-data to the fields as well as static methods / functions to work with them. This class is a resultset static factory and is used to transform a raw, non-typed resultset into a typed resultset.
	/// </summary>
	[Serializable]
	public class ResultsetFields : EntityFields2, ISerializable
	{
		/// <summary>CTor</summary>
		/// <param name="amountFields">Amount of fields present in this resultset.</param>
		public ResultsetFields(int amountFields) : base(amountFields, RenvaTia.Data.Model.HelperClasses.InheritanceInfoProviderSingleton.GetInstance(), null)
		{
		}

		/// <summary>Populates the serialization info with the number of fields and the fields of this resultset.</summary>
		/// <param name="info">The serialization info to fill.</param>
		/// <param name="context">The streaming context.</param>
		public virtual void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			info.AddValue("_amountOfFields", base.Count);
			List<IEntityField2> fieldList = new List<IEntityField2>(base.Count);
			for(int i = 0; i < base.Count; i++)
			{
				fieldList.Add(base[i]);
			}
			info.AddValue("_fieldList", fieldList, fieldList.GetType());

		}
	}
}
