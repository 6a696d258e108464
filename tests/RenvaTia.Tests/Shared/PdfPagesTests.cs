using System;
using System.IO;
using System.Linq;
using Autofac;
using PdfSharp.Pdf;
using PdfSharp.Pdf.IO;
using RenvaTia.ApplicationCore;
using RenvaTia.Data;
using RenvaTia.Data.Connection;
using RenvaTia.Data.Model.EntityClasses;
using Selteza.Shared;
using Selteza.Shared.Pdf;
using Xunit;

namespace RenvaTia.Tests.Shared
{
    /// <summary>A PDF label split into its pages by the program's PdfGenerator as the container makes it (PostgreSQL on 127.0.0.1).</summary>
    public class PdfPagesTests
    {
        // The data the resource store keeps (uncompressed) for a resource
        private static byte[] Stored(long resourceID)
        {
            ResourceEntity resource = new ResourceEntity(resourceID);
            DataConnection2.Default.FetchEntity(resource);
            return resource.Data;
        }

        // A two-page label is kept for its owner as two one-page PDFs, the second labelled with its page number
        [Fact]
        public void TwoPageLabelIsKeptAsTwoDocuments()
        {
            DataConnection2.GetDefault().CreateSchema();
            long owner = DateTime.UtcNow.Ticks;

            using (MemoryStream pdf = new MemoryStream())
            using (PdfDocument label = new PdfDocument())
            {
                label.AddPage().Width = PdfSharp.Drawing.XUnit.FromPoint(288);
                label.AddPage().Width = PdfSharp.Drawing.XUnit.FromPoint(300);
                label.Save(pdf, false);
                pdf.Position = 0;

                using (IContainer container = ApplicationContainer.BuildContainer(b => { }, typeof(PlatformInfo).Assembly))
                {
                    container.Resolve<IPdfDocumentGenerator>().GenerateDocuments(PdfDocumentType.BlackAndWhite, pdf, owner, "pdf").ToList();

                    var kept = container.Resolve<IPdfDocumentGenerator>().GetDocuments(owner);
                    Assert.Equal(new[] { "pdf", "pdf1" }, kept.Select(x => x.Label));
                    Assert.Equal(new[] { 288.0, 300.0 }, kept.Select(x => PdfReader.Open(new MemoryStream(Stored(x.ResourceID)), PdfDocumentOpenMode.Import))
                        .Select(x => { Assert.Equal(1, x.PageCount); return x.Pages[0].Width.Point; }));
                }
            }
        }
    }
}
