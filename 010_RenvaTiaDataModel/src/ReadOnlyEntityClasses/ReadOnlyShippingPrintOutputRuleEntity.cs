/*
 * Copies one print output rule into a snapshot whose properties are fixed at construction and
 * which returns itself when asked for a read-only form.
 */
using System;
using System.Collections.Generic;
using RenvaTia.Data.Model.EntityInterfaces;

namespace RenvaTia.Data.Model.ReadOnlyEntityClasses
{
	/// <summary>Read-only copy of a ShippingPrintOutputRuleEntity.</summary>
	[Serializable]
	public partial class ReadOnlyShippingPrintOutputRuleEntity : IShippingPrintOutputRuleEntity
	{
		internal protected ReadOnlyShippingPrintOutputRuleEntity(IShippingPrintOutputRuleEntity source, IDictionary<object, object> objectMap)
		{
			objectMap[source] = this;
			ShippingPrintOutputRuleID = source.ShippingPrintOutputRuleID;
			ShippingPrintOutputID = source.ShippingPrintOutputID;
			FilterNodeID = source.FilterNodeID;
			TemplateID = source.TemplateID;
			// The parent output is converted with the same object map this copy was entered into
			// just above, so both ends of the rule-output link come from one shared map. A null
			// parent stays null.
			ShippingPrintOutput = source.ShippingPrintOutput?.AsReadOnly(objectMap);
		}

		public long ShippingPrintOutputRuleID { get; }
		public long ShippingPrintOutputID { get; }
		public long FilterNodeID { get; }
		public long TemplateID { get; }

		public IShippingPrintOutputRuleEntity AsReadOnly() => this;
		public IShippingPrintOutputRuleEntity AsReadOnly(IDictionary<object, object> objectMap) => this;
		public IShippingPrintOutputEntity ShippingPrintOutput { get; }
	}
}
