using RenvaTia.Data.Connection;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Templates;
using Xunit;
using static RenvaTia.Tests.DataModel.EntityFill;

namespace RenvaTia.Tests.Data
{
    /// <summary>The rows the seeding of a new database makes (PostgreSQL on 127.0.0.1).</summary>
    public class DatabaseSeederTests
    {
        // The seeded invoice folder has a name of its own, not the picklist folder's
        [Fact]
        public void SeededTemplateFoldersHaveTheirOwnNames()
        {
            DataConnection2.GetDefault().CreateSchema();
            SeededDatabase();
            TemplateFolderEntity picklist = new TemplateFolderEntity(TemplateIdGenerator.GetPicklistFolderID());
            TemplateFolderEntity invoice = new TemplateFolderEntity(TemplateIdGenerator.GetInvoiceFolderID());

            Assert.True(DataConnection2.GetDefault().FetchEntity(picklist));
            Assert.True(DataConnection2.GetDefault().FetchEntity(invoice));
            Assert.NotEqual(picklist.Name, invoice.Name);
        }
    }
}
