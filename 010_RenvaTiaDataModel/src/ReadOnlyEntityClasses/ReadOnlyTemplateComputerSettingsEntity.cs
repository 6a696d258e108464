/*
 * Copies a template's printer settings for one computer. It links the copy to a read-only form of
 * that template, built with the shared object map.
 */
using System;
using System.Collections.Generic;
using RenvaTia.Data.Model.EntityInterfaces;

namespace RenvaTia.Data.Model.ReadOnlyEntityClasses
{
	/// <summary>Read-only copy of a TemplateComputerSettingsEntity.</summary>
	[Serializable]
	public partial class ReadOnlyTemplateComputerSettingsEntity : ITemplateComputerSettingsEntity
	{
		internal protected ReadOnlyTemplateComputerSettingsEntity(ITemplateComputerSettingsEntity source, IDictionary<object, object> objectMap)
		{
			// This copy is registered before the template is converted, so the map holds it while
			// that conversion runs.
			objectMap[source] = this;
			TemplateComputerSettingsID = source.TemplateComputerSettingsID;
			TemplateID = source.TemplateID;
			ComputerID = source.ComputerID;
			PrinterName = source.PrinterName;
			PaperSource = source.PaperSource;
			// A null template stays null. Otherwise the copy keeps whatever AsReadOnly returns,
			// and for a ReadOnlyTemplateEntity that is the same object.
			Template = source.Template?.AsReadOnly(objectMap);
		}

		public long TemplateComputerSettingsID { get; }
		public long TemplateID { get; }
		public long ComputerID { get; }
		public string PrinterName { get; }
		public int PaperSource { get; }

		public ITemplateComputerSettingsEntity AsReadOnly() => this;
		public ITemplateComputerSettingsEntity AsReadOnly(IDictionary<object, object> objectMap) => this;
		public ITemplateEntity Template { get; }
	}
}
