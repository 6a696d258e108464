/*
 * Builds a text report of carrier enum values by reflection and writes it to a file.
 * GenerateReportAsync sets up the connection and shipping settings, then appends three blocks to
 * one shared StringBuilder in a fixed order: shipment types, service types, then packaging types.
 * Each block comes from GetEnums, which turns every name of an enum into a (carrierType, data,
 * display) tuple. GetServiceTypes and GetPackagingTypes tag each enum's entries with a fixed
 * carrier number. The whole buffer is written out in one call at the end.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using System.Threading.Tasks;
using Selteza.Shared.Enums;
using Selteza.Shared.Utility;
using RenvaTia.ApplicationCore.Interaction;
using RenvaTia.Data.Connection;
using RenvaTia.Shipping;
using RenvaTia.Shipping.Carriers.Amazon.SWA;
using RenvaTia.Shipping.Carriers.Dhl;
using RenvaTia.Shipping.Carriers.DhlEcommerce;
using RenvaTia.Shipping.Carriers.FedEx.Enums;
using RenvaTia.Shipping.Carriers.iParcel.Enums;
using RenvaTia.Shipping.Carriers.OnTrac.Enums;
using RenvaTia.Shipping.Carriers.Postal;
using RenvaTia.Shipping.Carriers.UPS.Enums;
using RenvaTia.Shipping.Settings;

namespace RenvaTia.Data.Administration
{
    /// <summary>
    /// Writes the shipment, packaging and service types of the carriers to a documentation file
    /// </summary>
    public class EnumReportWriter : InteractionBase
    {
        /// <summary>
        /// Collects the whole report across the writer calls. Nothing clears it, so a second
        /// GenerateReportAsync call on the same instance appends its text after the first run's
        /// text.
        /// </summary>
        private readonly StringBuilder doc = new StringBuilder();

        /// <summary>
        /// Gets the title of the report.
        /// </summary>
        public string ReportTitle
        {
            // A composite format pattern with three placeholders, returned as is without any
            // values filled in.
            get { return "RenvaTia.{0}.{1}.{2}"; }
        }

        /// <summary>
        /// Write the documentation for all supported shipping services
        /// </summary>
        /// <param name="datapath">The datapath.</param>
        public Task GenerateReportAsync(List<string> datapath)
        {
            // Connection and shipping-settings setup run first, before any enum descriptions are
            // read.
            ConnectionManager3.Initialize();
            ShippingSettingsManager.CreateShippingSettings();

            // The call order sets the order of blocks in the output. The "Postal" heading is
            // written above the packaging entries of every carrier.
            WriteShipmentTypes("FedEx");
            WriteEnabledServicesOutput("FedEx", GetServiceTypes());
            WriteEnabledServicesOutput("Postal", GetPackagingTypes());
            // The file is replaced, not appended to, with everything buffered so far.
            File.WriteAllText(@"C:\Users\reportuser\Desktop\test.alpha2", doc.ToString());

            // All work above runs synchronously, so the returned task is already complete.
            return Task.CompletedTask;
        }

        /// <summary>
        /// Gets the packaging types of each carrier.
        /// </summary>
        private List<(int carrierType, int data, string display)> GetPackagingTypes()
        {
            // Entries keep the order of the AddRange calls. The same enum can appear under several
            // carrier numbers, so its values repeat once per number.
            var everything = new List<(int carrierType, int data, string display)>();

            everything.AddRange(GetEnums<UpsPackagingType>(0));
            everything.AddRange(GetEnums<UpsPackagingType>(1));
            everything.AddRange(GetEnums<PostalPackagingType>(2));
            everything.AddRange(GetEnums<PostalPackagingType>(4));
            everything.AddRange(GetEnums<FedExPackagingType>(6));
            everything.AddRange(GetEnums<PostalPackagingType>(9));
            everything.AddRange(GetEnums<OnTracPackagingType>(11));
            everything.AddRange(GetEnums<PostalPackagingType>(13));
            everything.AddRange(GetEnums<PostalPackagingType>(15));

            return everything;
        }

        /// <summary>
        /// Gets the service types of each carrier.
        /// </summary>
        private List<(int carrierType, int data, string display)> GetServiceTypes()
        {
            var everything = new List<(int carrierType, int data, string display)>();
            everything.AddRange(GetEnums<UpsServiceType>(0));
            everything.AddRange(GetEnums<UpsServiceType>(1));
            everything.AddRange(GetEnums<PostalServiceType>(2));
            everything.AddRange(GetEnums<PostalServiceType>(4));
            everything.AddRange(GetEnums<FedExServiceType>(6));
            everything.AddRange(GetEnums<PostalServiceType>(9));
            everything.AddRange(GetEnums<OnTracPackageType>(11));
            everything.AddRange(GetEnums<IParcelServiceLevel>(12));
            everything.AddRange(GetEnums<PostalServiceType>(13));
            everything.AddRange(GetEnums<PostalServiceType>(15));

            everything.AddRange(GetEnums<DhlExpressServiceType>(17));
            everything.AddRange(GetEnums<DhlEcommerceServiceType>(20));
            everything.AddRange(GetEnums<SharedCarrierServiceType>(18));
            everything.AddRange(GetEnums<AmazonServiceType>(19));

            return everything;
        }

        /// <summary>
        /// Writes the given entries to the documentation.
        /// </summary>
        /// <param name="name">The name used in the output.</param>
        /// <param name="entries">The entries to write.</param>
        private void WriteEnabledServicesOutput(string name, List<(int carrierType, int data, string display)> entries)
        {
            doc.AppendLine("C# = new outputservice" + name + "() {" + ",");
            doc.AppendLine("FedEx = new output" + name);
            doc.AppendLine("{");

            doc.AppendLine("class output" + name + " : " + name + "Output { public " + name + "Output" + name + "() {");
            doc.AppendLine("List<Output> theOutput = new List<Output>();");
            doc.AppendLine("\t\t\t\t\t\t\t// " + name + " entries of output" + name + ":");

            // Write it out
            var output = entries.Select(entry => $"\t\t\t\t\t\t\ttheOutput.Add(new Output(\"{entry.carrierType}\", \"{entry.data}\", \"{entry.display}\"))");
            // Joining puts ";" and a newline only between entries. For example, two entries give
            // "…Add(a);⏎…Add(b)" with no semicolon after the last one. An empty list gives an
            // empty string, so AppendLine writes a blank line.
            var ans = string.Join(";" + Environment.NewLine, output);

            doc.AppendLine(ans);
        }

        /// <summary>
        /// Writes the shipment types to the documentation.
        /// </summary>
        /// <param name="name">The name used in the output.</param>
        private void WriteShipmentTypes(string name)
        {
            doc.AppendLine("Code = \"" + name + "\",");
            doc.AppendLine("Output = new output" + name);
            doc.AppendLine("{");

            doc.AppendLine("class output" + name + " : " + name + "Output { public " + name + "Output" + name + "() {");
            doc.AppendLine("List<Output> theOutput = new List<Output>();");
            doc.AppendLine("\t\t\t\t\t\t\t// " + name + " shipment types of output" + name + ":");

            // Write it out
            var output = GetEnums<ShipmentTypeCode>(-1).Select(entry => $"\t\t\t\t\t\t\ttheOutput.Add(new Output({entry.data}, \"{entry.display}\"))");
            var ans = string.Join(";" + Environment.NewLine, output);

            doc.AppendLine(ans);
        }

        /// <summary>
        /// Gets the enums.
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="carrierType">The carrier type stored with each entry.</param>
        private IEnumerable<(int carrierType, int data, string display)> GetEnums<T>(int carrierType) where T : struct
        {
            // GetNames lists every name, including aliases. For example, an enum with A = 0 and B
            // = 0 gives two entries that both have data 0, each with its own description.
            var enums = Enum.GetNames(typeof(T));
            var everything = new List<(int carrierType, int data, string display)>();

            foreach (var enumEntry in enums)
            {
                // Parsing the name returns the boxed enum value, which is then used for both the
                // description lookup and the numeric value.
                var type = Enum.Parse(typeof(T), enumEntry);
                var display = EnumDescriptions.GetDescription((Enum) type);

                // Unboxing to int succeeds only when T's underlying type is int. Any other
                // underlying type throws InvalidCastException here.
                everything.Add((carrierType, (int) type, display));
            }

            return everything;
        }
    }
}
