using System;
using System.Windows.Forms;
using System.Xml;
using System.Xml.XPath;
using System.Collections;
using RenvaTia.Stores;
using RenvaTia.Stores.Orders.Shipping;
using RenvaTia.Stores.Orders.Shipping.Online;
using RenvaTia.Data;
using RenvaTia.Data.Caching;
using RenvaTia.Database.SqlSchema;
using RenvaTia.Shipping;
using RenvaTia.Shipping.FedEx;
using RenvaTia.UI;
using RenvaTia.Templates;
using RenvaTia.ApplicationControls;

namespace RenvaTia.Actions.Tasks
{
	/// <summary>
	/// Action task that automatically prints the shipping labels of downloaded Shipments
	/// </summary>
	public class PrintDownloadedLabelsTask : ActionTask
	{
		// constructor
		public PrintDownloadedLabelsTask()
		{

		}

		/// <summary>
		/// Get the Caption of the task instance to use in the UI
		/// </summary>
		internal override string Caption
		{
			get { return "Print Downloaded Shipping Labels"; }
		}

		/// <summary>
		/// Execute the task
		/// </summary>
		internal override void Execute(ActionContext context)
		{
			// Requires a shipment key; any other key raises an exception.
			Shipment shipment = context.Key as Shipment;
			if (shipment == null)
			{
				throw new Exception("The context does not include a valid shipping definition for this task.");
			}

			// The custom output handler sends template failures back to this action's context.
			TemplatePrinter printer = new TemplatePrinter(null);
			printer.Context = context;
			printer.CustomOutputHandler = new TemplatePrinterCustomOutputHandler(OutputHandler);

			// Printer Handlers
			if (shipment.ShipmentType == (int) ShipmentTypeCode.UpsOnLineTools)
			{
				UpsShipment upsShipment = ShipmentUtility.GetUpsShipment(shipment);
				// Only standard UPS labels go through a template; any other label type is
				// reprinted by the UPS utility.
				if (upsShipment.LabelTypeCode == "std")
				{
					printer.PrintSingle(new ArrayList(new object[] { shipment }), UpsUtility.Account.DefaultTemplate);
				}
				else
				{
					UpsUtility.ReprintLabel(upsShipment);
				}
			}
			// USPS shipments always print with the default template from the general settings.
			if (shipment.ShipmentType == (int) ShipmentTypeCode.Usps)
			{
				printer.PrintSingle(new ArrayList(new object[] { shipment }), GeneralSettings.Current.UspsDefaultTemplate);
			}
			if (shipment.ShipmentType == (int) ShipmentTypeCode.FedEx)
			{
				FedexShipment fedExShipment = ShipmentUtility.GetFedexShipment(shipment);

				// Thermal FedEx labels are sent straight to FedEx label printing and never use a
				// template.
				if (fedExShipment.ThermalLabel)
				{
					FedExController.LabelPrintRequest(fedExShipment);
				}
				else
				{
					printer.PrintSingle(new ArrayList(new object[] { shipment }), FedExController.Account.DefaultTemplate);
				}
			}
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
			return new PrintDownloadedLabelsTaskEditor(this);
		}

		/// <summary>
		/// Initialize the task from the specified xml data
		/// </summary>
		internal override void Load(XPathNavigator xpath)
		{
		}

		/// <summary>
		/// Serialize the task type to XML
		/// </summary>
		internal override void Save(XmlTextWriter xmlWriter)
		{
		}

		/// <summary>
		/// Clone the task
		/// </summary>
		internal override ActionTask Clone()
		{
            PrintDownloadedLabelsTask clone = new PrintDownloadedLabelsTask();

			return clone;
		}
	}
}
