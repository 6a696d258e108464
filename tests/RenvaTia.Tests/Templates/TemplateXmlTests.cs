using System.Linq;
using System.Xml.Linq;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Templates.Processing;
using RenvaTia.Templates.Processing.TemplateXml;
using RenvaTia.Templates.Processing.TemplateXml.ElementOutlines;
using Xunit;

namespace RenvaTia.Tests.Templates
{
    public class TemplateXmlTests
    {
        static ProcessingContext ContextFor(string xml)
        {
            ProcessingContext context = new ProcessingContext(new TemplateEntity(), null);
            context.Outline = new XmlRootOutline(context).CreateForData(XElement.Parse(xml));
            return context;
        }

        static TemplateNode Child(TemplateNode node, string name) => node.GetElementChildren().FindNext(name, null, false);

        // Template xml: the data a template shows is laid out as elements and attributes under the root, built as they are read
        [Fact]
        public void TemplateXmlShowsTheDataUnderTheRoot()
        {
            ProcessingContext context = ContextFor("<Report><Summary Text='Totals'><Rows><Values><Value><Text>12.50</Text><Unit>USD</Unit></Value></Values></Rows></Summary></Report>");
            TemplateNode root = new RootNode(context);

            TemplateNode summary = Child(Child(root, "productx"), "Summary");
            Assert.Equal("Totals", summary.GetAttributeChildren().FindNext("Text", null, false).Value);

            TemplateNode value = Child(Child(Child(summary, "Rowsxxx"), "Valuesxxxxxxxxx"), "Value");
            Assert.Equal("12.50", Child(value, "Textx").Value);
            Assert.Equal("USD", Child(value, "Unit").Value);
            Assert.Equal("12.50USD", value.Value);
            // nodes stand in the order they were first asked for, the rest after them
            Assert.Equal(new[] { "Textx", "Unit", "TextStyle", "UnitStyle", "Source", "SourceStyle" }, value.GetElementChildren().Select(n => n.Name).ToArray());
            Assert.Null(Child(value, "Missing"));
        }

        // While only the names a template uses are gathered, no value is computed, and a later read still computes it;
        // a cancelled context generates no more nodes
        [Fact]
        public void DependencyGatheringAndCancelComputeNothing()
        {
            ProcessingContext context = ContextFor("<Report><Summary Text='Totals'/></Report>");
            TemplateNode summary = Child(Child(new RootNode(context), "productx"), "Summary");

            context.FilteringForDependencyExtraction = true;
            TemplateNode text = summary.GetAttributeChildren().FindNext("Text", null, false);
            Assert.Equal("", text.Value);
            context.FilteringForDependencyExtraction = false;
            Assert.Equal("Totals", text.Value);

            ProcessingContext cancelled = ContextFor("<Report><Summary Text='Totals'/></Report>");
            TemplateNode data = Child(new RootNode(cancelled), "productx");
            cancelled.IsCancelRequested = true;
            Assert.Null(Child(data, "Summary"));
        }

        // An element whose condition does not hold is left out of the template xml, and the condition is asked when the element is
        // first looked for
        [Fact]
        public void ConditionalElementsStandOnlyWhenTheirConditionHolds()
        {
            bool insured = false;
            ProcessingContext context = new ProcessingContext(new TemplateEntity(), null);
            ElementOutline outline = new ElementOutline(context);
            outline.AddConstant("Carrier", "UPS");
            outline.AddPropertyWithCondition("Insurance", () => 100m, ElementOutline.CreateCondition(() => insured));
            context.Outline = outline;

            TemplateNode data = Child(new RootNode(context), "productx");
            Assert.Null(Child(data, "Insurance"));
            Assert.Equal("UPS", Child(data, "Carrier").Value);

            insured = true;
            context.Outline = outline = new ElementOutline(context);
            outline.AddPropertyWithCondition("Insurance", () => 100m, ElementOutline.CreateCondition(() => insured));
            Assert.Equal("100", Child(Child(new RootNode(context), "productx"), "Insurance").Value);
        }
    }
}
