using System;
using System.Windows.Forms;
using System.Xml;
using System.Xml.XPath;
using System.Collections;

using RenvaTia.Stores.Orders.Shipping;
using RenvaTia.Stores.Orders.Shipping.Online;
using RenvaTia.Data;
using RenvaTia.UI;
using RenvaTia.Templates;
using RenvaTia.ApplicationControls;

namespace RenvaTia.Actions.Tasks
{
    /// <summary>
    /// Prints the given set of templates
    /// </summary>
	public class PrintTask : ActionTask
	{
		// State of the task
		string templateXml = @"<Templates><DocumentElement></DocumentElement></Templates>";
		/// <summary>
		/// Defaults to one copy; zero or less prints nothing.
		/// </summary>
		int copies = 1;

        /// <summary>
        /// Constructor
        /// </summary>
        public PrintTask()
        {
            
        }

        /// <summary>
        /// Captions this instance.
        /// </summary>
        internal override string Caption
		{
			get { return "Print"; }
		}

        /// <summary>
        /// Gets/Sets the Template Xml
        /// </summary>
		internal string TemplateXml
		{
			get { return templateXml; }
			set { templateXml = value; }
		}

        /// <summary>
        /// Gets/Sets the number of copies
        /// </summary>
		internal int Copies
		{
			// The getter clamps a negative count to 0 in the stored field, but the setter accepts
			// any value.
			get { if (copies < 0) copies = 0; return copies; }
			set { copies = value; }
		}

        /// <summary>
        /// Executes the task.  Prints the arguments as set in the configuration
        /// </summary>
		internal override void Execute(ActionContext context)
		{
			// Nothing to print
			if (copies <= 0)
			{
				return;
			}

			TemplatePrinter printer = new TemplatePrinter(null);
			printer.Context = context;
			printer.CustomOutputHandler = new TemplatePrinterCustomOutputHandler(OutputHandler);

			// Build out the key list
			ArrayList keys = new ArrayList();
			// One key entry is added per copy, so the set prints the same record that many times.
			for (int x=0; x < copies; x++)
			{
				keys.Add(context.Key);
			}

			// Set it off to print
			printer.PrintSet(keys, templateXml);
		}

		/// <summary>
		/// The TemplatePrint has finished printing
		/// </summary>
		/// <param name="sender">TemplatePrinter</param>
		/// <param name="e">Status Arguments</param>
		private void OutputHandler(Object sender, TemplatePrinterStatusArgs e)
		{
			TemplatePrinter executer = (TemplatePrinter)sender;
			ActionContext context = (ActionContext)executer.Context;

			// Only failures are reported; a successful print adds no message.
			if (e.Success == false)
			{
				string message = "The execution of the template " + e.TemplateName + " for file " + e.FileName;
				context.Context(this, message);
			}
		}

		/// <summary>
		/// Get the config control for this action type
		/// </summary>
		internal override UserControl GetSettingsEditor()
		{
			return new PrintTaskEditor(this);
		}

		/// <summary>
		/// Serialize the task type to XML
		/// </summary>
		internal override void Save(XmlTextWriter xmlWriter)
		{
			xmlWriter.WriteElementString("TemplateXml", templateXml);
			xmlWriter.WriteElementString("Copies", copies.ToString());
		}

		/// <summary>
		/// Clone the task
		/// </summary>
		internal override ActionTask Clone()
		{
			PrintTask clone = new PrintTask();
			clone.templateXml = templateXml;
			clone.copies = copies;
			
			return clone;
		}
	}
}
