/*
 * Follows template output through the steps it takes on its way out. ZPL bytes are cut into one
 * page per complete label. A PNG label becomes a one-page PDF sized from the resolution the PNG
 * carries. HtmlTemplateProcessor hands matching image sources to a callback that can rewrite them
 * in the returned html. A template inspector reports whether an XSL uses resource objects in the
 * program's namespace. Each test feeds a small hand-made input and checks the pieces that come
 * out.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Text;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Templates;
using RenvaTia.Templates.Printing;
using RenvaTia.Templates.Processing;
using Xunit;

namespace RenvaTia.Tests.TemplateOutput
{
    /// <summary>What template output goes through on its way out: label data for a label printer, the images of saved/emailed html,
    /// the resource objects a template is saved with.</summary>
    public class TemplateOutputPartsTests
    {
        [Fact]
        public void ZplDataIsPrintedLabelByLabel()
        {
            // A label runs from ^XA to ^XZ in either letter case. The ~JA command outside any
            // label produces no page, and neither does the last label, which has no ^XZ. Three
            // label starts therefore give two pages.
            byte[] zpl = Encoding.ASCII.GetBytes("~JA\n^XA^FO10,10^FDOne^FS^XZ\n^xa^FDTwo^FS^xz\n^XA^FDcut off");

            List<PrinterLabelSheet.ZplLabelPage> pages = PrinterLabelSheet.SplitZplLabelsIntoPages(zpl).ToList();

            // Pages are numbered from 1, and each holds exactly one label's bytes, without the
            // newlines between labels.
            Assert.Equal(new[] { 1, 2 }, pages.Select(p => p.PageNo));
            Assert.Equal("^XA^FO10,10^FDOne^FS^XZ", Encoding.ASCII.GetString(pages[0].LabelData));
            Assert.Equal("^xa^FDTwo^FS^xz", Encoding.ASCII.GetString(pages[1].LabelData));
        }

        [Fact]
        public void PngLabelBecomesAPdfPageOfItsPrintedSize()
        {
            byte[] png;
            using (Bitmap label = new Bitmap(406, 203))
            using (MemoryStream stream = new MemoryStream())
            {
                // At 203 dpi the 406 by 203 pixel image measures 2 by 1 inches, which is 144 by 72
                // points on the PDF page.
                label.SetResolution(203, 203);
                label.Save(stream, ImageFormat.Png);
                png = stream.ToArray();
            }

            string pdf = Encoding.ASCII.GetString(PrinterLabelSheet.CreatePdfFromPng(new MemoryStream(png)));

            // the page is the image at the resolution the PNG carries (not every GDI+ keeps 203 dpi through PNG)
            float dpi;
            using (Bitmap read = new Bitmap(new MemoryStream(png)))
            {
                dpi = read.HorizontalResolution;
            }

            Assert.StartsWith("%PDF-1.4", pdf);
            // Points are pixels times 72 divided by dpi, rounded to two places and written with
            // invariant formatting; at 203 dpi the box reads 0 0 144 72.
            Assert.Contains(FormattableString.Invariant($"/MediaBox [0 0 {Math.Round(406 * 72.0 / dpi, 2)} {Math.Round(203 * 72.0 / dpi, 2)}]"), pdf);
            Assert.Contains("/Width 406 /Height 203", pdf);
            Assert.EndsWith("%%EOF\n", pdf);
        }

        [Fact]
        public void ImagesAreHandedOverAsAskedAndTheirNewAddressKept()
        {
            // The file URI in the temp folder counts as a local resource and the https address as
            // an online one. The relative source is neither, so it is handed over in neither mode.
            string local = new Uri(Path.Combine(Path.GetTempPath(), "logo.png")).AbsoluteUri;
            string html = "<html><body><img src=\"" + local + "\"><img src=\"https://example.com/a/banner.gif\"><img src=\"relative.png\"></body></html>";
            List<string> seen = new List<string>();

            HtmlTemplateProcessor processor = new HtmlTemplateProcessor { ProcessLocalResources = true };
            // The callback gets the attribute, the URI and the bare file name. Whatever it writes
            // into the attribute's value appears in the returned html, which is how the local
            // image is readdressed as a cid: link.
            string result = processor.ProcessResources(html, (attribute, uri, fileName) => { seen.Add(fileName); attribute.Value = "cid:" + fileName; });

            Assert.Equal(new[] { "logo.png" }, seen);
            Assert.Contains("src=\"cid:logo.png\"", result);
            Assert.Contains("https://example.com/a/banner.gif", result);

            // A new processor with only online resources turned on leaves the local file alone.
            // This callback rewrites nothing, so its result is not checked.
            processor = new HtmlTemplateProcessor { ProcessOnlineResources = true };
            seen.Clear();
            processor.ProcessResources(html, (attribute, uri, fileName) => seen.Add(fileName));

            Assert.Equal(new[] { "banner.gif" }, seen);
        }

        [Fact]
        public void TemplateIsSavedWithResourcesOnlyWhenItsXslHasResourceObjects()
        {
            TemplateResourceInspector inspector = TemplateTree2.FromDatabase(new List<TemplateFolderEntity>(), new List<TemplateEntity>(), null).CreateProcessor();
            // Only elements in the program's schema namespace count as resource objects, so the
            // un-namespaced object element in the second template is ignored.
            string ns = RenvaTiaSchema.Namespace.NamespaceName;

            ProcessingResult withObject = inspector.Process(new TemplateEntity { Xsl = "<root xmlns:r=\"" + ns + "\"><r:object path=\"images/logo.png\"/></root>" });
            ProcessingResult without = inspector.Process(new TemplateEntity { Xsl = "<root><object path=\"logo.png\"/></root>" });
            // An unclosed root is not well-formed XML, so processing reports failure and no
            // references instead of throwing.
            ProcessingResult broken = inspector.Process(new TemplateEntity { Xsl = "<root>" });

            Assert.True(withObject.Success && withObject.HasReferences());
            Assert.True(without.Success && !without.HasReferences());
            Assert.False(broken.Success || broken.HasReferences());
        }
    }
}
